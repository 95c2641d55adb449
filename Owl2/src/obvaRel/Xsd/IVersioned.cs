/*
 * Builds the list of document actions from this instance to a newer version; the generic form
 * types that version.
 */
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd
{
  public interface IVersioned : IProcessActions
  {
    List<DocumentAction> GetActions(ActionsContext ctx, object newVersion);
  }
  /// <summary>
  /// The constraint makes T the implementing type itself.
  /// </summary>
  public interface IVersioned<T> : IVersioned where T : class, IVersioned<T>
  {
    List<DocumentAction> GetActions(ActionsContext ctx, T newVersion);
  }
}
