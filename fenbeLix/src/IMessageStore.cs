namespace fenbeLix
{
    /// <summary>
    /// Keeps received messages, drafts and the messages waiting to be sent.
    /// </summary>
    public interface IMessageStore
    {
        bool CanStore(object msg);
        bool StoreReceivedMessage(object msg);
        void AddMessageToSend(object msg);
        void AddMessageAsConcept(object msg);
        object[] GetMessagesToSend();
        void MarkMessageAsSent(object msg);
        void MarkMessageAsFailure(object msg);
        void DeleteMessage(object msg);
    }
}
