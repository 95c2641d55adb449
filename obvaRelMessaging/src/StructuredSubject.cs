/*
 * Holds a subject Id and a CreateAssociation flag for a message.
 */
namespace obvaRel.Messaging
{
    public class StructuredSubject
    {
        public string Id;
        public bool CreateAssociation;
    }
}
