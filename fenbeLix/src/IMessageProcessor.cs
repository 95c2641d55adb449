namespace fenbeLix
{
    /// <summary>
    /// Called by SmimeTransducer for every regular message it reads.
    /// </summary>
    public interface IMessageProcessor
    {
        void ProcessMessage(Zprava zprava);
    }
}
