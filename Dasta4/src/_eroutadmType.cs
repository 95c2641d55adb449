/*
 * Models one element of type _eroutadmType as a bindable object with nine attribute values and a
 * list of VETA child records, and moves that data between XML, validation, change actions, copies
 * and a display tree. Deserialize reads the attributes and then the VETA child elements, and it
 * records problems on the XmlReaderEx instead of stopping. Serialize writes the same data back,
 * attributes first and then children. The setters for VETA and for the nine values raise
 * PropertyChanged only when the value really changes, and they also notify parent objects. The
 * VETA setter stamps each child's __Parent so that child changes reach this object. GetActions
 * diffs two instances into actions, and ProcessDocumentAction applies one such action by field
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	/// <summary>
	/// The attributes link the class to its schema type name, and DataContract exposes the same
	/// member names to data-contract serialization as the XML names used below.
	/// </summary>
	[FieldAttribute(NodeUri = "_eroutadmType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "_eroutadmType", Namespace = "")]
	public class _eroutadmType
		: INativeSerializable, IValidatable, IVersioned<_eroutadmType>, IVersioned,
		IProcessActions, ITree, INotifyPropertyChanged, ICloneable

	{
		/// <summary>
		/// The parameterless constructor always starts with an empty VETA list, so code that uses a
		/// fresh instance can add rows without a null check.
		/// </summary>
		public _eroutadmType()
		{
			// VETA is created before InitDefaults runs, so an override of InitDefaults can already
			// rely on the list existing.
			VETA = new System.ComponentModel.BindingList<Dasta4.eroutadmVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// This overload never creates VETA, so the list stays null. GetActions uses it to build a
		/// truly empty baseline to diff against.
		/// </summary>
		public _eroutadmType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Nastavi defaultni hodnoty pro optional prvky
		/// </summary>
		public virtual void InitDefaults()
		{
		}

        #region Change Trackers
                    
		/// <summary>
		/// Property changed event for XAML data bindings and other.
		/// Triggers INotifyPropertyChange event.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;
	    /// <summary>
	    /// Custom add and remove accessors store handlers in propertyChanged without a lock, using
	    /// a compare-and-swap loop.
	    /// </summary>
	    public event PropertyChangedEventHandler PropertyChanged
	    {
	        add
	        {
	            PropertyChangedEventHandler newEventHandler, original;

	            // Takes a snapshot of the current delegate chain. The loop below builds the
	            // combined chain from that snapshot.
	            var eventHandlerRef = propertyChanged;

	            do
	            {
	                original = eventHandlerRef;
	                newEventHandler = (PropertyChangedEventHandler)Delegate.Combine(original, value);

	                // CompareExchange stores the new chain only if no other thread has replaced
	                // propertyChanged since the snapshot. It returns the value it found, and the
	                // while condition retries with that value when the two differ.
	                eventHandlerRef =
                        System.Threading.Interlocked.CompareExchange(ref propertyChanged, newEventHandler, original);
	            }
	            while (eventHandlerRef != original);

	        }

	        remove
	        {
	            PropertyChangedEventHandler newEventHandler, original;

	            var eventHandlerRef = propertyChanged;

	            do
	            {
	                original = eventHandlerRef;
	                // Delegate.Remove returns the chain without the last matching handler.
	                // Removing a handler that was never added leaves the chain as it was.
	                newEventHandler = (PropertyChangedEventHandler)Delegate.Remove(original, value);

	                eventHandlerRef =
                        System.Threading.Interlocked.CompareExchange(ref propertyChanged, newEventHandler, original);
	            }
	            while (eventHandlerRef != original);
	        }
	    }

	    /// <summary>
		/// Vyvola event PropertyChanged a dale notifikuje nadrazeny objekty v modelu.
		/// </summary>
		/// <param name="propertyName"> Nazev property, jeji nazev se da ziskat pomoci podivne konstrukce :
		/// nameof( TypeName.PropertyName ) </param>
		protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "" )
		{
			// Handler exceptions are caught here so that one faulty subscriber cannot stop the
			// parent notification that follows.
			try
			{
				// Reads the field only once through ?., so a handler removed on another thread
				// between the check and the call cannot cause a null call.
				propertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
			}
			catch ( Exception e )
			{
				// In production environment it's better to catch exceptions 
				// so the app does not crash, however trace log has to be 
				// used to track the flow and identify the problem.
				Trace.WriteLine( e.ToString() );
			}

			// Notify parent objects in tree
			this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
		}
		#endregion
					
		/// <summary>
		/// Writes only into the element the caller has already opened, which lets a parent type
		/// embed this content under its own element name. SerializeAsElement wraps it in a
		/// standalone element.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The attributes must come before any child element: XmlWriter can only add attributes
			// while the start tag is still open. The VETA loop therefore comes last.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
			// A null VETA list, as left by the bool constructor, produces no child elements and no
			// error.
			if (this.VETA != null)
			{
				foreach (var item in this.VETA)
				{
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
				}
			}
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_eroutadmType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// The reader must be positioned on the element's start tag. On return it has moved past
		/// the element's end, or past the self-closing tag, so the caller's loop can test the next
		/// sibling straight away.
		/// </summary>
		public static _eroutadmType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Uses the default constructor, so VETA already exists and InitDefaults has run before
			// any attribute is read. An absent attribute keeps its default.
			var o = new _eroutadmType();
			// Each attribute is read only if it is present. The parse is handed to xr.Try together
			// with a schema reference that identifies the attribute's definition.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// The attribute moves above leave the reader on an attribute node. IsEmptyElement and
			// Depth are only meaningful again after it returns to the element.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if (!xr.IsEmptyElement)
			{
				// Records the element's own depth, so that recovery below knows where the element
				// ends.
				int d1 = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps from the start tag to the first child node.
				xr.Read();
				// The rows are collected into a new list and assigned once afterwards. The VETA
				// setter then sets each row's __Parent in a single pass.
				var v_veta__LIST = new BindingList<eroutadmVetaType>();
				// Reads rows as long as the current node is a VETA element in the empty namespace.
				// Each eroutadmVetaType.Deserialize call leaves the reader on the node after that
				// row.
				while (eroutadmVetaType.CanDeserialize(xr, "VETA", ""))
				{
					v_veta__LIST.Add(eroutadmVetaType.Deserialize(xr));
				}
				o.VETA = v_veta__LIST;
				// After the rows the reader should be on this element's end tag. Anything else,
				// such as a misspelt child, is recorded as an unexpected node.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 148 });
					// Skips every remaining node until the reader is back at depth d1. That is
					// this element's end tag, because children sit deeper.
					while (xr.Read() && xr.Depth != d1)
					{
					}
				}
			}
			else
			{
				// A self-closing element has no children. ObjectParsingStart is still called, so
				// that it pairs with the ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag, or past the self-closing tag, in both branches.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// The path argument is passed to XmlReaderEx.Create. The file-based helpers pass null.
		/// </summary>
		public static _eroutadmType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_eroutadmType result = null;
				// Exceptions from parsing are added to the reader instead of escaping at once, so
				// they are reported together with the problems collected during parsing.
				try
				{
					result = Deserialize(xr);
					// If the reader has not reached EOF, content follows the root element. That is
					// reported as NotFullyParsedException rather than silently ignored.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				// Called before returning, so a caller gets either a result with no recorded
				// problems or an exception.
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}

		public static _eroutadmType Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes before it reaches the reader.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static _eroutadmType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Deserializuje objekt asynchronne.
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static async Task<_eroutadmType> DeserializeFromFileAsync(string path)
		{
			// The whole file is buffered in memory: only the file read is asynchronous, and
			// parsing runs synchronously on the copy.
			using (var fs = new System.IO.MemoryStream())
			{
				using (var file = System.IO.File.OpenRead(path))
				{
					await file.CopyToAsync(fs);
				}
				// CopyToAsync leaves the memory stream positioned at its end. Without rewinding,
				// the reader would see an empty stream.
				fs.Position = 0;
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// All three checks must hold. For example, an end tag named VETA fails the node-type test,
		/// which stops the row loop in Deserialize.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}


		/// <summary>
		/// The anonymous flag decides whether this method appends its own "eroutadm[n]" segment to
		/// path. Callers that pass false have already built the full path. calledFromDerived skips
		/// the before and after context hooks, so a derived type can run them only once.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// The context hands out a running count per element name, so sibling eroutadm
				// elements get distinct positions in the same context.
				index = ctx.GetCountOfElementAndIncrement("eroutadm");
				path = path == null ? "" : path + "/";
				// Worked example: with path null and a count of 0, path becomes "eroutadm[1]".
				// With path "root" and a count of 2, it becomes "root/eroutadm[3]". A null index
				// leaves out the brackets.
				path = path + "eroutadm" + (index== null ? "" : "[" + (index + 1) + "]" );
			}
			// Children are validated before the attributes, so their violations come first in the
			// context.
			this.ValidateVETA(ctx, path);
			this.ValidateDat_gen(ctx, path);
			this.ValidateCas_gen(ctx, path);
			this.ValidateVer_nclp(ctx, path);
			this.ValidateVer_ds(ctx, path);
			this.ValidateUzivatel(ctx, path);
			this.ValidateCis_klic(ctx, path);
			this.ValidateE_vsid(ctx, path);
			this.ValidateE_vsname(ctx, path);
			this.ValidateE_vsverid(ctx, path);
			// ctx.Validate runs after the generated checks, so it sees the violations already
			// added for this object.
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// A null or empty list adds no violation. VETA is optional and has no minimum count
			// here.
			if (VETA != null && VETA.Count() > 0)
			{
				int i = 0;
				foreach (var item in VETA)
				{
					// Builds a one-based path, such as "eroutadm[1]/VETA[2]" for the second row.
					// anonymous is false because the path already names the row, and the
					// zero-based index i is passed alongside.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);

					i++;
				}
			}
		}

		/// <summary>
		/// dat_gen and cas_gen are required. A missing value is the only check here, because the
		/// Date and Time types carry their own format.
		/// </summary>
		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (!dat_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
		}

		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (!cas_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
		}

		/// <summary>
		/// ver_nclp and ver_ds are required, so null gives "Required". A non-null value must be 1
		/// to 8 characters long: "" gives MinLength and a 9-character string gives MaxLength.
		/// </summary>
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}

		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}

		/// <summary>
		/// uzivatel is optional, so null is accepted. A value that is set must have 1 to 50
		/// characters.
		/// </summary>
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}

		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}

		/// <summary>
		/// The e_vs* attributes are optional. A value that is set must have 1 to 80 characters.
		/// </summary>
		public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}

		public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}

		public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}

		/// <summary>
		/// Block, AccessControl and AccessControlPrev are marked XmlIgnore and NotMapped. They
		/// travel neither in XML nor in a mapped database model.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return this.Blok; }
			set { this.Blok = value; }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType Blok;

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read, so callers never receive null. The getter is not
			// synchronized.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Applies one change to this object, chosen by action.Path, which holds a bare field name.
		/// The name is matched character by character, grouped by its first letter. A path that
		/// matches none of the names is ignored without an error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as "", which matches no branch.
			string path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				if (action.ActionKind == "insert")
				{
					// Insert appends every value carried by the action. It does not check whether
					// a row with the same klic already exists.
					VETA.AddRange(action.GetValues<eroutadmVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// Finds the target row by key, comparing against klic with null read as "",
					// and applies the child changes to it. This mirrors the key selector used in
					// GetActions.
					action.ChildBlocks.ApplyChanges<eroutadmVetaType>(VETA.GetValue<eroutadmVetaType, string>(action.Key, x => x.klic ?? ""));
				}
				else if (action.ActionKind == "delete")
				{
					// Delete finds the row with the same key and removes it from the list. The
					// list's ListChanged handler then notifies the parents.
					eroutadmVetaType itemToDelete = VETA.GetValue<eroutadmVetaType, string>(action.Key, x => x.klic ?? "");
					VETA.Remove(itemToDelete);
				}
			}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
			{
				// Reads the date from the first choice of the action's value. .Value requires a
				// date to be present there.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0] == 'c')
			{
				// Example: "cas_gen" and "cis_klic" both start with 'c' and are told apart by
				// length, 7 against 8, and then by the remaining letters.
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				// Both version fields share the prefix "ver_". Length 8 selects ver_nclp and
				// length 6 selects ver_ds.
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
			{
				// The three e_vs fields share a 4-character prefix. Lengths 6, 8 and 9 separate
				// id, name and verid before the letters are compared.
				if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
				{
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
				{
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Non-generic entry point for IVersioned. A newVersion of another type makes the cast
			// throw InvalidCastException.
			return GetActions(ctx, (_eroutadmType)newVersion);
		}

		/// <summary>
		/// this is the old version and newVersion the new one. The result lists the actions that
		/// turn the old into the new, using the same field names that ProcessDocumentAction
		/// accepts.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _eroutadmType newVersion)
		{
			List<DocumentAction> listAction = new List<DocumentAction>();
			_eroutadmType prev = this;
			// A null newVersion means the object is being created. It emits a create action and
			// then diffs an empty instance against this, so every field that is set produces an
			// update.
			if (newVersion == null)
			{
				// The bool constructor leaves all fields null, including VETA, so the empty
				// baseline has no defaults that could hide a value.
				prev = new _eroutadmType(false);
				newVersion = this;
				listAction.AddCreateAction(this);
				listAction.AddRange(prev.GetActions(ctx, newVersion));
				return listAction;
			}

			// Rows are matched across the two versions by klic, with null treated as "". Two rows
			// with the same klic therefore have the same key.
			listAction.AddObjectCollectionUpdate<eroutadmVetaType, string>(ctx, "VETA", prev.VETA, newVersion.VETA, (x) => x.klic ?? "");

			// Every comparison is by value: nullable Date and Time through lifted !=, strings
			// through string equality. Unchanged fields produce no action.
			if (prev.dat_gen != newVersion.dat_gen) listAction.AddUpdate("dat_gen", prev.dat_gen, newVersion.dat_gen);
			if (prev.cas_gen != newVersion.cas_gen) listAction.AddUpdate("cas_gen", prev.cas_gen, newVersion.cas_gen);
			if (prev.ver_nclp != newVersion.ver_nclp) listAction.AddUpdate("ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
			if (prev.ver_ds != newVersion.ver_ds) listAction.AddUpdate("ver_ds", prev.ver_ds, newVersion.ver_ds);
			if (prev.uzivatel != newVersion.uzivatel) listAction.AddUpdate("uzivatel", prev.uzivatel, newVersion.uzivatel);
			if (prev.cis_klic != newVersion.cis_klic) listAction.AddUpdate("cis_klic", prev.cis_klic, newVersion.cis_klic);
			if (prev.e_vsid != newVersion.e_vsid) listAction.AddUpdate("e_vsid", prev.e_vsid, newVersion.e_vsid);
			if (prev.e_vsname != newVersion.e_vsname) listAction.AddUpdate("e_vsname", prev.e_vsname, newVersion.e_vsname);
			if (prev.e_vsverid != newVersion.e_vsverid) listAction.AddUpdate("e_vsverid", prev.e_vsverid, newVersion.e_vsverid);
			return listAction;
		}

		/// <summary>
		/// The VETA setter keeps the tree links and change notification in step with whichever list
		/// is assigned.
		/// </summary>
		[XmlElement(ElementName = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_eroutadmType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "VETA")]
		public System.ComponentModel.BindingList<Dasta4.eroutadmVetaType> VETA
		{
			get { return _VETA; }
			set
			{
				// The comparison is by reference. Assigning the same list again does nothing, and
				// does not attach a second ListChanged handler.
				if (value != _VETA)
				{

					_VETA = value;
					if (value != null)
					{
						// Each row already in the list gets __Parent set to this object, so that
						// its own notifications reach this object.
						foreach (var item in value)
						{
							item.__Parent = this;
						}
						// Rows added to the list later get __Parent set as well. Any list change,
						// including removal or reordering, is forwarded to the parents as a "VETA"
						// change.
						VETA.ListChanged += (sender, e) =>
						{
							// Only ItemAdded carries the new row's index in NewIndex. A null row
							// is skipped rather than dereferenced.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
								VETA[e.NewIndex].__Parent = this;
							}

							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};


					}

					// Setting null also raises the notification, so bound views see that the list
					// has gone.
					this.NotifyPropertyChanged(nameof(VETA));
				}
			}
		}
		protected BindingList<eroutadmVetaType> _VETA;

		/// <summary>
		/// Required in the Field metadata. Validation reports it only when the value is null, and
		/// the XML writer emits it as an attribute.
		/// </summary>
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_eroutadmType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
		public obvaRel.Xsd.AtomicTypes.Date? dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// Raises the notification only when the value actually changes. Assigning the same
				// date again stays silent, which keeps bindings from looping.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					this.NotifyPropertyChanged(nameof(dat_gen));
				}
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

		[DataMember(Name = "cas_gen")]
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_eroutadmType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public obvaRel.Xsd.AtomicTypes.Time? cas_gen
		{
			get { return _cas_gen; }
			set
			{
				if (value != _cas_gen)
				{
					_cas_gen = value;
					this.NotifyPropertyChanged(nameof(cas_gen));
				}
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

		/// <summary>
		/// The MaxLength attribute and the Field limits state the same 1 to 8 character range that
		/// ValidateVer_nclp enforces.
		/// </summary>
		[XmlAttribute(AttributeName = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_eroutadmType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name = "ver_nclp")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					this.NotifyPropertyChanged(nameof(ver_nclp));
				}
			}
		}
		protected string _ver_nclp;

		[XmlAttribute(AttributeName = "ver_ds")]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_eroutadmType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name = "ver_ds")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set
			{
				if (value != _ver_ds)
				{
					_ver_ds = value;
					this.NotifyPropertyChanged(nameof(ver_ds));
				}
			}
		}
		protected string _ver_ds;

		[XmlAttribute(AttributeName = "uzivatel")]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_eroutadmType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name = "uzivatel")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set
			{
				if (value != _uzivatel)
				{
					_uzivatel = value;
					this.NotifyPropertyChanged(nameof(uzivatel));
				}
			}
		}
		protected string _uzivatel;

		[XmlAttribute(AttributeName = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_eroutadmType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name = "cis_klic")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				if (value != _cis_klic)
				{
					_cis_klic = value;
					this.NotifyPropertyChanged(nameof(cis_klic));
				}
			}
		}
		protected string _cis_klic;

		/// <summary>
		/// slouzi pro rozliseni verze interface, v ramci konkretniho XML schematu. Identifikuje retezec, ktery urcuje klic konkretniho objektu ve spolupracujicim informacnim systemu. Nazev ciselnikoveho objektu nemusi byt unikatni - slouzi pro vyhledavani.

		/// </summary>
		[XmlAttribute(AttributeName = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_eroutadmType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name = "e_vsid")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set
			{
				if (value != _e_vsid)
				{
					_e_vsid = value;
					this.NotifyPropertyChanged(nameof(e_vsid));
				}
			}
		}
		protected string _e_vsid;

		[XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_eroutadmType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name = "e_vsname")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set
			{
				if (value != _e_vsname)
				{
					_e_vsname = value;
					this.NotifyPropertyChanged(nameof(e_vsname));
				}
			}
		}
		protected string _e_vsname;

		[XmlAttribute(AttributeName = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_eroutadmType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name = "e_vsverid")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set
			{
				if (value != _e_vsverid)
				{
					_e_vsverid = value;
					this.NotifyPropertyChanged(nameof(e_vsverid));
				}
			}
		}
		protected string _e_vsverid;

		/// <summary>
		/// __Parent is ignored by the XML serializer, so a serialized tree never refers back to its
		/// parent. It is set from outside, for example by a parent's list setter.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "_eroutadmType:__Parent")]
		[NotMapped]
		public object __Parent
		{
			get { return this.Parent; }
			set { this.Parent = value; }
		}

		private object Parent;

		/// <summary>
		/// Deep-copies into dest, using ctx to map each source row to a destination instance. The
		/// atomic values are copied first, then the rows, and AfterCopy runs last.
		/// </summary>
		public _eroutadmType CopyTo(_eroutadmType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false when dest is already in the set. In that case dest
			// is returned unchanged.
			if(!ctx.DestInstances.Add(dest))
				return dest; // proti cyklum mezi CopyTo metodami
			CopyToAtomic(dest);
			// The destination list is replaced only when the source has rows. An empty or null
			// source list leaves dest.VETA as it was.
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<eroutadmVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext, so the clone shares no row instances with the original.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _eroutadmType(), new MappingContext());
		}

		/// <summary>
		/// Kopiruje atomicke
		/// </summary>
		/// <param name="dest"></param>
		/// <returns></returns>
		public _eroutadmType CopyToAtomic(_eroutadmType dest)
		{
			// Goes through the property setters, so dest raises PropertyChanged for each value
			// that differs from its current one.
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;
		}

		/// <summary>
		/// Validate table row keys.
		/// </summary>
		/// 
		public static void ValidateKeys()
		{
			// Static check over the global EROUTADM table in the data provider. The klic of each
			// row is validated with the abd_latzp_kod rules of anam_abdType.
			foreach (var item in Dasta4.DataProvider.CiselnikDs.EROUTADM.VETA)
			{
				// A new key object and a new context are created for every row, so violations
				// never pile up from one row to the next.
				urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType key = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType();
				key.abd_latzp_kod = item.klic;
				var ctx = new obvaRel.Xsd.ValidationContext();
				key.ValidateAbd_latzp_kod(ctx);
				// Problems are only written to the trace, not thrown. The message names the rule
				// and the klic of the row that failed.
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_latzp_kod: " + string.Join(", ", ctx.Violations.Select(o => o.MappedStandaloneMessage)) + " (EROUTADM.klic: " + item.klic + ")");
			}
		}

		public override string ToString()
		{
			// Null values become "". Rows are rendered through their own ToString and joined with
			// ", ".
			string[] values = new string[] { this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "), dat_gen + "", cas_gen + "", ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "" };
			// Empty entries are dropped. Example: with only ver_nclp "A" and ver_ds "B" set, the
			// result is "A, B".
			return values.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a generic display tree. ctx maps objects to nodes that already exist, so the same
		/// object met twice is expanded only once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "_eroutadmType" };
			Node result;
			// If this object already has a node, its children are copied into _n rather than being
			// built again.
			if(ctx.TryGetNode(this, out result))
			{
				_n.AddChildrenFromTypeNode(result);
				return _n;
			}
			// The node is registered before the children are built, so a reference back to this
			// object from further down finds it.
			ctx.AddNode(this, _n);

			// The four required fields always get a node, with MinOccurs 1, even when null: a null
			// value shows as "".
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			// Optional fields get a node only when they are set, with MinOccurs 0.
			if(uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if(cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.VETA != null)
			{
				int i = 0;
				// OfType keeps only rows that implement ITree. Index is counted only over those
				// rows, from 0.
				foreach (var item in this.VETA.OfType<ITree>())
				{
					_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}

			// ValueObj is set last and points to this object, so the tree can lead back to the
			// model.
			_n.ValueObj = this;
			return _n;
		}
	}
}
