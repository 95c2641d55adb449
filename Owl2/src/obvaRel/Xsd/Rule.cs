namespace obvaRel.Xsd
{
  using System;
  using System.Xml.Schema;

  /// <summary>
  /// Represents validation rule.
  /// </summary>
  /// <typeparam name="T">Object type that a rule can validate.</typeparam>
  [System.Diagnostics.DebuggerDisplay("{Description}")]
  public class Rule<T> : IRule
  {
    /// <summary>
    /// Validation function. Returns true on success. On failure, it may adjust the 'msg' with a message specific to the particular instance of the validated object.
    /// </summary>
    public RuleDlg Assert;

    /// <summary>
    /// Validation function that will override a message set in the "Assert" property.
    /// </summary>
    public MsgDlg GetMessage;

    /// <summary>
    /// MustFailOn, MustPassOn and ExpectedValue are plain data; nothing in this class reads them.
    /// </summary>
    public string[] MustFailOn;
    public string[] MustPassOn;
    public object ExpectedValue;

    /// <summary>
    /// Validation function. Retuns true on success.
    /// </summary>
    /// <param name="validatedObject">Object under validation.</param>
    /// <param name="msg">Initially, this variable contains "MessageTemplate", but we can adjust it to a more specific message.</param>
    /// <returns></returns>
    public delegate bool RuleDlg(T validatedObject, ref string msg);

    /// <summary>
    /// Returns a custom message.
    /// </summary>
    /// <param name="validatedObject"></param>
    /// <returns></returns>
    public delegate string MsgDlg(T validatedObject);

    /// <summary>
    /// Name.
    /// </summary>
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _name;

    /// <summary>
    /// Description.
    /// </summary>
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
    private string _description;

    /// <summary>
    /// Optional URL that points to a regulation that the rule implements
    /// </summary>
    public string Url
    {
      get { return _url; }
      set { _url = value; }
    }
    private string _url;

    /// <summary>
    /// Error message template in simple string format with a "{}" field
    /// that will get replaced by a value causing validation errors.
    /// </summary>
    public string MessageTemplate
    {
      // The template holds a "{}" field that is replaced by the value that caused the violation.
      get { return _messageTemplate; }
      set { _messageTemplate = value; }
    }
    private string _messageTemplate;

    /// <summary>
    /// A unique identifier of the rule within the namespace defined by the field "Profile".
    /// </summary>
    public string Id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _id;

    /// <summary>
    /// Validation profile, for instance "DPSH3.1" or NELZE3.2";
    /// </summary>
    public string Profile
    {
      // Id is unique only within a profile, so the pair Profile and Id identifies a rule.
      get { return _profile; }
      set { _profile = value; }
    }
    private string _profile;

    /// <summary>
    /// Severity of a violation of the rule.
    /// </summary>
    public ErrorSeverity Severity
    {
      // Violations that reference this rule take their severity from here.
      get { return _severity; }
      set { _severity = value; }
    }
    private ErrorSeverity _severity;

    /// <summary>
    /// From when is the rule valid.
    /// </summary>
    public DateTime? ValidFrom
    {
      get { return _validFrom; }
      set { _validFrom = value; }
    }
    private DateTime? _validFrom;
  }
}
