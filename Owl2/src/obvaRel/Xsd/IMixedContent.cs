/*
 * Gives access to an element's mixed text content as one string.
 */
using System.Xml.Serialization;
using XMLSchema;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Xsd
{
  public interface IMixedContent
  {
    string __MixedContent { get; set; }
  }
}
