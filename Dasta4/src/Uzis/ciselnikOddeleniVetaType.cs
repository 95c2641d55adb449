/*
 * Holds one record of the ciselnikOddeleniVetaType schema type as eleven string attributes and two
 * optional dates, and moves it between XML, a validation pass, a list of change actions and a
 * display tree. Deserialize reads the attributes off an XmlReaderEx positioned on the element, and
 * Serialize writes them back in the same fixed order. Validate checks each string against the
 * length limits that the property attributes also declare. Each of the thirteen data-property
 * setters raises change notification only when the value really changes. GetActions diffs two
 * versions into update actions named by attribute, and ProcessDocumentAction applies such an
 * action by the same names. ToNode flattens the values that are set into child nodes, reusing a
 * node already mapped for this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XsdAtomicTypes = obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization;
using obvaRel.Util;
using System.Xml;
using obvaRel.Xsd;

namespace Dasta4.Uzis {
#region ciselnikOddeleniVetaType
/// <summary>
/// The empty Namespace here matches the empty namespace used for every attribute and for the
/// wrapper element in SerializeAsElement.
/// </summary>
[DataContract(Name="ciselnikOddeleniVetaType", Namespace="")]
[obvaRel.Util.FieldAttribute(NodeUri = "ciselnikOddeleniVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public class ciselnikOddeleniVetaType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikOddeleniVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {

#region INotifyPropertyChanged
public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Raises PropertyChanged, then forwards the same event args to NotifyListener. If a
/// PropertyChanged handler throws, the exception is caught and only traced, so a failing subscriber
/// cannot abort the setter. NotifyListener runs outside that try, so its exceptions do reach the
/// caller. The CallerMemberName default would supply the calling property's name, but the setters
/// below pass the name explicitly.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = ""){
	try {
    if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
	} catch(Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
	this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
}
#endregion
#region Constructors
/// <summary>
/// InitDefaults is virtual. An override runs before a derived constructor's body, so it must not
/// rely on fields that body sets.
/// </summary>
public ciselnikOddeleniVetaType() { InitDefaults(); }
/// <summary>
/// Passing false leaves every field at its CLR default of null. GetActions uses this to get an
/// empty baseline to diff against.
/// </summary>
public ciselnikOddeleniVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
#endregion

#region Serialization
#region Serialize
/// <summary>
/// Writes only attributes, so it must run while the writer is on an open start tag, before any
/// content; SerializeAsElement sets that up. The order of the calls is the order in which the
/// attributes appear in the output.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw) {
   XmlUtil.WriteAttribute(xw, kod, "kod", "");

   XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");

   XmlUtil.WriteAttribute(xw, naz, "naz", "");

   XmlUtil.WriteAttribute(xw, celnaz, "celnaz", "");

   XmlUtil.WriteAttribute(xw, skupla1, "skupla1", "");

   XmlUtil.WriteAttribute(xw, skupla2, "skupla2", "");

   XmlUtil.WriteAttribute(xw, skupla3, "skupla3", "");

   XmlUtil.WriteAttribute(xw, skupla6, "skupla6", "");

   XmlUtil.WriteAttribute(xw, skupla7, "skupla7", "");

   XmlUtil.WriteAttribute(xw, skupla8, "skupla8", "");

   XmlUtil.WriteAttribute(xw, skupla9, "skupla9", "");

   // Dates are turned into their XSD text form by XmlConvertAtomic.ToString rather than written
   // raw; Deserialize reads them back with Date.Parse.
   XmlUtil.WriteAttribute(xw, XsdAtomicTypes.XmlConvertAtomic.ToString(plati_od),"plati_od", "");

   XmlUtil.WriteAttribute(xw, XsdAtomicTypes.XmlConvertAtomic.ToString(plati_do),"plati_do", "");

}
#endregion Serialize
/// <summary>
/// Wraps the attributes in an element named after the type, in the empty namespace, giving a
/// self-contained fragment that Deserialize can read back.
/// </summary>
public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
   xw.WriteStartElement("ciselnikOddeleniVetaType", "");
   Serialize(xw);
   xw.WriteEndElement();
}
#region Deserialize
#pragma warning disable 219
/// <summary>
/// Expects the reader on the element's start tag. Each attribute that is present is read and
/// assigned through its property setter. xr.Try is handed the schema file and line number for that
/// attribute along with the assignment. An absent attribute leaves its property null, and
/// attributes not listed here are never read.
/// </summary>
public static ciselnikOddeleniVetaType Deserialize(XmlReaderEx xr) {
   // The parameterless constructor runs InitDefaults before any attribute is applied, so only
   // attributes actually present replace those defaults.
   var o = new ciselnikOddeleniVetaType();
   if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 864);
   if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 865);
   if (xr.MoveToAttribute("naz", "")) xr.Try(() => o.naz = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 870);
   if (xr.MoveToAttribute("celnaz", "")) xr.Try(() => o.celnaz = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 875);
   if (xr.MoveToAttribute("skupla1", "")) xr.Try(() => o.skupla1 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 880);
   if (xr.MoveToAttribute("skupla2", "")) xr.Try(() => o.skupla2 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 881);
   if (xr.MoveToAttribute("skupla3", "")) xr.Try(() => o.skupla3 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 882);
   if (xr.MoveToAttribute("skupla6", "")) xr.Try(() => o.skupla6 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 883);
   if (xr.MoveToAttribute("skupla7", "")) xr.Try(() => o.skupla7 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 884);
   if (xr.MoveToAttribute("skupla8", "")) xr.Try(() => o.skupla8 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 885);
   if (xr.MoveToAttribute("skupla9", "")) xr.Try(() => o.skupla9 = xr.ReadContentAsString()  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 886);
   if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = XsdAtomicTypes.Date.Parse( xr.ReadContentAsString() )  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 887);
   if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = XsdAtomicTypes.Date.Parse( xr.ReadContentAsString() )  , "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 888);

   // MoveToAttribute left the reader on an attribute node. Moving back to the element is needed
   // before IsEmptyElement and Depth describe the element itself.
   xr.MoveToElement();
   // For <e kod="1"/> the else branch is taken, and the final Read steps past the whole element.
   // Otherwise any child content is skipped, not parsed. For example, with <e><x/></e> at depth d,
   // the first Read lands on x at d+1, and the loop's Read reaches </e> at depth d and breaks.
   if (!xr.IsEmptyElement) {
      // This is the depth of the start tag; the matching end tag is the next node that comes back
      // to this depth.
      int __parentDepth1 = xr.Depth;
   
      xr.ObjectParsingStart(o);
      xr.Read(); // move forward otherwise we are stuck when xr is blank
      // For <e></e> the first Read already lands on the end tag, so the loop is skipped entirely.
      if (xr.NodeType != XmlNodeType.EndElement) { // o has content
         while (xr.Read()) {
            if (xr.Depth == __parentDepth1)
               break; // reached the end of the object
   
         } // while
      }
      
   } // if (!isEmptyElement)
   else
      xr.ObjectParsingStart(o);
   
   // In the empty case this same Read moves past the self-closing tag, so on every path the caller
   // is left on the node after the element.
   xr.Read(); // step over end element
   // ObjectParsingStart and ObjectParsingEnd bracket the whole read of o in both branches, so they
   // come in pairs unless a Read throws in between.
   xr.ObjectParsingEnd(o);
   return o;
}
#pragma warning restore 219
/// <summary>
/// Checks only the reader's current node: it must be an element with exactly the given local name
/// and namespace URI. The reader is not moved and its attributes are not inspected.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
   return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}
#endregion Deserialize
#endregion Serialization

#region Validation
/// <summary>
/// Runs every field check in a fixed order; each check reports into ctx instead of throwing.
/// OnBeforeValidate and ctx.Validate bracket the checks only when calledFromDerived is false. A
/// subclass can therefore call this with true and place its own bracket around both sets of checks.
/// The path is used as the prefix of each violation's location.
/// </summary>
public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
   if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
   ValidateKod(ctx, path);
   ValidateZkratka(ctx, path);
   ValidateNaz(ctx, path);
   ValidateCelnaz(ctx, path);
   ValidateSkupla1(ctx, path);
   ValidateSkupla2(ctx, path);
   ValidateSkupla3(ctx, path);
   ValidateSkupla6(ctx, path);
   ValidateSkupla7(ctx, path);
   ValidateSkupla8(ctx, path);
   ValidateSkupla9(ctx, path);
   ValidatePlati_od(ctx, path);
   ValidatePlati_do(ctx, path);
   if (!calledFromDerived)  ctx.Validate(this, path, anonymous);
}

public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (kod != null) {

       if (kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@kod]", "MinLength" , "1",kod.Length, kod){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=864 });
       if (kod.Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@kod]", "MaxLength" , "2",kod.Length, kod){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=864 });

   } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@kod]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=864 });

}

/// <summary>
/// Optional, so null adds no violation. A value that is set must be 1 to 4 characters, so an empty
/// string is still reported as MinLength.
/// </summary>
public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (zkratka != null) {

       if (zkratka.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@zkratka]", "MinLength" , "1",zkratka.Length, zkratka){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=865 });
       if (zkratka.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@zkratka]", "MaxLength" , "4",zkratka.Length, zkratka){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=865 });

    }
}

/// <summary>
/// Same optional pattern, with a range of 1 to 15 characters.
/// </summary>
public void ValidateNaz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (naz != null) {

       if (naz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@naz]", "MinLength" , "1",naz.Length, naz){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=870 });
       if (naz.Length > 15) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@naz]", "MaxLength" , "15",naz.Length, naz){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=870 });

    }
}

/// <summary>
/// Optional, 1 to 255 characters.
/// </summary>
public void ValidateCelnaz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (celnaz != null) {

       if (celnaz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@celnaz]", "MinLength" , "1",celnaz.Length, celnaz){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=875 });
       if (celnaz.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@celnaz]", "MaxLength" , "255",celnaz.Length, celnaz){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=875 });

    }
}

/// <summary>
/// skupla1, 2, 3, 6, 7 and 9 share this shape: optional, and when set they must be exactly one
/// character, since both bounds are 1.
/// </summary>
public void ValidateSkupla1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla1 != null) {

       if (skupla1.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla1]", "MinLength" , "1",skupla1.Length, skupla1){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=880 });
       if (skupla1.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla1]", "MaxLength" , "1",skupla1.Length, skupla1){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=880 });

    }
}

public void ValidateSkupla2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla2 != null) {

       if (skupla2.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla2]", "MinLength" , "1",skupla2.Length, skupla2){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=881 });
       if (skupla2.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla2]", "MaxLength" , "1",skupla2.Length, skupla2){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=881 });

    }
}

public void ValidateSkupla3(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla3 != null) {

       if (skupla3.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla3]", "MinLength" , "1",skupla3.Length, skupla3){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=882 });
       if (skupla3.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla3]", "MaxLength" , "1",skupla3.Length, skupla3){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=882 });

    }
}

public void ValidateSkupla6(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla6 != null) {

       if (skupla6.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla6]", "MinLength" , "1",skupla6.Length, skupla6){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=883 });
       if (skupla6.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla6]", "MaxLength" , "1",skupla6.Length, skupla6){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=883 });

    }
}

public void ValidateSkupla7(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla7 != null) {

       if (skupla7.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla7]", "MinLength" , "1",skupla7.Length, skupla7){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=884 });
       if (skupla7.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla7]", "MaxLength" , "1",skupla7.Length, skupla7){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=884 });

    }
}

/// <summary>
/// Unlike the other skupla fields, skupla8 allows 1 to 4 characters.
/// </summary>
public void ValidateSkupla8(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla8 != null) {

       if (skupla8.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla8]", "MinLength" , "1",skupla8.Length, skupla8){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=885 });
       if (skupla8.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla8]", "MaxLength" , "4",skupla8.Length, skupla8){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=885 });

    }
}

public void ValidateSkupla9(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (skupla9 != null) {

       if (skupla9.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla9]", "MinLength" , "1",skupla9.Length, skupla9){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=886 });
       if (skupla9.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( (path) + "[@skupla9]", "MaxLength" , "1",skupla9.Length, skupla9){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=886 });

    }
}

public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (plati_od != null) {

    }
}

public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
    if (plati_do != null) {

    }
}
#endregion
#region properties

#region kod
/// <summary>
/// Backing fields are protected, so a subclass can write them directly, bypassing the equality
/// check and change notification.
/// </summary>
protected string _kod;
/// <summary>
/// The MaxLength and FieldAttribute limits restate the 1 to 2 range and the required flag that
/// ValidateKod enforces. Changing one without the others lets them disagree.
/// </summary>
[global::System.ComponentModel.DataAnnotations.MaxLength(2)]
[DataMember(Name="kod")]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "kod")]
[obvaRel.Util.FieldAttribute(Label = "kod", MinLength = 1, MaxLength = 2, Required = true, Optional = false, NodeUri = "ciselnikOddeleniVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string kod {
    get { return _kod; }
    // String != compares contents, so assigning an equal string raises no notification, while
    // replacing a value with null does notify.
    set { if (value != _kod) { _kod = value;
        	NotifyPropertyChanged("kod"); } }
}
#endregion

#region zkratka
protected string _zkratka;
[DataMember(Name="zkratka")]
[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "zkratka")]
[obvaRel.Util.FieldAttribute(Label = "zkratka", Description = "NazevZkraceny", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "ciselnikOddeleniVetaType:zkratka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string zkratka {
    get { return _zkratka; }
    set { if (value != _zkratka) { _zkratka = value;
        	NotifyPropertyChanged("zkratka"); } }
}
#endregion

#region naz
protected string _naz;
[DataMember(Name="naz")]
[global::System.ComponentModel.DataAnnotations.MaxLength(15)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "naz")]
[obvaRel.Util.FieldAttribute(Label = "naz", Description = "nazev", MinLength = 1, MaxLength = 15, Optional = true, NodeUri = "ciselnikOddeleniVetaType:naz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string naz {
    get { return _naz; }
    set { if (value != _naz) { _naz = value;
        	NotifyPropertyChanged("naz"); } }
}
#endregion

#region celnaz
protected string _celnaz;
[DataMember(Name="celnaz")]
[global::System.ComponentModel.DataAnnotations.MaxLength(255)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "celnaz")]
[obvaRel.Util.FieldAttribute(Label = "celnaz", Description = "NazevPlny", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "ciselnikOddeleniVetaType:celnaz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string celnaz {
    get { return _celnaz; }
    set { if (value != _celnaz) { _celnaz = value;
        	NotifyPropertyChanged("celnaz"); } }
}
#endregion

#region skupla1
protected string _skupla1;
[DataMember(Name="skupla1")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla1")]
[obvaRel.Util.FieldAttribute(Label = "skupla1", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla1", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla1 {
    get { return _skupla1; }
    set { if (value != _skupla1) { _skupla1 = value;
        	NotifyPropertyChanged("skupla1"); } }
}
#endregion

#region skupla2
protected string _skupla2;
[DataMember(Name="skupla2")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla2")]
[obvaRel.Util.FieldAttribute(Label = "skupla2", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla2", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla2 {
    get { return _skupla2; }
    set { if (value != _skupla2) { _skupla2 = value;
        	NotifyPropertyChanged("skupla2"); } }
}
#endregion

#region skupla3
protected string _skupla3;
[DataMember(Name="skupla3")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla3")]
[obvaRel.Util.FieldAttribute(Label = "skupla3", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla3", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla3 {
    get { return _skupla3; }
    set { if (value != _skupla3) { _skupla3 = value;
        	NotifyPropertyChanged("skupla3"); } }
}
#endregion

#region skupla6
protected string _skupla6;
[DataMember(Name="skupla6")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla6")]
[obvaRel.Util.FieldAttribute(Label = "skupla6", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla6", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla6 {
    get { return _skupla6; }
    set { if (value != _skupla6) { _skupla6 = value;
        	NotifyPropertyChanged("skupla6"); } }
}
#endregion

#region skupla7
protected string _skupla7;
[DataMember(Name="skupla7")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla7")]
[obvaRel.Util.FieldAttribute(Label = "skupla7", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla7", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla7 {
    get { return _skupla7; }
    set { if (value != _skupla7) { _skupla7 = value;
        	NotifyPropertyChanged("skupla7"); } }
}
#endregion

#region skupla8
protected string _skupla8;
[DataMember(Name="skupla8")]
[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla8")]
[obvaRel.Util.FieldAttribute(Label = "skupla8", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla8", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla8 {
    get { return _skupla8; }
    set { if (value != _skupla8) { _skupla8 = value;
        	NotifyPropertyChanged("skupla8"); } }
}
#endregion

#region skupla9
protected string _skupla9;
[DataMember(Name="skupla9")]
[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
[global::System.Xml.Serialization.XmlAttribute(AttributeName = "skupla9")]
[obvaRel.Util.FieldAttribute(Label = "skupla9", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikOddeleniVetaType:skupla9", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public string skupla9 {
    get { return _skupla9; }
    set { if (value != _skupla9) { _skupla9 = value;
        	NotifyPropertyChanged("skupla9"); } }
}
#endregion

#region plati_od
/// <summary>
/// Null means the attribute is absent: ToNode leaves the field out, and ToString drops it.
/// </summary>
protected XsdAtomicTypes.Date? _plati_od;
[DataMember(Name="plati_od")]
[obvaRel.Util.FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "ciselnikOddeleniVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public XsdAtomicTypes.Date? plati_od {
    get { return _plati_od; }
    // The != is lifted over Nullable: null to null counts as no change, while null to a date or a
    // date to null counts as a change.
    set { if (value != _plati_od) { _plati_od = value;
        	NotifyPropertyChanged("plati_od"); } }
}
#endregion

#region plati_do
protected XsdAtomicTypes.Date? _plati_do;
[DataMember(Name="plati_do")]
[obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "ciselnikOddeleniVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public XsdAtomicTypes.Date? plati_do {
    get { return _plati_do; }
    set { if (value != _plati_do) { _plati_do = value;
        	NotifyPropertyChanged("plati_do"); } }
}
#endregion


#region parentObject
/// <summary>
/// A plain object back-reference. Its setter raises no notification, and Serialize, GetActions and
/// ToNode all leave it out.
/// </summary>
private object __POb;
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ciselnikOddeleniVetaType:__Parent")]
[DataMember(Name="__Parent")]
public object __Parent {
   get { return __POb; }
   set { __POb = value; }
}
#endregion

#endregion properties



/// <summary>
/// Empty here. The parameterless constructor calls it, so an override's defaults are in place
/// before Deserialize overwrites them with whatever attributes are present.
/// </summary>
public virtual void InitDefaults() {
}
#region Block
/// <summary>
/// Excluded from XML serialization and entity mapping, and none of the serialize, diff or tree
/// methods in this class touch it.
/// </summary>
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
 public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
#endregion
#region AccessControl
/// <summary>
/// Both access-control objects are created lazily on first read and have no setter. Each getter
/// therefore keeps returning its one instance for callers to modify in place.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
   get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
}
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
   get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
}
#endregion

#region Actions
/// <summary>
/// Applies one update to the field named by action.Path. Matching is exact and case-sensitive, done
/// character by character and grouped by the shared prefixes skupla and plati_. For example,
/// "skupla8" passes the prefix test, then length 7 and a last character of '8' select skupla8. A
/// null path is treated as empty and, like any unknown path such as "skupla4", changes nothing.
/// String fields take StringValue and the two dates take DateValue, both from _choice_0, and
/// assignment goes through the setters so notification fires.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
   var path = action.Path ?? "";
   // kod
   if (path.Length == 3 && path[0]=='k' && path[1]=='o' && path[2]=='d') {
       {kod = action.Value._choice_0.StringValue;  return;}

   }
   // zkratka
   if (path.Length == 7 && path[0]=='z' && path[1]=='k' && path[2]=='r' && path[3]=='a' && path[4]=='t' && path[5]=='k' && path[6]=='a') {
       {zkratka = action.Value._choice_0.StringValue;  return;}

   }
   // naz
   if (path.Length == 3 && path[0]=='n' && path[1]=='a' && path[2]=='z') {
       {naz = action.Value._choice_0.StringValue;  return;}

   }
   // celnaz
   if (path.Length == 6 && path[0]=='c' && path[1]=='e' && path[2]=='l' && path[3]=='n' && path[4]=='a' && path[5]=='z') {
       {celnaz = action.Value._choice_0.StringValue;  return;}

   }
   // skupla1,2,3,6,7,8,9
   if (path.Length >= 6 && path[0]=='s' && path[1]=='k' && path[2]=='u' && path[3]=='p' && path[4]=='l' && path[5]=='a') {
       // skupla1
       if (path.Length == 7 && path[6]=='1') {
           skupla1 = action.Value._choice_0.StringValue; return;

       }

       // skupla2
       if (path.Length == 7 && path[6]=='2') {
           skupla2 = action.Value._choice_0.StringValue; return;

       }

       // skupla3
       if (path.Length == 7 && path[6]=='3') {
           skupla3 = action.Value._choice_0.StringValue; return;

       }

       // skupla6
       if (path.Length == 7 && path[6]=='6') {
           skupla6 = action.Value._choice_0.StringValue; return;

       }

       // skupla7
       if (path.Length == 7 && path[6]=='7') {
           skupla7 = action.Value._choice_0.StringValue; return;

       }

       // skupla8
       if (path.Length == 7 && path[6]=='8') {
           skupla8 = action.Value._choice_0.StringValue; return;

       }

       // skupla9
       if (path.Length == 7 && path[6]=='9') {
           skupla9 = action.Value._choice_0.StringValue; return;

       }

   }
   // plati_od, plati_do
   if (path.Length >= 6 && path[0]=='p' && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') {
       // plati_od
       if (path.Length == 8 && path[6]=='o' && path[7]=='d') {
           plati_od = action.Value._choice_0.DateValue; return;

       }

       // plati_do
       if (path.Length == 8 && path[6]=='d' && path[7]=='o') {
           plati_do = action.Value._choice_0.DateValue; return;

       }

   }
}
/// <summary>
/// Untyped entry point. A newVersion of another type throws InvalidCastException, while null passes
/// the cast and takes the created branch.
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion){
	return GetActions(ctx, (ciselnikOddeleniVetaType)newVersion);
}

/// <summary>
/// Treats this as the old version and emits one update per field whose value differs, in field
/// order, under the same names that ProcessDocumentAction matches. A null newVersion means this
/// object is new: a create action is emitted, then an empty instance is diffed against this, so
/// every field set on this becomes an update. For example, kod "01" and naz "X" with the rest null
/// give a create action, then updates kod null to "01" and naz null to "X".
/// </summary>
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikOddeleniVetaType newVersion){
	List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
	ciselnikOddeleniVetaType prevVersion = this;
	if (newVersion == null) { // subelement was created
	   // Constructed with false so that InitDefaults does not run. Any default it set would
	   // otherwise equal this object's value and be missing from the update list.
	   prevVersion = new ciselnikOddeleniVetaType(false); // prepare version with init values
	   newVersion = this;
	   actions.AddCreateAction(this);
	   // The recursive call passes a non-null newVersion, so it goes straight to the field
	   // comparisons and cannot recurse again.
	   actions.AddRange(prevVersion.GetActions(ctx, newVersion));
	   return actions;
	}
	// kod
	if (prevVersion.kod != newVersion.kod) 
      actions.AddUpdate("kod", prevVersion.kod, newVersion.kod);
	// zkratka
	if (prevVersion.zkratka != newVersion.zkratka) 
      actions.AddUpdate("zkratka", prevVersion.zkratka, newVersion.zkratka);
	// naz
	if (prevVersion.naz != newVersion.naz) 
      actions.AddUpdate("naz", prevVersion.naz, newVersion.naz);
	// celnaz
	if (prevVersion.celnaz != newVersion.celnaz) 
      actions.AddUpdate("celnaz", prevVersion.celnaz, newVersion.celnaz);
	// skupla1
	if (prevVersion.skupla1 != newVersion.skupla1) 
      actions.AddUpdate("skupla1", prevVersion.skupla1, newVersion.skupla1);
	// skupla2
	if (prevVersion.skupla2 != newVersion.skupla2) 
      actions.AddUpdate("skupla2", prevVersion.skupla2, newVersion.skupla2);
	// skupla3
	if (prevVersion.skupla3 != newVersion.skupla3) 
      actions.AddUpdate("skupla3", prevVersion.skupla3, newVersion.skupla3);
	// skupla6
	if (prevVersion.skupla6 != newVersion.skupla6) 
      actions.AddUpdate("skupla6", prevVersion.skupla6, newVersion.skupla6);
	// skupla7
	if (prevVersion.skupla7 != newVersion.skupla7) 
      actions.AddUpdate("skupla7", prevVersion.skupla7, newVersion.skupla7);
	// skupla8
	if (prevVersion.skupla8 != newVersion.skupla8) 
      actions.AddUpdate("skupla8", prevVersion.skupla8, newVersion.skupla8);
	// skupla9
	if (prevVersion.skupla9 != newVersion.skupla9) 
      actions.AddUpdate("skupla9", prevVersion.skupla9, newVersion.skupla9);
	// plati_od
	if (prevVersion.plati_od != newVersion.plati_od) 
      actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);
	// plati_do
	if (prevVersion.plati_do != newVersion.plati_do) 
      actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);
	return actions;
}
#endregion
/// <summary>
/// Joins the non-empty values with ", " in field order. Null strings and null dates become "" and
/// are dropped, as is any field set to an empty string. For example, kod "01" and naz "X" with the
/// rest null gives "01, X".
/// </summary>
public override string ToString() { return LinqUtil.Join((new string[] { kod ?? "", zkratka ?? "", naz ?? "", celnaz ?? "", skupla1 ?? "", skupla2 ?? "", skupla3 ?? "", skupla6 ?? "", skupla7 ?? "", skupla8 ?? "", skupla9 ?? "", plati_od+"", plati_do+"" }).Where(o=>o!=""), ", "); }
#region ToNode
	/// <summary>
	/// Builds a node with one child per field. If ctx already holds a node for this instance, that
	/// node's children are copied into _n and nothing new is built, so an instance reached twice is
	/// not expanded twice. The instance is registered in ctx before its children are added.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
		// Both arguments are optional: when they are not supplied, a fresh mapping context and a
		// node named after the type are created.
		if (ctx==null)ctx = new obvaRel.Util.MappingContextBase();
		if(_n==null)_n = new obvaRel.Xsd.Node() {Name = "ciselnikOddeleniVetaType"};
		obvaRel.Xsd.Node existingNode = null;
		if (ctx.TryGetNode(this, out existingNode)){ _n.AddChildrenFromTypeNode(existingNode); return _n; }
		ctx.AddNode(this,_n);
		// kod is always added, with MinOccurs 1, even when null; its Value is then "" because null
		// + "" gives "". Every other field is added only when it is non-null.
		_n.Add(new obvaRel.Xsd.Node() {Name = "kod", Label="kod", Value=kod+"", ValueObj=kod, MinOccurs=1, MaxOccurs=1 });
	   if (zkratka != null) _n.Add(new obvaRel.Xsd.Node() {Name = "zkratka", Label="zkratka", Description="NazevZkraceny", Value=zkratka+"", ValueObj=zkratka, MinOccurs=0, MaxOccurs=1 });
	   if (naz != null) _n.Add(new obvaRel.Xsd.Node() {Name = "naz", Label="naz", Description="nazev", Value=naz+"", ValueObj=naz, MinOccurs=0, MaxOccurs=1 });
	   if (celnaz != null) _n.Add(new obvaRel.Xsd.Node() {Name = "celnaz", Label="celnaz", Description="NazevPlny", Value=celnaz+"", ValueObj=celnaz, MinOccurs=0, MaxOccurs=1 });
	   if (skupla1 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla1", Label="skupla1", Value=skupla1+"", ValueObj=skupla1, MinOccurs=0, MaxOccurs=1 });
	   if (skupla2 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla2", Label="skupla2", Value=skupla2+"", ValueObj=skupla2, MinOccurs=0, MaxOccurs=1 });
	   if (skupla3 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla3", Label="skupla3", Value=skupla3+"", ValueObj=skupla3, MinOccurs=0, MaxOccurs=1 });
	   if (skupla6 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla6", Label="skupla6", Value=skupla6+"", ValueObj=skupla6, MinOccurs=0, MaxOccurs=1 });
	   if (skupla7 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla7", Label="skupla7", Value=skupla7+"", ValueObj=skupla7, MinOccurs=0, MaxOccurs=1 });
	   if (skupla8 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla8", Label="skupla8", Value=skupla8+"", ValueObj=skupla8, MinOccurs=0, MaxOccurs=1 });
	   if (skupla9 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "skupla9", Label="skupla9", Value=skupla9+"", ValueObj=skupla9, MinOccurs=0, MaxOccurs=1 });
	   if (plati_od != null) _n.Add(new obvaRel.Xsd.Node() {Name = "plati_od", Label="plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
	   if (plati_do != null) _n.Add(new obvaRel.Xsd.Node() {Name = "plati_do", Label="plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
		// The node keeps a reference to this instance in ValueObj, alongside the per-field
		// children.
		_n.ValueObj = this;
		return _n;
	}
#endregion


}
#endregion

}
