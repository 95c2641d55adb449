using System.Web.Mvc;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;

namespace obvaRel.Xsd.AtomicTypes
{
    public class XsdDateBinder : IModelBinder
    {
        public bool AllowNull;
        /// <summary>
        /// Missing or empty input yields null, or a model error and an empty Date when AllowNull is false;
        /// otherwise Date.Parse runs and a failing parse throws
        /// out of the binder.
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var v = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            var y = v == null ? null : v.AttemptedValue;
            if (!string.IsNullOrEmpty(y)) return Date.Parse(y);
            if (AllowNull) return null;
            bindingContext.ModelState.AddModelError(bindingContext.ModelName, "A value is required.");
            return default(Date);
        }
    }
}
