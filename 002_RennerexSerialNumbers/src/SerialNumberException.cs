/*
 * An Exception subclass adding nothing but constructors that pass a message and inner exception to
 * the base.
 */
using System;

namespace Rennerex.SerialNumbers
{
    public class SerialNumberException : Exception
    {
        public SerialNumberException(string message) : base(message)
        {
        }

        /// <summary>
        /// Leaves Message to the base Exception's default text.
        /// </summary>
        public SerialNumberException()
        {
        }

        public SerialNumberException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
