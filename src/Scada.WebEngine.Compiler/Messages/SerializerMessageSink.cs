using Scada.WebEngine.Data.Serializer;

namespace Scada.WebEngine.Compiler.Messages
{
    /// <summary>
    /// implementation which forward <see cref="ISerializerMessageSink"/> events 
    /// to an <see cref="IMessageSink"/>
    /// </summary>
    internal class SerializerMessageSink : ISerializerMessageSink
    {
        /// <summary>
        /// Every call is forwarded to this sink; this class keeps no state of its own.
        /// </summary>
        private readonly IMessageSink _messageSink;

        /// <summary>
        /// creates the serializer sink
        /// </summary>
        /// <param name="messageSink">the message sink</param>
        internal SerializerMessageSink(IMessageSink messageSink)
        {
            _messageSink = messageSink;
        }
        /// <summary>
        /// sends data to the <see cref="IMessageSink"/>
        /// </summary>
        /// <param name="messageCode">the message code</param>
        /// <param name="args">the message</param>
        public void PostMessage(string messageCode, object[] args)
        {
            // The serializer supplies a string code, which MessageCodes.GetCode translates into
            // the code this sink expects. The args are passed on unchanged.
            _messageSink.PostMessage(MessageCodes.GetCode(messageCode), args);
        }
    }
}
