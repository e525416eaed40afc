namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Receives the messages of the serializer by message code name.
    /// </summary>
    public interface ISerializerMessageSink
    {
        void PostMessage(string messageCode, object[] args);
    }
}
