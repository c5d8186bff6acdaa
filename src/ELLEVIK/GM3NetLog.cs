/*
 * Writes debug messages to the console, prefixed with local time.
 */
using System;

namespace ELLEVIK
{
    internal class GM3NetLog
    {
        public static void PRINT_DEBUG(string msg)
        {
            Console.WriteLine(string.Format("[{0}]: {1}", DateTime.Now, msg));
        }
    }
}
