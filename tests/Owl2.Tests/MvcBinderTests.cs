/*
 * Checks that XsdBinderProvider binds the XSD date, time and year-month types from request values,
 * and that it gives no binder for string.
 */
using System.Collections.Specialized;
using System.Globalization;
using System.Web.Mvc;
using obvaRel.Xsd.AtomicTypes;
using Xunit;

namespace Owl2.Tests
{
    public class MvcBinderTests
    {
        static object Bind(System.Type t, string value)
        {
            var binder = new XsdBinderProvider().GetBinder(t);
            // The value provider holds one entry under the model name v, read with the invariant
            // culture.
            var ctx = new ModelBindingContext
            {
                ModelName = "v",
                ValueProvider = new NameValueCollectionValueProvider(new NameValueCollection { { "v", value } }, CultureInfo.InvariantCulture)
            };
            return binder.BindModel(new ControllerContext(), ctx);
        }

        [Fact]
        public void DateTimeAndYearMonthAreBound()
        {
            Assert.Equal(new System.DateTime(2021, 3, 14), ((Date)Bind(typeof(Date), "2021-03-14")).Value);
            // A nullable type gets a binder that returns the underlying value.
            Assert.Equal("10:30:05", ((Time)Bind(typeof(Time?), "10:30:05")).ToString());
            Assert.Equal("2021-03", Bind(typeof(YearMonth), "2021-03").ToString());
            // An empty value binds a nullable type to null.
            Assert.Null(Bind(typeof(Date?), ""));
            Assert.Null(new XsdBinderProvider().GetBinder(typeof(string)));
        }
    }
}
