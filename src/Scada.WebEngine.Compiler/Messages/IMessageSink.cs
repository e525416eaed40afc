/*
 * Declares message severity levels and the sink contract that compiler steps use to post formatted
 * messages, check whether warnings or errors occurred, and emit a summary.
 */
using NLog;
using Scada.WebEngine.Data;

namespace Scada.WebEngine.Compiler.Messages
{
    public enum MessageLevel {
        Info,
        Warning,
        Error,
        FatalError
    }

    public interface IMessageSink {
        bool HasWarnings { get; }
        bool HasErrors { get; }
        bool HasFatalErrors { get; }
        void PostSummary();
        void PostMessage(MessageTuple messageTuple, params object[] args);
    }
}
