/*
 * Turns one ku_zType choice into a tree of Node objects and holds the nested sequence branch,
 * which pairs a required ku_pac with an optional ku_z_patsumdat. The sequence type round-trips
 * through XML, validates its members, applies document actions addressed by member name,
 * deep-copies itself and diffs two versions into actions. Property setters point each child's
 * __Parent back at the sequence and raise change notifications. Tree building and copying both
 * pass a context that remembers objects already visited, so a shared or cyclic reference is
 * expanded or copied only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// *ku_z - klinické události: zpracování zakázky (pro DS4)
    /// <br />Sdělování výsledků vyšetření pacienta a zpráv o pacientovi - případně oprava, či storno zprávy.
    /// </summary>
    public  partial class ku_zType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{
        public partial class __choiceType_0 : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType.__choiceType_0>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice
        {
            /// <summary>
            /// Builds the node for this choice, and at most one branch contributes to it. ku_z_rdg,
            /// ku_z_soupis, ku_z_patsumsest and ku_z_propz return their own child node, while the
            /// two list branches and _sequence_0 fill _n and return it.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
            {
                // A fresh context is created per call when none is given, so objects are only
                // recognised as already mapped within one traversal.
                if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if(_n == null) _n = new obvaRel.Xsd.Node{ Name="_choice_0" };
                obvaRel.Xsd.Node existingNode;
                // If this instance was mapped earlier in the same traversal, the earlier node's
                // children are copied into _n instead of walking the subtree again, which also
                // stops infinite recursion on cycles.
                if(ctx.TryGetNode(this, out existingNode))
                {
                    _n.AddChildrenFromTypeNode(existingNode);
                    return _n;
                }
                // Registration happens before any child is visited, so a child that refers back to
                // this object finds it through TryGetNode.
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // Branches are tested in a fixed order and the first non-null one decides the
                // result, so with both ku_z_rdg and ku_z_lab set only ku_z_rdg appears in the
                // tree.
                if(ku_z_rdg != null)
                    return ku_z_rdg.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_rdg", Label="blok pro k. u. RDG", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description="podmínky a pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a>", ValueObj=ku_z_rdg, MinOccurs=0, MaxOccurs=1 }, ctx);
                if(ku_z_lab != null)
                {
                    // Each repeated block gets its position in the list, so three lab blocks
                    // become child nodes with Index 0, 1 and 2.
                    int index = 0;
                    foreach(ku_z_labType item in ku_z_lab)
                    {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_lab", Label="blok pro k. u. LAB (laboratoř)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení všech lab. výsledků uvedených v elementu text 3. může být volán opakovaně", ValueObj=item, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                        index++;
                    }
                    // An empty but non-null list still returns here, leaving _n without children,
                    // and the later branches are never checked.
                    return _n;
                }
                if(ku_z_pat_n != null)
                {
                    int index = 0;
                    foreach(ku_z_pat_nType item in ku_z_pat_n)
                    {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_pat_n", Label="blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení lab. výsledků.vyšetření nádorů 3. může být volán opakovaně", ValueObj=item, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                        index++;
                    }
                    return _n;
                }
                if(ku_z_soupis != null)
                    return ku_z_soupis.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_soupis", Label="blok pro k. u. SOUPIS", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAXX.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování soupisu zpráv.", ValueObj=ku_z_soupis, MinOccurs=0, MaxOccurs=1 }, ctx);
                // The sequence is given _n itself, so ku_pac and ku_z_patsumdat become direct
                // children of the choice node with no extra wrapper.
                if(_sequence_0 != null)
                    return _sequence_0.ToNode(_n, ctx);
                if(ku_z_patsumsest != null)
                    return ku_z_patsumsest.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_patsumsest", Label="blok pro k. u. PATSUM.SEST", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZG.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pacientovi cestou dokumentu HL7 CDA.", ValueObj=ku_z_patsumsest, MinOccurs=0, MaxOccurs=1 }, ctx);
                if(ku_z_propz != null)
                    return ku_z_propz.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_propz", Label="blok pro k. u. H.PROPZF i H.PROPPREDBF (propouštěcí zpráva formalizovaná)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEL.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení propouštěcí zprávy", ValueObj=ku_z_propz, MinOccurs=0, MaxOccurs=1 }, ctx);
                // Reached only when every branch is null, giving a node whose ValueObj is set but
                // which has no children.
                return _n;
            }
        
            /// <summary>
            /// The sequence branch of the choice: ku_pac is required and ku_z_patsumdat is
            /// optional, and the XML order is ku_pac first.
            /// </summary>
            [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:_sequence_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataContractAttribute(Name="_sequence_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
            public class __sequenceType_0_d1 : System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType.__choiceType_0.__sequenceType_0_d1>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INativeSerializable, System.ICloneable{
            
                #pragma warning disable 67
                public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                #pragma warning restore 67
            
                /// <summary>
                /// Any exception from a subscriber is written to the trace and swallowed so that a
                /// property setter never fails because of a handler, and NotifyListener runs
                /// afterwards whether or not a handler threw.
                /// </summary>
                protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
                {
                        try
                        {
                            if(PropertyChanged != null)
                                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                        }
                        catch(Exception ee)
                        {
                            System.Diagnostics.Trace.WriteLine(ee.ToString());
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            
                /// <summary>
                /// Both backing fields start null and are created on first access by the
                /// AccessControl and AccessControlPrev getters.
                /// </summary>
                private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
                private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
                
                /// <summary>
                /// Writes only the child elements, with no enclosing element, in the same order
                /// that Deserialize reads them: ku_pac, then ku_z_patsumdat.
                /// </summary>
                public virtual void Serialize(System.Xml.XmlWriter xw)
                {
                    XmlUtil.WriteSerializableElement(xw, this.ku_pac, "ku_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    XmlUtil.WriteSerializableElement(xw, this.ku_z_patsumdat, "ku_z_patsumdat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
                
                /// <summary>
                /// Wraps the children in a _sequence_0 element in the ds_ip namespace when the
                /// sequence must appear as an element of its own.
                /// </summary>
                public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
                {
                    xw.WriteStartElement("_sequence_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    Serialize(xw);
                    xw.WriteEndElement();
                }
            
                /// <summary>
                /// Only the required member gets a default: ku_pac starts as an empty object, while
                /// ku_z_patsumdat stays null.
                /// </summary>
                public virtual void InitDefaults()
                {
                    ku_pac = new ku_pacType();
                }
            
                /// <summary>
                /// Always runs InitDefaults, so a new sequence never starts with a null ku_pac.
                /// </summary>
                public __sequenceType_0_d1()
                {
                    this.InitDefaults();
                }
            
                /// <summary>
                /// Passing false skips InitDefaults and leaves ku_pac null, for callers that assign
                /// every member themselves.
                /// </summary>
                public __sequenceType_0_d1(bool initDefaults)
                {
                    if(initDefaults) this.InitDefaults();
                }
                /// <summary>
                /// Builds the instance with the defaulting constructor, so if no ku_pac element is
                /// present, the empty default ku_pac remains rather than null. Members are read in
                /// schema order between ObjectParsingStart and ObjectParsingEnd.
                /// </summary>
                public static ku_zType.__choiceType_0.__sequenceType_0_d1 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
                {
                    ku_zType.__choiceType_0.__sequenceType_0_d1 instance = new ku_zType.__choiceType_0.__sequenceType_0_d1();
                    // Moves the reader back from any attribute to its element before the child
                    // checks look at the current element.
                    xr.MoveToElement();
                    xr.ObjectParsingStart(instance);
                    if (ku_pacType.CanDeserialize(xr, "ku_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        instance.ku_pac = ku_pacType.Deserialize(xr);
                    if (ku_z_patsumdatType.CanDeserialize(xr, "ku_z_patsumdat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        instance.ku_z_patsumdat = ku_z_patsumdatType.Deserialize(xr);
                    xr.ObjectParsingEnd(instance);
                    return instance;
                }
        
                /// <summary>
                /// The sequence is recognised only by its leading required element: it can be read
                /// when the next element is ku_pac. localName and ns play no part in the answer.
                /// </summary>
                public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
                {
                    if(ku_pacType.CanDeserialize(xr, "ku_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        return true;
                    return false;
                }
        
                /// <summary>
                /// Validates both members under the given path. When calledFromDerived is true, the
                /// before-validate and validate hooks on ctx are skipped so that the calling type
                /// runs them only once.
                /// </summary>
                public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
                {
                    if(!calledFromDerived)
                        ctx.OnBeforeValidate(this, path, anonymous);
                    ValidateKu_pac(ctx, path);
                    ValidateKu_z_patsumdat(ctx, path);
                    if(!calledFromDerived)
                        ctx.Validate(this, path, anonymous);
                }
        
                /// <summary>
                /// A present ku_pac is validated recursively under a child path, for example
                /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_pac" for path "a". A missing one records
                /// a Required violation.
                /// </summary>
                public void ValidateKu_pac(obvaRel.Xsd.ValidationContext ctx, string path=null)
                {
                    if(ku_pac != null)
                    {
                        ku_pac.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_pac", false, false, 0);
                    }
                    else
                    {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_pac", "Required", null, null, null){  XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1681 });
                    }
                }
        
                /// <summary>
                /// Being optional, a null ku_z_patsumdat records no violation. Only a present value
                /// is validated.
                /// </summary>
                public void ValidateKu_z_patsumdat(obvaRel.Xsd.ValidationContext ctx, string path=null)
                {
                    if(ku_z_patsumdat != null)
                    {
                        ku_z_patsumdat.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_patsumdat", false, false, 0);
                    }
                }
        
                /// <summary>
                /// Block metadata is neither written to XML nor mapped to a database column.
                /// </summary>
                [NotMapped, XmlIgnore]
                public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block{ get; set; }
                
                /// <summary>
                /// The getter never returns null because it creates the object on first read.
                /// Without a setter, callers change its contents rather than replacing it.
                /// </summary>
                [XmlIgnore, NotMapped]
                public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
                {
                    get
                    {
                        if(_AccessControl == null)
                            _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                        return _AccessControl;
                    }
                }
                [XmlIgnore, NotMapped]
                public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
                {
                    get
                    {
                        if(_AccessControlPrev == null)
                            _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                        return _AccessControlPrev;
                    }
                }
        
                /// <summary>
                /// The backing fields are protected, and writing them directly skips the __Parent
                /// link and change notification that the properties provide.
                /// </summary>
                protected ku_pacType _ku_pac;
        
                protected ku_z_patsumdatType _ku_z_patsumdat;
        
                /// <summary>
                /// Matches action.Path against member names by length and by the characters after
                /// "ku_": "ku_pac" is 6 characters and "ku_z_patsumdat" is 14. A null path becomes
                /// "" and, like any other unmatched path, is ignored without error. A matched path
                /// with an ActionKind other than delete, set or update throws.
                /// </summary>
                public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
                {
                    string pathPart = action.Path ?? "";
                    if(pathPart.StartsWith("ku_"))
                    {
                        if(pathPart.Length == 6 && pathPart[3] == 'p' && pathPart[4] == 'a' && pathPart[5] == 'c') 
                        {
                            if(action.ActionKind == "delete")
                                ku_pac = null;
                            else if(action.ActionKind == "set")
                                ku_pac = action.GetValue<ku_pacType>();
                            else if(action.ActionKind == "update")
                                UtilIVersioned.ApplyChanges<ku_pacType>(action.ChildBlocks, ku_pac);
                            else
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            // Returning here means each action changes exactly one member.
                            return;
                        }
                        if(pathPart.Length == 14 && pathPart[3] == 'z' && pathPart[4] == '_' && pathPart[5] == 'p' && pathPart[6] == 'a' && pathPart[7] == 't' && pathPart[8] == 's' && pathPart[9] == 'u' && pathPart[10] == 'm' && pathPart[11] == 'd' && pathPart[12] == 'a' && pathPart[13] == 't') 
                        {
                            if(action.ActionKind == "delete")
                                ku_z_patsumdat = null;
                            else if(action.ActionKind == "set")
                                ku_z_patsumdat = action.GetValue<ku_z_patsumdatType>();
                            else if(action.ActionKind == "update")
                                UtilIVersioned.ApplyChanges<ku_z_patsumdatType>(action.ChildBlocks, ku_z_patsumdat);
                            else
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            return;
                        }
                    }
                }
        
                /// <summary>
                /// The Field attribute marks ku_pac as required, which matches the Required
                /// violation raised in ValidateKu_pac and the MinOccurs of 1 in ToNode.
                /// </summary>
                [Field(Label="blok pro k. u. PATSUM.DAT a jiné datové bloky vyžadující sdělení identifikačních údajů", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování identifikačních údajů pacienta; součást k. u. PATSUM.DAT a některých dalších KU v rámci PS (PatSum, SoP).", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:_sequence_0:ku_pac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [System.Runtime.Serialization.DataMemberAttribute(Name="ku_pac")]
                [System.Xml.Serialization.XmlElement(ElementName="ku_pac")]
                public ku_pacType ku_pac 
                { 
                    get => _ku_pac; 
                    // Only a different reference is stored and announced, so assigning the same
                    // object raises no event. A non-null new value gets __Parent set to this,
                    // while the replaced object keeps its old __Parent.
                    set
                    {
                        if(value != _ku_pac)
                        {
                            _ku_pac = value;
                            if(value != null) value.__Parent = this;
                            NotifyPropertyChanged("ku_pac");
                        }
                    }
                }
        
                [Field(Label="blok pro k. u. PATSUM.DAT", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pacientovi cestou datových bloků DS4. 3. Vždy společně s ku_pac.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:_sequence_0:ku_z_patsumdat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_patsumdat")]
                [System.Xml.Serialization.XmlElement(ElementName="ku_z_patsumdat")]
                public ku_z_patsumdatType ku_z_patsumdat 
                { 
                    get => _ku_z_patsumdat; 
                    // Same rule as ku_pac: notification fires only on a reference change, and the
                    // new child's __Parent is pointed at this sequence.
                    set
                    {
                        if(value != _ku_z_patsumdat)
                        {
                            _ku_z_patsumdat = value;
                            if(value != null) value.__Parent = this;
                            NotifyPropertyChanged("ku_z_patsumdat");
                        }
                    }
                }
        
                /// <summary>
                /// Holds the containing object, which a parent's property setter assigns. XmlIgnore
                /// keeps it out of XML serialization, which avoids writing a back-reference.
                /// </summary>
                private object __ParentBacking;
                [NotMapped, System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
                [XmlElement(ElementName="__Parent"), XmlIgnore]
                [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:_sequence_0:__Parent")]
                public object __Parent 
                { 
                    get => __ParentBacking; 
                    set => __ParentBacking = value;
                }
            
                /// <summary>
                /// Returns at once if dest was already added to ctx.DestInstances, which stops
                /// cycles and repeated copying. Each non-null child is copied into the destination
                /// that ctx supplies for it, and a null child is copied as null. AfterCopy runs
                /// last, once both members are in place.
                /// </summary>
                public ku_zType.__choiceType_0.__sequenceType_0_d1 CopyTo(ku_zType.__choiceType_0.__sequenceType_0_d1 dest, MappingContext ctx)
                {
                    if(!ctx.DestInstances.Add(dest))
                        return dest;
                    if(this.ku_pac != null)
                        dest.ku_pac = this.ku_pac.CopyTo(ctx.GetInstance<ku_pacType>(this.ku_pac), ctx);
                    else
                        dest.ku_pac = null;
                    if(this.ku_z_patsumdat != null)
                        dest.ku_z_patsumdat = this.ku_z_patsumdat.CopyTo(ctx.GetInstance<ku_z_patsumdatType>(this.ku_z_patsumdat), ctx);
                    else
                        dest.ku_z_patsumdat = null;
                    ctx.AfterCopy(this, dest);
                    return dest;
                }
        
                /// <summary>
                /// Deep copy into a new instance with a fresh context. The default ku_pac made by
                /// the constructor is then overwritten or set to null by CopyTo.
                /// </summary>
                public object Clone()
                {
                    return this.CopyTo(new ku_zType.__choiceType_0.__sequenceType_0_d1(), new MappingContext());
                }
                
                #pragma warning disable 108
                public ku_zType.__choiceType_0.__sequenceType_0_d1 CopyToAtomic(ku_zType.__choiceType_0.__sequenceType_0_d1 dest)
                #pragma warning restore 108
                {
                    return dest;
                }
                
                /// <summary>
                /// Joins the text of both members with ", " and drops empty parts. With only ku_pac
                /// set, the result is just ku_pac's text, and with neither set it is "".
                /// </summary>
                public override string ToString()
                {
                    return LinqUtil.Join(new string[]{ "" + this.ku_pac, "" + this.ku_z_patsumdat }.Where(o => o != ""), ", ");
                }
            
                /// <summary>
                /// Same reuse-or-register logic as the choice's ToNode. Each present member becomes
                /// a child node carrying its schema occurrence bounds, and ValueObj is set only
                /// after the children are added.
                /// </summary>
                public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
                {
                    if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                    if(_n == null) _n = new obvaRel.Xsd.Node{ Name="_sequence_0" };
                    obvaRel.Xsd.Node existingNode;
                    if(ctx.TryGetNode(this, out existingNode))
                    {
                        _n.AddChildrenFromTypeNode(existingNode);
                        return _n;
                    }
                    ctx.AddNode(this, _n);
                    if(ku_pac != null) _n.Add(ku_pac.ToNode(new obvaRel.Xsd.Node{ Name="ku_pac", Label="blok pro k. u. PATSUM.DAT a jiné datové bloky vyžadující sdělení identifikačních údajů", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZM.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování identifikačních údajů pacienta; součást k. u. PATSUM.DAT a některých dalších KU v rámci PS (PatSum, SoP).", ValueObj=ku_pac, MinOccurs=1, MaxOccurs=1 }, ctx));
                    if(ku_z_patsumdat != null) _n.Add(ku_z_patsumdat.ToNode(new obvaRel.Xsd.Node{ Name="ku_z_patsumdat", Label="blok pro k. u. PATSUM.DAT", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZF.htm", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pacientovi cestou datových bloků DS4. 3. Vždy společně s ku_pac.", ValueObj=ku_z_patsumdat, MinOccurs=0, MaxOccurs=1 }, ctx));
                    _n.ValueObj = this;
                    return _n;
                }
            
                /// <summary>
                /// Untyped entry point that casts to the sequence type. A null argument stays null,
                /// and an object of another type makes the cast throw.
                /// </summary>
                public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (__sequenceType_0_d1)newVersion); }
                /// <summary>
                /// A null newVersion means this object is being created. That path emits a create
                /// action and then diffs an empty sequence against this, so every non-null member
                /// produces an update action.
                /// </summary>
                public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_zType.__choiceType_0.__sequenceType_0_d1 newVersion)
                {
                    System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> res = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                    var o = this;
                    if(newVersion == null)
                    {
                        o = new ku_zType.__choiceType_0.__sequenceType_0_d1();
                        // The constructor gave o a default ku_pac. Clearing it makes ku_pac show
                        // up as newly added in the diff instead of as a change from an empty
                        // object.
                        o.ku_pac = null;
                        newVersion = this;
                        res.AddCreateAction(this);
                        res.AddRange(o.GetActions(ctx, newVersion));
                        return res;
                    }
                    // A member is compared only when at least one side has it, so a member that is
                    // null in both versions yields no action.
                    if(o.ku_pac != null || newVersion.ku_pac != null)
                        res.AddObjectUpdate<ku_pacType>(ctx, "ku_pac", o.ku_pac, newVersion.ku_pac);
                    if(o.ku_z_patsumdat != null || newVersion.ku_z_patsumdat != null)
                        res.AddObjectUpdate<ku_z_patsumdatType>(ctx, "ku_z_patsumdat", o.ku_z_patsumdat, newVersion.ku_z_patsumdat);
                    return res;
                }
            }
        
            /// <summary>
            /// Leaves every branch null, so a new choice produces a node without children until one
            /// branch is assigned.
            /// </summary>
            public __choiceType_0()
            {
            }
        }
        }
}
