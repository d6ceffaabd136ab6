/*
 * An exception that carries a message and a retry count, which only the two-argument constructor
 * sets.
 */
namespace paperCMD.Service
{
    internal sealed class FileNotReadableException : System.Exception
    {
        public int RetryCounter { get; private set; }

        /// <summary>
        /// RetryCounter stays at its default of zero here.
        /// </summary>
        public FileNotReadableException()
        {
        }

        public FileNotReadableException(string message, int retryCounter) : base(message)
        {
            RetryCounter = retryCounter;
        }
    }
}
