/*
 * Holds one private parameterless Respond method and no fields.
 */
namespace obvaRel.Messaging
{
    public class ReceiptResponder
    {
        private void Respond() {
        }
    }
}
