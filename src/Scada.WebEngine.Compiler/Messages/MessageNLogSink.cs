using NLog;

namespace Scada.WebEngine.Compiler.Messages
{
    /// <summary>
    /// Implementation that writes to the NLog Framework
    /// </summary>
    public class MessageNLogSink : MessageSink
    {
        /// <summary>
        /// the logger used to write the messages
        /// </summary>
        static private readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// populate the message string
        /// </summary>
        /// <param name="messageLevel">the level of the message</param>
        /// <param name="message">the message to print</param>
        protected override void WriteMessage(MessageLevel messageLevel, string message)
        {
            // Info, Warning and Error map to their NLog methods; every other MessageLevel value,
            // including any added to the enum later, falls through to the default branch.
            switch (messageLevel)
            {
                case MessageLevel.Info:
                    Logger.Info(message);
                    break;
                case MessageLevel.Warning:
                    Logger.Warn(message);
                    break;
                case MessageLevel.Error:
                    Logger.Error(message);
                    break;
                // Unlisted levels are logged as Fatal, so a new MessageLevel without its own case
                // here will show up at the highest severity.
                default:
                    Logger.Fatal(message);
                    break;
            }
        }
    }
}
