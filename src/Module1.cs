using System.Threading;

namespace POCSAGencoderFULL
{
    static class Module1
    {
        /// <summary>
        /// Blocks the calling thread for the given time, so that the modem's reply is in before
        /// the port is read.
        /// </summary>
        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }
}
