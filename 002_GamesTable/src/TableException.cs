using System;

namespace Games.Table
{
    /// <summary>
    /// Raised when a table file cannot be read or a row does not fit its table.
    /// </summary>
    public class TableException : Exception
    {
        public TableException(string message) : base(message)
        {
        }

        public static TableException ErrorReader(string format, params object[] args)
        {
            return new TableException(string.Format(format, args));
        }
    }
}
