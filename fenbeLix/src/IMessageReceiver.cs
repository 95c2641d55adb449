namespace fenbeLix
{
    /// <summary>
    /// A transport that lists, receives and confirms messages; Receiver polls each one in turn.
    /// </summary>
    public interface IMessageReceiver
    {
        bool Connect();
        object[] ListMessages();
        object ReceiveMessage(object messageId);
        void ConfirmMessageReception(object messageId, object message);
        void StartNotificationListener();
        void Disconnect();
    }
}
