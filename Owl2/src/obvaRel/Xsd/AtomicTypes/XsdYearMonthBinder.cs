/*
 * Binds a YearMonth from the request value: non-empty text goes to YearMonth.Parse, and missing or
 * empty input gives null.
 */
using System.Web.Mvc;

namespace obvaRel.Xsd.AtomicTypes
{
    public class XsdYearMonthBinder : IModelBinder
    {
        public bool AllowNull;
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var v = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            var y = v == null ? null : v.AttemptedValue;
            if (!string.IsNullOrEmpty(y)) return YearMonth.Parse(y);
            return null;
        }
    }
}
