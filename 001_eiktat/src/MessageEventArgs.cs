using System;

namespace e_iktat.Migration
{
    /// <summary>
    /// The text of a MigrationService event (a line of the console's output, the countdown).
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; private set; }

        public MessageEventArgs(string message)
        {
            Message = message;
        }
    }
}
