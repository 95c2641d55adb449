#pragma warning disable 108, 162, 219, 414
#region
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
#endregion
    namespace Dasta4.Nclp {
        /// <summary>
        /// The contract name and empty namespace match the element that SerializeAsElement writes.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="nclpfrmVetaType", Namespace="")]
        [obvaRel.Util.FieldAttribute(NodeUri="nclpfrmVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public class nclpfrmVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpfrmVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
            /// <summary>
            /// Only the property accessors touch these fields directly; every other member goes
            /// through the properties, so assignments made there raise change notifications.
            /// </summary>
            protected string _klic;
            protected string _n32;
            protected string _n55;
            protected string _poradi;
            /// <summary>
            /// A null date means the attribute is absent; Serialize, ToNode and GetActions all
            /// treat null that way.
            /// </summary>
            protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
            protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
            /// <summary>
            /// Deserialize uses this constructor, so InitDefaults runs before any attribute is
            /// read.
            /// </summary>
            public nclpfrmVetaType() {
                InitDefaults();
            }
            /// <summary>
            /// GetActions passes false to get a bare baseline instance to compare against.
            /// </summary>
            public nclpfrmVetaType(bool initDefaults) {
                if (initDefaults) InitDefaults();
            }
            /// <summary>
            /// Empty here, so both constructors leave all six fields null; it is virtual so a
            /// subclass can seed values.
            /// </summary>
            public virtual void InitDefaults() {
            }
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// CallerMemberName supplies the calling property's name, for example "n32" from the
            /// n32 setter. A handler that throws is caught and traced, so the assignment still
            /// stands. The ITree listener call sits outside the try, so its exceptions do reach the
            /// caller.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
                try {
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception exc) { Trace.WriteLine(exc.ToString()); }
                ((ITree) this).NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Writes attributes only, with no start or end tag, so the caller must already have
            /// opened the element. Dates are turned into text with XmlConvertAtomic before writing.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", @"");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", @"");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", @"");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", @"");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", @"");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", @"");
            }
            /// <summary>
            /// Wraps Serialize in an element named after the type, in the empty namespace.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("nclpfrmVetaType", "");
                Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// Expects the reader on this element's start tag. Each attribute is read only if
            /// present, and a missing one leaves its property null. Each read runs inside Try,
            /// which receives the schema location also used by the matching Validate method.
            /// </summary>
            public static nclpfrmVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                var o = new nclpfrmVetaType(); 
                if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 521);
                if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 522);
                if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 523);
                if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 524);
                if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 525);
                if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 526);
                // Moves the reader from the last attribute back to the element; IsEmptyElement and
                // Depth are only meaningful there.
                xr.MoveToElement();
                // Child content is not parsed, only skipped. ObjectParsingStart runs in both
                // branches before anything past the start tag is consumed.
                if (!xr.IsEmptyElement) {
                    int parentDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // The first Read steps into the content. If it lands on the end tag, as for an
                    // element written like <x></x>, nothing is left to skip.
                    xr.Read();
                    if (xr.NodeType == XmlNodeType.EndElement) {}
                    else {
                        // Reads until the depth returns to the element's own. For example, the
                        // element at depth 2 with one child at depth 3 stops on its own end tag at
                        // depth 2.
                        while (xr.Read() && xr.Depth != parentDepth) {}
                    }
                }
                else {
                    xr.ObjectParsingStart(o);
                }
                // Steps past the end tag, or past the empty element, so the caller's reader is on
                // the next node before ObjectParsingEnd runs.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// Matches only on node type, local name and namespace; attributes are not inspected.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            }
            /// <summary>
            /// With calledFromDerived set, the context's before and after hooks are skipped and
            /// only the attribute checks run. Violations are appended in attribute order.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateKlic(ctx, path);
                ValidateN32(ctx, path);
                ValidateN55(ctx, path);
                ValidatePoradi(ctx, path);
                ValidatePlati_od(ctx, path);
                ValidatePlati_do(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public  void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (klic != null) {
                    if (klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 521 });
                    if (klic.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 521 });
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 521 });
            }
            /// <summary>
            /// Optional: null adds nothing. Otherwise 1 to 32 characters, so a 33-character value
            /// reports MaxLength with limit "32" and length 33.
            /// </summary>
            public  void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (n32 != null) {
                    if (n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 522 });
                    if (n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 522 });
                }
            }
            /// <summary>
            /// Optional, 1 to 55 characters, checked the same way as n32.
            /// </summary>
            public  void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (n55 != null) {
                    if (n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 523 });
                    if (n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 523 });
                }
            }
            /// <summary>
            /// Optional, 1 to 6 characters; for example "1234567" reports MaxLength with length 7.
            /// </summary>
            public  void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (poradi != null) {
                    if (poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 524 });
                    if (poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 524 });
                }
            }
            /// <summary>
            /// The dates carry no facets, so these checks never add a violation.
            /// </summary>
            public  void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (plati_od != null) {
                }
            }
            public  void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                if (plati_do != null) {
                }
            }
            /// <summary>
            /// Created lazily on first read, so the getter never returns null. XmlIgnore and
            /// NotMapped keep it out of XML serialization and entity mapping.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [XmlIgnore]
            [NotMapped]
            public  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get {
            				return this._AccessControl == null ? this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControl;
            			} }
            /// <summary>
            /// Same lazy creation as AccessControl; nothing in this class assigns it otherwise.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [XmlIgnore]
            [NotMapped]
            public  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
            				return this._AccessControlPrev == null ? this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControlPrev;
            			} }
            /// <summary>
            /// Plain storage, with no change notification, unlike the schema attributes.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
            [XmlIgnore]
            [NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get {
            				return __Block;
            			} set {
            				__Block=value;
            			} }
            /// <summary>
            /// Dispatches on the path character by character and accepts only the exact paths klic,
            /// n32, n55, poradi, plati_od and plati_do. Any other path, or a null path treated as
            /// empty, is ignored without error. Assignment goes through the properties, so
            /// notifications fire.
            /// </summary>
            public  void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            	var p = action.Path??@"";
            	if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c') {
            		this.klic = action.Value.@_choice_0.StringValue;
            	}
            	else if (p.Length >= 1 && p[0] == 'n') {
            		if (p.Length == 3 && p[1] == '3' && p[2] == '2') {
            			this.n32 = action.Value.@_choice_0.StringValue;
            		}
            		else if (p.Length == 3 && p[1] == '5' && p[2] == '5') {
            			this.n55 = action.Value.@_choice_0.StringValue;
            		}
            	}
            	else if (p.Length >= 1 && p[0] == 'p') {
            		// String attributes take the choice's StringValue.
            		if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i') {
            			this.poradi = action.Value.@_choice_0.StringValue;
            		}
            		else if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_') {
            			if (p.Length == 8 && p[6] == 'o' && p[7] == 'd') {
            				// Date attributes take DateValue instead of StringValue.
            				this.plati_od = action.Value.@_choice_0.DateValue;
            			}
            			else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o') {
            				this.plati_do = action.Value.@_choice_0.DateValue;
            			}
            		}
            	}
            }
            /// <summary>
            /// Casts the untyped argument, so a non-null object of another type throws
            /// InvalidCastException, while null passes through as null.
            /// </summary>
            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpfrmVetaType) newVersion); }
            /// <summary>
            /// Compares this instance, as current, with newVersion and records one update per
            /// differing attribute. A null newVersion means creation: a create action for this,
            /// then a diff from a blank instance to this. For example, with klic "A" and plati_od
            /// set, that gives create, klic null→"A" and plati_od null→date.
            /// </summary>
            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpfrmVetaType newVersion) {
            	var actions = new List<DocumentAction>();
            	var currentVersion = this;
            	if (newVersion == null) {
            		currentVersion = new nclpfrmVetaType(false);
            		newVersion = this;
            		actions.AddCreateAction(this);
            		// The nested call gets a non-null newVersion, so it takes the diff path and
            		// does not recurse again.
            		actions.AddRange(currentVersion.GetActions(ctx, newVersion));
            		return actions;
            	}
            	// String != compares values ordinally, so null versus "" counts as a change.
            	if (currentVersion.klic != newVersion.klic) actions.AddUpdate("klic", currentVersion.klic, newVersion.klic);
            	if (currentVersion.n32 != newVersion.n32) actions.AddUpdate("n32", currentVersion.n32, newVersion.n32);
            	if (currentVersion.n55 != newVersion.n55) actions.AddUpdate("n55", currentVersion.n55, newVersion.n55);
            	if (currentVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", currentVersion.poradi, newVersion.poradi);
            	{
            		System.Nullable<obvaRel.Xsd.AtomicTypes.Date> c1 = currentVersion.plati_od;
            		System.Nullable<obvaRel.Xsd.AtomicTypes.Date> c2 = newVersion.plati_od;
            		// Adds an update when exactly one side is null, or when both have values that
            		// differ; two nulls produce nothing.
            		if ((c1 == null && c2 != null) || c1 != null && (c2 == null || c1.GetValueOrDefault() != c2.GetValueOrDefault()))
            			actions.AddUpdate("plati_od", currentVersion.plati_od, newVersion.plati_od);
            	}
            	{
            		System.Nullable<obvaRel.Xsd.AtomicTypes.Date> c1 = currentVersion.plati_do;
            		System.Nullable<obvaRel.Xsd.AtomicTypes.Date> c2 = newVersion.plati_do;
            		if ((c1 == null && c2 != null) || c1 != null && (c2 == null || c1.GetValueOrDefault() != c2.GetValueOrDefault()))
            			actions.AddUpdate("plati_do", currentVersion.plati_do, newVersion.plati_do);
            	}
            	return actions;
            }
            /// <summary>
            /// Matches the Validate rules: required, exactly one character.
            /// </summary>
            [DataMember(Name="klic")]
            [XmlAttribute(AttributeName="klic")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
            [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="nclpfrmVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            public  string klic { get {
            	return _klic;
            }
            // Assigns and notifies only on a real change, so setting the same string again raises
            // no event.
            set {
            	if (value != _klic) {
            		_klic = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            [DataMember(Name="n32")]
            [XmlAttribute(AttributeName="n32")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(32)]
            [obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpfrmVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            public  string n32 { get {
            	return _n32;
            }
            set {
            	if (value != _n32) {
            		_n32 = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            /// <summary>
            /// Optional, 1 to 55 characters.
            /// </summary>
            [obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpfrmVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            [DataMember(Name="n55")]
            [XmlAttribute(AttributeName="n55")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(55)]
            public  string n55 { get {
            	return _n55;
            }
            set {
            	if (value != _n55) {
            		_n55 = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            /// <summary>
            /// Optional, 1 to 6 characters.
            /// </summary>
            [DataMember(Name="poradi")]
            [XmlAttribute(AttributeName="poradi")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
            [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpfrmVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            public  string poradi { get {
            	return _poradi;
            }
            set {
            	if (value != _poradi) {
            		_poradi = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="nclpfrmVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            [DataMember(Name="plati_od")]
            public  global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od { get {
            	return _plati_od;
            }
            // Counts a change when presence differs, or when both are present and differ. Null to
            // null, or the same date again, raises nothing.
            set {
            	if (value.HasValue != _plati_od.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_od.GetValueOrDefault()) {
            		_plati_od = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="nclpfrmVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            [DataMember(Name="plati_do")]
            public  global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do { get {
            	return _plati_do;
            }
            set {
            	if (value.HasValue != _plati_do.HasValue || value.HasValue && value.GetValueOrDefault() != _plati_do.GetValueOrDefault()) {
            		_plati_do = value;
            		NotifyPropertyChanged();
            	}
            } }
            
            #region Parent
            /// <summary>
            /// Excluded from XmlSerializer by XmlIgnore but still a data member. It is a plain
            /// auto-property with no notification, and nothing here sets it.
            /// </summary>
            [XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpfrmVetaType:__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [NotMapped]
            [System.Runtime.Serialization.DataMember(Name="__Parent")]
            public object __Parent { get; set; }
            #endregion
            
            /// <summary>
            /// Null strings become "" and are then dropped, as are empty dates, since an empty
            /// Nullable prints "". For example, klic "A" and poradi "3" with nothing else give "A,
            /// 3".
            /// </summary>
            public override string ToString() {
                string[] zz = new string[]{klic ?? @"", n32 ?? @"", n55 ?? @"", poradi ?? @"", plati_od.ToString(), plati_do.ToString()};
                return LinqUtil.Join(zz.Where(o => o != @""), ", ");
            }
            /// <summary>
            /// The context remembers nodes already built per object. If this instance is already
            /// mapped, its children are copied into _n instead of being rebuilt, which stops
            /// repeated or cyclic expansion.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            	if (ctx == null) ctx = new MappingContextBase();
            	if (_n == null) _n = new Node() {Name = "nclpfrmVetaType"};
            	{
            		Node nd;
            		if (ctx.TryGetNode(this, out nd)) {
            			_n.AddChildrenFromTypeNode(nd);
            			return _n;
            		}
            	}
            	// Registers the node before adding children, so later lookups of this instance
            	// find it.
            	ctx.AddNode(this, _n);
            	// klic is always added, with MinOccurs 1 and Value "" when null. The optional
            	// attributes below appear only when non-null.
            	_n.Add(new Node() {Name = "klic", Value = klic ?? "", ValueObj = klic, Label="klic", MinOccurs = 1, MaxOccurs = 1});
            	if (n32 != null) _n.Add(new Node() {Name = "n32", Value = n32 ?? "", ValueObj = n32, Label="n32", MinOccurs = 0, MaxOccurs = 1});
            	if (n55 != null) _n.Add(new Node() {Name = "n55", Value = n55 ?? "", ValueObj = n55, Label="n55", MinOccurs = 0, MaxOccurs = 1});
            	if (poradi != null) _n.Add(new Node() {Name = "poradi", Value = poradi ?? "", ValueObj = poradi, Label="poradi", MinOccurs = 0, MaxOccurs = 1});
            	if (plati_od != null) _n.Add(new Node() {Name = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, Label="plati_od", MinOccurs = 0, MaxOccurs = 1});
            	if (plati_do != null) _n.Add(new Node() {Name = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, Label="plati_do", MinOccurs = 0, MaxOccurs = 1});
            	// Links the node back to this instance for later lookups from the tree.
            	_n.ValueObj = this;
            	return _n;
            }
        }
    }
