using System;
using System.Text;

namespace ELLEVIK
{
    /// <summary>
    /// Leveled log lines written through GM3NetLog. Messages take "{}" placeholders, filled by the
    /// args in order.
    /// </summary>
    public static class GMLog
    {
        public static void InitLogger()
        {
            // Log lines carry Chinese text; write them as UTF-8 whatever the console defaults to.
            Console.OutputEncoding = Encoding.UTF8;
        }

        public static void Info(string msg, params object[] args)
        {
            GM3NetLog.PRINT_DEBUG("INFO " + format(msg, args));
        }

        public static void Warn(string msg, params object[] args)
        {
            GM3NetLog.PRINT_DEBUG("WARN " + format(msg, args));
        }

        public static void Error(string msg, params object[] args)
        {
            GM3NetLog.PRINT_DEBUG("ERROR " + format(msg, args));
        }

        private static string format(string msg, object[] args)
        {
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            foreach (object arg in args ?? new object[0])
            {
                int at = msg.IndexOf("{}", pos, StringComparison.Ordinal);
                if (at < 0)
                {
                    break;
                }
                sb.Append(msg, pos, at - pos).Append(arg);
                pos = at + 2;
            }
            return sb.Append(msg, pos, msg.Length - pos).ToString();
        }
    }
}
