/*
 * Holds the data of an nclptng element and moves it between XML, schema validation, change actions
 * and a display tree. It has a required date and time, two required version strings, two optional
 * strings and a list of VETA entries. Deserialize reads the attributes first and then the VETA
 * child elements that follow one another, and Serialize writes them back in that same order.
 * Validate checks the children before the attributes and reports into a shared ValidationContext.
 * GetActions turns two versions into DocumentActions that ProcessDocumentAction can replay,
 * matching VETA entries by their klic. The setters raise change notifications, and the VETA setter
 * keeps each entry's __Parent pointing at this instance.
 */
namespace Dasta4.Nclp
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using Dasta4;

	[DataContractAttribute(Name="_nclptngType", Namespace="")]
	[Field(NodeUri="_nclptngType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public partial class _nclptngType : 
			INativeSerializable
			, IValidatable
			, IVersioned<_nclptngType>
			, IProcessActions
			, INotifyPropertyChanged
			, ITree
		{
        /// <summary>
        /// The default constructor always starts with an empty VETA list, so code that adds entries
        /// right after construction needs no null check.
        /// </summary>
        public _nclptngType () 
        {
			VETA = new BindingList<nclptngVetaType>();
			InitDefaults();
        }

		/// <summary>
		/// Unlike the default constructor, this one leaves VETA null. GetActions relies on that to
		/// get a blank baseline to diff against.
		/// </summary>
		public _nclptngType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{}



		#region INotifyChanged impementation

		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is traced rather than passed on to the caller. NotifyListener
        /// still runs after a failed handler, so the listener sees every change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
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

		#endregion // INotifyChanged impementation





		#region ISerializable Members

		/// <summary>
		/// Writes only the attributes and the VETA children into the element that is already open
		/// on the writer. SerializeAsElement supplies the wrapping start and end tags.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{

			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");

			xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");

			xw.WriteAttribute(this.ver_nclp, "ver_nclp");

			xw.WriteAttribute(this.ver_ds, "ver_ds");

			xw.WriteAttribute(this.uzivatel, "uzivatel");

			xw.WriteAttribute(this.cis_klic, "cis_klic");

			if (VETA != null) 
				{
					foreach (INativeSerializable o in VETA)
						xw.WriteSerializableElement(o, "VETA", "");
				}
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_nclptngType", "");

			this.Serialize(xw);

			xw.WriteEndElement();
		}



		/// <summary>
		/// Expects the reader to be on this element's start tag. On return the reader is past the
		/// matching end tag, or past the element itself if it is empty. Each attribute is parsed
		/// inside xr.Try with the same schema path and line number that the matching Validate
		/// method reports.
		/// </summary>
		public static _nclptngType Deserialize(XmlReaderEx xr)
		{
			var _o = new _nclptngType();
			
			if (xr.MoveToAttribute("dat_gen"))
				xr.Try(()=>
						_o.dat_gen = Date.Parse(xr.ReadContentAsString()),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);


			if (xr.MoveToAttribute("cas_gen"))
				xr.Try(()=>
						_o.cas_gen = Time.Parse(xr.ReadContentAsString()),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);


			if (xr.MoveToAttribute("ver_nclp"))
				xr.Try(()=>
						_o.ver_nclp = xr.ReadContentAsString(),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);


			if (xr.MoveToAttribute("ver_ds"))
				xr.Try(()=>
						_o.ver_ds = xr.ReadContentAsString(),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);


			if (xr.MoveToAttribute("uzivatel"))
				xr.Try(()=>
						_o.uzivatel = xr.ReadContentAsString(),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);


			if (xr.MoveToAttribute("cis_klic"))
				xr.Try(()=>
						_o.cis_klic = xr.ReadContentAsString(),
                            "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);


			// Moves the reader back from the last attribute it visited to the element node, so
			// that IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Records the element's own depth. The skip loop below uses it to find this
				// element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(_o);
	


				// Steps from the start tag to the first child node, where the VETA loop begins.
				xr.Read();

				{
					// Collects only VETA elements that follow one another directly. The first node
					// that is not a VETA element ends the loop. VETA is then replaced by a new
					// list, which may be empty, and the setter sets the parent links on its
					// entries.
					var lst = new BindingList<nclptngVetaType>();
					while (nclptngVetaType.CanDeserialize(xr, "VETA", ""))
					{
						lst.Add(nclptngVetaType.Deserialize(xr));
					}
					_o.VETA = lst;
				}


				// If anything other than the end tag remains, the reader skips every node until it
				// comes back to the start depth, which is this element's end tag. Any unrecognised
				// children are dropped without an error.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth)
					{}
				}
			}
			else
				xr.ObjectParsingStart(_o);

			// Consumes the end tag, or the empty element, so the caller's reader is on the next
			// sibling.
			xr.Read();

			xr.ObjectParsingEnd(_o);

				return _o;
		}

		/// <summary>
		/// Any parse error, and any content left after the root element as a
		/// NotFullyParsedException, is collected in the reader. ThrowExceptionsIfAny raises the
		/// collected errors before the result is returned.
		/// </summary>
		public static _nclptngType Deserialize(Stream sr, string path = null)
		{
				using (var xr = XmlReaderEx.Create(sr, null, path))
				{
					_nclptngType _o = null;
					try
					{
				_o = Deserialize(xr);

					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(
							"XML file wasn't fully parsed.", xr));
					}
					catch (Exception ex)
					{
						xr.AddException(ex);
					}

					xr.ThrowExceptionsIfAny();
				return _o;
				}
		}


		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them through the stream overload.
		/// </summary>
		public static _nclptngType Deserialize(string s)
		{
			return Deserialize(
				new MemoryStream(
					System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Passes a null path, so the reader is created without the file's path.
		/// </summary>
		public static _nclptngType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The file is copied into memory first and then parsed
		/// synchronously from position 0.
		/// </summary>
		public static async Task<_nclptngType> DeserializeFromFileAsync(
			string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}




			/// <summary>
			/// Matches only an element node with the given namespace and local name. An end tag or
			/// text node with the same name returns false, which ends the VETA loop in Deserialize.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, 
								string localName, string ns)
			{
				return xr.NamespaceURI == ns
							&& xr.LocalName == localName
							&& xr.NodeType == XmlNodeType.Element;
			}


		#endregion // ISerializable Members





		#region IValidatable Members

		/// <summary>
		/// A derived type passes calledFromDerived so that OnBeforeValidate and the final
		/// ctx.Validate run once, from the derived call, not here.
		/// </summary>
		public virtual void Validate(	ValidationContext ctx, 
										string path = null, 
										bool anonymous = true, 
										bool calledFromDerived = false,
										int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// For an anonymous call, the index comes from the context's counter for nclptng and
			// the path gets a 1-based suffix. For example, with path "root" and a counter of 0,
			// the path becomes "root/nclptng[1]"; with a null path it becomes "nclptng[1]".
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("nclptng"); 
				path = (path == null ? "" 
							: path + "/")
							+ "nclptng"
							+ (index.HasValue ? "[" + (index + 1) + "]" : "");
			}



			// The VETA children are validated before the attributes, so their violations come
			// first in the context.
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


		/// <summary>
		/// Each entry is validated as non-anonymous, so the path built here is used as is. The
		/// second entry under "p", for example, gets "p/VETA[2]". The checked increment throws on
		/// overflow instead of wrapping.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int index = 0;
				foreach (IValidatable o in VETA)
				{
					o.Validate(ctx, (path == null ? "" : path + "/")
										+ "VETA[" + (index + 1) + "]",
									false, false, index);
					index = checked(index+1);
				}
			}
		}



		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{

			if (!dat_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + 
					"[@dat_gen]", "Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
				XsdLineNr = 428
			});
		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{

			if (!cas_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + 
					"[@cas_gen]", "Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
				XsdLineNr = 429
			});
		}

		/// <summary>
		/// ver_nclp is required: null gives a Required violation. Otherwise its length must be 1 to
		/// 8, so an empty string gives a MinLength violation and a 9-character string a MaxLength
		/// violation. ValidateVer_ds below applies the same rules.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{

			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@ver_nclp]", "MinLength", 
						"1", ver_nclp.Length, ver_nclp)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 430
				});

				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@ver_nclp]", "MaxLength", 
						"8", ver_nclp.Length, ver_nclp)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 430
				});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + 
					"[@ver_nclp]", "Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
				XsdLineNr = 430
			});
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{

			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@ver_ds]", "MinLength", 
						"1", ver_ds.Length, ver_ds)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 431
				});

				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@ver_ds]", "MaxLength", 
						"8", ver_ds.Length, ver_ds)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 431
				});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + 
					"[@ver_ds]", "Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
				XsdLineNr = 431
			});
		}

		/// <summary>
		/// uzivatel is optional: null gives no violation, and a value must be 1 to 50 characters
		/// long. ValidateCis_klic applies the same rules to cis_klic.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{

			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@uzivatel]", "MinLength", 
						"1", uzivatel.Length, uzivatel)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 432
				});

				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@uzivatel]", "MaxLength", 
						"50", uzivatel.Length, uzivatel)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 432
				});
			}
		}

		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{

			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@cis_klic]", "MinLength", 
						"1", cis_klic.Length, cis_klic)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 433
				});

				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + 
						"[@cis_klic]", "MaxLength", 
						"50", cis_klic.Length, cis_klic)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
					XsdLineNr = 433
				});
			}
		}

		#endregion // IValidatable Members

		BlockType _Block;

		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		AccessControl _AccessControl;

		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public AccessControl AccessControl
		{
			// The first read creates the AccessControl, so this getter never returns null.
			// AccessControlPrev below works the same way.
			get 
			{ 
				if (_AccessControl == null) _AccessControl = new AccessControl();
				return _AccessControl; 
			}
		}

		AccessControl _AccessControlPrev;

		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get 
			{ 
				if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
				return _AccessControlPrev; 
			}
		}



        /// <summary>
        /// Applies one change action produced by GetActions. A null path becomes "", and a path or
        /// action kind that matches no branch is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
                string path = action.Path ?? "";

                if (path == "VETA" && action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<nclptngVetaType>());
                }
                else if (path == "VETA" && action.ActionKind == "update")
                {
                    // Finds the existing VETA entry whose klic equals action.Key, with a null klic
                    // counted as "", and applies the child block changes to that entry in place.
                    action.ChildBlocks.ApplyChanges<nclptngVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (path == "VETA" && action.ActionKind == "delete")
                {
                    var value = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(value);

                }

                else if (path == "dat_gen") // Unique item!
                {
                    // Reads the nullable DateValue with .Value, so the action must carry a date
                    // for this path. cas_gen below does the same with TimeValue.
                    this.dat_gen = action.Value._choice_0.DateValue.Value;

                }

                else if (path == "cas_gen") // Unique item!
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;

                }

                else if (path == "ver_nclp") // Unique item!
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;

                }

                else if (path == "ver_ds") // Unique item!
                {
                    this.ver_ds = action.Value._choice_0.StringValue;

                }

                else if (path == "uzivatel") // Unique item!
                {
                    this.uzivatel = action.Value._choice_0.StringValue;

                }

                else if (path == "cis_klic") // Unique item!
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
        }

		/// <summary>
		/// The cast throws for any object that is not an _nclptngType. A null passes through and
		/// takes the creation path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return  GetActions( ctx, (_nclptngType)newVersion);
		}

        /// <summary>
        /// Lists the actions that turn this instance into newVersion. VETA is compared as a
        /// collection keyed by klic, and each attribute is compared directly by value.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _nclptngType newVersion)
        {
            var result = new List<DocumentAction>();
			var oldVersion = this;
            
			// With no new version, this instance is treated as newly created. The result is a
			// create action followed by a diff from a blank instance made without defaults. For
			// example, if only ver_nclp is "a", the result is the create action plus an update of
			// ver_nclp from null to "a".
			if (newVersion == null)
			{
				oldVersion = new _nclptngType(false);
				newVersion = this;
				
			result.AddCreateAction(this);

                    // newVersion is this instance here and is never null, so the recursive call
                    // goes straight to the diff and recurses no further.
                    result.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return result;
			}
            

                // VETA entries are matched by klic, with null counted as "". Entries with equal
                // keys are diffed, not deleted and reinserted.
                result.AddObjectCollectionUpdate(ctx, "VETA",
                    oldVersion.VETA, newVersion.VETA, 
							 x => x.klic ?? "");
                if (oldVersion.dat_gen != newVersion.dat_gen)
                    result.AddUpdate("dat_gen", 
                                    oldVersion.dat_gen, 
                                    newVersion.dat_gen);
                if (oldVersion.cas_gen != newVersion.cas_gen)
                    result.AddUpdate("cas_gen", 
                                    oldVersion.cas_gen, 
                                    newVersion.cas_gen);
                if (oldVersion.ver_nclp != newVersion.ver_nclp)
                    result.AddUpdate("ver_nclp", 
                                    oldVersion.ver_nclp, 
                                    newVersion.ver_nclp);
                if (oldVersion.ver_ds != newVersion.ver_ds)
                    result.AddUpdate("ver_ds", 
                                    oldVersion.ver_ds, 
                                    newVersion.ver_ds);
                if (oldVersion.uzivatel != newVersion.uzivatel)
                    result.AddUpdate("uzivatel", 
                                    oldVersion.uzivatel, 
                                    newVersion.uzivatel);
                if (oldVersion.cis_klic != newVersion.cis_klic)
                    result.AddUpdate("cis_klic", 
                                    oldVersion.cis_klic, 
                                    newVersion.cis_klic);

                return result;
        }





		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		[Field(NodeUri="_nclptngType:VETA", Label="VETA", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public BindingList<nclptngVetaType> VETA 
		{ 
			get
			{
				return _VETA;
			}
			// Setting the same list instance again does nothing. A different list, even one with
			// the same contents, gets new parent links and a notification.
			set
			{
				if (! object.ReferenceEquals(_VETA,value))
				{
					_VETA = value;

					if (value != null)
					{
						foreach(var o in value) o.__Parent = this;
						// Entries added to the list later also get this instance as their parent.
						// Every kind of list change, not just additions, is passed to
						// NotifyListener as a VETA change.
						VETA.ListChanged += (sender,e) => {
                            if(e.ListChangedType == ListChangedType.ItemAdded
                            && VETA[e.NewIndex] != null){
                                VETA[e.NewIndex].__Parent = this;
                            }
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));};
					}

					// Raised for a null list as well, so listeners see VETA being cleared.
					NotifyPropertyChanged("VETA");
				}
			}
		}

		protected BindingList<nclptngVetaType> _VETA;







		/// <summary>
		/// Typ pro datová pole, která reprezentují datum (a měsíc a rok).
		/// </summary>
		[DataMember(Name = "dat_gen")]
		[Field(NodeUri="_nclptngType:dat_gen", Label="dat_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Date? dat_gen
    {
        get
        {
            return _dat_gen;
        }
        set
        {
            // A change is raised only when the value actually differs. Setting the current value
            // again is silent, and the other setters below work the same way.
            if (value != _dat_gen)
            {
                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }
    }

		protected Date? _dat_gen;

		[DataMember(Name = "cas_gen")]
		[Field(NodeUri="_nclptngType:cas_gen", Label="cas_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Time? cas_gen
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

		protected Time? _cas_gen;

		[MaxLength(8)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[DataMember(Name = "ver_nclp")]
		[Field(NodeUri="_nclptngType:ver_nclp", Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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

		[MaxLength(8)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[DataMember(Name = "ver_ds")]
		[Field(NodeUri="_nclptngType:ver_ds", Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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

		[MaxLength(50)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[DataMember(Name = "uzivatel")]
		[Field(NodeUri="_nclptngType:uzivatel", Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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

		[MaxLength(50)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		[DataMember(Name = "cis_klic")]
		[Field(NodeUri="_nclptngType:cis_klic", Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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
		/// The VETA setter and its list handler assign this property on each child entry.
		/// </summary>
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[Field(NodeUri="_nclptngType:__Parent", Required=true, Optional=false)]
		public object __Parent {get;set;}


		/// <summary>
		/// For each entry in the shared NCLPTNG list, puts its klic into the gesce of a new
		/// nclppolVetaType and validates it. Every key that fails is traced with its violation
		/// messages and is not thrown.
		/// </summary>
		public static void ValidateKeys()
		{
			foreach (var item in DataProvider.CiselnikNclp.NCLPTNG.VETA)
			{
				var x = new nclppolVetaType();
				x.gesce = item.klic;
				var ctx = new ValidationContext();
				x.ValidateGesce(ctx);
				if (ctx.Violations.Any())
					Trace.WriteLine("nclppolVetaType:gesce: " 
						 + ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") 
						 + " (NCLPTNG.klic: " + item.klic + ")");
			}
		}






		/// <summary>
		/// Joins the non-empty parts with ", ". For example, if only ver_nclp is "a" and ver_ds is
		/// "b", and VETA is empty, the result is "a, b".
		/// </summary>
		public override string ToString()
		{
			var oo = new[] {
				VETA == null ? "" : VETA.Select(o => o == null ? "" : o.ToString()).Join(", ")
					, dat_gen == null ? "" : dat_gen.ToString()
					, cas_gen == null ? "" : cas_gen.ToString()
					, ver_nclp ?? ""
					, ver_ds ?? ""
					, uzivatel ?? ""
					, cis_klic ?? ""
				};

			return oo.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// If the context already holds a node for this instance, only that node's children are
		/// copied into _n. This stops repeated expansion when the same object is reached twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			
			if (_n == null) 
				_n = new Node { Name = "_nclptngType" };

			Node _node;
			if (ctx.TryGetNode(this, out _node))
			{
				_n.AddChildrenFromTypeNode(_node);
				return _n;
			}
			// The node is registered before the children are added, so a VETA entry that leads
			// back to this instance finds it and does not recurse.
			ctx.AddNode(this, _n);

				_n.Add(new Node { 
					Name = "dat_gen",
					Label = "dat_gen",
					Value = dat_gen == null ? "" : dat_gen.ToString(),
					ValueObj = dat_gen,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				_n.Add(new Node { 
					Name = "cas_gen",
					Label = "cas_gen",
					Value = cas_gen == null ? "" : cas_gen.ToString(),
					ValueObj = cas_gen,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				_n.Add(new Node { 
					Name = "ver_nclp",
					Label = "ver_nclp",
					Value = ver_nclp ?? "",
					ValueObj = ver_nclp,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				_n.Add(new Node { 
					Name = "ver_ds",
					Label = "ver_ds",
					Value = ver_ds ?? "",
					ValueObj = ver_ds,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				// The optional attributes get a node only when they are set, with MinOccurs 0. The
				// required ones above always get a node, with "" for a missing value.
				if (uzivatel != null) 
					_n.Add(new Node { 
					Name = "uzivatel",
					Label = "uzivatel",
					Value = uzivatel ?? "",
					ValueObj = uzivatel,
					MinOccurs = 0,
					MaxOccurs = 1
				});

				if (cis_klic != null) 
					_n.Add(new Node { 
					Name = "cis_klic",
					Label = "cis_klic",
					Value = cis_klic ?? "",
					ValueObj = cis_klic,
					MinOccurs = 0,
					MaxOccurs = 1
				});

			
			
						if (VETA != null)
						{
							int index = 0;
							// Only entries that implement ITree are mapped. Index counts from 0
							// over those entries alone.
							foreach (var o in VETA.OfType<ITree>())
								_n.Add(o.ToNode(new Node { Name = "VETA", 
														Label = "VETA",
														ValueObj = o, 
														Index = index++,
														MinOccurs = 0,
														MaxOccurs = int.MaxValue }, ctx));
						}


			// Set last so the returned node always refers to this instance, even when the caller
			// passed in _n.
			_n.ValueObj = this;

			return _n;
		}
	}
}
