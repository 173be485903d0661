/*
 * Defines the message kinds passed to logging calls; only Trace exists.
 */
namespace WelneTec.Logger
{
    public static class Log
    {
        public enum MessageType
        {
            Trace
        }
    }
}
