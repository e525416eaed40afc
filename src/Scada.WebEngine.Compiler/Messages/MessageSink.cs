using Scada.Common;
using Scada.WebEngine.Localization;
using System;

namespace Scada.WebEngine.Compiler.Messages
{
    /// <summary>
    /// Base implementation
    /// </summary>
    public abstract class MessageSink : IMessageSink
    {
        /// <summary>
        /// The counters only grow; no member resets them.
        /// </summary>
        private long _warningCount;
        private long _errorCount;
        private long _fatalErrorCount;

        /// <summary>
        /// Indicates whether the sink has warnings or not.
        /// </summary>
        public bool HasWarnings
        {
            get { return _warningCount > 0; }
        }

        /// <summary>
        /// Indicates whether the sink has errors or not.
        /// </summary>
        public bool HasErrors
        {
            get { return _errorCount > 0; }
        }

        /// <summary>
        /// Indicates whether the sink has fatal errors or not.
        /// </summary>
        public bool HasFatalErrors
        {
            get { return _fatalErrorCount > 0; }
        }

        /// <summary>
        /// writes an message of the given level
        /// </summary>
        public void PostMessage(MessageTuple messageTuple, params object[] args)
        {
            ArgumentValidation.Validate("messageTuple", messageTuple);
            string prefix = null;

            // The count is raised before formatting, so a message whose formatting fails is still
            // counted.
            switch (messageTuple.MessageLevel)
            {
                case MessageLevel.Info: prefix = CompilerResources.INFO; break;
                case MessageLevel.Warning: prefix = CompilerResources.WARN; _warningCount++; break;
                case MessageLevel.Error: prefix = CompilerResources.ERR; _errorCount++; break;
                // Catches FatalError and any value outside the defined levels.
                default: prefix = CompilerResources.FAT; _fatalErrorCount++; break;
            }

            try
            {
                string message = messageTuple.GetFormatedMessage(args);
                // The number is padded to five digits: number 42 gives the prefix followed by
                // "00042: " and the text.
                message = string.Format("{0}{1:D5}: {2}", prefix, messageTuple.MessageNumber, message);
                WriteMessage(messageTuple.MessageLevel, message);
            }
            catch (FormatException)
            {
                // The FormatException is not kept as the inner exception; only the raw message
                // text is reported.
                throw new InvalidOperationException(string.Format("An formating error occured while formating message >>>{0}<<<. Are params missing?", messageTuple.MessageText));
            }
        }

        /// <summary>
        /// posts an message with the number of fatal errors, errors and warnings
        /// </summary>
        public void PostSummary()
        {
            // Written directly rather than through PostMessage, so the summary raises no counter.
            string summary = string.Format(CompilerResources.MessageSink_Summary, _fatalErrorCount, _errorCount, _warningCount);
            WriteMessage(MessageLevel.Info, summary);
        }

        /// <summary>
        /// populate the message string
        /// </summary>
        /// <param name="messageLevel">the level of the message</param>
        /// <param name="message">the message to print</param>
        protected abstract void WriteMessage(MessageLevel messageLevel, string message);
    }
}
