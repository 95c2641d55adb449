using System.Linq;
using System.Xml.Schema;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  /// <summary>
  /// Schema validation contract: the object reports every violation to the context instead of
  /// throwing. calledFromDerived prevents the context hooks from running twice when a derived type
  /// validates its base part. path is the prefix used in violation paths. index marks repeated or
  /// optional occurrences; choices and substitution groups identify themselves and leave it unset.
  /// </summary>
  public interface IValidatable
  {
    /// <summary>
    /// Determines if the current state of the instance
    /// matches the requirements defined by the model
    /// based on the data type definition (e.g. XSD file).
    /// </summary>
    /// <param name="ctx">Validation context with configuration, rules, and validation results.</param>
    /// <param name="path">The relative path in the model corresponding to this instance.</param>
    /// <param name="anonymous"> If the element is anonymous (not named element using ref="...") - anyType, element without ref="...", ...</param>
    /// <param name="calledFromDerived">If the method is called from derived implementation or an explicit override,
    /// it notifies the validation context that the validation procedure is already in progress.
    /// Thus the validation methods may not call ctx.OnBeforeValidate() and ctx.OnAfterValidate().</param>
    /// <param name="index">If not null, the element is mandatory and has maximum number of occurrences greater than 1 (including unbounded)
    /// or the element is optional and has maximum number of occurrences 1
    /// (hence index 0 attempts validating the element with minimum occurrence equal zero).
    /// Then the index argument should be set for all elements
    /// (with maxOccur &gt; 1 or unbounded and with maxOccur &lt;= 1 and minOccur equal to 0),
    /// except those cases where the element identifies itself by itself
    /// (i.e. choice and substitute groups).</param>
    void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0);
  }
}
