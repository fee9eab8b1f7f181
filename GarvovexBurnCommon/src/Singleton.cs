namespace Garvovex.Burn.Common
{
    /// <summary>The one instance of T shared by the whole process.</summary>
    public static class Singleton<T> where T : new()
    {
        public static T Instance { get; } = new T();
    }
}
