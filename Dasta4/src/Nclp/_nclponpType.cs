/*
 * Holds one code list as a list of VETA rows plus six header attributes, and moves it between XML,
 * validation results, change actions and a display tree. Deserialize reads the attributes and then
 * the VETA child elements, and Serialize writes them in the same order. GetActions compares two
 * versions and produces actions that ProcessDocumentAction can apply. Both methods identify a row
 * by klic+" "+kod. Every property setter raises PropertyChanged and notifies the listener, and the
 * VETA setter points each row's __Parent back at this object.
 */
#pragma warning disable CS0168

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp
{
	/// <summary>
	/// Kód důvodu ponechání v ústavní péči (*)
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "_nclponpType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[System.Runtime.Serialization.DataContract(Name = "_nclponpType", Namespace = "")]
	public class _nclponpType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclponpType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors replace it atomically
		/// instead of locking.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Only the parameterless constructor creates this list, so it stays null after new
		/// _nclponpType(false).
		/// </summary>
		protected System.ComponentModel.BindingList<nclponpVetaType> _VETA;
		/// <summary>
		/// Datum platnosti číselníkové položky
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		/// <summary>
		/// Čas platnosti číselníkové položky
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		/// <summary>
		/// Required attribute of 1 to 8 characters, as ValidateVer_nclp enforces.
		/// </summary>
		protected string _ver_nclp;
		/// <summary>
		/// Verze DASTA
		/// </summary>
		protected string _ver_ds;
		/// <summary>
		/// Jméno a heslo uživatele
		/// </summary>
		protected string _uzivatel;
		/// <summary>
		/// Klíč overovacího číselníku
		/// </summary>
		protected string _cis_klic;

		/// <summary>
		/// The list is assigned through the VETA setter rather than the field, so its ListChanged
		/// handler is attached and rows added later get their __Parent set. Deserialize also builds
		/// objects through this constructor.
		/// </summary>
		public _nclponpType()
		{
			VETA = new System.ComponentModel.BindingList<nclponpVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Skips the list, so VETA and every attribute start null. GetActions uses such an instance
		/// as an empty baseline.
		/// </summary>
		public _nclponpType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here; derived types can override it to preset values, and both constructors call
		/// it when defaults are wanted.
		/// </summary>
		public virtual void InitDefaults()
		{






		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
            // Compare-and-swap loop: combine the handler into the value just read, and install the
            // result only if the field still holds that value. If another thread changed it in
            // between, CompareExchange returns the newer delegate and the loop retries from it, so
            // no concurrent subscription is lost.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler newHandler, prevHandler, curHandler = _propertyChanged;
                do
                {
                    prevHandler = curHandler;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prevHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler);
                } while (curHandler != (object)prevHandler);
            }
            // Same retry loop as add, using Delegate.Remove, so concurrent unsubscriptions cannot
            // overwrite each other.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler newHandler, prevHandler, curHandler = _propertyChanged;
                do
                {
                    prevHandler = curHandler;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prevHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler);
                } while (curHandler != (object)prevHandler);
            }
        }
        /// <summary>
        /// CallerMemberName fills in the calling property's name. An exception from a subscriber is
        /// only traced, so one faulty handler cannot abort a setter, and NotifyListener is still
        /// reached afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            try
            {
                if (_propertyChanged != null) _propertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } 
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

		/// <summary>
		/// Writes only the attributes and child rows of the current element; the caller opens and
		/// closes it. The attributes have to come before the VETA elements, because an XmlWriter
		/// cannot add attributes once element content has been written.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			if (VETA != null) foreach(obvaRel.Util.INativeSerializable o in VETA) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
		}

		/// <summary>
		/// Wraps Serialize in an element named _nclponpType in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_nclponpType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it just past the element. An
		/// attribute that is absent leaves its field null, which Validate later reports for the
		/// required ones.
		/// </summary>
		public static _nclponpType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			_nclponpType o = new _nclponpType();

			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);

			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);

			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);

			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);

			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);

			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);

			// Attribute reads moved the reader onto attributes; this returns it to the element so
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			// A self-closing element has no rows, so VETA keeps the empty list from the
			// constructor.
			if (xr.IsEmptyElement)
			{
				xr.ObjectParsingStart(o);
			}
			else
			{
				// The element's depth is kept so that unexpected trailing children can be skipped
				// until the reader comes back to this depth, which is the end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag onto the first child node.
				xr.Read();
				// Rows are collected in a local list and assigned once, so the setter parents all
				// of them in one pass and raises a single notification.
				System.ComponentModel.BindingList<nclponpVetaType> col_VETA = new System.ComponentModel.BindingList<nclponpVetaType>();

				// Stops at the first node that is not a VETA start element in the empty namespace.
				// Each row's Deserialize must leave the reader on the node after that row, as this
				// method does.
				while (nclponpVetaType.CanDeserialize(xr, "VETA", ""))
				{
					col_VETA.Add(nclponpVetaType.Deserialize(xr));
				}
				o.VETA = col_VETA;

				// If the row loop stopped on something other than the end tag, the rest of the
				// content is read and discarded until the reader is back at the element's depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != depth) {}
			}

			// Consumes the end tag, or the empty element, so a caller looping over siblings sees
			// the next node.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Errors are gathered in the reader rather than thrown at once. Leftover content after the
		/// root is added as a NotFullyParsedException, and everything collected is raised together
		/// by ThrowExceptionsIfAny. A result is returned only when nothing was recorded.
		/// </summary>
		public static _nclponpType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_nclponpType o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
					{
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (System.Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Encodes the text as UTF-8 and parses it through the stream overload, so the same error
		/// collection applies.
		/// </summary>
		public static _nclponpType Deserialize(string s)
		{
			return _nclponpType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _nclponpType DeserializeFromFile(string path)
		{
			using (var f = System.IO.File.OpenRead(path))
			{
				return _nclponpType.Deserialize(f);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous; parsing then runs synchronously over the in-memory
		/// copy.
		/// </summary>
		public async static System.Threading.Tasks.Task<_nclponpType> DeserializeFromFileAsync(string path)
		{
			using (var memoryStream = new System.IO.MemoryStream())
			using (var fileStream = System.IO.File.OpenRead(path))
			{
				await fileStream.CopyToAsync(memoryStream);
				// CopyToAsync leaves the memory stream at its end, and without this rewind the
				// parser would see no input.
				memoryStream.Position = 0;

				return Deserialize(memoryStream);
			}
		}

		/// <summary>
		/// True only for a start element with exactly this local name and namespace. End tags, text
		/// and other names return false, which is what ends the caller's loops.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// With anonymous true, the path gains an "nclponp" step indexed from the context's
		/// counter, shown 1-based. For example, a counter of 0 with path "root" gives
		/// "root/nclponp[1]", and a null counter gives "root/nclponp". calledFromDerived skips the
		/// before and after hooks so a derived type runs them only once. Violations are added for
		/// the rows first, then the attributes in declaration order.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("nclponp");
				path = (path == null ? "" : path + "/") + "nclponp" + (index == null ? "" : "[" + (index+1) + "]");
			}
			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null or empty list adds nothing, because VETA is optional. Each row gets a 1-based
		/// path step and a 0-based index, so the third row is validated at path+"/VETA[3]" with
		/// index 2. anonymous is false, so the row keeps that path instead of building its own.
		/// </summary>
		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int _i = 0;
				foreach (obvaRel.Xsd.IValidatable item in VETA)
				{
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (_i + 1) + "]", false, false, _i);
					_i++;
				}
			}
		}

		/// <summary>
		/// Only presence is checked; a missing date is reported as Required.
		/// </summary>
		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428 });
		}

		/// <summary>
		/// Like dat_gen, only presence is checked.
		/// </summary>
		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cas_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429 });
		}

		/// <summary>
		/// Null is reported as Required; otherwise the length must be 1 to 8. An empty string gives
		/// MinLength, and "123456789" gives MaxLength with the actual length 9.
		/// </summary>
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
		}

		/// <summary>
		/// Same rules as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
				if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
		}

		/// <summary>
		/// Optional, so null adds nothing. An empty string still fails MinLength, and more than 50
		/// characters fails MaxLength.
		/// </summary>
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
				if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
			}
		}

		/// <summary>
		/// Same optional 1-to-50 rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
				if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
			}
		}




		/// <summary>
		/// Kept out of XML serialization and out of the data mapping.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Created on first read, so AccessControl never returns null, and it has no setter.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null ) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}

		/// <summary>
		/// Lazily created in the same way as AccessControl and likewise read-only.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null ) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Dispatches on action.Path by comparing characters, grouped by first letter. A path
		/// matching no field falls through with no effect. Scalar values are assigned through the
		/// properties, so change notifications fire as they would for a direct edit.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string x = action.Path ?? "";

			// Row actions. The key format klic+" "+kod matches the one GetActions uses, so
			// generated actions find the same rows.
			if (x.Length == 4 && x[0] == 'V' && x[1] == 'E' && x[2] == 'T' && x[3] == 'A')
			{
				if (action.ActionKind == "insert")
				{
					this.VETA.AddRange(action.GetValues<nclponpVetaType>());
				}

				else if (action.ActionKind == "update")
				{
					// An update applies the child blocks to the existing row found by the action's
					// key.
					obvaRel.Xsd.UtilIVersioned.ApplyChanges<nclponpVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, o => o.klic+" "+o.kod));
				}

				else if (action.ActionKind == "delete")
				{
					// Finds the row by key first, then removes that instance from the list.
					nclponpVetaType item = this.VETA.GetValue(action.Key, o => o.klic+" "+o.kod);
					this.VETA.Remove(item);
				}
			}

			else if (x.Length == 7 && x[0] == 'd' && x[1] == 'a' && x[2] == 't' && x[3] == '_' && x[4] == 'g' && x[5] == 'e' && x[6] == 'n')
			{
				// Replaces the date with the date held in the action's value.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}

			else if (x.Length >= 1 && x[0] == 'c')
			{
				// Paths starting with 'c' cover cas_gen and cis_klic; any other 'c' path is
				// ignored.
				if (x.Length == 7 && x[1] == 'a' && x[2] == 's' && x[3] == '_' && x[4] == 'g' && x[5] == 'e' && x[6] == 'n')
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (x.Length == 8 && x[1] == 'i' && x[2] == 's' && x[3] == '_' && x[4] == 'k' && x[5] == 'l' && x[6] == 'i' && x[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}

			else if (x.Length >= 4 && x[0] == 'v' && x[1] == 'e' && x[2] == 'r' && x[3] == '_')
			{
				// The "ver_" prefix covers ver_nclp (8 characters) and ver_ds (6 characters).
				if (x.Length == 8 && x[4] == 'n' && x[5] == 'c' && x[6] == 'l' && x[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (x.Length == 6 && x[4] == 'd' && x[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}

			else if (x.Length == 8 && x[0] == 'u' && x[1] == 'z' && x[2] == 'i' && x[3] == 'v' && x[4] == 'a' && x[5] == 't' && x[6] == 'e' && x[7] == 'l')
			{
				uzivatel = action.Value._choice_0.StringValue;
			}

		}

		/// <summary>
		/// Cast for callers that hold the new version as object. A null argument stays null and
		/// takes the create branch of the typed overload.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_nclponpType)newVersion);
		}

		/// <summary>
		/// this is the old version and newVersion the new one. For null, this becomes the new
		/// version: a create action is emitted, then an empty instance is compared with it, so each
		/// field that is set yields an update. Otherwise, for example, ver_ds "4.01" against "4.02"
		/// adds one update, while unchanged fields add none.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclponpType newVersion)
		{
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> as_ = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_nclponpType prev = this;
			if (newVersion == null)
			{
				prev = new _nclponpType(false);
				newVersion = this;
				as_.AddCreateAction(this);
				as_.AddRange(prev.GetActions(ctx, newVersion));
				return as_;
			}

			as_.AddObjectCollectionUpdate(ctx, "VETA", prev.VETA, newVersion.VETA, o => o.klic+" "+o.kod);

			if (prev.dat_gen != newVersion.dat_gen) as_.AddUpdate("dat_gen", prev.dat_gen, newVersion.dat_gen);
			if (prev.cas_gen != newVersion.cas_gen) as_.AddUpdate("cas_gen", prev.cas_gen, newVersion.cas_gen);
			if (prev.ver_nclp != newVersion.ver_nclp) as_.AddUpdate("ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
			if (prev.ver_ds != newVersion.ver_ds) as_.AddUpdate("ver_ds", prev.ver_ds, newVersion.ver_ds);
			if (prev.uzivatel != newVersion.uzivatel) as_.AddUpdate("uzivatel", prev.uzivatel, newVersion.uzivatel);
			if (prev.cis_klic != newVersion.cis_klic) as_.AddUpdate("cis_klic", prev.cis_klic, newVersion.cis_klic);
			return as_;
		}

		/// <summary>
		/// The setter acts only when a different list is assigned. It parents the existing rows and
		/// attaches a handler that parents rows added later and notifies the listener on any list
		/// change. Assigning null clears the rows and still raises PropertyChanged.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "VETA")]
		[System.Runtime.Serialization.DataMember(Name="VETA")]
		[obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri = "_nclponpType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.ComponentModel.BindingList<nclponpVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			set
			{
				if (value != _VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						foreach(nclponpVetaType item in value)
						{
							item.__Parent = this;
						}
						System.ComponentModel.ListChangedEventHandler handler = null;
						handler = delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
						{
							// Only additions touch __Parent; removals, moves and resets just
							// notify the listener.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
						VETA.ListChanged += handler;
					}
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Datum platnosti číselníkové položky
		/// </summary>
		[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri = "_nclponpType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMember(Name="dat_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			// An equal value raises no notification; every scalar property below follows the same
			// pattern.
			set
			{
				if (value != _dat_gen)
				{
					this._dat_gen = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Čas platnosti číselníkové položky
		/// </summary>
		[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri = "_nclponpType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMember(Name="cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				if (value != _cas_gen)
				{
					this._cas_gen = value;
					NotifyPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
		[System.Runtime.Serialization.DataMember(Name="ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri = "_nclponpType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				if (value != _ver_nclp)
				{
					this._ver_nclp = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Verze DASTA
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
		[System.Runtime.Serialization.DataMember(Name="ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri = "_nclponpType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if (value != _ver_ds)
				{
					this._ver_ds = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Jméno a heslo uživatele
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
		[System.Runtime.Serialization.DataMember(Name="uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri = "_nclponpType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if (value != _uzivatel)
				{
					this._uzivatel = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Klíč overovacího číselníku
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
		[System.Runtime.Serialization.DataMember(Name="cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri = "_nclponpType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if (value != _cis_klic)
				{
					this._cis_klic = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Set by the owner of this object. The VETA setter sets the same property on each row. It
		/// is excluded from XML and from the data mapping.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_nclponpType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }

		/// <summary>
		/// Checks every klic of the NCLPONP rows supplied by DataProvider against three fields that
		/// take these keys: ku_z_labType.typ_obalu, loiType.typ_obalu and nclppolVetaType.kliconp.
		/// One scratch instance per target is reused, and only the field is overwritten for each
		/// row. Each key gets a fresh context, and any violations are traced together with the
		/// field and the key; nothing is thrown or returned.
		/// </summary>
		public static void ValidateKeys()
		{
			var i = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
			nclponpVetaType item;

			{ 
				foreach (nclponpVetaType val in Dasta4.DataProvider.CiselnikNclp.NCLPONP.VETA)
				{
					item = val;
					{ 
						i.typ_obalu = item.klic;
						var ctx = new obvaRel.Xsd.ValidationContext();
						i.ValidateTyp_obalu(ctx, null);
						if (ctx.Violations.Any())
						{
							System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_obalu: "
								+ ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPONP.klic: "
								+ item.klic + ")");
						}
					}
				}
			}

			var loi = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType();

			{ 
				foreach (nclponpVetaType val in Dasta4.DataProvider.CiselnikNclp.NCLPONP.VETA)
				{
					item = val;
					{ 
						loi.typ_obalu = item.klic;
						var ctx = new obvaRel.Xsd.ValidationContext();
						loi.ValidateTyp_obalu(ctx, null);
						if (ctx.Violations.Any())
						{
							System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_obalu: "
								+ ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPONP.klic: "
								+ item.klic + ")");
						}
					}
				}
			}

			var pol = new nclppolVetaType();

			{ 
				foreach (nclponpVetaType val in Dasta4.DataProvider.CiselnikNclp.NCLPONP.VETA)
				{
					item = val;
					{ 
						pol.kliconp = item.klic;
						var ctx = new obvaRel.Xsd.ValidationContext();
						pol.ValidateKliconp(ctx, null);
						if (ctx.Violations.Any())
						{
							System.Diagnostics.Trace.WriteLine("nclppolVetaType:kliconp: "
								+ ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPONP.klic: "
								+ item.klic + ")");
						}
					}
				}
			}
		}

		/// <summary>
		/// Null fields and an empty row list become "" and are dropped before joining. For example,
		/// ver_nclp "1" and ver_ds "4" with nothing else set give "1, 4".
		/// </summary>
		public override string ToString()
		{
			var lx = new string[] { 
			VETA == null ? "" : VETA.Select(o => (o+"")).Join(", "),
			dat_gen+"",
			cas_gen+"",
			ver_nclp ?? "",
			ver_ds ?? "",
			uzivatel ?? "",
			cis_klic ?? ""
			 };
			return lx.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// The context maps objects to nodes. An object already seen hands its earlier node to
		/// AddChildrenFromTypeNode instead of being expanded again. Registering this node before
		/// adding children means a reference back to this object ends in that branch rather than
		/// recursing. Required fields always get a node, empty when null, while uzivatel and
		/// cis_klic appear only when set.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_nclponpType" };

			obvaRel.Xsd.Node p;
			if (ctx.TryGetNode(this, out p))
			{
				_n.AddChildrenFromTypeNode(p);
				return _n;
			}
			ctx.AddNode(this, _n);

			_n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj=dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj=cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj=ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj=uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj=cis_klic, MinOccurs = 0, MaxOccurs = 1 });

			if (VETA != null)
			{
				int _i = 0;
				// OfType skips null rows and rows that do not implement ITree. _i only counts rows
				// that are kept, so indexes run 0, 1, 2 over those rows.
				foreach (obvaRel.Xsd.ITree o in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = _i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					_i++;
				}
			}

			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore CS0168
