/*
 * Builds a client for one remote operation that sends a registracePojistencePZSB2B request and
 * returns a registracePojistencePZSB2BOdpoved response. The constructor fills DeserializerMapper
 * with one delegate per XML name: XML Schema constructs, the xml:lang attribute, and the two
 * message types of the service's own namespace. It then sets Url, which is inherited from
 * WsdlPrototype. process and processAsync hand the payload to the base class's CallWS and
 * CallWSAsync, typed to the response class. Those mappings exist only once the constructor has
 * run, so calls must come after construction.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CYDEVEX;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;
using CYDEVEX.http___www_w3_org_XML_1998_namespace;
using XMLSchema.http___www_w3_org_2001_XMLSchema;

namespace CYDEVEX
{
  /// <summary>
  /// Derives from WsdlPrototype, which supplies CallWS, CallWSAsync, OnBeforeCall and Url; this
  /// class adds only the type mappings, the endpoint and the typed entry points.
  /// </summary>
  public class RegistracePojistencePZSB2B : WsdlPrototype
  {
    /// <summary>
    /// The registrations run each time an instance is created, and DeserializerMapper is reached
    /// through its type name rather than through an instance, so every new client registers the
    /// same keys again.
    /// </summary>
    public RegistracePojistencePZSB2B()
      : base()
    {
      // Each key is the namespace, a colon, then the local name; only this one adds the suffix "
      // attribute", so a lookup for xml:lang has to build exactly the same string to find it.
      DeserializerMapper.Register("http://www.w3.org/XML/1998/namespace:lang attribute", new DeserializerMapper.DeserializerDlg(_langType.Deserialize));
      // The following entries cover the XML Schema vocabulary, so content written in XML Schema
      // terms maps to the matching classes from the XMLSchema namespace imported above.
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:schema", new DeserializerMapper.DeserializerDlg(schema.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:anyAttribute", new DeserializerMapper.DeserializerDlg(anyAttribute.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:complexContent", new DeserializerMapper.DeserializerDlg(complexContent.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:simpleContent", new DeserializerMapper.DeserializerDlg(simpleContent.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:complexType", new DeserializerMapper.DeserializerDlg(complexType.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:element", new DeserializerMapper.DeserializerDlg(element.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:all", new DeserializerMapper.DeserializerDlg(all.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:choice", new DeserializerMapper.DeserializerDlg(choice.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:sequence", new DeserializerMapper.DeserializerDlg(sequence.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:group", new DeserializerMapper.DeserializerDlg(group.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:any", new DeserializerMapper.DeserializerDlg(any.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:attribute", new DeserializerMapper.DeserializerDlg(attribute.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:attributeGroup", new DeserializerMapper.DeserializerDlg(attributeGroup.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:include", new DeserializerMapper.DeserializerDlg(include.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:redefine", new DeserializerMapper.DeserializerDlg(redefine.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:import", new DeserializerMapper.DeserializerDlg(import.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:selector", new DeserializerMapper.DeserializerDlg(selector.Deserialize));
      // The @ prefix lets the identifier field be written without clashing with a keyword; it
      // still names the class field.
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:field", new DeserializerMapper.DeserializerDlg(@field.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:unique", new DeserializerMapper.DeserializerDlg(unique.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:key", new DeserializerMapper.DeserializerDlg(key.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:keyref", new DeserializerMapper.DeserializerDlg(keyref.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:notation", new DeserializerMapper.DeserializerDlg(notation.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:appinfo", new DeserializerMapper.DeserializerDlg(appinfo.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:documentation", new DeserializerMapper.DeserializerDlg(documentation.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:annotation", new DeserializerMapper.DeserializerDlg(annotation.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:simpleType", new DeserializerMapper.DeserializerDlg(simpleType.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:restriction", new DeserializerMapper.DeserializerDlg(restriction.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:list", new DeserializerMapper.DeserializerDlg(list.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:union", new DeserializerMapper.DeserializerDlg(union.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:minExclusive", new DeserializerMapper.DeserializerDlg(minExclusive.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:minInclusive", new DeserializerMapper.DeserializerDlg(minInclusive.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:maxExclusive", new DeserializerMapper.DeserializerDlg(maxExclusive.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:maxInclusive", new DeserializerMapper.DeserializerDlg(maxInclusive.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:totalDigits", new DeserializerMapper.DeserializerDlg(totalDigits.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:fractionDigits", new DeserializerMapper.DeserializerDlg(fractionDigits.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:length", new DeserializerMapper.DeserializerDlg(length.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:minLength", new DeserializerMapper.DeserializerDlg(minLength.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:maxLength", new DeserializerMapper.DeserializerDlg(maxLength.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:enumeration", new DeserializerMapper.DeserializerDlg(enumeration.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:whiteSpace", new DeserializerMapper.DeserializerDlg(whiteSpace.Deserialize));
      DeserializerMapper.Register("http://www.w3.org/2001/XMLSchema:pattern", new DeserializerMapper.DeserializerDlg(pattern.Deserialize));
      // These two entries map the request and response elements of the service namespace to their
      // classes; process relies on the Odpoved entry to turn a reply into its return type.
      DeserializerMapper.Register("http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2B", new DeserializerMapper.DeserializerDlg(registracePojistencePZSB2B.Deserialize));
      DeserializerMapper.Register("http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2BOdpoved", new DeserializerMapper.DeserializerDlg(registracePojistencePZSB2BOdpoved.Deserialize));
      // The endpoint is fixed here for every new instance; to reach a different endpoint, change
      // Url after construction and before calling process or processAsync.
      Url = "*** SERVICE ENDPOINT LOCATION ***";
    }
  
    /// <summary>
    /// Overrides the hook only to forward to the base, passing args through unchanged; work that
    /// must happen for each request can be added here before or after the base call.
    /// </summary>
    public override void OnBeforeCall(object args)
    {
      base.OnBeforeCall(args);
    }  
    
    /// <summary>
    /// Synchronous call: the generic argument tells CallWS which type to build from the reply, and
    /// ctx may stay null when the call needs no extra context.
    /// </summary>
    public registracePojistencePZSB2BOdpoved process(registracePojistencePZSB2B payload,  CallContext ctx = null)
    {    
      // Returns whatever CallWS produces, with no checks or conversion of its own, so any
      // exception from the base call reaches the caller unchanged.
      return CallWS<registracePojistencePZSB2BOdpoved>(payload, ctx);
    }

    /// <summary>
    /// Asynchronous twin of process with the same arguments and defaults; because the result is
    /// awaited here, the returned task completes with the response object or faults with whatever
    /// CallWSAsync throws.
    /// </summary>
    public async Task<registracePojistencePZSB2BOdpoved> processAsync(registracePojistencePZSB2B payload,  CallContext ctx = null)
    {    
      return await CallWSAsync<registracePojistencePZSB2BOdpoved>(payload, ctx);
    }    
  }
}
