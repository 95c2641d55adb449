/*
 * Records one validation finding with its location, values and severity, and renders it as text
 * through ViolationMessageMapper. SchemaViolation adds the XSD location, and RuleViolation marks
 * findings whose Message is shown as it stands.
 */
namespace obvaRel.Xsd
{
  using System;
  using obvaRel.Util;

  public class Violation
  {
    public Violation() { }

    /// <summary>
    /// Leaves ExpectedValue and ActualValue null, so templates fill {expected} and {actual} with
    /// empty text.
    /// </summary>
    public Violation(string fieldName, string message, object fieldValue) : this(fieldName, message, null, null, fieldValue) { }

    public Violation(string fieldName, string message, object expectedValue, object actualValue, object fieldValue)
    {
      FieldName = fieldName;
      Message = message;
      ActualValue = actualValue;
      ExpectedValue = expectedValue;
      FieldValue = fieldValue;
    }

    public Exception Exception;

    public string FieldName;
    public string NamespaceUri;
    public string Message;
    public int? LineNumber;
    public int? LinePosition;

    public IRule Rule;

    private ErrorSeverity _severity = ErrorSeverity.Fatal;

    public ErrorSeverity Severity
    {
      // A set Rule takes over severity; without one the stored value applies, which is Fatal
      // unless changed.
      get { return Rule != null ? Rule.Severity : _severity; }
      set
      {
        // Setting after Rule is assigned throws, since the getter would ignore the stored value.
        if (Rule != null) throw new Exception("Severity cannot be set when Rule is set.");
        _severity = value;
      }
    }

    public object ExpectedValue;
    public object ActualValue;

    /// <summary>
    /// Current value of an element or attribute.
    /// </summary>
    public object FieldValue;

    /// <summary>
    /// For HTML form validation.
    /// </summary>
    public string MappedWebFormMessage => this is SchemaViolation ? ViolationMessageMapper.MapCzechTemplate(this) : Message ?? "";

    /// <summary>
    /// Returns XPath of the violation as a standard dot notation.
    /// </summary>
    public string FieldNamePlain => string.IsNullOrEmpty(FieldName) ? FieldName : FieldName.MakeReadable().Replace("/", ".");
    /// <summary>
    /// Schema violations get "XSD - ", the short label, the readable field path and the actual
    /// value. Others fall through to MappedStandaloneMessage.
    /// </summary>
    public string MappedMessage => this is SchemaViolation ? "XSD - " + ViolationMessageMapper.Map(Message) + (!string.IsNullOrEmpty(FieldName) ? ": " + FieldName.MakeReadable() : "") + " " + ActualValue : MappedStandaloneMessage;
    /// <summary>
    /// Rule violations keep their message, or empty text if it is null. Other non-schema violations
    /// are filled from the Czech templates, falling back to the raw message.
    /// </summary>
    public string MappedStandaloneMessage => this is SchemaViolation ? "XSD - " + ViolationMessageMapper.MapCzechTemplate(this) + (!string.IsNullOrEmpty(FieldName) ? ": " + FieldName.MakeReadable() : "") : (this is RuleViolation ? Message ?? "" : ViolationMessageMapper.MapCzechTemplate(this));

    public override string ToString()
    {
      return string.Format("{0}, {1}, Value={2}]", FieldName, Message, ActualValue);
    }
  }

  public class SchemaViolation
    : Violation
  {
    public SchemaViolation() { }

    public SchemaViolation(string fieldName, string message, object expectedValue = null, object actualValue = null, object fieldValue = null) : base(fieldName, message, expectedValue, actualValue, fieldValue) { }

    public string XsdPath; // XSD path that contains rule for this violation.
    public int? XsdLineNr; // XSD line that contains rule for this violation.
  }

  public class RuleViolation
    : Violation
  {
    public RuleViolation(string fieldName, string message, object expectedValue, object actualValue, object fieldValue) : base(fieldName, message, expectedValue, actualValue, fieldValue) { }
  }
}
