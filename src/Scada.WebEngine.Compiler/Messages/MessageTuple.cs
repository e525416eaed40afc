using Scada.Common;

namespace Scada.WebEngine.Compiler.Messages
{
    /// <summary>
    /// implementation
    /// </summary>
    public class MessageTuple
    {
        /// <summary>
        /// the level of the message
        /// </summary>
        public MessageLevel MessageLevel { get; private set; }

        /// <summary>
        /// the message number
        /// </summary>
        public int MessageNumber { get; private set; }

        /// <summary>
        /// the message text
        /// </summary>
        public string MessageText { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="MessageTuple"/> class.
        /// </summary>
        /// <param name="messageLevel">the message level</param>
        /// <param name="messageNumber">the message number</param>
        /// <param name="messageText">the message text</param>
        public MessageTuple(MessageLevel messageLevel, int messageNumber, string messageText)
        {
            // Both arguments are validated before any property is assigned, and the properties
            // have private setters, so a constructed tuple keeps the checked number and text for
            // its whole life.
            ArgumentValidation.ValidateInt("messageNumber", messageNumber, 1);
            ArgumentValidation.ValidateString("messageText", messageText);
            this.MessageLevel = messageLevel;
            MessageNumber = messageNumber;
            MessageText = messageText;
        }

        /// <summary>
        /// formats the message text.
        /// </summary>
        /// <param name="args">the optional args to format the message.</param>
        /// <returns></returns>
        public string GetFormatedMessage(params object[] args)
        {
            // MessageText is the format string, so braces in it are placeholders and literal
            // braces must be doubled. For example, "{0} of {1}" with args 3 and 5 gives "3 of 5".
            // A placeholder index past the end of args throws FormatException.
            return string.Format(MessageText, args);
        }
    }
}
