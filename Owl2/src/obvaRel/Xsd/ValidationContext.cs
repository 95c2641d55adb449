/*
 * Collects violations while generated code walks an object tree. OnBeforeValidate records the
 * XPath and pushes the object, and Validate(object, …) runs the first matching type-bound check
 * from Profile and pops it, so the two calls must be paired. Exceptions are turned into violations
 * by AddException. After a run, ComputeLineNumbers maps each violation's XPath back to a file
 * line, and GetTextReport renders one line per violation.
 */
namespace obvaRel.Xsd
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using obvaRel.Util;

  [System.Diagnostics.DebuggerDisplay("ViolationsCount = {ViolationsCount}")]
  public class ValidationContext
  {
    public IValidatable ValidatedObject;
    public DateTime Timestamp;
    public TimeSpan TimeTaken;

    /// <summary>
    /// Current XPath within the context of the validation.
    /// </summary>
    public string XPath;

    public string ValidatedFilePath;
    public List<Violation> Violations = new List<Violation>();
    public int ViolationsCount => Violations.Count;

    /// <summary>
    /// For generated code only. (Validating node/element counts for unbounded fields.)
    /// </summary>
    public Stack<Dictionary<string, int>> CountPerAnyElement = new Stack<Dictionary<string, int>>();

    /// <summary>
    /// For generated code only.
    /// </summary>
    public void PushCountPerAnyElement()
    {
      CountPerAnyElement.Push(new Dictionary<string, int>());
    }

    /// <summary>
    /// For generated code only.
    /// </summary>
    public void PopCountPerAnyElement()
    {
      CountPerAnyElement.Pop();
    }

    /// <summary>
    /// For generated code only.
    /// </summary>
    public int? GetCountOfElementAndIncrement(string name)
    {
      // With no frame pushed by PushCountPerAnyElement, nothing is counted and null is returned.
      if (CountPerAnyElement.Count == 0) return null;
      var dict = CountPerAnyElement.Peek();
      var res = 0;
      if (dict.ContainsKey(name))
      {
        // Returns the count before incrementing: the first call for a name gives 0, the second 1,
        // the third 2.
        res = dict[name];
        dict[name]++;
      }
      else
        dict[name] = 1;
      return res;
    }

    /// <summary>
    /// For generated code only.
    /// </summary>
    public ValidationProfile Profile;

    /// <summary>
    /// For generated code only.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="rule"></param>
    /// <param name="fieldName"></param>
    /// <param name="val"></param>
    public void ValidateRule<T>(Rule<T> rule, string fieldName, T val)
    {
      // The message starts as the template and Assert may replace it through ref. The added
      // violation has no Rule, so its Severity stays at the Fatal default.
      string msg = rule.MessageTemplate;
      if (!rule.Assert(val, ref msg))
        Violations.Add(new Violation(fieldName, msg, val));
    }

    public Stack<Object> Stack = new Stack<Object>();

    public void AddViolation(Violation violation)
    {
      Violations.Add(violation);
    }

    public void AddViolation(string path, string message)
    {
      Violations.Add(new Violation { FieldName = path, Message = message });
    }

    public void OnBeforeValidate(Object validatedObject, string path, bool anonymous)
    {
      XPath = path;
      // Validate(object, path, anonymous) pops this entry; the typeUri overload does not.
      Stack.Push(validatedObject);
    }

    private void InvokeITypeBound(ITypeBoundBase tb, Object validatedObject, string path, bool anonymous)
    {
      // Finds the method by name on the runtime type, so a binding with several public Validate
      // overloads makes GetMethod throw. Errors raised inside it arrive wrapped in
      // TargetInvocationException.
      MethodInfo info = tb.GetType().GetMethod("Validate");
      info.Invoke(tb, BindingFlags.Instance, null, new object[] { validatedObject, this, path, anonymous }, null);
    }

    public void Validate(string typeUri, Object validatedObject, string path, bool anonymous)
    {
      if (Profile != null && Profile.TypeUriValidations != null)
      {
        // Only the first binding whose ValidatedTypeUri equals typeUri runs.
        ITypeUriBound tb = Profile.TypeUriValidations.FirstOrDefault(o => o.ValidatedTypeUri == typeUri);
        if (tb != null)
          InvokeITypeBound(tb, validatedObject, path, anonymous);
      }
    }

    public void Validate(Object validatedObject, string path, bool anonymous)
    {
      if (validatedObject != null && Profile != null && Profile.TypeValidations != null)
      {
        // The first binding in list order whose type accepts the object wins, so a base-type
        // binding listed before a derived one shadows it.
        ITypeBound tb = Profile.TypeValidations.FirstOrDefault(o => o.ValidatedType.IsInstanceOfType(validatedObject));
        if (tb != null)
          InvokeITypeBound(tb, validatedObject, path, anonymous);
      }
      // Pops even when nothing ran or the object is null. Without a preceding OnBeforeValidate the
      // stack is empty and Pop throws.
      Stack.Pop();
    }

    public string GetTextReport()
    {
      return ViolationMessageMapper.MapVerbose(Violations);
    }

    public void ComputeLineNumbers()
    {
      if (string.IsNullOrEmpty(ValidatedFilePath)) throw new Exception("ValidatedFilePath is null or empty.");
      var util = new XPathUtil(ValidatedFilePath);
      // Violations that already carry a line number, such as schema violations built from parser
      // positions in AddException, are left unchanged.
      foreach (Violation vio in Violations.Where(o => !o.LineNumber.HasValue))
      {
        var xPath = vio.FieldName;
        // A missing required element has no line of its own, so the parent's XPath is located
        // instead.
        if (vio.Message == ViolationType.Required)
          xPath = util.GetParent(xPath);
        var line = util.GetLine(xPath);
        if (line != null)
        {
          vio.LineNumber = line.LineNumber;
          vio.LinePosition = line.LinePosition;
        }
      }
    }

    public void AddException(Exception exc)
    {
      if (exc == null) return;
      exc = exc.UnwrapException();
      var pe = exc as ParsingException;
      if (pe != null)
      {
        // When the parser's inner error is a reflection wrapper, the message is taken from the
        // exception inside it.
        var tiExc = pe.InnerException as TargetInvocationException;
        if (tiExc != null && tiExc.InnerException != null)
          exc = tiExc.InnerException;
        var violation = new SchemaViolation
        {
          Message = exc.Message,
          XsdPath = pe.XsdPath,
          XsdLineNr = pe.XsdLineNr,
          LineNumber = pe.LineNr,
          LinePosition = pe.LinePosition,
          Exception = exc
        };
        AddViolation(violation);
      }
      else
        AddViolation(new Violation() { Message = "Validation failed: " + exc.Message + (exc.InnerException == null ? "" : " (" + exc.InnerException.Message + ")" )});
    }
  }

  /// <summary>
  /// Carries the context so a caller catching it can still read the collected violations.
  /// </summary>
  public class ValidationException : Exception
  {
    public ValidationContext Context;
    public ValidationException(ValidationContext ctx) => Context = ctx;
    public ValidationException(string msg, ValidationContext ctx) : base(msg) => Context = ctx;
  }
}
