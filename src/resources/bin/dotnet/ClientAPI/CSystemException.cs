namespace Dalrivia.Client.Api.Exception
{
    /// <summary>
    /// System exception
    /// </summary>
    public class CSystemException : System.Exception
    {
        /// <summary>
        /// System exception with its message
        /// </summary>
        /// <param name="message">Exception message</param>
        public CSystemException(string message) : base(message)
        {
        }
    }
}
