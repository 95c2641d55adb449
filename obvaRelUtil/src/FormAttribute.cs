/*
 * Declares attribute classes that carry form metadata: FormAttribute supplies a Label, and
 * FieldAttribute adds many field settings, a merged view of its referenced types and a way to copy
 * four settings from another FieldAttribute type. The group classes add only Required and
 * GroupType or nothing. Because SubGroupAttribute derives from GroupAttribute and
 * EndSubGroupAttribute from EndGroupAttribute, a type check for the base class also matches the
 * derived one.
 */
using System;
using System.Collections.Generic;

namespace obvaRel.Util
{
  /// <summary>
  /// No AttributeUsage is given, so the defaults hold: any target, one instance per target,
  /// inherited by derived classes.
  /// </summary>
  public class FormAttribute : Attribute
  {
    public string Label;
    public FormAttribute() { }
  }

  /// <summary>
  /// Derives from Attribute directly, not FormAttribute, so it has no Label and carries no data.
  /// </summary>
  public class ChoiceAttribute : Attribute
  {
  }

  public class FieldAttribute : FormAttribute
  {
    public object Fixed;
    public string DataProvider;
    public int Length;
    public int MinLength;
    public int MaxLength;
    public string Unit; // unit of measure
    public FieldTypes FieldType;

    public bool Multiline;
    public string Id;
    public Type TextBoxDecoratorType;
    public bool Optional;
    public bool Required;
    public string Pattern;
    public int CharacterCasing;
    public Type Base;
    public string NodeUri;
    public string EquivalentNodeUri;
    public Type RefType;
    public Type[] RefTypes;
    public string RefTypeField;
    public string XsdFile;
    public bool IsCertThumbprint;
    public bool IsFile;
    public bool IsDirectory;

    public string WhiteSpace;
    public string Description;
    public int MaxOccurs;
    public int MinOccurs;
    /// <summary>
    /// These four bounds default to 0, so an unset bound cannot be told apart from an explicit
    /// zero.
    /// </summary>
    public double MinInclusive;
    public double MaxInclusive;
    public double MinExclusive;
    public double MaxExclusive;
    public int FractionDigits;
    public int TotalDigits;
    public object DefaultValue;
    public string PatternHelp;
    public string[] Enumeration;
    public string[] EnumerationDisplay;
    public string AddButtonLabel;
    public string Operator;

    public bool DontWrap;

    public bool IsPassword;

    public string Default;
    /// <summary>
    /// Nullable, unlike MinOccurs, so null can mean not set while 0 stays a real value.
    /// </summary>
    public int? MinOccursOverride;

    public bool Many;
    public int Order;
    public bool IsAttribute;
    public bool IsChoice;
    public bool IsNillable;
    public bool AllowAnyAttribute;

    /// <summary>
    /// Lists RefTypes first, then RefType. Returns a new array on each call, which is empty when
    /// both are null.
    /// </summary>
    public Type[] AllRefTypes
    {
      get
      {
        List<Type> allRefTypes = new List<Type>();
        if (RefTypes != null)
          allRefTypes.AddRange(RefTypes);
        if (RefType != null)
          allRefTypes.Add(RefType);
        return allRefTypes.ToArray();
      }
    }

    /// <summary>
    /// Base must be a FieldAttribute type with a parameterless constructor. Only these four fields
    /// are copied, and they overwrite values already set here.
    /// </summary>
    public void ReadBase()
    {
      if (Base != null)
      {
        // Throws if Base has no parameterless constructor or is not a FieldAttribute.
        FieldAttribute fieldAttribute = (FieldAttribute)Activator.CreateInstance(Base);
        Length = fieldAttribute.Length;
        Pattern = fieldAttribute.Pattern;
        CharacterCasing = fieldAttribute.CharacterCasing;
        TextBoxDecoratorType = fieldAttribute.TextBoxDecoratorType;
      }
    }
  }

  public class GroupAttribute : FormAttribute
  {
    public bool Required;
    public GroupTypes GroupType;
    public GroupAttribute() { }
  }

  public class EndGroupAttribute : FormAttribute
  {
    public EndGroupAttribute() { }
  }

  /// <summary>
  /// Inherits Required and GroupType from GroupAttribute.
  /// </summary>
  public class SubGroupAttribute : GroupAttribute
  {
    public SubGroupAttribute() { }
  }

  /// <summary>
  /// Adds nothing to EndGroupAttribute.
  /// </summary>
  public class EndSubGroupAttribute : EndGroupAttribute
  {
    public EndSubGroupAttribute() { }
  }
}
