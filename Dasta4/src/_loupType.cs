/*
 * Represents one loup record as an object graph that reads and writes itself as XML, checks
 * required and length rules, reports and applies per-field change actions, deep-copies itself and
 * projects into a Node tree. Deserialize reads the nine attributes first and then the repeated
 * VETA child elements, and it records parse problems on the reader instead of throwing in the
 * middle of parsing. Each property setter raises change notification only when the value really
 * changes. The VETA setter links each loupVetaType child back to this object through __Parent.
 * GetActions and ProcessDocumentAction use the same path strings, so renaming a path in one means
 * renaming it in the other.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.IO;

using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	[DataContract(Name="_loupType", Namespace="")]
	[Field(NodeUri="_loupType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class _loupType : INativeSerializable, IValidatable, IVersioned<_loupType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Starts with an empty VETA list, so insert actions and serialization have a list to work
		/// on. InitDefaults then runs; it is virtual and empty here, so subclasses may override it.
		/// </summary>
		public _loupType()
		{
			this.VETA = new BindingList<loupVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// This overload never creates the VETA list, so VETA stays null. GetActions uses it to
		/// build a blank baseline in which every set field of a populated instance differs.
		/// </summary>
		public _loupType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		

		public virtual void InitDefaults() {
		}

		
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by subscribers are written to the trace and swallowed, so one failing
		/// handler cannot break the setter. NotifyListener still runs afterwards in every case,
		/// including when no handler is attached.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
        
		#region Native Serialization
		/// <summary>
		/// Attributes are written before any child element, because XmlWriter only accepts
		/// attributes directly after a start element. Date and time values are formatted through
		/// XmlConvertAtomic. VETA items are written in list order, and a null list writes no
		/// children.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen");
			xw.WriteAttribute(ver_nclp, "ver_nclp");
			xw.WriteAttribute(ver_ds, "ver_ds");
			xw.WriteAttribute(uzivatel, "uzivatel");
			xw.WriteAttribute(cis_klic, "cis_klic");
			xw.WriteAttribute(e_vsid, "e_vsid");
			xw.WriteAttribute(e_vsname, "e_vsname");
			xw.WriteAttribute(e_vsverid, "e_vsverid");
			
			if (this.VETA != null)
				foreach (var o in this.VETA.Cast<INativeSerializable>())
					xw.WriteSerializableElement(o, "VETA");

		}
		
		/// <summary>
		/// Wraps Serialize in a start and end element named _loupType with an empty namespace, for
		/// callers that need a standalone element rather than content inside an element they
		/// opened.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_loupType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be on the element start. Each attribute that is present is parsed
		/// inside xr.Try together with its schema location, so a malformed date or time is recorded
		/// on the reader and parsing goes on. An absent attribute leaves its property null.
		/// </summary>
		public static _loupType Deserialize(XmlReaderEx xr)
		{
			
            var o = new _loupType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // below describe the element and not the last attribute read.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of this element, kept so that after unexpected content the reader can skip
                // forward to this element's end tag at the same depth.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);

            // Moves onto the first child node. The loop below then takes consecutive VETA elements
            // in the empty namespace and stops at the first node that is not one.
            xr.Read();

            // VETA
            var tmp_VETA = new BindingList<loupVetaType>();
            while (loupVetaType.CanDeserialize(xr, "VETA", "")) {
                tmp_VETA.Add(loupVetaType.Deserialize(xr));
            }
            // The list is assigned only after every item is read, so the VETA setter sets parents
            // once for the complete list.
            o.VETA = tmp_VETA;

                // Anything here other than this element's end tag, such as an unknown child, is
                // recorded as an UnexpectedNodeException. It is then skipped by reading until the
                // depth returns to the saved value, which lands on the end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 436 });
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
			
			// Moves past the end tag or the empty element, so the caller's reader ends up on the
			// following node.
			xr.Read();
			
            xr.ObjectParsingEnd(o);

            return o;
		}

        /// <summary>
        /// Runs the reader-level parse and gathers every failure on the reader: a thrown exception,
        /// or content left after the root. ThrowExceptionsIfAny is then called before the result is
        /// returned.
        /// </summary>
        public static _loupType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _loupType result = null;
                try
                {
                    result = Deserialize(xr);
                            
                    // Any content remaining after the root element, for example a second root,
                    // marks the input as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        /// <summary>
        /// Encodes the string as UTF-8 bytes so that the stream overload can read it.
        /// </summary>
        public static _loupType Deserialize(String s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }

        public static _loupType DeserializeFromFile(String path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and then parsed
        /// synchronously, so memory use grows with file size.
        /// </summary>
        public static async Task<_loupType> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // Rewinds the memory stream, because CopyToAsync leaves it at the end and the
                    // parse would otherwise see no data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

		/// <summary>
		/// True only when the reader is on a start element with the given local name and namespace.
		/// Callers check it before calling Deserialize on the current node.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
        #endregion

		#region Validation
		/// <summary>
		/// When calledFromDerived is false, the before and after hooks on ctx wrap the checks. When
		/// anonymous is true, the index comes from a shared counter in ctx: path "doc" with a count
		/// of 0 becomes "doc/loup[1]", and a null count gives "doc/loup" with no brackets.
		/// Violations are added to ctx rather than thrown.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// anonymous
				index = ctx.GetCountOfElementAndIncrement("loup");
				path = (path == null ? "" : path + "/") + "loup" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Children are checked before the attributes, so VETA violations reach ctx first.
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
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Each item gets a one-based path and anonymous false, so the items do not use the shared
		/// loup counter. For example, "doc/loup[1]" gives "doc/loup[1]/VETA[1]", then
		/// "doc/loup[1]/VETA[2]". A null or empty list adds nothing.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, String path = null)
		{
			if (VETA != null)
				if (VETA.Count() > 0)
				{
                    var index = 0;
					foreach(var i in VETA)
					{
						i.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", false, false, index);
						index++;
					}
				}
			
		}
		
		
		public void ValidateDat_gen(ValidationContext ctx, String path = null)
		{
			// Only presence is checked. Appending "[@dat_gen]" to the path names the attribute in
			// the violation.
			if (dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		
		public void ValidateCas_gen(ValidationContext ctx, String path = null)
		{
			if (cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		
		/// <summary>
		/// Null yields Required; otherwise the length must be 1 to 8. An empty string gives
		/// MinLength with actual 0, and a nine-character value gives MaxLength with actual 9.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, String path = null)
		{
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		
		/// <summary>
		/// Same rule as ver_nclp: required, with a length of 1 to 8.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, String path = null)
		{
			if (ver_ds != null) {
				if (ver_ds.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		
		/// <summary>
		/// Null is accepted with no violation, but a present value must be 1 to 50 characters, so
		/// an empty string still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, String path = null)
		{
			if (uzivatel != null) {
				if (uzivatel.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) 
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		
		/// <summary>
		/// Optional, 1 to 50 characters when present, the same as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, String path = null)
		{
			if (cis_klic != null) {
				if (cis_klic.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) 
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		
		/// <summary>
		/// Optional, 1 to 80 characters when present; e_vsname and e_vsverid below apply the same
		/// range.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, String path = null)
		{
			if (e_vsid != null) {
				if (e_vsid.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, String path = null)
		{
			if (e_vsname != null) {
				if (e_vsname.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, String path = null)
		{
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		#endregion
		#region Properties

		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		/// <summary>
		/// Created on first read, so the getter never returns null. There is no setter.
		/// </summary>
		private AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		/// <summary>
		/// Follows the same lazy creation as AccessControl.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		
		/// <summary>
		/// Applies one change action by its path. A null path becomes "" and, like any unknown
		/// path, changes nothing. The character tests group paths by prefix before the exact
		/// comparisons, so a new field must go under the branch that its first letters select.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";

			if (path == "VETA") // adddelupdate
			{
				// VETA actions work on whole items matched by klic, with a null klic compared as
				// "". Insert appends the action's values, update applies the child blocks to the
				// item with the action's key, and delete removes that item.
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<loupVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					action.ChildBlocks.ApplyChanges<loupVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
				}
				else if (action.ActionKind == "delete")
				{
					var item = VETA.GetValue(action.Key, x => x.klic ?? "");
					VETA.Remove(item);
				}
			}
			else if (path == "dat_gen") // value
			{
				// Value actions assign through the property setters, so the usual change
				// notification fires.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length > 0 && path[0] == 'c')
			{
				if (path == "cas_gen") // value
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path == "cis_klic") // value
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				if (path == "ver_nclp") // value
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path == "ver_ds") // value
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path == "uzivatel") // value
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
			{
				if (path == "e_vsid") // value
				{
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path == "e_vsname") // value
				{
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path == "e_vsverid") // value
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// For callers that hold only the interface. The cast throws InvalidCastException for an
		/// object of another type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_loupType)newVersion);
		}
		/// <summary>
		/// Lists the actions that turn this instance into newVersion: first a collection diff for
		/// VETA keyed by klic, then an update for each attribute whose values differ, in
		/// declaration order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _loupType newVersion)
		{
			var result = new List<DocumentAction> { };

			var oldVersion = this;
			// A null newVersion means this object is being created. It is compared with a blank
			// instance built without defaults, so the create action is followed by an update for
			// each non-null attribute. For example, with only ver_nclp "A" and ver_ds "B" set, the
			// result holds the create action plus two attribute updates.
			if (newVersion == null)
			{
				oldVersion = new _loupType(false);
				newVersion = this;

				result.AddCreateAction(this);
				// This recursive call passes a non-null newVersion, so it takes the comparison
				// path below and does not recurse again.
				result.AddRange(oldVersion.GetActions(ctx, newVersion));

				return result;
			}

			
			result.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
			// For the string fields, != compares text, so equal text in different instances
			// produces no update.
			if (oldVersion.dat_gen != newVersion.dat_gen) result.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) result.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) result.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) result.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) result.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) result.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) result.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) result.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) result.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

			return result;
		}
		/// <summary>
		/// Null only after the bool constructor, or after null is assigned explicitly.
		/// </summary>
		protected BindingList<loupVetaType> _VETA;
		
		[Field(Label="VETA", Optional=true, NodeUri="_loupType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlElement(ElementName="VETA")]
		
		[DataMember(Name="VETA")]
		public BindingList<loupVetaType> VETA {
			get { return _VETA; }
			// Runs only when a different list instance is assigned. Each existing item gets
			// __Parent set to this. A ListChanged handler does the same for items added later and
			// reports every list change to NotifyListener as a VETA change. Changes inside the
			// list do not raise PropertyChanged.
			set { 
				if (value != this._VETA) {
					this._VETA = value;
					if (value != null) {
						foreach(var o in value) { o.__Parent = this; }
						this.VETA.ListChanged += (sender, e) => {
							// NewIndex points at the added item for ItemAdded; the null check
							// skips null entries.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// Also raised when the list is set to null.
					NotifyPropertyChanged("VETA");
				}
			}
		}

		/// <summary>
		/// Nullable, so that an absent attribute stays null and ValidateDat_gen can report it as
		/// Required.
		/// </summary>
		protected Date? _dat_gen;
		
		[Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_loupType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="dat_gen")]
		public Date? dat_gen {
			get { return _dat_gen; }
			set { 
				// Setters compare before assigning, so writing the same value raises no
				// notification. Every property below follows this pattern.
				if (value != this._dat_gen) {
					this._dat_gen = value;NotifyPropertyChanged("dat_gen");
				}
			}
		}

		protected Time? _cas_gen;
		
		[Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_loupType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cas_gen")]
		public Time? cas_gen {
			get { return _cas_gen; }
			set { 
				if (value != this._cas_gen) {
					this._cas_gen = value;NotifyPropertyChanged("cas_gen");
				}
			}
		}

		protected String _ver_nclp;
		/// <summary>
		/// The DataAnnotations MaxLength(8) matches the upper bound checked in ValidateVer_nclp.
		/// The lower bound of 1 is enforced only by that method.
		/// </summary>
		[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_loupType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_nclp")]
		
		[XmlAttribute(AttributeName="ver_nclp")]
		public String ver_nclp {
			get { return _ver_nclp; }
			set { 
				if (value != this._ver_nclp) {
					this._ver_nclp = value;NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		protected String _ver_ds;
		[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_loupType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_ds")]
		
		[XmlAttribute(AttributeName="ver_ds")]
		public String ver_ds {
			get { return _ver_ds; }
			set { 
				if (value != this._ver_ds) {
					this._ver_ds = value;NotifyPropertyChanged("ver_ds");
				}
			}
		}

		protected String _uzivatel;
		[Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_loupType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="uzivatel")]
		
		[XmlAttribute(AttributeName="uzivatel")]
		public String uzivatel {
			get { return _uzivatel; }
			set { 
				if (value != this._uzivatel) {
					this._uzivatel = value;NotifyPropertyChanged("uzivatel");
				}
			}
		}

		protected String _cis_klic;
		[Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_loupType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="cis_klic")]
		
		[XmlAttribute(AttributeName="cis_klic")]
		public String cis_klic {
			get { return _cis_klic; }
			set { 
				if (value != this._cis_klic) {
					this._cis_klic = value;NotifyPropertyChanged("cis_klic");
				}
			}
		}

		protected String _e_vsid;
		[Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_loupType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsid")]
		
		[XmlAttribute(AttributeName="e_vsid")]
		public String e_vsid {
			get { return _e_vsid; }
			set { 
				if (value != this._e_vsid) {
					this._e_vsid = value;NotifyPropertyChanged("e_vsid");
				}
			}
		}

		protected String _e_vsname;
		[Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_loupType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsname")]
		
		[XmlAttribute(AttributeName="e_vsname")]
		public String e_vsname {
			get { return _e_vsname; }
			set { 
				if (value != this._e_vsname) {
					this._e_vsname = value;NotifyPropertyChanged("e_vsname");
				}
			}
		}

		protected String _e_vsverid;
		[Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_loupType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsverid")]
		
		[XmlAttribute(AttributeName="e_vsverid")]
		public String e_vsverid {
			get { return _e_vsverid; }
			set { 
				if (value != this._e_vsverid) {
					this._e_vsverid = value;NotifyPropertyChanged("e_vsverid");
				}
			}
		}


		/// <summary>
		/// Holds a reference to the owning object, set by a parent's collection setter in the way
		/// VETA sets it on its items. It is marked XmlIgnore and NotMapped.
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri="_loupType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent { get; set; }

		
		#endregion
		#region ICloneable // methods for deep cloning
		/// <summary>
		/// Deep copy guarded by ctx. If dest was already filled during this copy it is returned as
		/// is, which stops cycles and copies shared objects only once. Each VETA item is copied
		/// into the instance that ctx.GetInstance returns for it.
		/// </summary>
		public _loupType CopyTo(_loupType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			
			// Attributes are copied through their setters first. VETA is replaced only when the
			// source list has items, so a null or empty source leaves dest's own list in place.
			CopyToAtomic(dest);
			

			// VETA
			if (VETA != null)
				if (VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<loupVetaType>(o), ctx)).ToBindingList<loupVetaType>();

			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copies into a fresh instance with a new MappingContext, so no instances are shared with
		/// earlier copies. The result is typed object to satisfy ICloneable.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _loupType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the attribute values, not VETA. Strings are shared between source and dest,
		/// which is harmless because strings are immutable.
		/// </summary>
		public _loupType CopyToAtomic(_loupType dest)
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
		#region enumeration
		/// <summary>
		/// Checks consistency between the LOUP code table and the urg field of four types. Findings
		/// are only written to the trace, and nothing is thrown. Each type gets two blocks: a key
		/// check followed by a reverse check.
		/// </summary>
		public static void ValidateKeys()
		{
			string key;
			{
				// Each fixed key must appear as a klic in LOUP.VETA. A missing key is traced with
				// the type and field named in the message.
				var keys = new string[] { "V", "S", "P", "R", "K", };
				foreach (var k in keys)
				{
					key = k;
					if (!DataProvider.CiselnikDs.LOUP.VETA.ContainsValue(key, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:urg: key '" + key + "' from enumeration not found in LOUP.klic");
				}
			}

			{
				// Reverse direction: each klic in the table is passed through the type's own
				// ValidateUrg. A fresh ValidationContext is used per row, so violations from one
				// row are not reported again for the next.
				var x = new ku_o_labType();
				foreach (var i in DataProvider.CiselnikDs.LOUP.VETA)
				{
					x.urg = i.klic;
					var ctx = new ValidationContext();
					x.ValidateUrg(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:urg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOUP.klic: " + i.klic + ")");
				}
			}

			{
				// The same pair of checks is repeated for loiType here, and then for lopType and
				// lopkType.
				var keys = new string[] { "V", "S", "P", "R", "K", };
				foreach (var k in keys)
				{
					key = k;
					if (!DataProvider.CiselnikDs.LOUP.VETA.ContainsValue(key, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:urg: key '" + key + "' from enumeration not found in LOUP.klic");
				}
			}

			{
				var x = new loiType();
				foreach (var i in DataProvider.CiselnikDs.LOUP.VETA)
				{
					x.urg = i.klic;
					var ctx = new ValidationContext();
					x.ValidateUrg(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:urg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOUP.klic: " + i.klic + ")");
				}
			}

			{
				var keys = new string[] { "V", "S", "P", "R", "K", };
				foreach (var k in keys)
				{
					key = k;
					if (!DataProvider.CiselnikDs.LOUP.VETA.ContainsValue(key, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:urg: key '" + key + "' from enumeration not found in LOUP.klic");
				}
			}

			{
				var x = new lopType();
				foreach (var i in DataProvider.CiselnikDs.LOUP.VETA)
				{
					x.urg = i.klic;
					var ctx = new ValidationContext();
					x.ValidateUrg(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:urg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOUP.klic: " + i.klic + ")");
				}
			}

			{
				var keys = new string[] { "V", "S", "P", "R", "K", };
				foreach (var k in keys)
				{
					key = k;
					if (!DataProvider.CiselnikDs.LOUP.VETA.ContainsValue(key, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:urg: key '" + key + "' from enumeration not found in LOUP.klic");
				}
			}

			{
				var x = new lopkType();
				foreach (var i in DataProvider.CiselnikDs.LOUP.VETA)
				{
					x.urg = i.klic;
					var ctx = new ValidationContext();
					x.ValidateUrg(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:urg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOUP.klic: " + i.klic + ")");
				}
			}
		}
		#endregion

		#region ToString & ToNode
		/// <summary>
		/// Joins the VETA items and the attribute values with ", " and drops empty parts; null
		/// values become "" through concatenation. For example, an empty VETA, ver_nclp "A", ver_ds
		/// "B" and every other field null gives "A, B".
		/// </summary>
		override public string ToString() {
			var el = new[] { 
				(VETA == null ? "" : VETA.Select(o => o + "").Join(", ")), 
				(dat_gen+""), (cas_gen+""), (ver_nclp+""), (ver_ds+""), (uzivatel+""), (cis_klic+""), (e_vsid+""), (e_vsname+""), (e_vsverid+"")
			};
			return el.Where(o => o != "").Join(", ");
		
		}

		/// <summary>
		/// ctx remembers the node already built for each object. On a repeat visit, the children of
		/// that node are added to _n instead of mapping again, which stops endless recursion on
		/// cycles. This object is registered before its children are added, so a child that leads
		/// back here finds it.
		/// </summary>
		virtual public Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{ Name = "_loupType" };
			Node _type;
			if (ctx.TryGetNode(this, out _type)) { _n.AddChildrenFromTypeNode(_type); return _n; }
			ctx.AddNode(this, _n);
    
			// Required attributes get a node even when null, with Value "". The optional ones
			// below are added only when not null.
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = (dat_gen + ""), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = (cas_gen + ""), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = (ver_nclp + ""), ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = (ver_ds + ""), ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (this.uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = (uzivatel + ""), ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (this.cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = (cis_klic + ""), ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = (e_vsid + ""), ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = (e_vsname + ""), ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = (e_vsverid + ""), ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			if (VETA != null)
			{
				int __index = 0;
				// Items that do not implement ITree are skipped without using an index, so Index
				// counts only mapped items and starts at 0.
				foreach (var i in VETA.OfType<ITree>())
				{
					_n.Add(i.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = i, Index = __index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					__index++;
				}
			}

			// Set last; when the caller supplied _n, its ValueObj is overwritten with this.
			_n.ValueObj = this;
			
			return _n;
		}
		#endregion
	}
}
