using System;

namespace obvaRel.Xsd
{
  /// <summary>
  /// This enumeration reflects the meaning of the synthetized or auto-generated source code.
  /// It can be used by a code formatting tool as an indication of code structure, relations
  /// and similarity to other code elements. For instance, fields, constructors and all member functions 
  /// will often be grouped using #region-s based on these enums. The most common types of regions include
  /// document and model bound elements: Document, Historicity, Contract, Access, Instance, etc.
  /// </summary>
  [Flags]
  public enum CSharpNodeType : long
  {
    /// <summary>
    /// Each kind is a separate bit, so values can be combined to describe a code element. The type
    /// is long because values from 0x100000000 upward need more than 32 bits, and 0x80000000 itself
    /// does not fit in a signed int. Bit 0x20000 is not used, so Constructor follows ReturnValue
    /// with a gap. Adding a kind takes the next free power of two above Const; reusing a bit would
    /// make two kinds indistinguishable when combined, and existing values must not be renumbered
    /// if they are stored or compared anywhere.
    /// </summary>
    None = 0x0000000,
    Class = 0x0000001,
    Choice = 0x0000002,
    Sequence = 0x0000004,
    ClassWrapper = 0x0000008,
    Union = 0x0000010,
    Field = 0x0000020,
    FieldReference = 0x0000040,
    Property = 0x0000080,
    Attribute = 0x0000100,
    Type = 0x0000200,
    Enum = 0x0000400,
    Namespace = 0x0000800,
    List = 0x0001000,
    EnumValue = 0x0002000,
    Method = 0x0004000,
    Argument = 0x0008000,
    ReturnValue = 0x0010000,
    Constructor = 0x0040000,
    InheritanceModifier = 0x0080000,
    Getter = 0x0100000,
    Setter = 0x0200000,
    Async = 0x0400000,
    ObjectInitializer = 0x0800000,
    GenericTypeParameter = 0x1000000,
    Assingnment = 0x2000000,
    Variable = 0x4000000,
    ReturnStatement = 0x8000000,
    Literal = 0x10000000,
    Statement = 0x20000000,
    Static = 0x40000000,
    ArgumentModifier = 0x80000000,
    ArgumentDefaultValue = 0x100000000,
    GuiMarkup = 0x200000000,
    Partial = 0x400000000,
    Enumeration = 0x800000000,
    MethodCall = 0x1000000000,
    AttributeDecorator = 0x2000000000,
    AccessibilityModifier = 0x4000000000,
    Const = 0x8000000000,
    ComboBox = 0x10000000000,
    ComboBoxEmpty = 0x20000000000,
    TabControl = 0x40000000000,
    Int32 = 0x80000000000,
  }
}
