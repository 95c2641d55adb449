using obvaRel.Util;

namespace fenbeLix {
  /// <summary>
  /// Concrete context type used by CopyTo and Clone in the settings records. It adds nothing to its
  /// base.
  /// </summary>
  public class MappingContext : MappingContextBase {}

  /// <summary>
  /// Derive/implement new mapping context that would customize behavior to your custom
  /// needs, i.e. customized object populator that would look properties from your database
  /// or opposite, don't create objects but return null or to throw validation especions if an object should
  /// be found but does not exists in the new populated instance...
  /// </summary>
  public class MappingContextImp : MappingContext {
  }
}
