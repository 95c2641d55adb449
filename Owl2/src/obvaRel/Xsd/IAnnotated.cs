/*
 * Lets a schema object expose its XML Schema annotation for reading and replacing.
 */
using System.Xml.Serialization;
using XMLSchema;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Xsd
{
  public interface IAnnotated
  {
    XMLSchema.http___www_w3_org_2001_XMLSchema.annotation annotation { get; set; }
  }
}
