/*
 * Holds one record with a required one-character key klic, optional strings n32, n55 and poradi,
 * and optional dates plati_od and plati_do. It moves that record between XML attributes, schema
 * checks, change lists and a display tree. Deserialize reads the attributes off an element and
 * skips any child content, while Serialize writes them back. Validate reports length and presence
 * problems to a ValidationContext, and GetActions diffs two instances into per-field updates that
 * ProcessDocumentAction can replay by path. Each property setter raises PropertyChanged and
 * notifies the tree listener only when the stored value actually changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{
    /// <summary>
    /// Větný výraz
    /// 
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="nclptpsVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataContract(Name="nclptpsVetaType", Namespace="")]
	public partial class nclptpsVetaType : 
		obvaRel.Util.INativeSerializable, 
		obvaRel.Xsd.IValidatable, 
		obvaRel.Xsd.IVersioned<nclptpsVetaType>, 
		obvaRel.Xsd.IVersioned, 
		obvaRel.Xsd.IProcessActions, 
		obvaRel.Xsd.ITree, 
		INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing delegate for PropertyChanged; it is updated only through the compare-and-swap
		/// loops in the event accessors so concurrent subscriptions are not lost.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Runs InitDefaults; use the bool overload to get an instance without it.
		/// </summary>
		public nclptpsVetaType()
		{
			this.InitDefaults();
		}
		
		/// <summary>
		/// GetActions uses false here to build a blank baseline whose fields are all null, so
		/// diffing against it reports every set field.
		/// </summary>
		public nclptpsVetaType(bool initDefaults)
		{
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		
		/// <summary>
		/// Empty here; the virtual hook lets a derived type supply starting values that both the
		/// parameterless constructor and the true branch of the bool constructor apply.
		/// </summary>
		public virtual void InitDefaults()
		{
		} 

        /// <summary>
        /// Occurs when changing property value
        /// 
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Lock-free add: read the current delegate, build the combined one, and publish it
				// only if no other thread swapped the field in between.
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				PropertyChangedEventHandler assumed;
				do
				{
					assumed = handler;
					PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
					// CompareExchange returns the value it found; if that is not the delegate the
					// new one was built from, another thread won and the loop retries with the
					// fresh value.
					handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, assumed);
				}
				while ((ReferenceEquals(handler, assumed) == false));
			}
			remove
			{
				// Same retry loop as add, but builds the new delegate with Delegate.Remove.
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				PropertyChangedEventHandler assumed;
				do
				{
					assumed = handler;
					PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
					handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, assumed);
				}
				while ((ReferenceEquals(handler, assumed) == false));
			}
		}
		
		/// <summary>
		/// Called by every setter after the backing field changes; CallerMemberName fills the name
		/// when a caller omits it, though the setters here pass it explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			try
			{
				// Reads the field directly; with no subscribers only the tree listener below is
				// notified.
				if ((this.__PropertyChanged != null))
				{
					this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
				// A throwing subscriber is traced and swallowed, so the setter that triggered it
				// still completes and the listener below still runs.
				Trace.WriteLine(ex.ToString());
			}
			// Runs after the subscribers and outside the try, so it fires even when a subscriber
			// threw, but its own exceptions reach the setter.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		} 
		#region Serialization

		/// <summary>
		/// Writes only attributes, in the order klic, n32, n55, poradi, plati_od, plati_do; the
		/// caller must already have opened the element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			// Dates are turned into text by the helper library's atomic converter before writing,
			// the reverse of Date.Parse in Deserialize.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

        /// <summary>
        /// Serialization helper. Serializes into the passed stream with meaningfull element name and namespace.
        /// 
        /// </summary>
        /// <param name="xw" type="null">
        /// Stream for serialization
        /// </param>
        /// <returns type="void">
        /// </returns>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the attribute output in an element with this type's name and an empty
			// namespace.
			xw.WriteStartElement("nclptpsVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

        /// <summary>
        /// Deserialization helper to read object. Does not call MoveNext after read.
        /// 
        /// </summary>
        /// <param name="xr" type="obvaRel.Xsd.XmlReaderEx">
        /// Stream for deserialization
        /// </param>
        /// <returns type="nclptpsVetaType">
        /// Returns deserialized object
        /// </returns>
		public static nclptpsVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Uses the parameterless constructor, so InitDefaults runs before any attribute
			// overrides a value.
			nclptpsVetaType obj = new nclptpsVetaType();
			// Each attribute is optional in the input; a missing one leaves the property at its
			// default, and each read is wrapped in xr.Try with an XsdPath and line number passed
			// along with it.
			if (xr.MoveToAttribute("klic", ""))
			{
				xr.Try(delegate
				{
					obj.klic = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 932);
			}
			if (xr.MoveToAttribute("n32", ""))
			{
				xr.Try(delegate
				{
					obj.n32 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 933);
			}
			if (xr.MoveToAttribute("n55", ""))
			{
				xr.Try(delegate
				{
					obj.n55 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 934);
			}
			if (xr.MoveToAttribute("poradi", ""))
			{
				xr.Try(delegate
				{
					obj.poradi = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 935);
			}
			if (xr.MoveToAttribute("plati_od", ""))
			{
				xr.Try(delegate
				{
					// A date attribute is read as a string and parsed with Date.Parse inside the
					// same Try wrapper.
					obj.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 936);
			}
			if (xr.MoveToAttribute("plati_do", ""))
			{
				xr.Try(delegate
				{
					obj.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 937);
			}
			// Moves back from the last attribute to the element itself; IsEmptyElement and Depth
			// below are only meaningful on the element node.
			xr.MoveToElement();
			if ((xr.IsEmptyElement == false))
			{
				// The element's own depth marks where its end tag will be found.
				int curDepth = xr.Depth;
				xr.ObjectParsingStart(obj);
				// Steps into the content; if the very next node is the end tag there is nothing to
				// skip.
				xr.Read();
				if ((xr.NodeType != XmlNodeType.EndElement))
				{
					// Any child content is read past and discarded until the reader is back at the
					// element's depth, that is, on its end tag.
					while ((xr.Read() && (xr.Depth != curDepth)))
					{
					}
				}
			}
			else
			{
				// A self-closing element has no content, so parsing starts and the reader only
				// needs to step past it.
				xr.ObjectParsingStart(obj);
			}
			// In both branches the reader now leaves the end tag or empty element, so it rests on
			// the following node; the documentation above says no further MoveNext is done.
			xr.Read();
			xr.ObjectParsingEnd(obj);
			return obj;
		}

        /// <summary>
        /// CanDeserialize helper. Returns true if element could be deserialized to the current object.
        /// 
        /// </summary>
        /// <param name="xr" type="obvaRel.Xsd.XmlReaderEx">
        /// XmlReaderEx positionated on start object node
        /// </param>
        /// <param name="localName" type="null">
        /// XML LocalName
        /// </param>
        /// <param name="ns" type="null">
        /// Namespace
        /// </param>
        /// <returns type="bool">
        /// Returns true if element could be deserialized
        /// </returns>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// All three checks must hold; for example, an end tag with the right name and
			// namespace returns false because its NodeType is EndElement.
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == XmlNodeType.Element)));
		}

		/// <summary>
		/// A derived type calls this with calledFromDerived true, so the before and after hooks on
		/// ctx run once, from the outermost call.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0)
		{
			if ((calledFromDerived == false))
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			// Fields are checked in declaration order, and each check appends its own violations
			// with the attribute name added to path.
			this.ValidateKlic(ctx, path);
			this.ValidateN32(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			if ((calledFromDerived == false))
			{
				// Runs after the field checks, giving the context a final pass over the whole
				// object.
				ctx.Validate(this, path, anonymous);
			}
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// klic must be present and exactly one character long.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.klic != null))
			{
				// Only an empty string can reach this branch, since null was handled above.
				if ((this.klic.Length < 1))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 932});
				}
				// With the minimum above, this makes the allowed length exactly 1; for example
				// "AB" adds a MaxLength violation with limit "1" and actual length 2.
				if ((this.klic.Length > 1))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MaxLength", "1", this.klic.Length, this.klic) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 932});
				}
			}
			else
			{
				// Null is the only case reported as Required; the other string checks accept null.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "Required", null, null, null) {
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
							XsdLineNr = 932});
			}
		}

		/// <summary>
		/// n32 is optional: null passes, while a present value must be 1 to 32 characters, so ""
		/// gets MinLength and a 33-character string gets MaxLength.
		/// </summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.n32 != null))
			{
				if ((this.n32.Length < 1))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MinLength", "1", this.n32.Length, this.n32) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 933});
				}
				if ((this.n32.Length > 32))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MaxLength", "32", this.n32.Length, this.n32) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 933});
				}
			}
		}

		/// <summary>
		/// Same pattern as n32, with an upper limit of 55 characters.
		/// </summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.n55 != null))
			{
				if ((this.n55.Length < 1))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MinLength", "1", this.n55.Length, this.n55) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 934});
				}
				if ((this.n55.Length > 55))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MaxLength", "55", this.n55.Length, this.n55) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 934});
				}
			}
		}

		/// <summary>
		/// Same pattern with an upper limit of 6 characters, so "1234567" adds a MaxLength
		/// violation with actual length 7.
		/// </summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.poradi != null))
			{
				if ((this.poradi.Length < 1))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 935});
				}
				if ((this.poradi.Length > 6))
				{
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
								XsdLineNr = 935});
				}
			}
		}

		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.plati_od.HasValue == true))
			{
			}
		}

		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.plati_do.HasValue == true))
			{
			}
		}
		#endregion

		#region Versioning

		/// <summary>
		/// Applies one recorded change by field name; a null path is treated as empty and, like any
		/// unknown path, changes nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			switch ((action.Path ?? ""))
			{
				case "klic":
					// String fields take the StringValue of the action's value, and the date
					// fields below take DateValue.
					this.klic = action.Value._choice_0.StringValue;
					break;
				case "n32":
					this.n32 = action.Value._choice_0.StringValue;
					break;
				case "n55":
					this.n55 = action.Value._choice_0.StringValue;
					break;
				case "poradi":
					this.poradi = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					this.plati_od = action.Value._choice_0.DateValue;
					break;
				case "plati_do":
					this.plati_do = action.Value._choice_0.DateValue;
					break;
			}
		}

		/// <summary>
		/// Non-generic entry point; it casts newVersion, so an object of another type throws
		/// InvalidCastException here.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, ((nclptpsVetaType)(newVersion)));
		}

		/// <summary>
		/// Produces one update per field whose value differs between this instance and newVersion,
		/// with old and new values passed to AddUpdate.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclptpsVetaType newVersion)
		{
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			nclptpsVetaType oldVersion = this;
			// A null newVersion means this object is being created: a create action is recorded,
			// then this is diffed against a blank instance so each set field becomes an update.
			// For example, with only klic "A" set, the result is the create action plus one update
			// of klic from null to "A".
			if ((newVersion == null))
			{
				oldVersion = new nclptpsVetaType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String != compares contents, so an equal string in a different instance produces no
			// action.
			if ((oldVersion.klic != newVersion.klic))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			}
			if ((oldVersion.n32 != newVersion.n32))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
			}
			if ((oldVersion.n55 != newVersion.n55))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
			}
			if ((oldVersion.poradi != newVersion.poradi))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			}
			if ((oldVersion.plati_od != newVersion.plati_od))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			}
			if ((oldVersion.plati_do != newVersion.plati_do))
			{
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			return actions;
		}
		#endregion

		#region Properties

        /// <summary>
        /// Blokace parsování
        /// 
        /// </summary>
		[NotMapped()]
		[XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		[NotMapped()]
		[XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// Never returns null; the first read creates and stores an empty AccessControl.
				return (_AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}
		
		[NotMapped()]
		[XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				// Lazily created on first read, like AccessControl.
				return (_AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}

        [MaxLength(1)]
		[obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="nclptpsVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		public string klic
		{
			get
			{
				return this._klic;
			}
			set
			{
				// Assigning the same value raises no notification.
				if ((value != this._klic))
				{
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		
		protected string _klic;

        [MaxLength(32)]
		[obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclptpsVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="n32")]
		[DataMember(Name="n32")]
		public string n32
		{
			get
			{
				return this._n32;
			}
			set
			{
				if ((value != this._n32))
				{
					this._n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}
		
		protected string _n32;

        [MaxLength(55)]
		[obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclptpsVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		public string n55
		{
			get
			{
				return this._n55;
			}
			set
			{
				if ((value != this._n55))
				{
					this._n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}
		
		protected string _n55;

        /// <summary>
        /// pořadí
        /// 
        /// Pořadí
        /// </summary>
        [MaxLength(6)]
		[obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclptpsVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		public string poradi
		{
			get
			{
				return this._poradi;
			}
			set
			{
				if ((value != this._poradi))
				{
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		
		protected string _poradi;

        /// <summary>
        /// Platí od
        /// 
        /// </summary>
		[obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclptpsVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_od")]
		public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
		{
			get
			{
				return this._plati_od;
			}
			set
			{
				if ((value != this._plati_od))
				{
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		
        /// <summary>
        /// Platí do
        /// 
        /// </summary>
		[DataMember(Name="plati_do")]
		[obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclptpsVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
		{
			get
			{
				return this._plati_do;
			}
			set
			{
				if ((value != this._plati_do))
				{
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		
		protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[NotMapped()]
		[DataMember(Name="__Parent")]
		[XmlIgnore()]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="nclptpsVetaType:__Parent")]
		public object __Parent { get; set; }
		#endregion

		#region ToString

        /// <summary>
        /// ToString, the moste important identification properties
        /// 
        /// </summary>
        /// <returns type="string">
        /// Returns identification properties separated by comma
        /// </returns>
		public override string ToString()
		{
			// Null strings become "", and a null date becomes "" because concatenating an empty
			// Nullable with "" gives an empty string.
			string[] vals = new string[] {
					(this.klic ?? ""), 
					(this.n32 ?? ""), 
					(this.n55 ?? ""), 
					(this.poradi ?? ""), 
					(this.plati_od + ""), 
					(this.plati_do + "")};
			// Empty entries are dropped before joining, so klic "A" and poradi "3" with everything
			// else unset yield "A, 3".
			return obvaRel.Util.LinqUtil.Join((from o in vals
							where (o != "")
							select o), ", ");
		}
		#endregion

		#region Tree utilities

        /// <summary>
        /// Creates tree representation
        /// 
        /// </summary>
        /// <param name="_n" type="null">
        /// External parent node reference (for recursive calls)
        /// </param>
        /// <param name="ctx" type="null">
        /// Mapping context with bindings between objects and nodes
        /// </param>
        /// <returns type="obvaRel.Xsd.Node">
        /// Root node of the tree
        /// </returns>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// A fresh mapping context is created when none is passed.
			if ((ctx == null))
			{
				ctx = new obvaRel.Util.MappingContextBase();
			}
			// Without a parent node, a new root named after this type is created and returned.
			if ((_n == null))
			{
				_n = new obvaRel.Xsd.Node() {
						Name = "nclptpsVetaType"};
			}
			obvaRel.Xsd.Node nodeFromObject;
			// If this object was already mapped in the context, the existing node's children are
			// copied instead of being rebuilt.
			if (ctx.TryGetNode(this, out nodeFromObject))
			{
				_n.AddChildrenFromTypeNode(nodeFromObject);
				return _n;
			}
			// Registered before the child nodes are added, so a later lookup of this object in the
			// same context finds the node.
			ctx.AddNode(this, _n);
			// klic is always added as the required field with MinOccurs 1, even when null, in
			// which case Value becomes "".
			_n.Add(new obvaRel.Xsd.Node() {
						Name = "klic", 
						Label = "klic", 
						Value = (this.klic + ""), 
						ValueObj = this.klic, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			// Optional fields appear only when set, with MinOccurs 0.
			if ((this.n32 != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "n32", 
							Label = "n32", 
							Value = (this.n32 + ""), 
							ValueObj = this.n32, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if ((this.n55 != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "n55", 
							Label = "n55", 
							Value = (this.n55 + ""), 
							ValueObj = this.n55, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if ((this.poradi != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "poradi", 
							Label = "poradi", 
							Value = (this.poradi + ""), 
							ValueObj = this.poradi, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			// Dates are added only when HasValue, and Value holds their concatenated text form.
			if (this.plati_od.HasValue)
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "plati_od", 
							Label = "plati_od", 
							Value = (this.plati_od + ""), 
							ValueObj = this.plati_od, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if (this.plati_do.HasValue)
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "plati_do", 
							Label = "plati_do", 
							Value = (this.plati_do + ""), 
							ValueObj = this.plati_do, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			// The node keeps a reference back to this object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
