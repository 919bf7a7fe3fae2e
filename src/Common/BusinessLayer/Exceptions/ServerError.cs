using System;

namespace Rose.Common.BusinessLayer.Exceptions
{
    /// <summary>
    /// A failure reported back to the caller in an errors list instead of being thrown.
    /// </summary>
    public class ServerError : Exception
    {
        public ServerError(string message) : base(message)
        {
        }
    }
}
