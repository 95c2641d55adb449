/*
 * Reads an nrhiType from an XmlReaderEx and checks a filled-in instance against schema facets.
 * Deserialize first checks every attribute on the current element against a fixed set of
 * unqualified names. It then copies each recognised attribute into a property, converting
 * integers, big integers, dates and date-times as it goes, and then reads the child elements nrhv
 * and nrhdgv into binding lists in that fixed order. Problems found while reading are added to the
 * reader with AddException and do not stop the read, and the reader ends up past the element.
 * Validate checks the child lists and then the attributes, and reports each breach to a
 * ValidationContext as a SchemaViolation whose path locates the offending node.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using obvaRel.Xsd;
    using System.Text.RegularExpressions;
    using System.Xml;
    using obvaRel.Util;
    
public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    
    /// <summary>
    /// Expects the reader on an nrhiType start tag. Returns a new instance and leaves the reader on
    /// the node after the element, so a caller's loop, such as a parent's list loop, can test the
    /// next sibling at once.
    /// </summary>
    public static nrhiType Deserialize(XmlReaderEx xr) {
        // Names are stored as namespace + ':' + local name. The schema's attributes are
        // unqualified, so each has an empty namespace and appears here with a leading colon;
        // hidcis in no namespace becomes ':hidcis'.
        HashSet<string> allowedAttrNames = new HashSet<string>() {@":hidcis",@":hcispac",@":hobec",@":hzemepobyt",@":hzemeprisl",@":hprisleu",@":hrostav",@":hkzam",@":hdophosp",@":hdapri",@":hduprij",@":hprij",@":hdapr",@":hdgz",@":hhosprv",@":hdg1",@":hdg2",@":hdg3",@":hdg4",@":hdg5",@":hdaop",@":hdgo",@":hnemnak",@":hdroper",@":hreoper",@":hpoopko1",@":hpoopko2",@":hpoopko3",@":hpoopko4",@":hdnyjip",@":hdgzzz",@":hdapp",@":hdg1c",@":hdg1a",@":hukhosp",@":hpodape",@":hdnykat1",@":hdnykat2",@":hdnykat3",@":hdnykat4",@":hdnykat5",@":hdnykat0",@":huhrady",@":hkrok",@":hzdrpoj",@":haishlavakrk",@":haisoblicej",@":haishrudnik",@":haisbricho",@":haiskoncetiny",@":haispovrch",@":hdatnar",@":hpohl",@":jmeno",@":prijmeni"};
        // Kontrola povolenosti atributů
        if(xr.MoveToFirstAttribute()) {
            do {
                // Namespace declarations and xsi attributes are always accepted. Any other name
                // not in the set, including a known local name placed in some namespace, is
                // recorded as an UnexpectedAttributeException, and reading goes on.
                if(!(xr.NamespaceURI == @"http://www.w3.org/2000/xmlns/" ||
                         xr.NamespaceURI == @"http://www.w3.org/2001/XMLSchema-instance" ||
                         allowedAttrNames.Contains(xr.NamespaceURI + @":" + xr.LocalName))) {
                    // XsdLineNr 39 is the same schema reference used below for unexpected child
                    // nodes, so both kinds of error point at the type's declaration.
                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=39});
                }
            } while(xr.MoveToNextAttribute());
        }
        nrhiType result;
        // The instance is created only after the attribute check, which does not depend on it.
        result = new nrhiType();
        #region Zpracování parametrů datového typu
        // Atribut hidcis
        if(xr.MoveToAttribute(@"hidcis",@"")) xr.Try(() => {
            // String attributes are copied raw here. Their length and pattern facets are checked
            // only later, in Validate.
            string parsedValue = xr.Value;
        
            result.hidcis = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 57);
        // Atribut hcispac
        if(xr.MoveToAttribute(@"hcispac",@"")) xr.Try(() => {
            // ReadAttributeValue steps onto the attribute's text node so that ReadContentAsInt can
            // parse it as xs:int. Text such as '12a', or a value outside the Int32 range, makes
            // the call throw inside the Try.
            xr.ReadAttributeValue();
            
            result.hcispac = xr.ReadContentAsInt();
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 58);
        // Atribut hobec
        if(xr.MoveToAttribute(@"hobec",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hobec = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 59);
        // Atribut hzemepobyt
        if(xr.MoveToAttribute(@"hzemepobyt",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hzemepobyt = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 60);
        // Atribut hzemeprisl
        if(xr.MoveToAttribute(@"hzemeprisl",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hzemeprisl = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 65);
        // Atribut hprisleu
        if(xr.MoveToAttribute(@"hprisleu",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hprisleu = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 70);
        // Atribut hrostav
        if(xr.MoveToAttribute(@"hrostav",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hrostav = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 75);
        // Atribut hkzam
        if(xr.MoveToAttribute(@"hkzam",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hkzam = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 76);
        // Atribut hdophosp
        if(xr.MoveToAttribute(@"hdophosp",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdophosp = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 77);
        // Atribut hdapri
        if(xr.MoveToAttribute(@"hdapri",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            // Date-time attributes are converted through dateTimeMin, which is given the raw text,
            // null and the reader.
            result.hdapri = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(parsedValue, null, xr);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 78);
        // Atribut hduprij
        if(xr.MoveToAttribute(@"hduprij",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hduprij = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 79);
        // Atribut hprij
        if(xr.MoveToAttribute(@"hprij",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hprij = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 80);
        // Atribut hdapr
        if(xr.MoveToAttribute(@"hdapr",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdapr = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(parsedValue, null, xr);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 81);
        // Atribut hdgz
        if(xr.MoveToAttribute(@"hdgz",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdgz = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 82);
        // Atribut hhosprv
        if(xr.MoveToAttribute(@"hhosprv",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hhosprv = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 83);
        // Atribut hdg1
        if(xr.MoveToAttribute(@"hdg1",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg1 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 84);
        // Atribut hdg2
        if(xr.MoveToAttribute(@"hdg2",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg2 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 85);
        // Atribut hdg3
        if(xr.MoveToAttribute(@"hdg3",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg3 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 86);
        // Atribut hdg4
        if(xr.MoveToAttribute(@"hdg4",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg4 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 87);
        // Atribut hdg5
        if(xr.MoveToAttribute(@"hdg5",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg5 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 88);
        // Atribut hdaop
        if(xr.MoveToAttribute(@"hdaop",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdaop = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(parsedValue, null, xr);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 89);
        // Atribut hdgo
        if(xr.MoveToAttribute(@"hdgo",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdgo = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 90);
        // Atribut hnemnak
        if(xr.MoveToAttribute(@"hnemnak",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hnemnak = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 91);
        // Atribut hdroper
        if(xr.MoveToAttribute(@"hdroper",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdroper = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 92);
        // Atribut hreoper
        if(xr.MoveToAttribute(@"hreoper",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hreoper = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 93);
        // Atribut hpoopko1
        if(xr.MoveToAttribute(@"hpoopko1",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpoopko1 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 94);
        // Atribut hpoopko2
        if(xr.MoveToAttribute(@"hpoopko2",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpoopko2 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 95);
        // Atribut hpoopko3
        if(xr.MoveToAttribute(@"hpoopko3",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpoopko3 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 96);
        // Atribut hpoopko4
        if(xr.MoveToAttribute(@"hpoopko4",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpoopko4 = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 97);
        // Atribut hdnyjip
        if(xr.MoveToAttribute(@"hdnyjip",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            // BigInteger.Parse accepts an optional sign and surrounding whitespace and has no
            // upper bound, so '+0042' yields 42. An empty or non-numeric value throws before the
            // assignment, so the property stays unset.
            result.hdnyjip = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 98);
        // Atribut hdgzzz
        if(xr.MoveToAttribute(@"hdgzzz",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdgzzz = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 99);
        // Atribut hdapp
        if(xr.MoveToAttribute(@"hdapp",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdapp = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(parsedValue, null, xr);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 100);
        // Atribut hdg1c
        if(xr.MoveToAttribute(@"hdg1c",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg1c = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 101);
        // Atribut hdg1a
        if(xr.MoveToAttribute(@"hdg1a",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdg1a = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 102);
        // Atribut hukhosp
        if(xr.MoveToAttribute(@"hukhosp",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hukhosp = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 103);
        // Atribut hpodape
        if(xr.MoveToAttribute(@"hpodape",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpodape = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 104);
        // Atribut hdnykat1
        if(xr.MoveToAttribute(@"hdnykat1",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            // Same big-integer conversion as hdnyjip. The hdnykat attributes are read in the order
            // 1 to 5 and then 0, and none depends on another.
            result.hdnykat1 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 105);
        // Atribut hdnykat2
        if(xr.MoveToAttribute(@"hdnykat2",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdnykat2 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 106);
        // Atribut hdnykat3
        if(xr.MoveToAttribute(@"hdnykat3",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdnykat3 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 107);
        // Atribut hdnykat4
        if(xr.MoveToAttribute(@"hdnykat4",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdnykat4 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 108);
        // Atribut hdnykat5
        if(xr.MoveToAttribute(@"hdnykat5",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdnykat5 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 109);
        // Atribut hdnykat0
        if(xr.MoveToAttribute(@"hdnykat0",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hdnykat0 = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 110);
        // Atribut huhrady
        if(xr.MoveToAttribute(@"huhrady",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.huhrady = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 111);
        // Atribut hkrok
        if(xr.MoveToAttribute(@"hkrok",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hkrok = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 112);
        // Atribut hzdrpoj
        if(xr.MoveToAttribute(@"hzdrpoj",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hzdrpoj = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 113);
        // Atribut haishlavakrk
        if(xr.MoveToAttribute(@"haishlavakrk",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            // The hais attributes also use unbounded BigInteger parsing; any range limits are left
            // to validation.
            result.haishlavakrk = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 114);
        // Atribut haisoblicej
        if(xr.MoveToAttribute(@"haisoblicej",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.haisoblicej = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 119);
        // Atribut haishrudnik
        if(xr.MoveToAttribute(@"haishrudnik",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.haishrudnik = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 124);
        // Atribut haisbricho
        if(xr.MoveToAttribute(@"haisbricho",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.haisbricho = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 129);
        // Atribut haiskoncetiny
        if(xr.MoveToAttribute(@"haiskoncetiny",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.haiskoncetiny = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 134);
        // Atribut haispovrch
        if(xr.MoveToAttribute(@"haispovrch",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.haispovrch = System.Numerics.BigInteger.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 139);
        // Atribut hdatnar
        if(xr.MoveToAttribute(@"hdatnar",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            // hdatnar is parsed as an xs:date through the library's Date.Parse, not through the
            // dateTimeMin type used for the other date attributes.
            result.hdatnar = obvaRel.Xsd.AtomicTypes.Date.Parse(parsedValue);
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 144);
        // Atribut hpohl
        if(xr.MoveToAttribute(@"hpohl",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.hpohl = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 145);
        // Atribut jmeno
        if(xr.MoveToAttribute(@"jmeno",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.jmeno = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 146);
        // Atribut prijmeni
        if(xr.MoveToAttribute(@"prijmeni",@"")) xr.Try(() => {
            string parsedValue = xr.Value;
        
            result.prijmeni = parsedValue;
        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 147);

        #endregion
        #region Sub-nodes parsing
        // Attribute lookups leave the reader on an attribute node. MoveToElement returns it to the
        // element, so that IsEmptyElement and Depth describe the element itself.
        xr.MoveToElement();
        if(!xr.IsEmptyElement) {
            // This is the depth of the start tag. The matching end tag has the same depth, which
            // the recovery loop below uses to find it.
            int nodeLevel = xr.Depth;
            // Zavolat parse událost pro započetí zpracování objektu.
            xr.ObjectParsingStart(result);
        
            // Moves from the start tag to its first child node.
            xr.Read();
        
            // Prvek nrhv
            {
                // A non-empty element always gets a list, even with no nrhv child, so Count is 0
                // rather than the property keeping its earlier value.
                var list = new BindingList<nrhiType._nrhvType>();
                // Reads consecutive nrhv elements. Each nested Deserialize leaves the reader on
                // the next sibling, which is tested next, and the first node that is not an nrhv
                // element ends the loop.
                while(_nrhvType.CanDeserialize(xr, @"nrhv", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu")) {
                    list.Add(_nrhvType.Deserialize(xr));
                }
                result.nrhv = list;
            }
            // Prvek nrhdgv
            {
                var list = new BindingList<nrhiType._nrhdgvType>();
                // nrhdgv children must follow all nrhv children. An nrhv that appears after an
                // nrhdgv stops this loop and is then caught by the end-tag check below.
                while(_nrhdgvType.CanDeserialize(xr, @"nrhdgv", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu")) {
                    list.Add(_nrhdgvType.Deserialize(xr));
                }
                result.nrhdgv = list;
            }
            
            // After both lists the reader should be on this element's end tag. Anything else, such
            // as an unknown or out-of-order child, is recorded and skipped.
            if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                // The loop reads forward until it reaches a node at the start tag's depth, that
                // is, this element's end tag, and discards everything in between. With nodeLevel
                // 3, for example, nodes at depth 4 are passed over until the depth-3 end tag.
                xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=39});
                while(xr.Read() && xr.Depth != nodeLevel);
            }
            // Konec prvku
        } else {
            // Zavolat parse událost pro započetí zpracování objektu.
            xr.ObjectParsingStart(result);
        }
        #endregion
        // Moves past the end tag, or past the self-closing element in the empty case, before the
        // end-of-object event is raised.
        xr.Read();
        // Zavolat parse událost pro ukončení zpracování objektu.
        xr.ObjectParsingEnd(result);
        // The result may be only partly filled when some attribute conversions failed inside Try;
        // those failures are not reflected in the return value.
        return result;
    }
    
    /// <summary>
    /// Kontrola, zda lze aktuální element deserializovat do <see cref="nrhiType"/>.
    /// </summary>
    /// <param name="localName">Název aktuálního elementu</param>
    /// <param name="ns">Namespace aktuálního elementu</param>
    /// <param name="xr">Reader</param>
    /// <returns>true, právě tehdy, když objekt lze deserializovat.</returns>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
        // All three conditions must hold, so an end tag or text node whose name happens to match
        // is rejected by the node-type test.
        return xr.NamespaceURI == ns && xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Reports problems through ctx instead of throwing. A derived type passes calledFromDerived
    /// true, so that the OnBeforeValidate and ctx.Validate hooks run once, from the derived
    /// override, around the whole check. index is not used here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null,
            bool anonymous = true, bool calledFromDerived = false,
            int? index = 0) {
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        // Child lists are validated before the attributes, so their violations are reported first.
        ValidateNrhv(ctx, path);
        ValidateNrhdgv(ctx, path);
        ValidateHidcis(ctx, path);
        ValidateHcispac(ctx, path);
        ValidateHobec(ctx, path);
        ValidateHzemepobyt(ctx, path);
        ValidateHzemeprisl(ctx, path);
        ValidateHprisleu(ctx, path);
        ValidateHrostav(ctx, path);
        ValidateHkzam(ctx, path);
        ValidateHdophosp(ctx, path);
        ValidateHdapri(ctx, path);
        ValidateHduprij(ctx, path);
        ValidateHprij(ctx, path);
        ValidateHdapr(ctx, path);
        ValidateHdgz(ctx, path);
        ValidateHhosprv(ctx, path);
        ValidateHdg1(ctx, path);
        ValidateHdg2(ctx, path);
        ValidateHdg3(ctx, path);
        ValidateHdg4(ctx, path);
        ValidateHdg5(ctx, path);
        ValidateHdaop(ctx, path);
        ValidateHdgo(ctx, path);
        ValidateHnemnak(ctx, path);
        ValidateHdroper(ctx, path);
        ValidateHreoper(ctx, path);
        ValidateHpoopko1(ctx, path);
        ValidateHpoopko2(ctx, path);
        ValidateHpoopko3(ctx, path);
        ValidateHpoopko4(ctx, path);
        ValidateHdnyjip(ctx, path);
        ValidateHdgzzz(ctx, path);
        ValidateHdapp(ctx, path);
        ValidateHdg1c(ctx, path);
        ValidateHdg1a(ctx, path);
        ValidateHukhosp(ctx, path);
        ValidateHpodape(ctx, path);
        ValidateHdnykat1(ctx, path);
        ValidateHdnykat2(ctx, path);
        ValidateHdnykat3(ctx, path);
        ValidateHdnykat4(ctx, path);
        ValidateHdnykat5(ctx, path);
        ValidateHdnykat0(ctx, path);
        ValidateHuhrady(ctx, path);
        ValidateHkrok(ctx, path);
        ValidateHzdrpoj(ctx, path);
        ValidateHaishlavakrk(ctx, path);
        ValidateHaisoblicej(ctx, path);
        ValidateHaishrudnik(ctx, path);
        ValidateHaisbricho(ctx, path);
        ValidateHaiskoncetiny(ctx, path);
        ValidateHaispovrch(ctx, path);
        ValidateHdatnar(ctx, path);
        ValidateHpohl(ctx, path);
        ValidateJmeno(ctx, path);
        ValidatePrijmeni(ctx, path);
        // Runs after every field check, with the same path and anonymous flag that were given to
        // OnBeforeValidate.
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Gives each child a path segment with its qualified name and a 1-based position. A parent
    /// path 'a' makes 'a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhv[1]', while the index argument
    /// passed along is 0-based. A null or empty list is not a violation.
    /// </summary>
    public void ValidateNrhv(ValidationContext ctx, string path = null) {
        if(this.nrhv != null && this.nrhv.Count() > 0) {
            int rule_counter = 0;
            foreach(var rule in this.nrhv) {
                rule.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhv" + "[" + (rule_counter + 1) + "]", false, index:rule_counter);
                // checked makes an overflow of the counter throw instead of wrapping to a negative
                // position.
                rule_counter = checked(rule_counter + 1);
            }
        }
    }
    
    /// <summary>
    /// Same scheme as ValidateNrhv, applied to the nrhdgv children.
    /// </summary>
    public void ValidateNrhdgv(ValidationContext ctx, string path = null) {
        if(this.nrhdgv != null && this.nrhdgv.Count() > 0) {
            int rule_counter = 0;
            foreach(var rule in this.nrhdgv) {
                rule.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhdgv" + "[" + (rule_counter + 1) + "]", false, index:rule_counter);
                rule_counter = checked(rule_counter + 1);
            }
        }
    }
    
    /// <summary>
    /// hidcis is required, so null adds a Required violation. Otherwise it must be exactly 9 or 10
    /// decimal digits: '123456789' passes, while '12345678' and '12345 6789' fail.
    /// </summary>
    public void ValidateHidcis(ValidationContext ctx, string path = null) {
        if(this.hidcis != null) {
            // Attribute paths are the element path plus '[@name]'. With a null path the result is
            // just '[@hidcis]', because string concatenation treats null as empty.
            if(!Regex.IsMatch(this.hidcis ?? "", @"^([0-9]{9,10})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@hidcis]", "Pattern", @"@""^([0-9]{9,10})$""", this.hidcis, this.hidcis){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=57});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hidcis]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=57});
        }
    }
    
    /// <summary>
    /// hcispac is optional. Non-digits are stripped from its decimal text before counting, so a
    /// minus sign is ignored: -12345 counts 5 digits and passes, while 123456 counts 6 and is
    /// reported with the digit count as the actual value.
    /// </summary>
    public void ValidateHcispac(ValidationContext ctx, string path = null) {
        if(this.hcispac.HasValue) {
            if(Regex.Replace(this.hcispac.ToString(), @"\D", string.Empty).Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@hcispac]", "TotalDigits", "5", Regex.Replace(this.hcispac.ToString(), @"\D", string.Empty).Length, this.hcispac){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=58});
        }
    }
    
    /// <summary>
    /// Required, with at most 6 characters. An empty string passes because no minimum is checked.
    /// </summary>
    public void ValidateHobec(ValidationContext ctx, string path = null) {
        if(this.hobec != null) {
            if(this.hobec.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@hobec]", "MaxLength", "6", this.hobec.Length, this.hobec){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=59});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hobec]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=59});
        }
    }
    
    /// <summary>
    /// Optional, but when present it must be 1 or 2 characters long: an empty string fails
    /// MinLength and 'ABC' fails MaxLength.
    /// </summary>
    public void ValidateHzemepobyt(ValidationContext ctx, string path = null) {
        if(this.hzemepobyt != null) {
            if(this.hzemepobyt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@hzemepobyt]", "MinLength", "1", this.hzemepobyt.Length, this.hzemepobyt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=60});
            if(this.hzemepobyt.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@hzemepobyt]", "MaxLength", "2", this.hzemepobyt.Length, this.hzemepobyt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=60});
        }
    }
    
    /// <summary>
    /// Same 1 to 2 character rule as hzemepobyt, tied to a different schema line.
    /// </summary>
    public void ValidateHzemeprisl(ValidationContext ctx, string path = null) {
        if(this.hzemeprisl != null) {
            if(this.hzemeprisl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@hzemeprisl]", "MinLength", "1", this.hzemeprisl.Length, this.hzemeprisl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=65});
            if(this.hzemeprisl.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@hzemeprisl]", "MaxLength", "2", this.hzemeprisl.Length, this.hzemeprisl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=65});
        }
    }
    
    /// <summary>
    /// Required and exactly one character long. Both '' and 'AB' produce a Length violation that
    /// carries the actual length.
    /// </summary>
    public void ValidateHprisleu(ValidationContext ctx, string path = null) {
        if(this.hprisleu != null) {
            if(!(this.hprisleu.Length == 1)) ctx.AddViolation(new SchemaViolation(path + "[@hprisleu]", "Length", "1", this.hprisleu.Length, this.hprisleu){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=70});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hprisleu]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=70});
        }
    }
    
    /// <summary>
    /// Required, and must be a single digit from 0 to 5, so '6' and '05' both fail the pattern.
    /// </summary>
    public void ValidateHrostav(ValidationContext ctx, string path = null) {
        if(this.hrostav != null) {
            if(!Regex.IsMatch(this.hrostav ?? "", @"^([0-5])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@hrostav]", "Pattern", @"@""^([0-5])$""", this.hrostav, this.hrostav){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=75});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hrostav]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=75});
        }
    }
    
    /// <summary>
    /// Required, with at most one character, so an empty string is accepted.
    /// </summary>
    public void ValidateHkzam(ValidationContext ctx, string path = null) {
        if(this.hkzam != null) {
            if(this.hkzam.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@hkzam]", "MaxLength", "1", this.hkzam.Length, this.hkzam){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=76});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hkzam]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=76});
        }
    }
    
    /// <summary>
    /// Same required, at-most-one-character rule as hkzam.
    /// </summary>
    public void ValidateHdophosp(ValidationContext ctx, string path = null) {
        if(this.hdophosp != null) {
            if(this.hdophosp.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@hdophosp]", "MaxLength", "1", this.hdophosp.Length, this.hdophosp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=77});
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hdophosp]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=77});
        }
    }
    
    public void ValidateHdapri(ValidationContext ctx, string path = null) {
        if(this.hdapri != null) {
            this.hdapri.Validate(ctx, path + "[@hdapri]", calledFromDerived : false, index : 0);
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@hdapri]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=78});
        }
    }
}
}
