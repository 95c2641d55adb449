/*
 * Holds six optional string values that travel as XML attributes of an element that has no child
 * content. Deserialize reads them back and records unknown attributes or child nodes on the reader
 * instead of stopping at the first one. The stream overload then throws all collected problems
 * together. Validate checks the enumerated values and reports violations to a context. CopyTo,
 * Clone and ToNode copy the values into another instance, into a differently typed destination, or
 * into a tree of nodes. Each property setter raises a change notification only when the new value
 * differs from the stored one.
 */
#pragma warning disable 108, 219, 162, 649, 1591, 1573, 1587, 1701, 169
namespace Dasta4.http___tempuri_org_ds032002 {
	using System.Linq;
	
	using System;using obvaRel.Util;using obvaRel.Xsd;using System.ComponentModel;using System.Threading;using System.Runtime.CompilerServices;using System.Diagnostics;using System.Xml.Serialization;using System.Collections;using System.Collections.Generic;using System.Xml;using System.Text;using System.Linq;using System.IO;using obvaRel.Util;using obvaRel.Xsd;
	[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_nType",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class @_nType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, System.ICloneable {
		[global::obvaRel.Util.Field(Label="zam_text", Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:zam_text",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string zam_text { get {return _zam_text;}set { if (value != _zam_text) { _zam_text = value; NotifyPropertyChanged("zam_text");}}}
		[global::obvaRel.Util.Field(Label="klas_zam", Enumeration=new string[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"}, Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:klas_zam",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string klas_zam { get {return _klas_zam;}set { if (value != _klas_zam) { _klas_zam = value; NotifyPropertyChanged("klas_zam");}}}
		[global::obvaRel.Util.Field(Label="rod_stav", Enumeration=new string[] {"0", "1", "2", "3", "4", "5"}, Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:rod_stav",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string rod_stav { get {return _rod_stav;}set { if (value != _rod_stav) { _rod_stav = value; NotifyPropertyChanged("rod_stav");}}}
		[global::obvaRel.Util.Field(Label="narodnost", Enumeration=new string[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"}, Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:narodnost",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string narodnost { get {return _narodnost;}set { if (value != _narodnost) { _narodnost = value; NotifyPropertyChanged("narodnost");}}}
		[global::obvaRel.Util.Field(Label="vzdelani", Enumeration=new string[] {"1", "2", "3", "4", "5", "6", "7", "8", "9"}, Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:vzdelani",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vzdelani { get {return _vzdelani;}set { if (value != _vzdelani) { _vzdelani = value; NotifyPropertyChanged("vzdelani");}}}
		[global::obvaRel.Util.Field(Label="dat_ab", Optional=true,NodeUri="http://tempuri.org/ds032002:_nType:dat_ab",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab { get {return _dat_ab;}set { if (value != _dat_ab) { _dat_ab = value; NotifyPropertyChanged("dat_ab");}}}
		/// <summary>
		/// Kept out of XML serialization and database mapping. Its setter raises no notification,
		/// and nothing in this class assigns it.
		/// </summary>
		[global::obvaRel.Util.Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_nType:__Parent")]
		[XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Subscribing and unsubscribing read the current delegate and build the combined one. The
		/// swap happens only if no other thread replaced the delegate in between; otherwise the
		/// loop retries with the newer value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler handler = _propertyChanged; PropertyChangedEventHandler assumed; do { assumed = handler; PropertyChangedEventHandler newval = (PropertyChangedEventHandler)System.Delegate.Combine(assumed, value); handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, newval, assumed);} while (handler != assumed);} remove { PropertyChangedEventHandler handler = _propertyChanged; PropertyChangedEventHandler assumed; do {assumed = handler;PropertyChangedEventHandler newval = (PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, newval, assumed);} while (handler != assumed);}}
		/// <summary>
		/// Exceptions from subscribers are traced and swallowed, so a failing handler does not
		/// abort the setter. NotifyListener runs after the try block, so it still runs when a
		/// handler throws.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {try {if (_propertyChanged != null) {_propertyChanged(this, new PropertyChangedEventArgs(propertyName));}} catch (Exception ex) {Trace.WriteLine(ex.ToString());};this.NotifyListener(new PropertyChangedEventArgs(propertyName));}
		public _nType () {InitDefaults();}
		/// <summary>
		/// Passing false skips the InitDefaults hook, which is empty here but can be overridden.
		/// </summary>
		public _nType (bool initDefaults) { if (initDefaults) InitDefaults(); } 
		public virtual void InitDefaults () { }
		protected string _zam_text;
		protected string _klas_zam;
		protected string _rod_stav;
		protected string _narodnost;
		protected string _vzdelani;
		protected string _dat_ab;
		private object _parent;
		/// <summary>
		/// Writes attributes only, so the caller must already have opened the element;
		/// SerializeAsElement does that.
		/// </summary>
		public virtual void Serialize (XmlWriter xw) { xw.WriteAttribute(zam_text,"zam_text","");xw.WriteAttribute(klas_zam,"klas_zam","");xw.WriteAttribute(rod_stav,"rod_stav","");xw.WriteAttribute(narodnost,"narodnost","");xw.WriteAttribute(vzdelani,"vzdelani","");xw.WriteAttribute(dat_ab,"dat_ab","");}
		public virtual void SerializeAsElement (XmlWriter xw) {xw.WriteStartElement ("_nType", "http://tempuri.org/ds032002");Serialize(xw); xw.WriteEndElement();} 
		public static _nType Deserialize (XmlReaderEx xr) {HashSet<string> nalreadyDeserialized; UnexpectedAttributeException nex; int ndepth = 0; UnexpectedNodeException nex__0; _nType nmyObject;		
			// Unqualified attributes have an empty namespace URI, so their key is ":" plus the
			// name. For example, rod_stav gives ":rod_stav", which is accepted, while an attribute
			// foo gives ":foo" and is recorded as unexpected. Namespace declarations and
			// schema-instance attributes are skipped.
			if (xr.MoveToFirstAttribute()) { nalreadyDeserialized = new HashSet<string>() {":zam_text",":klas_zam",":rod_stav",":narodnost",":vzdelani",":dat_ab"}; do{if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !nalreadyDeserialized.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {xr.AddException(nex = new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=778});}} while(xr.MoveToNextAttribute());}
			// Each known attribute is read through xr.Try with its schema line, so a read failure
			// is recorded against that line. MoveToElement returns the reader to the element so
			// that IsEmptyElement and Depth refer to it.
			nmyObject = new _nType(); if(xr.MoveToAttribute("zam_text", "")) xr.Try(()=>nmyObject.zam_text = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",780);if(xr.MoveToAttribute("klas_zam", "")) xr.Try(()=>nmyObject.klas_zam = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",781);if(xr.MoveToAttribute("rod_stav", "")) xr.Try(()=>nmyObject.rod_stav = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",797);if(xr.MoveToAttribute("narodnost", "")) xr.Try(()=>nmyObject.narodnost = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",809);if(xr.MoveToAttribute("vzdelani", "")) xr.Try(()=>nmyObject.vzdelani = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",825);if(xr.MoveToAttribute("dat_ab", "")) xr.Try(()=>nmyObject.dat_ab = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",840);xr.MoveToElement();
			// The type allows no child content. For a non-empty element, if the first node read is
			// not the end tag, an unexpected-node error is recorded and the reader skips forward
			// until it is back at the element's depth, which is its end tag. The xr.Read after the
			// else runs in both cases and moves past the end tag or the empty element.
			if (!xr.IsEmptyElement) { ndepth = xr.Depth; xr.ObjectParsingStart(nmyObject); xr.Read();if (xr.NodeType != XmlNodeType.EndElement) {xr.AddException(nex__0 = new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=778});while(xr.Read() && xr.Depth != ndepth){};} }
			else xr.ObjectParsingStart(nmyObject); xr.Read();
			xr.ObjectParsingEnd(nmyObject);
			return nmyObject;
		}
		/// <summary>
		/// Parse errors, trailing input and thrown exceptions are all gathered on the reader and
		/// raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static _nType Deserialize (Stream sr, string path = null) {
			using (var reader = XmlReaderEx.Create(sr, null, path)) {
				_nType o = null; 
				try {
					o = Deserialize(reader);
					// Content left after the root element counts as an error.
					if (!reader.EOF)
						reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				} catch (Exception ex) {
					reader.AddException(ex);
				}
				reader.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 into a memory stream and parsed through the stream
		/// overload.
		/// </summary>
		public static _nType Deserialize (string s) { return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)), null); }
		
		public static _nType DeserializeFromFile (string path) {
			using( var fs = File.OpenRead(path) )
				return Deserialize(fs, null);
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously, but parsing then runs synchronously
		/// on the copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<_nType> DeserializeFromFileAsync (string path) {
			using (var ms = new MemoryStream())  {
				using( var fs = File.OpenRead(path) ) {
					await fs.CopyToAsync(ms);
					// CopyToAsync leaves the position at the end, so it is rewound; without this
					// the parser would see no input.
					ms.Position = 0;
					return Deserialize(ms, null);
				}
			}
		}
		
		/// <summary>
		/// Both the local name and the namespace must match, and only element nodes qualify.
		/// </summary>
		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped so they
		/// are not repeated for the same object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
				
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}n");
				path = (path == null ? "" :
								path + "/") + "Q{http://tempuri.org/ds032002}n" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
								
			ValidateZam_text(ctx, path);
			ValidateKlas_zam(ctx, path);
			ValidateRod_stav(ctx, path);
			ValidateNarodnost(ctx, path);
			ValidateVzdelani(ctx, path);
			ValidateDat_ab(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// No constraint is checked for zam_text; ValidateDat_ab is likewise empty.
		/// </summary>
		public void ValidateZam_text(ValidationContext ctx, string path = null) {
			if (zam_text != null) {
			}
		}
		public void ValidateKlas_zam(ValidationContext ctx, string path = null) {
			if (klas_zam != null) {
				// Null is accepted because the attribute is optional. A value such as "10" adds an
				// enumeration violation at path + "[@klas_zam]", while "7" passes.
				var allowed = new string[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"};
				if (!(allowed).Contains(this.klas_zam??"")) ctx.AddViolation(new SchemaViolation(path + "[@klas_zam]", "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.klas_zam, this.klas_zam){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=781});
			}
		}
		public void ValidateRod_stav(ValidationContext ctx, string path = null) {
			if (rod_stav != null) {
				var allowed = new string[] {"0", "1", "2", "3", "4", "5"};
				if (!(allowed).Contains(this.rod_stav??"")) ctx.AddViolation(new SchemaViolation(path + "[@rod_stav]", "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\"}", this.rod_stav, this.rod_stav){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=797});
			}
		}
		public void ValidateNarodnost(ValidationContext ctx, string path = null) {
			if (narodnost != null) {
				var allowed = new string[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"};
				if (!(allowed).Contains(this.narodnost??"")) ctx.AddViolation(new SchemaViolation(path + "[@narodnost]", "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.narodnost, this.narodnost){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=809});
			}
		}
		public void ValidateVzdelani(ValidationContext ctx, string path = null) {
			if (vzdelani != null) {
				// Unlike the other enumerations, this one does not allow "0".
				var allowed = new string[] {"1", "2", "3", "4", "5", "6", "7", "8", "9"};
				if (!(allowed).Contains(this.vzdelani??"")) ctx.AddViolation(new SchemaViolation(path + "[@vzdelani]", "Enumeration", "new []{\"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.vzdelani, this.vzdelani){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=825});
			}
		}
		public void ValidateDat_ab(ValidationContext ctx, string path = null) {
			if (dat_ab != null) {
			}
		}
		
		#region IDeepClonable
		/// <summary>
		/// klas_zam, narodnost and dat_ab are copied only when non-null, so the destination keeps
		/// its own values for them; the other three overwrite it even with null. dat_ab is parsed
		/// into a date. A parse failure is added to ctx rather than thrown, and the fields assigned
		/// before it stay set.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType CopyTo (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType dest, MappingContext ctx) {
			try {
				dest.zam_text = this.zam_text;
				if (this.klas_zam != null)
					dest.klas_zam = this.klas_zam;
				dest.rod_stav = this.rod_stav;
				if (this.narodnost != null)
					dest.narodnost = this.narodnost;
				dest.vzdelani = this.vzdelani;
				if (this.dat_ab != null)
					dest.dat_ab = TypeParser.ParseDateTime(this.dat_ab);
			} catch (System.Exception ex) {
				ctx.AddException(ex);
			}		
			return dest;
		}
		public _nType CopyTo (_nType dest, MappingContext ctx) {
			// If the destination is already in DestInstances, copying stops early, so the same
			// destination is never filled twice in one mapping.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			CopyToAtomic(dest);
			
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh mapping context; __Parent is not carried over to the clone.
		/// </summary>
		public object Clone () {
			return CopyTo(new _nType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies all six values unconditionally, including nulls, without any context bookkeeping.
		/// The destination's setters fire notifications for each value that changes.
		/// </summary>
		public _nType CopyToAtomic (_nType dest) {
			dest.zam_text = this.zam_text;
			dest.klas_zam = this.klas_zam;
			dest.rod_stav = this.rod_stav;
			dest.narodnost = this.narodnost;
			dest.vzdelani = this.vzdelani;
			dest.dat_ab = this.dat_ab;
			return dest;
		}
		
		#endregion
		
		/// <summary>
		/// Null and empty values are left out. For example, with klas_zam "3", vzdelani "5" and the
		/// rest null, the result is "3, 5".
		/// </summary>
		public override string ToString () {
			return (new [] {
				zam_text??"", klas_zam??"", rod_stav??"", narodnost??"", vzdelani??"", dat_ab??""
			}).Where(o => o != "").Join(", ");
		}
		public virtual obvaRel.Xsd.Node ToNode (obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node {Name = "_nType"};		
			Node existing;
			// If this object was already mapped in this context, the children of the existing node
			// are reused instead of being rebuilt. The object is registered before its children
			// are added.
			if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
			ctx.AddNode(this, _n);
			
			// Only non-null properties become child nodes, each marked as occurring zero or one
			// time.
			if (this.zam_text != null) _n.Add(new Node { Name = "zam_text", Label="zam_text", Value = (this.zam_text??"").ToString(), ValueObj=this.zam_text, MinOccurs = 0, MaxOccurs = 1});
			if (this.klas_zam != null) _n.Add(new Node { Name = "klas_zam", Label="klas_zam", Value = (this.klas_zam??"").ToString(), ValueObj=this.klas_zam, MinOccurs = 0, MaxOccurs = 1});
			if (this.rod_stav != null) _n.Add(new Node { Name = "rod_stav", Label="rod_stav", Value = (this.rod_stav??"").ToString(), ValueObj=this.rod_stav, MinOccurs = 0, MaxOccurs = 1});
			if (this.narodnost != null) _n.Add(new Node { Name = "narodnost", Label="narodnost", Value = (this.narodnost??"").ToString(), ValueObj=this.narodnost, MinOccurs = 0, MaxOccurs = 1});
			if (this.vzdelani != null) _n.Add(new Node { Name = "vzdelani", Label="vzdelani", Value = (this.vzdelani??"").ToString(), ValueObj=this.vzdelani, MinOccurs = 0, MaxOccurs = 1});
			if (this.dat_ab != null) _n.Add(new Node { Name = "dat_ab", Label="dat_ab", Value = (this.dat_ab??"").ToString(), ValueObj=this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
			
			// Lets consumers of the tree get back to the source object.
			_n.ValueObj = this;
			return _n;
		}
	}
}

#pragma warning restore 108, 219, 162, 649, 1591, 1573, 1587, 1701, 169
