using System;

namespace obvaRel.Xsd
{
  /// <summary>
  /// Additional instructions and other indicators for source generation and other processes.
  /// </summary>
  [Flags]
  public enum NodeFlags
  {
    /// <summary>
    /// Flags can be combined; None means validate and serialize normally.
    /// </summary>
    None = 0,

    /// <summary>
    /// The member value does not have to be set when validating.
    /// </summary>
    DontValidate   = 0x0001,
    /// <summary>
    /// The member value is ignored during serialization.
    /// </summary>
    DontSerialize  = 0x0002,
  };
}
