namespace Garvovex.ServiceUtils.Security.AntiForgery
{
    using System;

    /// <summary>
    /// Thrown when a request fails the anti-forgery (xrf key) check.
    /// </summary>
    public class AntiForgeryException : Exception
    {
        public AntiForgeryException(string message)
            : base(message)
        {
        }
    }
}
