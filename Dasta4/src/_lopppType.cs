/*
 * Models one XML element of type _lopppType: a list of VETA child records plus nine scalar values
 * that are written and read as XML attributes. Deserialize reads attributes first and then
 * consecutive VETA elements, and it collects parse problems in the reader instead of stopping at
 * the first one. Validate checks required values and string lengths and recurses into each VETA
 * item under an indexed path. GetActions compares two instances into document actions, and
 * ProcessDocumentAction applies such actions back. CopyTo and ToNode pass a shared mapping context
 * so an object reached twice is copied or mapped only once.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Xml;
using System.IO;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4;

#pragma warning disable 1591

namespace Dasta4
{
	[Field(NodeUri = "_lopppType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "_lopppType", Namespace = "")]
	public class _lopppType : INativeSerializable, IValidatable, IVersioned<_lopppType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so
		/// NotifyListener still runs after a failing handler.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Starts with an empty VETA list, so code that reads VETA right after this constructor
		/// does not meet null.
		/// </summary>
		public _lopppType()
		{
			VETA = new BindingList<lopppVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves VETA null, and it runs
		/// InitDefaults only when asked. GetActions uses it to get a blank baseline object.
		/// </summary>
		public _lopppType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Empty here, so the parameterless constructor sets no defaults unless a subclass
		/// overrides this.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Created lazily on first read, so AccessControl never returns null. The XmlIgnore and
		/// NotMapped attributes keep it out of XML and data mapping.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Lazily created in the same way as AccessControl, and also excluded from XML and data
		/// mapping.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}

		///<summary>Označuje Blok, tj. element s celou sadou prvků, potomek aktuálního Bloku.</summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		#region forms

		/// <summary>
		/// Backing list for the VETA property. Items in it have __Parent pointing back at this
		/// object.
		/// </summary>
		protected BindingList<lopppVetaType> _VETA;
		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_lopppType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public BindingList<lopppVetaType> VETA
		{
			get { return _VETA; }
			// Assigning the same list instance does nothing. A new non-null list has every
			// existing item re-parented and gets a ListChanged handler. Assigning null only stores
			// null and raises the notification.
			set
			{
				if (value == _VETA)
					return;
				_VETA = value;
				if (value != null)
				{
					foreach (var item in value)
					{
						item.__Parent = this;
					}
					// Items added to the list later are parented on arrival. Every kind of list
					// change, including removals and resets, is forwarded to NotifyListener under
					// the name VETA.
					VETA.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
						{
							VETA[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
				}
				NotifyPropertyChanged("VETA");
			}
		}

		/// <summary>
		/// Required by validation: a null value gives a "Required" violation. Like every scalar
		/// setter here, assigning an equal value raises no notification.
		/// </summary>
		protected Date? _dat_gen;
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lopppType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
		public Date? dat_gen
		{
			get { return _dat_gen; }
			set
			{
				if (value == _dat_gen)
					return;
				_dat_gen = value;
				NotifyPropertyChanged("dat_gen");
			}
		}

		protected Time? _cas_gen;
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lopppType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
		public Time? cas_gen
		{
			get { return _cas_gen; }
			set
			{
				if (value == _cas_gen)
					return;
				_cas_gen = value;
				NotifyPropertyChanged("cas_gen");
			}
		}

		/// <summary>
		/// Required, and must be between 1 and 8 characters long. An empty string passes the null
		/// check but then fails MinLength.
		/// </summary>
		protected string _ver_nclp;
		[XmlAttribute(AttributeName = "ver_nclp")]
		[DataMember(Name = "ver_nclp")]
		[MaxLength(8)]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lopppType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				if (value == _ver_nclp)
					return;
				_ver_nclp = value;
				NotifyPropertyChanged("ver_nclp");
			}
		}

		protected string _ver_ds;
		[XmlAttribute(AttributeName = "ver_ds")]
		[DataMember(Name = "ver_ds")]
		[MaxLength(8)]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lopppType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set
			{
				if (value == _ver_ds)
					return;
				_ver_ds = value;
				NotifyPropertyChanged("ver_ds");
			}
		}

		/// <summary>
		/// Optional: null is accepted by validation and is left out of ToNode. A non-null value
		/// must have 1 to 50 characters.
		/// </summary>
		protected string _uzivatel;
		[XmlAttribute(AttributeName = "uzivatel")]
		[DataMember(Name = "uzivatel")]
		[MaxLength(50)]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lopppType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set
			{
				if (value == _uzivatel)
					return;
				_uzivatel = value;
				NotifyPropertyChanged("uzivatel");
			}
		}

		protected string _cis_klic;
		[XmlAttribute(AttributeName = "cis_klic")]
		[DataMember(Name = "cis_klic")]
		[MaxLength(50)]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lopppType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				if (value == _cis_klic)
					return;
				_cis_klic = value;
				NotifyPropertyChanged("cis_klic");
			}
		}

		protected string _e_vsid;
		[XmlAttribute(AttributeName = "e_vsid")]
		[DataMember(Name = "e_vsid")]
		[MaxLength(80)]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lopppType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set
			{
				if (value == _e_vsid)
					return;
				_e_vsid = value;
				NotifyPropertyChanged("e_vsid");
			}
		}

		protected string _e_vsname;
		[XmlAttribute(AttributeName = "e_vsname")]
		[DataMember(Name = "e_vsname")]
		[MaxLength(80)]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lopppType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set
			{
				if (value == _e_vsname)
					return;
				_e_vsname = value;
				NotifyPropertyChanged("e_vsname");
			}
		}

		protected string _e_vsverid;
		[XmlAttribute(AttributeName = "e_vsverid")]
		[DataMember(Name = "e_vsverid")]
		[MaxLength(80)]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lopppType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set
			{
				if (value == _e_vsverid)
					return;
				_e_vsverid = value;
				NotifyPropertyChanged("e_vsverid");
			}
		}

		#endregion

		#region Serializable methods
		/// <summary>
		/// Writes the nine scalars as attributes, in the order they are declared, and then one VETA
		/// child element per list item. The caller must already have opened the enclosing element,
		/// because SerializeAsElement wraps this call.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{

			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen"); // dat_gen

			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen"); // cas_gen

			xw.WriteAttribute(ver_nclp, "ver_nclp"); // ver_nclp

			xw.WriteAttribute(ver_ds, "ver_ds"); // ver_ds

			xw.WriteAttribute(uzivatel, "uzivatel"); // uzivatel

			xw.WriteAttribute(cis_klic, "cis_klic"); // cis_klic

			xw.WriteAttribute(e_vsid, "e_vsid"); // e_vsid

			xw.WriteAttribute(e_vsname, "e_vsname"); // e_vsname

			xw.WriteAttribute(e_vsverid, "e_vsverid"); // e_vsverid

			// A null VETA writes no children, just as an empty list does.
			if (VETA != null)
			{
				foreach (INativeSerializable item in VETA)
				{
					xw.WriteSerializableElement(item, "VETA");
				}
			}
		}

		/// <summary>
		/// Emits a complete element named _lopppType around the attributes and children that
		/// Serialize writes.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lopppType");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on the start tag. It returns with the reader moved
		/// past the matching end tag, or past the start tag if the element is self-closing. Bad
		/// attribute values are handed to xr.Try, which gets schema location info with each one, so
		/// a single bad value does not abort the rest of the parse.
		/// </summary>
		public static _lopppType Deserialize(XmlReaderEx xr)
		{
			var o = new _lopppType();
			// An absent attribute leaves the property at its default. For dat_gen and cas_gen that
			// is null, which later fails the Required check in Validate.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);

			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);

			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);

			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);

			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);

			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);

			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);


			// The reader has to return from the attribute nodes to the element before
			// IsEmptyElement and Read are meaningful.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth is recorded so the recovery loop below can skip
				// unexpected content until it returns to this level.
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // Enter into _lopppType element
				#region Process Subelements

				{
					// Takes VETA elements only while they come one after another at the current
					// position. The first node that is not a VETA element in the empty namespace
					// ends the list. The list is assigned even when it is empty.
					var objs = new BindingList<lopppVetaType>();; while(lopppVetaType.CanDeserialize(xr, "VETA", "")) { objs.Add(lopppVetaType.Deserialize(xr)); }
					o.VETA = objs;
				}
				#endregion
				// Any node left before the end tag is reported as unexpected. The loop then reads
				// forward until depth comes back to parentDepth, which means the reader is on this
				// element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 382 });
					while (xr.Read() && xr.Depth != parentDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, so the caller's reader is
			// on the next sibling node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// When anonymous is true, the path gets a "loppp[n]" segment counted by the context, and
		/// the passed index is ignored. A derived class passes calledFromDerived true so the before
		/// and final context hooks run only once. Violations are added to ctx and none are thrown.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Example: the first anonymous call with path null gets index 0 and builds "loppp[1]".
			// A second call with path "root" gets index 1 and builds "root/loppp[2]".
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("loppp");
				path = path == null ? "" : path + "/";
				path += "loppp" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}

			// VETA items are validated before this object's own attributes, so their violations
			// come first in the context.
			ValidateVETA(ctx, path);

			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);
			ValidateE_vsid(ctx, path);
			ValidateE_vsname(ctx, path);
			ValidateE_vsverid(ctx, path);
			// The context's whole-object validation runs last, after all member checks have added
			// their violations.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Each item is validated as non-anonymous, with a one-based path. Example: under path
		/// "loppp[1]" the second item becomes "loppp[1]/VETA[2]" with index 1. A null or empty list
		/// adds nothing.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{

			if (VETA != null && VETA.Count() > 0)
			{
				int i = 0;
				foreach (var item in VETA)
				{
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}

		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (!(dat_gen.HasValue)) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (!(cas_gen.HasValue)) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}

		/// <summary>
		/// A null value gives only "Required". A non-null value is checked against both length
		/// bounds, and each failing bound adds its own violation along with the actual length and
		/// value.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}

		/// <summary>
		/// Optional attributes follow this pattern: null is skipped silently, and only the length
		/// bounds of 1 and 50 are enforced.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}

		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}

		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}

		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}

		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}

		#endregion

		#region Actions, Versions
		/// <summary>
		/// Applies a single action chosen by its Path. For VETA it inserts, updates or deletes
		/// items matched by klic. Other paths overwrite the named scalar from the action value. An
		/// unknown path or an unknown ActionKind does nothing.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path == "VETA")
			{
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<lopppVetaType>());
				}
				else
				if (action.ActionKind == "update")
				{
					// The target item is looked up by klic, with null treated as "", and the
					// action's child blocks are applied to it in place.
					action.ChildBlocks.ApplyChanges<lopppVetaType>(VETA.GetValue<lopppVetaType, string>(action.Key, x => x.klic ?? ""));
				}
				else
				if (action.ActionKind == "delete")
				{
					// The matching item is removed from the list, which raises ListChanged and so
					// notifies the listener.
					var item = VETA.GetValue<lopppVetaType, string>(action.Key, x => x.klic ?? "");
					VETA.Remove(item);
				}
			}
			else if (path == "dat_gen")
			{
				// Dereferences DateValue.Value, so the action must carry a date value for this
				// path.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path == "cas_gen")
			{
				cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			else if (path == "ver_nclp")
			{
				ver_nclp = action.Value._choice_0.StringValue;
			}
			else if (path == "ver_ds")
			{
				ver_ds = action.Value._choice_0.StringValue;
			}
			else if (path == "uzivatel")
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path == "cis_klic")
			{
				cis_klic = action.Value._choice_0.StringValue;
			}
			else if (path == "e_vsid")
			{
				e_vsid = action.Value._choice_0.StringValue;
			}
			else if (path == "e_vsname")
			{
				e_vsname = action.Value._choice_0.StringValue;
			}
			else if (path == "e_vsverid")
			{
				e_vsverid = action.Value._choice_0.StringValue;
			}
		}


		/// <summary>
		/// The argument is cast to _lopppType. A null argument passes the cast and leads into the
		/// create branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_lopppType)newVersion);
		}

		/// <summary>
		/// Compares this object, taken as the current state, with newVersion, and returns the
		/// actions that turn one into the other. VETA items are matched by klic. Each scalar that
		/// differs under != adds one update action.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _lopppType newVersion)
		{
			var list = new List<https___ezprava_net_xsd.DocumentAction>();
			var current = this;
			// Create
			if (newVersion == null)
			{
				// Create case: a create action is recorded, and then a blank object with null VETA
				// is diffed against this one. Every non-null value here therefore shows up as an
				// update after the create.
				current = new _lopppType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(list, this);
				list.AddRange(current.GetActions(ctx, newVersion));
				return list;
			}

			// VETA items are paired by klic, with null read as "", so duplicate or missing keys
			// affect how items are paired.
			UtilIVersioned.AddObjectCollectionUpdate(list, ctx, "VETA", current.VETA, newVersion.VETA, x => x.klic ?? "");
			// dat_gen
			if (current.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(list, "dat_gen", current.dat_gen, newVersion.dat_gen);
			// cas_gen
			if (current.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(list, "cas_gen", current.cas_gen, newVersion.cas_gen);
			// ver_nclp
			if (current.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(list, "ver_nclp", current.ver_nclp, newVersion.ver_nclp);
			// ver_ds
			if (current.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(list, "ver_ds", current.ver_ds, newVersion.ver_ds);
			// uzivatel
			if (current.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(list, "uzivatel", current.uzivatel, newVersion.uzivatel);
			// cis_klic
			if (current.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(list, "cis_klic", current.cis_klic, newVersion.cis_klic);
			// e_vsid
			if (current.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(list, "e_vsid", current.e_vsid, newVersion.e_vsid);
			// e_vsname
			if (current.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(list, "e_vsname", current.e_vsname, newVersion.e_vsname);
			// e_vsverid
			if (current.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(list, "e_vsverid", current.e_vsverid, newVersion.e_vsverid);
			return list;
		}
		#endregion

		#region Parent object
		/// <summary>
		/// Set by the VETA setter and the ListChanged handler to the owning object. XmlIgnore keeps
		/// it out of XML serialization.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "_lopppType:__Parent")]
		public object __Parent
		{
			get;
			set;
		}
		#endregion

		#region ICloneable
		/// <summary>
		/// The context records every destination object. A destination already filled in is
		/// returned at once, which stops endless recursion on shared or cyclic references.
		/// </summary>
		public _lopppType CopyTo(_lopppType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);
			// Each item is copied into the instance the context maps it to, so the same source
			// item always gives one copy. If the source VETA is null or empty, dest keeps its own
			// VETA unchanged.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lopppVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Produces a deep copy through a fresh mapping context, so this copy shares no instances
		/// with earlier copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _lopppType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine scalar values, through the property setters, so dest raises change
		/// notifications for values that differ. VETA is not touched.
		/// </summary>
		public _lopppType CopyToAtomic(_lopppType dest)
		{

			dest.dat_gen = dat_gen;

			dest.cas_gen = cas_gen;

			dest.ver_nclp = ver_nclp;

			dest.ver_ds = ver_ds;

			dest.uzivatel = uzivatel;

			dest.cis_klic = cis_klic;

			dest.e_vsid = e_vsid;

			dest.e_vsname = e_vsname;

			dest.e_vsverid = e_vsverid;

			return dest;
		}
		#endregion

		/// <summary>
		/// Problems found while parsing are gathered in the reader. Data left after the root, or
		/// any thrown exception, is added to them as well. ThrowExceptionsIfAny then reports them
		/// all together, and the object is returned only if nothing is thrown.
		/// </summary>
		public static _lopppType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_lopppType o = null;
				try
				{
					o = Deserialize(xr);
					// If the reader has not reached EOF, content remains after the first element,
					// and that is recorded as a parse error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The file is copied into memory asynchronously, and then it is parsed synchronously from
		/// the start of that buffer.
		/// </summary>
		public static async Task<_lopppType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 before it is parsed.
		/// </summary>
		public static _lopppType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// The file stays open only while it is being parsed.
		/// </summary>
		public static _lopppType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Matches only an element node whose namespace and local name are exactly the given
		/// strings. Deserialize uses this to find where the VETA run ends.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Writes diagnostics to the trace and returns nothing. It first reports each listed key
		/// that is missing from the klic values of the LOPPP VETA records. It then assigns each
		/// record's klic to prijeti of a scratch losType and reports any violations from
		/// ValidatePrijeti.
		/// </summary>
		public static void ValidateKeys()
		{
			var c = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
			// prijeti
			foreach (var key in new string[] { "N", "P", "B" })
			{
				// A missing key is only traced, and the check moves on to the next key.
				if (!DataProvider.CiselnikDs.LOPPP.VETA.ContainsValue(key, o => o.klic)) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:prijeti: key '" + key + "' from enumeration not found in LOPPP.klic"); continue; }
			}
			// A new ValidationContext is made for each record, so the violations traced belong to
			// that record's key alone.
			foreach (var item in DataProvider.CiselnikDs.LOPPP.VETA)
			{
			    c.prijeti = item.klic;
			    var ctx = new ValidationContext();
			    c.ValidatePrijeti(ctx);
			    if (ctx.Violations.Any())
			        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:prijeti: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOPPP.klic: " + item.klic + ")");
			}
		}

		#region Other static methods
		/// <summary>
		/// Non-empty parts are joined with ", ". Null scalars give "" and are dropped. Example:
		/// only ver_ds "A" and uzivatel "B" set, with an empty VETA, gives "A, B".
		/// </summary>
		public override string ToString()
		{
			string[] fields = new string[]
			{
VETA != null ? VETA.Select(o => string.Concat(o)).Join(", ") : "",dat_gen.ToString(),cas_gen.ToString(),ver_nclp ?? "",ver_ds ?? "",uzivatel ?? "",cis_klic ?? "",e_vsid ?? "",e_vsname ?? "",e_vsverid ?? ""
			};
			return fields.Where(o => o != "").Join(", ");
		}
		#endregion

		#region INodeable
		/// <summary>
		/// Builds a tree node for this object: the scalars come first and then one child per VETA
		/// item. Required values are always added with MinOccurs 1, and optional ones only when
		/// they are non-null. If no context is passed, a new one is made, and reuse is then tracked
		/// only within this call.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "_lopppType" };

			Node n;
			// If this object is already mapped in the context, the existing node's children are
			// copied into _n instead of building them again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before its children are built, so a later reference back to
			// this object takes the shortcut above and is not expanded again.
			ctx.AddNode(this, _n);

			// dat_gen
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			// cas_gen
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			// ver_nclp
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			// ver_ds
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			// uzivatel
			if (uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			// cis_klic
			if (cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			// e_vsid
			if (e_vsid != null)
				_n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			// e_vsname
			if (e_vsname != null)
				_n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			// e_vsverid
			if (e_vsverid != null)
				_n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			// Only items that implement ITree become children. Index counts only those items, in
			// list order.
			if (VETA != null)
			{
				var i = 0;
				foreach (var cn in VETA.OfType<ITree>())
				{
					_n.Add(cn.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = cn, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i++;
				}
			}
			// The node's value is set to this object last, after any ValueObj given with a node
			// passed in.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
