namespace Garvovex.Burn.Common.Entities
{
    /// <summary>A key and value pair that XmlSerializer can write, unlike KeyValuePair.</summary>
    public class SerializableKeyValuePairEntity<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
