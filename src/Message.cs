using System;

namespace OblaVo
{
    /// <summary>
    /// Lines for the console box on the form.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// One console line: the time stamp, the text and a line break.
        /// </summary>
        public static string write_console(string text)
        {
            return DateTime.Now.ToString("HH:mm:ss") + " " + text + "\r\n";
        }
    }
}
