/*
 * An exception type whose message is either passed through as given or built with string.Format,
 * optionally wrapping an inner exception.
 */
using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles
{
    public class BriletiaException : Exception
    {
        public BriletiaException()
        {
        }

        public BriletiaException(string message)
            : base(message)
        {
        }

        public BriletiaException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public BriletiaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Calls passing only text and an exception bind to the non-params overload, so their text
        /// is not formatted.
        /// </summary>
        public BriletiaException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }
    }
}
