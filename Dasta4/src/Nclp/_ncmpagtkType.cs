/*
 * Holds one record made of a date, a time, four string attributes and a list of VETA child
 * records, and moves it between XML, validation results, change actions and a display tree.
 * Deserialize reads the attributes and then consecutive VETA elements, and Serialize writes them
 * back in that order. The stream, string and file overloads all pass through the reader-based
 * parser and gather its errors before throwing. Property setters raise change notifications and
 * point each VETA item's __Parent at this object, and a ListChanged handler does the same for
 * items added later. GetActions diffs two instances into actions that ProcessDocumentAction
 * replays by member name.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;

namespace Dasta4.Nclp
{

	/// <summary>
	/// XML data format
	/// </summary>
	[DataContract(Name = "_ncmpagtkType", Namespace = "")]
	[Util.FieldAttribute(NodeUri = "_ncmpagtkType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class _ncmpagtkType : INativeSerializable, IValidatable, IVersioned<Dasta4.Nclp._ncmpagtkType>, IProcessActions, ITree, INotifyPropertyChanged
	{
		#region Constructors
		public _ncmpagtkType()
		{

			// Assigning through the VETA setter, not the field, subscribes the ListChanged
			// handler, so items added to this empty list still get their parent set.
			VETA = new BindingList<ncmpagtkVetaType>();
			InitDefaults();

		}
		/// <summary>
		/// Leaves VETA null and skips InitDefaults when passed false; GetActions relies on this to
		/// build a blank baseline to diff against.
		/// </summary>
		public _ncmpagtkType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		#endregion
		#region Defaults
		public virtual void InitDefaults()
		{
		}
		#endregion
		#region INotifyPropertyChanged
		PropertyChangedEventHandler __PropertyChanged;
		/// <summary>
		/// Add and remove use a compare-and-swap loop instead of a lock. If another thread replaces
		/// the delegate between the read and the exchange, CompareExchange returns the newer value
		/// and the loop retries the combine against it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler, oldHandler;
				var handlerPointer = __PropertyChanged;
				do
				{
					oldHandler = handlerPointer;
					handler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
					handlerPointer = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref __PropertyChanged, handler, oldHandler);
				} while (handlerPointer != oldHandler);
			}

			remove
			{
				PropertyChangedEventHandler handler, oldHandler;
				var handlerPointer = __PropertyChanged;
				do
				{
					oldHandler = handlerPointer;
					handler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
					handlerPointer = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref __PropertyChanged, handler, oldHandler);
				} while (handlerPointer != oldHandler);
			}
		}
		/// <summary>
		/// A throwing subscriber is caught and traced, so NotifyListener below still runs. Later
		/// delegates in the same invocation list are skipped, though.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				__PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Serialization
		/// <summary>
		/// Attributes are written before any child element because an XmlWriter cannot add
		/// attributes to an element once content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{

			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp");
			xw.WriteAttribute(this.ver_ds, "ver_ds");
			xw.WriteAttribute(this.uzivatel, "uzivatel");
			xw.WriteAttribute(this.cis_klic, "cis_klic");

			// Serialize VETA
			if (this.VETA != null)
			{
				foreach (INativeSerializable o in this.VETA)
				{
					xw.WriteSerializableElement(o, "VETA");
				}
			}
		}
		/// <summary>
		/// Wraps the content in an element named after the class. Deserialize does not check the
		/// element name, so callers pick the right parser themselves.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(nameof(Nclp._ncmpagtkType));
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to sit on this object's start element, and leaves it on the node
		/// after the matching end tag. Each attribute is parsed inside xr.Try, which is given the
		/// schema location so that parse failures can point back to it.
		/// </summary>
		public static Dasta4.Nclp._ncmpagtkType Deserialize(XmlReaderEx xr)
		{
			var o = new Dasta4.Nclp._ncmpagtkType();

			#region Attributes Parsing

			if (xr.MoveToAttribute(@"dat_gen", @""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);

			if (xr.MoveToAttribute(@"cas_gen", @""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);

			if (xr.MoveToAttribute(@"ver_nclp", @""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);

			if (xr.MoveToAttribute(@"ver_ds", @""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);

			if (xr.MoveToAttribute(@"uzivatel", @""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);

			if (xr.MoveToAttribute(@"cis_klic", @""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(),
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);

			#endregion
			// Content Parsing
			xr.MoveToElement();
			// An empty element has no end tag to step over. Its VETA keeps the empty list from the
			// constructor, and the single Read below moves past it.
			if (!xr.IsEmptyElement)
			{
				// The element's depth is saved so that unknown content can be skipped up to the
				// matching end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				var VETAListChild = new BindingList<ncmpagtkVetaType>();
				// Only consecutive VETA elements in the empty namespace are collected. The first
				// other node ends the loop.
				while (ncmpagtkVetaType.CanDeserialize(xr, "VETA", ""))
				{
					VETAListChild.Add(ncmpagtkVetaType.Deserialize(xr));
				}
				// Assigned through the setter so that every parsed item gets __Parent set to o.
				o.VETA = VETAListChild;


				// Skips unrecognised children until the reader returns to depth d, which is this
				// element's own end tag. Nothing is reported for the skipped nodes.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != d)
					{
					}

			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader continues
			// with the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		// Streams
		public static Dasta4.Nclp._ncmpagtkType Deserialize(Stream sr, string path = null)
		{
			// Exceptions from parsing are collected on the reader and only thrown together by
			// ThrowExceptionsIfAny. A result is returned only when nothing was collected.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				Dasta4.Nclp._ncmpagtkType o = null;
				try
				{
					o = Deserialize(xr);
					// Anything left after the root, such as a second top-level element, is
					// recorded as not fully parsed instead of being ignored.
					if (!xr.EOF)
						xr.AddException(new Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		// Strings
		public static Dasta4.Nclp._ncmpagtkType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes, so any encoding named in an XML declaration
			// inside it is not what produced those bytes.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		// Files
		public static Dasta4.Nclp._ncmpagtkType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs, null);
		}

		// Filestreams Async
		public static Task<Dasta4.Nclp._ncmpagtkType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously and the file is closed before
			// parsing. The parse itself then runs synchronously on the in-memory copy.
			async Task<Dasta4.Nclp._ncmpagtkType> func()
			{
				using (var ms = new MemoryStream())
				{
					using (var fs = File.OpenRead(path))
						await fs.CopyToAsync(ms);
					ms.Position = 0;
					var o = Dasta4.Nclp._ncmpagtkType.Deserialize(ms, null);
					return o;
				}
			}
			return func();
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three must match: the namespace compares exactly, so a prefixed or
			// default-namespace VETA fails, and a matching end tag is rejected by the node-type
			// test.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validation
		/// <summary>
		/// OnBeforeValidate and ctx.Validate run only when not called from a derived type, so a
		/// subclass that calls this base method does not fire those hooks twice. When anonymous,
		/// the index passed in is replaced by a per-name counter. For example, path "root" and
		/// counter 0 give "root/ncmpagtk[1]", and a null counter gives "root/ncmpagtk".
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("ncmpagtk");
				path = (path == null ? "" : (path + "/")) + @"ncmpagtk" + (index == null ? "" : ("[" + (index + 1) + "]"));
			}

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
		/// Children are validated as non-anonymous with their own position, so they do not advance
		/// the context counter. For path "x" and two items, the paths are "x/VETA[1]" and
		/// "x/VETA[2]". A null path gives "VETA[1]".
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (this.VETA != null && this.VETA.Count() > 0)
			{
				var i = 0;
				foreach (ncmpagtkVetaType o in this.VETA)
				{
					o.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}

		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					XsdLineNr = 428
				});

		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					XsdLineNr = 429
				});

		}

		/// <summary>
		/// A required string of 1 to 8 characters. Null reports only Required. An empty string
		/// reports MinLength, and a 9-character value reports MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{

			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 430
					});
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 430
					});
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					XsdLineNr = 430
				});
			}
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{

			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 431
					});
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 431
					});
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					XsdLineNr = 431
				});
			}
		}

		/// <summary>
		/// Optional, so null adds no violation. A non-null value must be 1 to 50 characters, and an
		/// empty string fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{

			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 432
					});
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 432
					});
			}

		}

		/// <summary>
		/// Same rule as uzivatel: null is allowed, otherwise 1 to 50 characters.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{

			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 433
					});
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 433
					});
			}

		}


		#endregion

		#region  Properties
		[NotMapped()]
		[XmlIgnore()]

		public BlockType Block { get; set; }


		/// <summary>
		/// Created on first read, so the getter never returns null. There is no setter.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped()]
		[XmlIgnore()]

		public AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null)
					_AccessControl = new AccessControl();
				return _AccessControl;
			}
		}

		private AccessControl _AccessControlPrev;
		[NotMapped()]
		[XmlIgnore()]

		public AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}

		[XmlElement(ElementName = "VETA")]
		[Util.FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_ncmpagtkType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "VETA")]
		public BindingList<ncmpagtkVetaType> VETA
		{
			get { return _VETA; }
			set
			{
				// The reference check means re-assigning the same list neither re-subscribes its
				// handler nor raises a notification.
				if (!object.ReferenceEquals(_VETA, value))
				{
					_VETA = value;
					if (value != null)
					{
						foreach (var o in value)
						{
							o.__Parent = this;
						}
						// Every list change goes to NotifyListener under the name "VETA", but
						// PropertyChanged is raised only when the whole list is replaced. Only
						// ItemAdded sets the new item's parent, so an item put in by ItemChanged
						// keeps its old __Parent.
						VETA.ListChanged += (sender, e) =>
						{
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};

					}
					// Assigning null still notifies, and later reads of VETA return null.
					NotifyPropertyChanged("VETA");
				}
			}
		}

		protected BindingList<ncmpagtkVetaType> _VETA;

		[Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ncmpagtkType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "dat_gen")]
		public Date? dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// The lifted != on the nullable type treats null and a value as different, so
				// clearing a set date raises a notification and re-setting an equal date does not.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		protected Date? _dat_gen;

		[DataMemberAttribute(Name = "cas_gen")]
		[Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ncmpagtkType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Time? cas_gen
		{
			get { return _cas_gen; }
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

		[Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpagtkType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "ver_nclp")]
		[XmlAttribute(AttributeName = "ver_nclp"), System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				// String != is an ordinal value comparison, so assigning an equal string from
				// another instance raises no notification.
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		protected string _ver_nclp;

		[Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpagtkType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "ver_ds")]
		[XmlAttribute(AttributeName = "ver_ds"), System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string ver_ds
		{
			get { return _ver_ds; }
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

		[DataMemberAttribute(Name = "uzivatel")]
		[Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpagtkType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = "uzivatel"), System.ComponentModel.DataAnnotations.MaxLength(50)]
		public string uzivatel
		{
			get { return _uzivatel; }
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

		[Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpagtkType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "cis_klic")]
		[XmlAttribute(AttributeName = "cis_klic"), System.ComponentModel.DataAnnotations.MaxLength(50)]
		public string cis_klic
		{
			get { return _cis_klic; }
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
		[Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_ncmpagtkType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMemberAttribute(Name = "__Parent")]
		public object __Parent { get; set; }
		#endregion

		#region IVersioned specific methods

		/// <summary>
		/// Paths are matched by first character and then by exact length and characters, so only
		/// the seven member names do anything. A null path, an empty path or any other path is
		/// silently ignored. Scalar values are assigned through the properties, so change
		/// notifications fire as usual.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";

			switch (path.Length > 0 ? path[0] : '\0')
			{
				case 'V':
					if (path.Length == 4 && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
					{
						if (action.ActionKind == "insert")
						{
							// Only "insert" and "delete" are handled for VETA. Any other kind does
							// nothing.
							VETA.AddRange(action.GetValues<ncmpagtkVetaType>());
						}
						else if (action.ActionKind == "delete")
						{
							var val = (ncmpagtkVetaType)action.PrevValue._choice_0.AnyValue[0];
							// Finds the item whose diff against the previous value is empty, so
							// the match is by content rather than by reference. Single throws when
							// no item or more than one item matches.
							var found = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
							VETA.Remove(found);
						}
					}
					return;
				case 'd':
					if (path.Length == 7 && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
					{
						dat_gen = action.Value._choice_0.DateValue.Value;
					}
					return;
				case 'c':
					if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
					{
						cas_gen = action.Value._choice_0.TimeValue.Value;
					}
					else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
					{
						cis_klic = action.Value._choice_0.StringValue;
					}
					return;
				case 'v':
					if (path.Length == 8 && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
					{
						ver_nclp = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 6 && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'd' && path[5] == 's')
					{
						ver_ds = action.Value._choice_0.StringValue;
					}
					return;
				case 'u':
					if (path.Length == 8 && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
					{
						uzivatel = action.Value._choice_0.StringValue;
					}
					return;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A non-null argument of another type throws InvalidCastException. Null passes through
			// and selects the create path.
			return this.GetActions(ctx, (Dasta4.Nclp._ncmpagtkType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.Nclp._ncmpagtkType newVersion)
		{
			var retAction = new List<DocumentAction>();
			var oldVersion = this;
			// A null new version means this object is new. The result is a create action plus the
			// diff from a blank instance, built without defaults and with VETA null, to this one.
			if (newVersion == null)
			{
				oldVersion = new _ncmpagtkType(false);
				newVersion = this;
				retAction.AddCreateAction(this);
				retAction.AddRange(oldVersion.GetActions(ctx, newVersion));
				return retAction;
			}
			// The collection comes first, followed by one update for each attribute that differs.
			// Equal attributes add nothing, so identical instances yield an empty list.
			retAction.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
			if (oldVersion.dat_gen != newVersion.dat_gen)
				retAction.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)
				retAction.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				retAction.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)
				retAction.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)
				retAction.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)
				retAction.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			return retAction;
		}
		#endregion

		#region ITree implementation
		public override string ToString()
		{
			// Null nullables and null strings become "" and are dropped by the filter below. For
			// example, with only ver_nclp "4" and ver_ds "4" set and VETA empty, the result is "4,
			// 4".
			string[] a = {
				 VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", "),
 this.dat_gen.ToString(),
 this.cas_gen.ToString(),
 this.ver_nclp ?? "",
 this.ver_ds ?? "",
 this.uzivatel ?? "",
 this.cis_klic ?? ""
			};

			return a.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new Util.MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = nameof(Nclp._ncmpagtkType) };
			// The context maps objects already turned into nodes. A repeat visit copies that
			// node's children instead of expanding the object again, which keeps shared or cyclic
			// references finite.
			if (ctx.TryGetNode(this, out Node node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// Registered before any children are added, so a VETA item that leads back to this
			// object hits the mapped case above.
			ctx.AddNode(this, _n);
			// Required fields are always added, with "" shown when null. The optional uzivatel and
			// cis_klic are added only when set.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen.ToString(), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen.ToString(), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (this.uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (this.cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (VETA != null)
			{
				var i = 0;
				// OfType skips null entries and items that are not ITree, so i numbers only the
				// items that are emitted, starting at 0.
				foreach (var item in VETA.OfType<ITree>())
				{
					_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}

}
