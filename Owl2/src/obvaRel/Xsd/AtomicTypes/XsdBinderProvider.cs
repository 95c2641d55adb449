/*
 * Supplies ASP.NET MVC model binders for the Date, Time and YearMonth structs and their nullable
 * forms. For each type the provider creates a binder on first request and returns the same
 * instance on later calls. The nullable forms get separate binders with AllowNull set to true.
 */
using System.Web.Mvc;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Xsd.AtomicTypes
{
    public class XsdBinderProvider : IModelBinderProvider
    {
        /// <summary>
        /// These fields are null until GetBinder first asks for the matching type.
        /// </summary>
        XsdTimeBinder _timeBinder;
        XsdTimeBinder _nullableTimeBinder;
        XsdDateBinder _dateBinder;
        XsdDateBinder _nullableDateBinder;

        XsdYearMonthBinder _yearMonthBinder;
        XsdYearMonthBinder _nullableYearMonthBinder;

        public IModelBinder GetBinder(System.Type modelType)
        {
            if (modelType == typeof(Date))
            {
                return _dateBinder ?? (_dateBinder = new XsdDateBinder());
            }
            if (modelType == typeof(Date?))
            {
                return _nullableDateBinder ?? (_nullableDateBinder = new XsdDateBinder { AllowNull = true });
            }
            if (modelType == typeof(Time))
            {
                return _timeBinder ?? (_timeBinder = new XsdTimeBinder());
            }
            if (modelType == typeof(Time?))
            {
                return _nullableTimeBinder ?? (_nullableTimeBinder = new XsdTimeBinder { AllowNull = true });
            }
            if (modelType == typeof(YearMonth))
            {
                return _yearMonthBinder ?? (_yearMonthBinder = new XsdYearMonthBinder());
            }
            if (modelType == typeof(YearMonth?))
            {
                return _nullableYearMonthBinder ?? (_nullableYearMonthBinder = new XsdYearMonthBinder { AllowNull = true });
            }

            // Returning null for any other type lets MVC try other providers or fall back to its
            // default binder.
            return null;
        }
    }
}
