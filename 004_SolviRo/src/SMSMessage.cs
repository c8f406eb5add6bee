/*
 * Holds a message string and a number string as one mutable pair, filled by the constructor and
 * changeable through both properties.
 */
using System.Web.Services;

namespace SolviRo
{
    public class SMSMessage
    {
        private string _message;
        private string _number;

        public string Message { get => _message; set => _message = value; }
        public string Number { get => _number; set => _number = value; }

        /// <summary>
        /// Arguments are stored unchecked, so null or empty values pass through as given.
        /// </summary>
        public SMSMessage(string message, string number)
        { 
            _message = message;
            _number = number;
        }
    }
}
