/*
 * Appends one timestamped line per message to a text file, with the message type in brackets.
 */
using System;
using System.IO;

namespace WelneTec.Logger
{
    public class Logger
    {
        public enum LogTypes
        {
            File
        }

        public LogTypes LogType { get; set; }

        public string FileLocation { get; set; }

        public string FileName { get; set; }

        public void RecordMessage(string message, Log.MessageType messageType)
        {
            // The lock serializes writes from threads that share this instance.
            lock (this)
            {
                // FileLocation and FileName must be set before the first call.
                File.AppendAllText(Path.Combine(FileLocation, FileName),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, messageType, message, Environment.NewLine));
            }
        }
    }
}
