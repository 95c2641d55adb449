/*
 * Name is the Name element's class, built on NameType; CopyTo copies FirstName and LastName onto
 * an existing object, raising that object's setters, and returns it for chaining.
 */
namespace PatientSimple.http___test_org {
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// [Element] Name  (ns: http://test.org)
    /// </summary>
    [FieldAttribute(NodeUri = "http://test.org:Name")]
    public partial class Name : PatientSimple.http___test_org.NameType, INativeSerializable, IValidatable, INotifyPropertyChanged {
        public Name CopyTo(Name dest) {
            dest.FirstName = FirstName;
            dest.LastName = LastName;
            return dest;
        }
    }
}
