namespace fenbeLix
{
    /// <summary>
    /// A transport that sends messages (Zprava, EmailFile or raw bytes) over one connection.
    /// </summary>
    public interface IMessageSender
    {
        void Connect();
        void SendMessage(object message);
        void Disconnect();
        bool CanSend(object message);
    }
}
