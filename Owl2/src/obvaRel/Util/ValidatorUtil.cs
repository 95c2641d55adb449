/*
 * Runs an object's Validate against a fresh ValidationContext. One helper returns the context so
 * callers can read its violations; the extension method throws instead.
 */
using System.Linq;
using obvaRel.Xsd;

namespace obvaRel.Util
{
    public class ValidatorUtil
    {
        public static ValidationContext ValidateIValidatable(IValidatable zadanka)
        {
            var val = new ValidationContext();
            zadanka.Validate(val);
            return val;
        }
    }

    public static class ExtendIValidatable
    {
        public static void Validate(this IValidatable obj)
        {
            var val = new ValidationContext();
            obj.Validate(val);

            // Throws only when at least one violation was recorded, with the message from
            // ViolationMessageMapper.MapVerbose and the context attached.
            if (val.Violations.Any())
                throw new ValidationException(ViolationMessageMapper.MapVerbose(val.Violations), val);
        }
    }

}
