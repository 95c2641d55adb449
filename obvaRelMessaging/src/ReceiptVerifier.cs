/*
 * Subclasses implement Verify to check a receipt against its original message.
 */
namespace obvaRel.Messaging
{
    public abstract class ReceiptVerifier
    {
        public abstract void Verify(Msg originalMsg, Msg receiptMsg);
    }
}
