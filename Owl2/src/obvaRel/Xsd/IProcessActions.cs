/*
 * Applies document actions to a block while exposing current and previous access control.
 */
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd
{
  public interface IProcessActions
  {
    BlockType Block { get; set; }

    AccessControl AccessControl { get; }
    AccessControl AccessControlPrev { get; }

    void ProcessDocumentAction(DocumentActionType action);
  }
}
