/*
 * Reports a parse failure with the token location and, once a caller sets it, the SQL text being
 * parsed; Message appends both to the base message.
 */
using System;

namespace Pelvirel.Data.Parser
{
    public class ParserException : Exception
    {
        public int Location
        {
            get;
            set;
        }

        public string SQL
        {
            get;
            set;
        }

        /// <summary>
        /// Location -1 marks a failure with no known position; the constructor that takes an inner
        /// exception leaves Location at 0.
        /// </summary>
        public ParserException(string message) : this(-1, message)
        {
        }

        public ParserException(int location, string message) : base($"Location {location}; {message}")
        {
            Location = location;
        }

        public ParserException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public override string Message => base.Message + $"\r\n\r\nLocation: {Location}; SQL: {{{SQL}}}";

        public override string ToString()
        {
            return Message + "\r\n" + base.ToString();
        }
    }
}
