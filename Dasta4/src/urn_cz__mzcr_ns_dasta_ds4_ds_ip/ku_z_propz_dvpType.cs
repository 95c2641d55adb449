/*
 * Maps one XML element of the ds_ip namespace to a bindable object and keeps it in step with XML,
 * validation, version diffs, copies and a display tree. Deserialize reads the child elements in
 * the fixed order dat_dvp, dvp_typ, dvp_koment, repeated dvp_dotstav, dvp_dokum, and Serialize and
 * Validate walk the same order. Every property setter ignores same-reference assignments, sets
 * __Parent on the new child objects and raises NotifyPropertyChanged, which also forwards to
 * TreeExtensions.NotifyListener. GetActions turns the differences between two instances into
 * document actions, and ProcessDocumentAction applies one such action by its field path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Mapped to XSD element "ku_z_propz_dvpType"
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "Propouštěcí zpráva pacienta - A.2.1 - dříve vyslovené přání (požadované)", Label = "*ku_z_propz_dvp - propouštěcí zpráva - dříve vyslovené přání", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType")]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="ku_z_propz_dvpType")]
	public class ku_z_propz_dvpType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_dvpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region  Constructors
		/// <summary>
		/// Creates the dvp_dotstav list through its setter, so the ListChanged handler is attached,
		/// then fills the required children.
		/// </summary>
		public ku_z_propz_dvpType()
		{
			dvp_dotstav = new System.ComponentModel.BindingList<mknorphaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// With false, every field stays null, dvp_dotstav included. With true, only InitDefaults
		/// runs, so dvp_dotstav still stays null. GetActions uses the false form as an empty
		/// baseline.
		/// </summary>
		public ku_z_propz_dvpType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		/// <summary>
		/// Creates the required children dat_dvp and dvp_dokum through their setters, so each gets
		/// __Parent and a change notification. It is virtual, so derived types can add their own
		/// defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
			dat_dvp = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
			dvp_dokum = new textType();
			dvp_dokum.InitDefaults();
		}
		#endregion

		#region INotifyPropertyChanged.Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are only traced, so
        /// TreeExtensions.NotifyListener still runs after a failing handler. The name defaults to
        /// the calling property through CallerMemberName.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception e) { 
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region INativeSerializable.Members
		/// <summary>
		/// Writes only the child elements, in schema order. The caller owns the enclosing start and
		/// end tags; SerializeAsElement supplies them when needed.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
				XmlUtil.WriteSerializableElement(xw, dat_dvp, "dat_dvp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteElement(xw, dvp_typ, "dvp_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteElement(xw, dvp_koment, "dvp_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

				// Each list item becomes its own repeated dvp_dotstav element. A null or empty
				// list writes nothing.
				if (dvp_dotstav != null)
					foreach(var obj in dvp_dotstav)
						XmlUtil.WriteSerializableElement(xw, obj, "dvp_dotstav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, dvp_dokum, "dvp_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Wraps the children in an element named after the type, in the ds_ip namespace.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("ku_z_propz_dvpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Problems are added to the reader as
		/// exceptions instead of being thrown. An attribute outside the xmlns and XML Schema
		/// instance namespaces counts as unexpected.
		/// </summary>
		public static ku_z_propz_dvpType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2844 });
			}

			// The parameterless constructor runs InitDefaults, so if the input lacks dat_dvp or
			// dvp_dokum, the default instances stay in place.
			ku_z_propz_dvpType o = new ku_z_propz_dvpType();
            xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Records the element's depth so that leftover content can be skipped up to its
				// own end tag.
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();			
				// Each child is tried in schema order. An absent optional child falls through to
				// the next test. An element out of order matches no test and reaches the
				// unexpected-node check below.
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_dvp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_dvp = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (xr.IsElement("dvp_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.dvp_typ = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2847);
				if (xr.IsElement("dvp_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.dvp_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2848);

				// Items are gathered in a fresh list and assigned once. The setter then parents
				// them all and hooks the list, replacing the empty list the constructor made.
				var _tdvp_dotstav = new System.ComponentModel.BindingList<mknorphaType>();
				while (mknorphaType.CanDeserialize(xr, "dvp_dotstav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					_tdvp_dotstav.Add(mknorphaType.Deserialize(xr));
				o.dvp_dotstav = _tdvp_dotstav;
				if (textType.CanDeserialize(xr, "dvp_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.dvp_dokum = textType.Deserialize(xr);

				// Anything other than the end tag left at this point is recorded. The reader then
				// advances until it is back at the starting depth, which is this element's end
				// tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2844 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else
				xr.ObjectParsingStart(o);
			
			// Steps past the end tag or the empty element, leaving the reader on whatever follows
			// so the caller can go on with the next sibling.
			xr.Read();

			xr.ObjectParsingEnd(o);
            return o;
		}

		/// <summary>
		/// Only inspects the current node and does not move the reader: it must be a start element
		/// with exactly this local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region ValidationContext.Members
		/// <summary>
		/// The ctx hooks run only when calledFromDerived is false, so a derived Validate can reuse
		/// these field checks without firing the hooks twice. Violations collect in ctx, and
		/// nothing is thrown.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDat_dvp(ctx, path);
			ValidateDvp_typ(ctx, path);
			ValidateDvp_koment(ctx, path);
			ValidateDvp_dotstav(ctx, path);
			ValidateDvp_dokum(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Required child. If it is null a "Required" violation is added; otherwise validation
		/// recurses with the path extended by the qualified element name.
		/// </summary>
		public void ValidateDat_dvp(ValidationContext ctx, string path = null)
		{
			if (dat_dvp != null)
			{
				// Example: path "a" gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dvp". A null
				// path gives the qualified name alone.
				dat_dvp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dvp", false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dvp", "Required")
			{
				XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2846
			});

		}

		/// <summary>
		/// Required string of 1 to 16 characters. "" yields MinLength, a 17-character value yields
		/// MaxLength, and null yields Required.
		/// </summary>
		public void ValidateDvp_typ(ValidationContext ctx, string path = null)
		{
			if (dvp_typ != null)
			{
				if (dvp_typ.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_typ", "MinLength", "1", dvp_typ.Length, dvp_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2847 });
				if (dvp_typ.Length > 16) 
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_typ", "MaxLength", "16", dvp_typ.Length, dvp_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2847 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_typ", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2847 });

		}

		/// <summary>
		/// Optional with no length facet, so no value can produce a violation here.
		/// </summary>
		public void ValidateDvp_koment(ValidationContext ctx, string path = null)
		{
			if (dvp_koment != null)
			{
			}
		}

		/// <summary>
		/// Optional list, so null or empty adds nothing. The path uses a 1-based position while
		/// index is 0-based: the first item gets "dvp_dotstav[1]" with index 0.
		/// </summary>
		public void ValidateDvp_dotstav(ValidationContext ctx, string path = null)
		{
			if (dvp_dotstav != null && dvp_dotstav.Count() > 0)
			{
				var i = 0;
				foreach (IValidatable el in dvp_dotstav)
				{
					el.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_dotstav[" + (i+1) + "]", false, calledFromDerived: false, index: i++); 
				}
			}
		}

		/// <summary>
		/// Required child, checked the same way as dat_dvp.
		/// </summary>
		public void ValidateDvp_dokum(ValidationContext ctx, string path = null)
		{
			if (dvp_dokum != null)
			{
				dvp_dokum.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_dokum", false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dvp_dokum", "Required")
			{
				XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2850
			});

		}
		#endregion

		#region IVersioned.Members

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
			get {
				// Created on first read and never reset, so this getter never returns null.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
			get {
				// Kept separate from AccessControl and created lazily the same way.
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		#endregion

		#region IProcessActions.Members
		
		/// <summary>
		/// Applies one action addressed by field name. The path is matched character by character,
		/// and a null or unknown path does nothing. dat_dvp and dvp_dokum accept delete, set and
		/// update, and any other kind throws. dvp_dotstav accepts insert, update and delete by key,
		/// and any other kind does nothing. dvp_typ and dvp_koment take the value whatever the
		/// kind.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string p = action.Path ?? "";

			if (p.Length >= 1 && p[0] == 'd') { // d
				// "dat_dvp" is the only seven-character path starting "da". Every other field
				// shares the "dvp_" prefix tested next.
				if (p.Length == 7 && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'd' && p[5] == 'v' && p[6] == 'p') { // dat_dvp
					if (action.ActionKind == "delete")
						this.dat_dvp = null;
					else if (action.ActionKind == "set")
						this.dat_dvp = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_dvp);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
				} // dat_dvp
				else if (p.Length >= 4 && 
					p[1] == 'v' && 
					p[2] == 'p' && 
					p[3] == '_') { // v p _

					// ActionKind is not checked here, so delete, set and update all assign the
					// string carried in the action's value.
					if (p.Length == 7 && p[4] == 't' && p[5] == 'y' && p[6] == 'p') { // typ
						this.dvp_typ = action.Value._choice_0.StringValue;
	    
					} // typ
					else if (p.Length == 10 && p[4] == 'k' && p[5] == 'o' && p[6] == 'm' && p[7] == 'e' && p[8] == 'n' && p[9] == 't') { // koment
						this.dvp_koment = action.Value._choice_0.StringValue;
	    
					} // koment
					else if (p.Length >= 6 && p[4] == 'd' && p[5] == 'o') { // d o

						if (p.Length == 11 && p[6] == 't' && p[7] == 's' && p[8] == 't' && p[9] == 'a' && p[10] == 'v') { // tstav
							if (action.ActionKind == "insert") {
								this.dvp_dotstav.AddRange(action.GetValues<mknorphaType>()); 
							} else if (action.ActionKind == "update") {
								// Items are found by kod, with null treated as "". This is the
								// same key selector GetActions uses for this list, so the actions
								// it emits address the same items here.
								UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, this.dvp_dotstav.GetValue(action.Key, x => x.kod ?? ""));
							} else if (action.ActionKind == "delete") {
								var obj = this.dvp_dotstav.GetValue(action.Key, x => x.kod ?? "");
								this.dvp_dotstav.Remove(obj);
							}
						} // tstav
						else if (p.Length == 9 && p[6] == 'k' && p[7] == 'u' && p[8] == 'm') { // kum
							if (action.ActionKind == "delete")
								this.dvp_dokum = null;
							else if (action.ActionKind == "set")
								this.dvp_dokum = action.GetValue<textType>();
							else if (action.ActionKind == "update")
								UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.dvp_dokum);
							else 
								throw new Exception("Invalid action kind: " + action.ActionKind);
						} // kum
						} // d o
                } // v p _
            } // d
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
			return GetActions(ctx, (ku_z_propz_dvpType)newVersion);
        }

		/// <summary>
		/// Treats this instance as the old version and returns the actions that turn it into
		/// newVersion, compared field by field in schema order.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_dvpType newVersion)
		{
			var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			// For a null newVersion, the result is a create action for this instance followed by
			// the actions that build this instance from an empty one.
			if (newVersion == null) // This instance is to be deleted
			{
				// The baseline has every field null, so the diff below emits an update for each
				// field that is non-null on this instance.
				oldVersion = new ku_z_propz_dvpType(initDefaults: false);

				oldVersion.dat_dvp = null; 
	    
				oldVersion.dvp_dokum = null; 
	    
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(oldVersion.GetActions(ctx, newVersion));
				return result;
			}

			#region dat_dvp
			// Skipped only when both sides are null. AddObjectUpdate receives both sides,
			// including when only one is null.
			if (oldVersion.dat_dvp != null || newVersion.dat_dvp != null)
				result.AddObjectUpdate(ctx, "dat_dvp", oldVersion.dat_dvp, newVersion.dat_dvp);
	    
			#endregion
			#region dvp_typ
			// String == compares by value, so an update is added only when the text differs. For
			// example, null to "x" counts, while "x" to an equal "x" does not.
			if (oldVersion.dvp_typ != newVersion.dvp_typ)
				result.AddUpdate("dvp_typ", oldVersion.dvp_typ, newVersion.dvp_typ);
			#endregion
			#region dvp_koment
			if (oldVersion.dvp_koment != newVersion.dvp_koment)
				result.AddUpdate("dvp_koment", oldVersion.dvp_koment, newVersion.dvp_koment);
			#endregion
			#region dvp_dotstav
			// Items on both sides are paired by kod, with null treated as "", matching the key
			// ProcessDocumentAction uses.
			result.AddObjectCollectionUpdate(ctx, "dvp_dotstav", oldVersion.dvp_dotstav, newVersion.dvp_dotstav, x => x.kod ?? "");
			#endregion
			#region dvp_dokum
			if (oldVersion.dvp_dokum != null || newVersion.dvp_dokum != null)
				result.AddObjectUpdate(ctx, "dvp_dokum", oldVersion.dvp_dokum, newVersion.dvp_dokum);
	    
			#endregion
			return result;
		}
		#endregion

        #region Element accessors
        [global::obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "(povinné)", Label = "datum a čas vyjádření přání A.2.1.1.1", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dat_dvp")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_dvp")]
		[global::System.Xml.Serialization.XmlElement(ElementName="dat_dvp")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_dvp
		{
			get
			{
				return this._dat_dvp;
			}
			set
			{
				// Assigning the same reference returns early, so no notification fires and
				// __Parent is left unchanged.
				if (value == this._dat_dvp)
					return;
				
				this._dat_dvp = value;

				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
				
			}
		}
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_dvp;
			

		[global::obvaRel.Util.FieldAttribute(MaxLength = 16, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description = "Nyní lze zadávat kódem: neresuscitovat, plná moc, jiné Vychází z číselníku SNOMED CT, bude namapováno. (povinné)", Label = "typ přání A.2.1.1.2", MinLength = 1, Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_typ")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dvp_typ")]
		[global::System.Xml.Serialization.XmlElement(ElementName="dvp_typ")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(16)]
		public string dvp_typ
		{
			get
			{
				return this._dvp_typ;
			}
			set
			{
				if (value == this._dvp_typ)
					return;
				
				// dvp_typ_RefResolver is computed from dvp_typ, so a second notification tells
				// bindings to re-read it too.
				this._dvp_typ = value;
				NotifyPropertyChanged();
				NotifyPropertyChanged("dvp_typ_RefResolver");
			}
		}
		protected string _dvp_typ;
			

		[global::obvaRel.Util.FieldAttribute(Optional = true, Description = "(volitelné)", Label = "komentář k projevenému přání A.2.1.1.3", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_koment", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dvp_koment")]
		[global::System.Xml.Serialization.XmlElement(ElementName="dvp_koment")]
		public string dvp_koment
		{
			get
			{
				return this._dvp_koment;
			}
			set
			{
				if (value == this._dvp_koment)
					return;
				
				this._dvp_koment = value;
				NotifyPropertyChanged();
				
			}
		}
		protected string _dvp_koment;
			

		[global::obvaRel.Util.FieldAttribute(Optional = true, Description = "Datový blok mknorpha. Stav (zdravotní problém), na který se přání vztahuje. Přání může být vztaženo pouze k určitému zdravotnímu problému či množině problémů. (požadované)", Label = "dotčený stav A.2.1.1.4", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_dotstav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[global::System.Xml.Serialization.XmlElement(ElementName="dvp_dotstav")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dvp_dotstav")]
		public System.ComponentModel.BindingList<mknorphaType> dvp_dotstav
		{
			get
			{
				return this._dvp_dotstav;
			}
			// Items already in the new list are parented at once. The ListChanged handler parents
			// items added later and reports every list change under the name dvp_dotstav.
			set
			{
				if (value == this._dvp_dotstav)
					return;
				
				this._dvp_dotstav = value;
				if (value != null)
				{
					foreach(var o in value)
						o.__Parent = this;

					this.dvp_dotstav.ListChanged += new ListChangedEventHandler((sender, e) => { 
						// For ItemAdded, NewIndex is the position of the added item in the list.
						if (e.ListChangedType == ListChangedType.ItemAdded && 
							value[e.NewIndex] != null) { 
							value[e.NewIndex].__Parent = this;
						}
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("dvp_dotstav")); 
					});
				}
				NotifyPropertyChanged();
				
			}
		}
		protected System.ComponentModel.BindingList<mknorphaType> _dvp_dotstav;
			

		[global::obvaRel.Util.FieldAttribute(Optional = false, Description = "Datový blok text. Vlastní předmět přání, fotokopie dokumentu, nebo elektronický dokument, mající náležitosti požadované zákonem. (požadované)", Label = "dokument, vlastní vyslovené přání A.2.1.1.5", Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dvp_dokum")]
		[global::System.Xml.Serialization.XmlElement(ElementName="dvp_dokum")]
		public textType dvp_dokum
		{
			get
			{
				return this._dvp_dokum;
			}
			set
			{
				if (value == this._dvp_dokum)
					return;
				
				this._dvp_dokum = value;

				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
				
			}
		}
		protected textType _dvp_dokum;
		
		#endregion

        #region Attribute accessors
        #endregion

        #region RefResolver accessors

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "dvp_typ_RefResolver")]
		[global::System.Xml.Serialization.XmlElement(ElementName = "dvp_typ_RefResolver")]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_typ_RefResolver", Optional = false, Required = true)]
		public z_dvpVetaType dvp_typ_RefResolver
		{
			// Finds the code-list entry whose klic, after TrimOrNull, matches dvp_typ. A null
			// dvp_typ returns null without a lookup.
			get 
			{
				if (this.dvp_typ == null)
					return null;
				else
					return DataProvider.CiselnikDs.Z_DVP.VETA.GetValue(this.dvp_typ, x => x.klic.TrimOrNull());
			}
			// no setter defined
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.FieldAttribute(MaxOccurs = 2147483647, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_typ_ValueSet", Optional = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "dvp_typ_ValueSet")]
		[global::System.Xml.Serialization.XmlElement(ElementName = "dvp_typ_ValueSet")]
		public System.ComponentModel.BindingList<z_dvpVetaType> dvp_typ_ValueSet
		{
			get
			{
				// Returns the code list held by DataProvider each time, so all instances see the
				// same entries.
				return DataProvider.CiselnikDs.Z_DVP.VETA;
			}
		}
		#endregion

        #region Virtual accessors

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:__Parent", Optional = false, Required = true)]
		[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		public object __Parent
        {
			// Set by the owning object's setters or list handler. Both XmlIgnore and NotMapped
			// apply, so it is not written by XmlSerializer.
			get;
			set;
        }
		#endregion

        #region Process actions
        #endregion

        /// <summary>
        /// ctx.DestInstances acts as a visited set: a dest already seen is returned as is, which
        /// stops repeated or cyclic copying. Strings are copied first, then each child is copied
        /// into an instance obtained from ctx. dest keeps its own dvp_dotstav when the source list
        /// is null or empty.
        /// </summary>
        public ku_z_propz_dvpType CopyTo(ku_z_propz_dvpType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;

			this.CopyToAtomic(dest);

			if (dat_dvp != null)
				dest.dat_dvp = dat_dvp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_dvp), ctx);
			else
				dest.dat_dvp = null;
			
			if (this.dvp_dotstav != null && this.dvp_dotstav.Any())
				dest.dvp_dotstav = this.dvp_dotstav.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
			if (dvp_dokum != null)
				dest.dvp_dokum = dvp_dokum.CopyTo(ctx.GetInstance<textType>(dvp_dokum), ctx);
			else
				dest.dvp_dokum = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}
		#region IFromTo<deriv> Members

		/// <summary>
		/// Copies into a new instance with defaults, using a fresh MappingContext, and returns it
		/// as object for ICloneable.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new ku_z_propz_dvpType(), new MappingContext());
		}

		/// <summary>
		/// Strings are immutable, so plain assignment shares them without risk.
		/// </summary>
		public ku_z_propz_dvpType CopyToAtomic(ku_z_propz_dvpType dest)
		{
			dest.dvp_typ = dvp_typ;
			dest.dvp_koment = dvp_koment;
			return dest;
		}
		#endregion

        public override string ToString()
		{
			// Joins the non-empty parts with ", ", and a null child contributes "". For example, a
			// null dat_dvp, dvp_typ "X", dvp_koment "Y", an empty list and a null dvp_dokum give
			// "X, Y".
			return new string[] { dat_dvp + "", dvp_typ ?? "", dvp_koment ?? "", dvp_dotstav == null ? "" : dvp_dotstav.Select(o => o + "").Join(", "), dvp_dokum + "" }.Where(o => o != "").Join(", ");
		}

		#region ITree Members
		/// <summary>
		/// Builds a display tree. ctx remembers the node built for each object, so an object met
		/// again gets the children of its earlier node instead of being walked a second time.
		/// dvp_typ is always added, as "" when null, while the other children appear only when
		/// non-null.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node { Name = "ku_z_propz_dvpType" };

			obvaRel.Xsd.Node n;
			if (ctx.TryGetNode(this, out n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			} else {
				ctx.AddNode(this, _n);
				if (dat_dvp != null)
					_n.Add(((ITree)dat_dvp).ToNode(new obvaRel.Xsd.Node { Name = "dat_dvp", Label = "datum a čas vyjádření přání A.2.1.1.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "(povinné)", ValueObj = dat_dvp, MinOccurs = 1, MaxOccurs = 1 }, ctx));
				
				_n.Add(new obvaRel.Xsd.Node { Name = "dvp_typ", Label = "typ přání A.2.1.1.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEP.htm", Description = "Nyní lze zadávat kódem: neresuscitovat, plná moc, jiné Vychází z číselníku SNOMED CT, bude namapováno. (povinné)", Value = dvp_typ ?? "", ValueObj = dvp_typ, MinOccurs = 1, MaxOccurs = 1 });
				if (dvp_koment != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "dvp_koment", Label = "komentář k projevenému přání A.2.1.1.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEP.htm", Description = "(volitelné)", Value = dvp_koment ?? "", ValueObj = dvp_koment, MinOccurs = 0, MaxOccurs = 1 });
				if (dvp_dotstav != null)
				{
					var i = 0;
					// OfType skips items that are null or not ITree, and Index counts only the
					// items actually added.
					foreach (ITree obj in dvp_dotstav.OfType<ITree>())
					{
						_n.Add(obj.ToNode(new obvaRel.Xsd.Node { Name = "dvp_dotstav", Label = "dotčený stav A.2.1.1.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "Datový blok mknorpha. Stav (zdravotní problém), na který se přání vztahuje. Přání může být vztaženo pouze k určitému zdravotnímu problému či množině problémů. (požadované)", ValueObj = obj, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
						i++;
					}
				}
				if (dvp_dokum != null)
					_n.Add(((ITree)dvp_dokum).ToNode(new obvaRel.Xsd.Node { Name = "dvp_dokum", Label = "dokument, vlastní vyslovené přání A.2.1.1.5", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Vlastní předmět přání, fotokopie dokumentu, nebo elektronický dokument, mající náležitosti požadované zákonem. (požadované)", ValueObj = dvp_dokum, MinOccurs = 1, MaxOccurs = 1 }, ctx));
				// The resolved code-list entry is appended as an extra child after the schema
				// fields whenever dvp_typ resolves.
				if (dvp_typ_RefResolver != null)
					_n.Add(((ITree)dvp_typ_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "dvp_typ_RefResolver", Label = "dvp_typ_RefResolver", ValueObj = dvp_typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));

				// Set last so the finished node points back to this instance.
				_n.ValueObj = this;
				return _n;
			}
		}
		#endregion
	}
}
