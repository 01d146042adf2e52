// Stand-in for the maker's Utilities.Tools library, which cannot be had: only the Log members
// that the library calls. Each call writes one line to standard error.
using System;

namespace Utilities.Tools
{
    public static class Log
    {
        public static void Debug(string tag, string message)
        {
            Write("DEBUG", tag, message);
        }

        public static void Debug(string tag, Exception exception)
        {
            Write("DEBUG", tag, exception.ToString());
        }

        public static void Warning(string tag, string message)
        {
            Write("WARNING", tag, message);
        }

        public static void Error(string tag, Exception exception)
        {
            Write("ERROR", tag, exception.ToString());
        }

        private static void Write(string level, string tag, string message)
        {
            Console.Error.WriteLine(level + " " + tag + ": " + message);
        }
    }
}
