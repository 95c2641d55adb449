/*
 * Binds a Time from the request value named by the model name: non-empty text goes to Time.Parse,
 * and missing or empty input gives null.
 */
using System.Web.Mvc;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;

namespace obvaRel.Xsd.AtomicTypes
{
    public class XsdTimeBinder : IModelBinder
    {
        public bool AllowNull;
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var v = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            var y = v == null ? null : v.AttemptedValue;
            // A failing Time.Parse throws out of the binder.
            if (!string.IsNullOrEmpty(y)) return Time.Parse(y);
            return null;
        }
    }
}
