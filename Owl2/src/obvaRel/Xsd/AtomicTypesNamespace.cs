/*
 * Gives the atomic-types namespace name as a constant and an interface for types that carry open
 * attributes.
 */
using System.Xml.Serialization;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public static class AtomicTypesNamespace
  {
    /// <summary>
    /// Equals the name of the namespace declared just below.
    /// </summary>
    public const string Name = "obvaRel.Xsd.AtomicTypes";
  }
}

namespace obvaRel.Xsd.AtomicTypes
{
  public interface IOpenAttrs
  {
    obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {get; set;}
  }
}
