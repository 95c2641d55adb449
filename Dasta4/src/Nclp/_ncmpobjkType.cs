/*
 * Holds one object with six attribute values and a VETA list of ncmpobjkVetaType items. It
 * converts that object to and from XML, validates it, turns it into change actions and builds a
 * display node tree from it. Deserialize reads the attributes first and then the VETA child
 * elements, and Serialize writes them in the same order. Every setter raises PropertyChanged and
 * also notifies the tree listener, and the VETA setter sets __Parent on current and later-added
 * items. GetActions compares two instances and ProcessDocumentAction applies actions back; both
 * identify a VETA item by the same key, built from klic, a space and n55.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp {

	/// <summary>
	/// Generated from type "_ncmpobjkType", XSD file "C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "_ncmpobjkType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[System.Runtime.Serialization.DataContract(Name = "_ncmpobjkType", Namespace = "")]
	public class _ncmpobjkType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ncmpobjkType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {

		/// <summary>
		/// The event to notify about modifications.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a faulty
		/// handler cannot abort the property set. The tree listener below is still notified
		/// afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}



		/// <summary>
		/// Constructor KEY
		/// </summary>
		public _ncmpobjkType()
		{




			// Only the parameterless constructor creates an empty VETA list. Assigning it through
			// the property attaches the ListChanged handler before any item can be added.
			VETA = new System.ComponentModel.BindingList<ncmpobjkVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Basic constructor
		/// </summary>
		public _ncmpobjkType(bool initDefaults)
		{



			// No init
			if (initDefaults) InitDefaults();
		}



		/// <summary>
		/// Init fields to default values
		/// </summary>
		public virtual void InitDefaults()
		{


		}












		/// <summary>
		/// Serializes to XmlWriter - object's properties or attributes
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// == ATTN_SERIALIZE_REFERENCES ==
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			// All attributes are written before the VETA elements, because an XmlWriter accepts
			// attributes only while the start tag is still open.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");

			// A null VETA writes no child elements. Otherwise each item writes itself as a VETA
			// element in no namespace.
			if (VETA != null) foreach (var o_VETA in VETA)
			{
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o_VETA, "VETA", "");
			}

		}



		/// <summary>
		/// Serialize represented object as XmlElement
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps the attributes and children written by Serialize in an element named after the
			// type, in no namespace.
			xw.WriteStartElement("_ncmpobjkType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}




		/// <summary>
		/// Deserializes from XML.
		/// </summary>
		public static _ncmpobjkType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Uses the parameterless constructor, so VETA is an empty list rather than null when
			// the element is empty.
			var o = new _ncmpobjkType();

			// Each attribute is optional while reading, and a missing one leaves its property null
			// for Validate to report. Each parse runs inside xr.Try together with a schema line
			// reference.
			if (xr.MoveToAttribute("dat_gen", string.Empty))
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);

			if (xr.MoveToAttribute("cas_gen", string.Empty))
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);

			if (xr.MoveToAttribute("ver_nclp", string.Empty))
				xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);

			if (xr.MoveToAttribute("ver_ds", string.Empty))
				xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);

			if (xr.MoveToAttribute("uzivatel", string.Empty))
				xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);

			if (xr.MoveToAttribute("cis_klic", string.Empty))
				xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);


			// Returns from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth of the root is remembered so that trailing content this code does not
				// recognise can be skipped up to this element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read(); // read next element after the current root element

				// <XsdElementType Name="__VDFNodeRoot" ParsedName="VETA" Type="ncmpobjkVetaType" IsPossiblyCircular="True" >
				var VETA_Items = new System.ComponentModel.BindingList<ncmpobjkVetaType>();
				// Consumes VETA siblings one after another. The loop stops at the first node that
				// ncmpobjkVetaType does not accept as a VETA element, such as this element's end
				// tag.
				while(ncmpobjkVetaType.CanDeserialize(xr, "VETA", string.Empty))
				{
					VETA_Items.Add(ncmpobjkVetaType.Deserialize(xr));
				};
				// The newly built list replaces the constructor's list through the setter, which
				// sets __Parent on every item and hooks ListChanged.
				o.VETA = VETA_Items;
				// </XsdElementType>



				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{ // in case we are not called from sub-class
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else
				xr.ObjectParsingStart(o);


			// Steps past the end tag, or past the empty element, so the caller's reader is left on
			// the next node after this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}




		public static _ncmpobjkType Deserialize(System.IO.Stream sr, string path = null)
		{

			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_ncmpobjkType retVal = null;
				// A thrown exception and any unread remainder are both collected on the reader.
				// They are then passed to ThrowExceptionsIfAny before the result is returned.
				try
				{
					retVal = Deserialize(xr);
					// Content left after the root element, such as a second top-level element, is
					// recorded as a NotFullyParsedException.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return retVal;
			}


		}



		public static _ncmpobjkType Deserialize(string s)
		{

			// The string is encoded as UTF-8 bytes before parsing, so any encoding declared inside
			// the text does not change how the bytes are produced.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);

		}



		public static _ncmpobjkType DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Deserialize(fr, null);
			}
		}




		// NOTE: No methods to deserialize as element, because type ncmpobjkType is not a root element nor element of '__VDFNodeRoot'
		public static async System.Threading.Tasks.Task<_ncmpobjkType> DeserializeFromFileAsync(string path)
		{
			// Only the file copy is asynchronous. The whole file is buffered in memory and then
			// parsed synchronously.
			using (var sr = new System.IO.MemoryStream())
			using (var fr = System.IO.File.OpenRead(path))
			{
				await fr.CopyToAsync(sr);
				// Rewinds the buffer after the copy. Without this the parser would start at the
				// end of the buffer and find no content.
				sr.Position = 0;
				return Deserialize(sr, null);
			}
		}


		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match exactly. Attributes, text and end tags all return false.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == System.Xml.XmlNodeType.Element
			;
		}


		/// <summary>
		/// Starts validation of this and all child objects.
		/// </summary>
		/// <param name="ctx">Validation context. Can be pre-filled with parent arguments if required.</param>
		/// <param name="path">Path to be prefixed before any other path generated within. For example: "myDocument.xml/required-child-sequence[0]". Note that "[index]" is not set to "myDocument.xml". For "SomeType/required-child-sequence[0]", ValidationContext.ExtraArgs["some-required-argument"] is prefilled with value "converted to string" from SomeType's data contract.</param>
		/// <param name="anonymous">Indicates whether an element of this type is a root, document element or appeared on any path. If this element is a member of "enum" (XSD file has some root), Validate will throw an exception if this argument is not set to false explicitely.</param>
		/// <param name="calledFromDerived">Hints whether this method was called from derived class. False means, Validate_TYPENAME was called from Validate_DERIVEDTYPE.</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{


			// The context's before and after hooks run only in the outermost call. A derived class
			// that calls in with calledFromDerived set to true runs them itself.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				// An anonymous call builds its own path segment from a 1-based counter kept by the
				// context. For example, path "doc.xml" with a returned count of 0 becomes
				// "doc.xml/ncmpobjk[1]". A null index leaves the brackets off.
				index = ctx.GetCountOfElementAndIncrement("ncmpobjk");
				path = (path == null ? "" : path + "/")
					+ "ncmpobjk"
					+ (index == null ? "" : "[" + (index + 1) + "]");
			}

			// The VETA children are checked first, then the required and optional attributes, each
			// against the same path.
			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
























		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				var i = 0;
				foreach (var o_VETA in VETA)
				{
					// Each item gets a 1-based path segment but a 0-based index; the third item,
					// for example, gets ".../VETA[3]" and index 2. anonymous is false because the
					// path is already complete here.
					o_VETA.Validate(ctx, (path == null ? "" : path + "/") + ("VETA[" + (i + 1) + "]"), false, false, i);
					++i;
				}
			}
		}




		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			// Only presence is checked. A null dat_gen, as left by a missing attribute during
			// Deserialize, gives a Required violation on path[@dat_gen].
			if (dat_gen == null)
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
			}
		}




		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			if (cas_gen == null)
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
			}
		}




		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			// The length bounds of 1 to 8 apply only when a value is present; a null value gets
			// only the Required violation below. An empty string fails MinLength with actual
			// length 0, and a 9-character value fails MaxLength with 9.
			if (ver_nclp != null)
			{

				// expect MinLength = 1 | MaxLength = 8 
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				// expect MinLength = 1 | MaxLength = 8 
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });

			}

			if (ver_nclp == null)
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			}
		}




		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			// Follows the same rules as ver_nclp: bounds of 1 to 8 when a value is present, and a
			// Required violation when it is null.
			if (ver_ds != null)
			{

				// expect MinLength = 1 | MaxLength = 8 
				if (ver_ds.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				// expect MinLength = 1 | MaxLength = 8 
				if (ver_ds.Length > 8)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });

			}

			if (ver_ds == null)
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			}
		}




		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			// uzivatel is optional, so null passes without a violation. A present value must be 1
			// to 50 characters long; 51 characters, for example, gives a MaxLength violation
			// carrying the actual length.
			if (uzivatel != null)
			{

				// expect MinLength = 1 | MaxLength = 50 
				if (uzivatel.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
				// expect MinLength = 1 | MaxLength = 50 
				if (uzivatel.Length > 50)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });

			}
		}




		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{



			// Like uzivatel, cis_klic is optional. Only a present value is held to 1 to 50
			// characters.
			if (cis_klic != null)
			{

				// expect MinLength = 1 | MaxLength = 50 
				if (cis_klic.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
				// expect MinLength = 1 | MaxLength = 50 
				if (cis_klic.Length > 50)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });

			}
		}





		/// <summary>
		/// Block and the two AccessControl properties are excluded from XML and database mapping.
		/// Serialize does not write them and GetActions does not compare them.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }



		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read, so the getter never returns null. There is no setter to
			// replace the instance.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}


		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}


		#region IProcessActions

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as empty and matches no branch, so the action is ignored.
			// Paths are sorted by exact name, first character or prefix before the exact
			// comparison. An unknown path inside a group, such as "ver_x", has no effect.
			var path = action.Path ?? "";
			if (path == "VETA")
			{ // == 'VETA'
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<ncmpobjkVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// An update finds the item by the key GetActions uses: klic, one space, n55.
					// For example, klic "A1" and n55 "Text" give "A1 Text".
					obvaRel.Xsd.UtilIVersioned.ApplyChanges<ncmpobjkVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, o => o.klic + " " + o.n55));

				}
				else if (action.ActionKind == "delete")
				{
					// The item matched by the same key is removed from the live list, which raises
					// ListChanged and therefore the tree notification.
					var value = VETA.GetValue(action.Key, o => o.klic + " " + o.n55);
					VETA.Remove(value);
				}
			}
			else if (path == "dat_gen")
			{ // == 'dat_gen'
				// The new value comes from _choice_0 of the action's value. It is assigned through
				// the property, so PropertyChanged is raised only when the value differs.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0] == 'c')
			{ // == 'c'
				if (path == "cas_gen")
				{ // == 'cas_gen'
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path == "cis_klic")
				{ // == 'cis_klic'
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.StartsWith("ver_", System.StringComparison.Ordinal))
			{ // == 'ver_'
				if (path == "ver_nclp")
				{ // == 'ver_nclp'
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path == "ver_ds")
				{ // == 'ver_ds'
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path == "uzivatel")
			{ // == 'uzivatel'
				uzivatel = action.Value._choice_0.StringValue;
			}
		}



		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// The untyped overload casts its argument. An object of another type throws
			// InvalidCastException.
			return GetActions(ctx, (_ncmpobjkType)newVersion);
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ncmpobjkType newVersion)
		{
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			// Without a new version the whole object is described as newly created: a create
			// action for this object, followed by the difference from a blank instance to this
			// one.
			if (newVersion == null)
			{
				// The bool constructor leaves VETA and every attribute null, so each non-null
				// field of this object appears as a change.
				oldVersion = new _ncmpobjkType(false);
				newVersion = this;

				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// VETA items are matched between the two versions by klic, a space and n55, the same
			// key ProcessDocumentAction uses to find them.
			actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, o => o.klic + " " + o.n55);
			// Scalar attributes produce an update only when old and new values differ. Equal
			// values, including both being null, add nothing.
			if (oldVersion.dat_gen != newVersion.dat_gen)
				actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)
				actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)
				actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)
				actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)
				actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			return actions;
		}
		#endregion IProcessActions

		[System.Xml.Serialization.XmlElement(ElementName = "VETA")]
		[System.Runtime.Serialization.DataMember(Name = "VETA")]
		[obvaRel.Util.Field(Label = "VETA", Required = false, Optional = true, NodeUri = "_ncmpobjkType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.ComponentModel.BindingList<ncmpobjkVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				// Assigning the same list instance does nothing, so no second ListChanged handler
				// is attached. A different list gets __Parent set on its current items and a
				// handler that sets the parent of each added item and forwards every list change
				// to the tree listener.
				if (value != _VETA)
				{
					_VETA = value;
					if (value != null)
					{
						foreach (var ValueItemInValue in value) { ValueItemInValue.__Parent = this; }
						VETA.ListChanged += (sender, e) =>
						{
							// Only ItemAdded sets a parent, and null items are skipped. Any other
							// change only forwards the notification.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded &&
								VETA[e.NewIndex] != null
							)
							{
								VETA[e.NewIndex].__Parent = this;
							}
							TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
						}
						;
					}

					// Raised for any new list, including null.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		protected System.ComponentModel.BindingList<ncmpobjkVetaType> _VETA;



		[obvaRel.Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ncmpobjkType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "dat_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Setters compare before storing, so assigning an equal value raises no
				// notification.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;



		[obvaRel.Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ncmpobjkType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;



		[obvaRel.Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpobjkType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
		[System.Runtime.Serialization.DataMember(Name = "ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected string _ver_nclp;



		[obvaRel.Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpobjkType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
		[System.Runtime.Serialization.DataMember(Name = "ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string ver_ds
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected string _ver_ds;



		[obvaRel.Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Required = false, Optional = true, NodeUri = "_ncmpobjkType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
		[System.Runtime.Serialization.DataMember(Name = "uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		public string uzivatel
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected string _uzivatel;



		[obvaRel.Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Required = false, Optional = true, NodeUri = "_ncmpobjkType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
		[System.Runtime.Serialization.DataMember(Name = "cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		public string cis_klic
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		protected string _cis_klic;






		/// <summary>
		/// Nothing in this class assigns its own __Parent. XmlIgnore keeps it out of XML
		/// serialization.
		/// </summary>
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_ncmpobjkType:__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }




		// ATTN_REF_VALIDATOR_FOR_BASEIDTYPES
		public static void ValidateKeys()
		{
			// Each listed key is looked up by klic in the loaded NCMPOBJK VETA list. A missing key
			// is only written to the trace; nothing is thrown.
			foreach (var key in new[] { "AUTOBJ", "ATBKVANT", "ATBKVALI", "MBC", "AUTOVAKC", "KMENDOUR", "STERAUTO", "KONTSTER" })
				if (!DataProvider.CiselnikNclp.NCMPOBJK.VETA.ContainsValue(key, o => (o.klic)))
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_kod: key '" + key + "' from enumeration not found in NCMPOBJK.klic");

			{
				// One lopokType instance is reused for every row. Each klic is assigned to
				// obj_mv_kod and checked with a fresh ValidationContext, so violations from one
				// row never appear with the next.
				var value = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType();
				foreach (var valueVeta in DataProvider.CiselnikNclp.NCMPOBJK.VETA)
				{
					var valueVetaNcmpobjkVetaType = valueVeta;
					value.obj_mv_kod = valueVetaNcmpobjkVetaType.klic;
					var ctx = new obvaRel.Xsd.ValidationContext();
					value.ValidateObj_mv_kod(ctx);
					if (ctx.Violations.Any())
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_kod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPOBJK.klic: " + valueVetaNcmpobjkVetaType.klic + ")");
				}
			}
			{
				// Repeats the same row-by-row check, this time placing n55 in obj_mv_text and
				// validating that field.
				var value = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType();
				foreach (var valueVeta in DataProvider.CiselnikNclp.NCMPOBJK.VETA)
				{
					var valueVetaNcmpobjkVetaType = valueVeta;
					value.obj_mv_text = valueVetaNcmpobjkVetaType.n55;
					var ctx = new obvaRel.Xsd.ValidationContext();
					value.ValidateObj_mv_text(ctx);
					if (ctx.Violations.Any())
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_text: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPOBJK.n55: " + valueVetaNcmpobjkVetaType.n55 + ")");
				}
			}
		}


		public override string ToString()
		{
			// Empty parts are dropped before joining. A null dat_gen or cas_gen gives an empty
			// string through Nullable.ToString, so an object with only ver_nclp "4" and ver_ds "5"
			// prints "4, 5".
			return new string[] {

				VETA == null ? "" : VETA.Select(o => o == null ? "" : o.ToString()).Join(", "),
				dat_gen.ToString(),
				cas_gen.ToString(),
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
			}.Where(o => o != "").Join(", ");
		}





		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_ncmpobjkType" };

			{
				obvaRel.Xsd.Node nref;
				// If the context has already mapped this object, the children of the existing node
				// are copied instead of being rebuilt. This prevents endless recursion on cycles
				// and rebuilding shared subtrees.
				if (ctx.TryGetNode(this, out nref))
				{
					_n.AddChildrenFromTypeNode(nref);
					return _n;
				}
			}
			// The node is registered before its children are added, so a child that refers back to
			// this object finds the node instead of recursing.
			ctx.AddNode(this, _n);

			// The four required attributes are always added, even when null, with MinOccurs 1.
			// uzivatel and cis_klic appear only when they are set.
			_n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });

			if (VETA != null)
			{
				int VETAindex = 0;
				// Only items that implement ITree are added, so nulls are skipped. VETAindex
				// counts added nodes from 0, so a skipped item leaves no gap in the numbering.
				foreach (obvaRel.Xsd.ITree o in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = VETAindex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					VETAindex++;
				}

			}

			_n.ValueObj = this;
			return _n;
		}

	}
}
