/*
 * Holds one event element of an XML schema as a bindable object. The element has nine attributes
 * and a VETA list of child records, and the class moves that data between XML, validation, change
 * tracking, copying and a display tree. Deserialize reads the attributes and then the VETA
 * children through an XmlReaderEx, and Serialize writes them back in the same order. Setters raise
 * change notifications only when the value really changes, and the VETA setter links each item
 * back through __Parent. GetActions turns the difference between two instances into document
 * actions, and ProcessDocumentAction applies one such action, chosen by its path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using AccessControl_eteventType = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using DocumentActionType_eteventType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
using DocumentAction_eteventType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;

namespace Dasta4
{
	[FieldAttribute(NodeUri="_eteventType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "_eteventType", Namespace = "")]
	public class _eteventType : INativeSerializable, IValidatable, IVersioned<_eteventType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged. The event accessors replace it without a lock, and
		/// NotifyPropertyChanged invokes it.
		/// </summary>
		private event PropertyChangedEventHandler PropertyChangedEvent;

		/// <summary>
		/// Starts with an empty VETA list, not null. Assigning it through the setter already hooks
		/// the ListChanged handler that sets each added item's parent.
		/// </summary>
		public _eteventType()
		{
			VETA = new BindingList<eteventVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves VETA null. GetActions uses such a
		/// blank instance as the "before" state of a new object.
		/// </summary>
		public _eteventType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty hook that derived types can override. The parameterless constructor always calls
		/// it; the other constructor calls it only when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
	
		/// <summary>
		/// Both accessors use a compare-exchange loop. Each pass reads the current delegate, builds
		/// the combined or reduced delegate, and stores it only if the field still holds the value
		/// that was read. Without the loop, two threads subscribing at once could lose one handler.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler event_;
				PropertyChangedEventHandler comparand;
				do
				{
					event_ = PropertyChangedEvent;
					comparand = event_;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
					// CompareExchange returns the value it found. If that differs from comparand,
					// another thread changed the field in between, and the loop retries with the
					// new value.
					event_ = Interlocked.CompareExchange(ref PropertyChangedEvent, value2, comparand);
				}
				while (event_ != comparand);
			}
			remove
			{
				PropertyChangedEventHandler event_;
				PropertyChangedEventHandler comparand;
				do
				{
					event_ = PropertyChangedEvent;
					comparand = event_;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
					event_ = Interlocked.CompareExchange(ref PropertyChangedEvent, value2, comparand);
				}
				while (event_ != comparand);
			}
		}
		
		/// <summary>
		/// CallerMemberName supplies the name of the calling setter; for example, the ver_ds setter
		/// passes "ver_ds". An exception thrown by a handler is written to Trace and not rethrown.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			try
			{
				PropertyChangedEvent?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// Runs after the handlers, even if one of them threw, so the listener is always told
			// about the change.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only the attributes and the child elements; the caller must already have opened
		/// the enclosing element. Attributes go first because an XmlWriter accepts no attributes
		/// after child content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			xw.WriteAttribute(e_vsid, "e_vsid", "");
			xw.WriteAttribute(e_vsname, "e_vsname", "");
			xw.WriteAttribute(e_vsverid, "e_vsverid", "");
			if (this.VETA != null)
			{
				foreach (var e in this.VETA)
				{
					// Each list item becomes its own VETA element, in list order.
					xw.WriteSerializableElement(e, "VETA", "");
				}
			}
		}
		
		/// <summary>
		/// Wraps the content in an element named after the type, in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_eteventType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// element. Each attribute is parsed inside xr.Try, which also receives a schema reference
		/// for that attribute.
		/// </summary>
		public static _eteventType Deserialize(XmlReaderEx xr)
		{
			var o = new _eteventType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Moves back from the last attribute visited to the element itself, so that
			// IsEmptyElement and Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that unexpected content can be skipped up to this
				// element's own end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);

				// Steps onto the first child. The loop then consumes VETA elements for as long as
				// they follow one another, and each item's Deserialize leaves the reader on the
				// next node.
				xr.Read();
				// A new list is built and assigned through the setter even when it is empty, so
				// items get their parent and the change handler is attached.
				var elementsOnThisLevel = new BindingList<eteventVetaType>();
				while (eteventVetaType.CanDeserialize(xr, "VETA", ""))
				{
					var elementsOnThisLevelItm = eteventVetaType.Deserialize(xr);
					elementsOnThisLevel.Add(elementsOnThisLevelItm);
				}
				o.VETA = elementsOnThisLevel;

				// After the VETA run, only this element's end tag is expected. Anything else is
				// recorded once, and the reader advances until it is back at the saved depth,
				// which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=175});
					while(xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the self-closing element, so the caller continues
			// with the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
	
		/// <summary>
		/// Top-level entry point. Problems recorded while parsing and any exception thrown by
		/// Deserialize are collected on the reader and handed to ThrowExceptionsIfAny before the
		/// result is returned. o stays null if Deserialize threw.
		/// </summary>
		public static _eteventType Deserialize(Stream sr, string path=null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				_eteventType o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is recorded as a
					// NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

				}
				catch(Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
	
		public static _eteventType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes, and those bytes are what the reader parses.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _eteventType DeserializeFromFile(string path)
		{
			using(var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static async Task<_eteventType> DeserializeFromFileAsync(string path)
		{
			_eteventType o;
			using(var ms = new MemoryStream())
			using(var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the buffer after the copy; otherwise the reader would start at the end
				// of the stream and see no content.
				ms.Position = 0;
				o = Deserialize(ms);
			}
			return o;
		}
	
		/// <summary>
		/// True only on a start tag whose local name and namespace match exactly. An end tag named
		/// VETA, for example, gives false, and that is what ends the reading loops.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// With anonymous set, the element builds its own path segment from a counter in ctx; for
		/// example, path "root" with counter 0 gives "root/etevent[1]". VETA is checked first and
		/// then the attributes, which fixes the order of violations. calledFromDerived skips the
		/// before and after hooks, so a derived type can run them only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("etevent");
				// A null index drops the bracket; for example, a null path and a null index give
				// just "etevent".
				path = $"{(path==null ? "" : path+"/")}etevent{(index!=null? $"[{index+1}]" : "")}";
			}
		
			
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
		/// Item paths are numbered from 1, so the first item gets ".../VETA[1]". Each item is
		/// validated with anonymous set to false, so it uses the path it is given.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (this.VETA != null && this.VETA.Count() > 0)
			{
				var i=0;
				foreach (var itm in this.VETA)
				{
					itm.Validate(ctx, $"{(path==null ? "" : path+"/")}VETA[{i+1}]", false, index:i);
					i++;
				}
			}

		}
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (this.dat_gen != null)
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869});
			}
		}
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (this.cas_gen != null)
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870});
			}
		}
		/// <summary>
		/// This attribute is required and must be 1 to 8 characters long. Null gives Required, ""
		/// gives MinLength, and a 9-character value gives MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
				}
				if (this.ver_nclp.Length > 8)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
			}
		}
		/// <summary>
		/// Same rules as ver_nclp: required, with 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
				}
				if (this.ver_ds.Length > 8)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
			}
		}
		/// <summary>
		/// Optional attribute, so null adds no violation. A value that is present must be 1 to 50
		/// characters long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
				}
				if (this.uzivatel.Length > 50)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
				}
			}

		}
		/// <summary>
		/// Optional attribute, 1 to 50 characters when present.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
				}
				if (this.cis_klic.Length > 50)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
				}
			}

		}
		/// <summary>
		/// Optional attribute, 1 to 80 characters when present. The next two methods follow the
		/// same pattern.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if (this.e_vsid != null)
			{
				if (this.e_vsid.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
				}
				if (this.e_vsid.Length > 80)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
				}
			}

		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (this.e_vsname != null)
			{
				if (this.e_vsname.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
				}
				if (this.e_vsname.Length > 80)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
				}
			}

		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (this.e_vsverid != null)
			{
				if (this.e_vsverid.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
				}
				if (this.e_vsverid.Length > 80)
				{
					ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
				}
			}

		}
		/// <summary>
		/// Excluded from XML serialization and from database mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;}

		/// <summary>
		/// Created lazily on the first get. The getter never returns null, and there is no setter.
		/// </summary>
		private AccessControl_eteventType _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl_eteventType AccessControl
		{
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl_eteventType());
			}
		}

		/// <summary>
		/// Same lazy creation as AccessControl, kept as a separate instance.
		/// </summary>
		private AccessControl_eteventType _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl_eteventType AccessControlPrev
		{
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl_eteventType());
			}
		}
		/// <summary>
		/// Picks the member by comparing action.Path character by character; the effect is an exact
		/// match against "VETA", "dat_gen", "cas_gen", "cis_klic", "ver_nclp", "ver_ds",
		/// "uzivatel", "e_vsid", "e_vsname" or "e_vsverid". A null path becomes "", and a path that
		/// matches none of these changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType_eteventType action)
		{
			var path = action.Path ?? "";
		
			if (path.Length == 4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A')
			{
				if (action.ActionKind == "insert")
				{
					// Insert appends the action's values to the current VETA list, which must not
					// be null.
					LinqUtil.AddRange(VETA, UtilIVersioned.GetValues<eteventVetaType>(action));
				}
				else if (action.ActionKind == "delete")
				{
					// Delete takes the first previous value and looks for the item whose diff
					// against it produces no actions. Single throws unless exactly one item
					// matches.
					var val = (eteventVetaType)action.PrevValue._choice_0.AnyValue[0];
					var itemToDel = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
					VETA.Remove(itemToDel);
				}
			}
			else if (path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
			{
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0]=='c')
			{
				if (path.Length == 7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_')
			{
				if (path.Length == 8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4]=='d' && path[5]=='s')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l')
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s')
			{
				if (path.Length == 6 && path[4]=='i' && path[5]=='d')
				{
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e')
				{
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d')
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// Untyped entry point. It casts its argument, so an object of another type throws
		/// InvalidCastException, while null is passed on unchanged.
		/// </summary>
		public List<DocumentAction_eteventType> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_eteventType)newVersion);
		}
		
		/// <summary>
		/// The current instance is the old version. A null newVersion means this object is new: a
		/// create action is added, followed by the diff from a blank instance to this one, so every
		/// member that is set shows up as an update.
		/// </summary>
		public List<DocumentAction_eteventType> GetActions(ActionsContext ctx, _eteventType newVersion)
		{
			var actions = new List<DocumentAction_eteventType>();
			var oldVersion = this;
			if (newVersion == null)
			{
				oldVersion = new _eteventType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
		
			// VETA is compared as an object collection through ctx. Each attribute whose value
			// differs gives one update holding the old and new values; for example, changing
			// ver_ds from "1" to "2" adds one "ver_ds" action.
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA);
			if (oldVersion.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(actions, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(actions, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(actions, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
	

			return actions;
		}
	
		

		/// <summary>
		/// Items in this list have __Parent set to the owning instance by the setter below.
		/// </summary>
		protected BindingList<eteventVetaType> _VETA;
		[FieldAttribute(Label="VETA", Optional=true, NodeUri="_eteventType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "VETA")]
		[XmlElement(ElementName = "VETA")]
		public BindingList<eteventVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			set
			{
				// Compares references, so assigning the list already held does nothing. Assigning
				// null clears the list and raises PropertyChanged.
				if(value != this._VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						foreach (var itm in value)
						{
							// Items already in the assigned list get this instance as their
							// parent.
							itm.__Parent = this;
						}
						// Items added later also get their parent. Every list change notifies the
						// listener with "VETA", but PropertyChanged fires only when the whole list
						// is replaced.
						VETA.ListChanged += (sender, e) =>
						{
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					this.NotifyPropertyChanged();
				}
			}
		}

		protected Date? _dat_gen;
		[DataMember(Name = "dat_gen")]
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_eteventType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			set
			{
				// Compares the nullable values, so setting null when the value is already null
				// raises nothing.
				if(value != this._dat_gen)
				{
					this._dat_gen = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected Time? _cas_gen;
		[DataMember(Name = "cas_gen")]
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_eteventType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Time? cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				if(value != this._cas_gen)
				{
					this._cas_gen = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _ver_nclp;
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "ver_nclp")]
		[FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eteventType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_nclp")]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				// String != compares content, so assigning an equal string raises no notification.
				if(value != this._ver_nclp)
				{
					this._ver_nclp = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _ver_ds;
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "ver_ds")]
		[FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eteventType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_ds")]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if(value != this._ver_ds)
				{
					this._ver_ds = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _uzivatel;
		[DataMember(Name = "uzivatel")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "uzivatel")]
		[FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eteventType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if(value != this._uzivatel)
				{
					this._uzivatel = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _cis_klic;
		[DataMember(Name = "cis_klic")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "cis_klic")]
		[FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eteventType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if(value != this._cis_klic)
				{
					this._cis_klic = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _e_vsid;
		[DataMember(Name = "e_vsid")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsid")]
		[FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eteventType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get
			{
				return this._e_vsid;
			}
			set
			{
				if(value != this._e_vsid)
				{
					this._e_vsid = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _e_vsname;
		[DataMember(Name = "e_vsname")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsname")]
		[FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eteventType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get
			{
				return this._e_vsname;
			}
			set
			{
				if(value != this._e_vsname)
				{
					this._e_vsname = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected String _e_vsverid;
		[DataMember(Name = "e_vsverid")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsverid")]
		[FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eteventType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get
			{
				return this._e_vsverid;
			}
			set
			{
				if(value != this._e_vsverid)
				{
					this._e_vsverid = value;
					this.NotifyPropertyChanged();
				}
			}
		}


		/// <summary>
		/// Reference to the containing object. The VETA setter of a container assigns it, and
		/// XmlIgnore keeps it out of XmlSerializer output.
		/// </summary>
		private object _ParentItc;
		[FieldAttribute(Required=true, Optional=false, NodeUri="_eteventType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get
			{
				return _ParentItc;
			}
			set
			{
				_ParentItc = value;
			}
		}

		/// <summary>
		/// ctx.DestInstances acts as a visited set. A dest that was already added is returned
		/// without copying again, which stops endless recursion on cycles. VETA items are mapped
		/// through ctx.GetInstance, so an item shared by several owners gets a single copy. A null
		/// or empty source list leaves dest's list unchanged.
		/// </summary>
		public _eteventType CopyTo(_eteventType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any()) 	dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<eteventVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Makes a deep copy into a new instance, using a fresh mapping context.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _eteventType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine attribute values. VETA and __Parent are left unchanged.
		/// </summary>
		public _eteventType CopyToAtomic(_eteventType dest)
		{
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
		/// Joins the text forms with ", ", VETA items first. Null attributes become "" and are
		/// dropped; for example, only ver_ds "4" and e_vsid "x" set gives "4, x".
		/// </summary>
		public override string ToString()
		{
			var ret = string.Join(", ", new [] {
				this.VETA == null ? "" : string.Join(", ", this.VETA.Select(o => o+"")),
				this.dat_gen+"", this.cas_gen+"", this.ver_nclp+"", this.ver_ds+"", this.uzivatel+"", this.cis_klic+"", this.e_vsid+"", this.e_vsname+"", this.e_vsverid+""
			}.Where(o => o != ""));
			return ret;
		}

		/// <summary>
		/// If ctx already holds a node for this instance, that node's children are copied and the
		/// method returns early, which prevents loops on shared or cyclic objects. The four
		/// required attributes are always added, with Value "" when they are null. The optional
		/// ones are added only when they are not null. VETA items that implement ITree are filled
		/// in recursively with 0-based indices, using the same ctx.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();

			if (_n == null) _n = new Node{Name="_eteventType"};

			
			if (ctx.TryGetNode(this, out var _nodeTemplate)) { _n.AddChildrenFromTypeNode(_nodeTemplate); return _n; } 
			else ctx.AddNode(this, _n);
			
			_n.Add(new Node{Name="dat_gen", Label = "dat_gen", Value = this.dat_gen+"", ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="cas_gen", Label = "cas_gen", Value = this.cas_gen+"", ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="ver_nclp", Label = "ver_nclp", Value = this.ver_nclp+"", ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="ver_ds", Label = "ver_ds", Value = this.ver_ds+"", ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
			if(uzivatel != null) _n.Add(new Node{Name="uzivatel", Label = "uzivatel", Value = this.uzivatel+"", ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
			if(cis_klic != null) _n.Add(new Node{Name="cis_klic", Label = "cis_klic", Value = this.cis_klic+"", ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
			if(e_vsid != null) _n.Add(new Node{Name="e_vsid", Label = "e_vsid", Value = this.e_vsid+"", ValueObj=this.e_vsid, MinOccurs=0, MaxOccurs=1});
			if(e_vsname != null) _n.Add(new Node{Name="e_vsname", Label = "e_vsname", Value = this.e_vsname+"", ValueObj=this.e_vsname, MinOccurs=0, MaxOccurs=1});
			if(e_vsverid != null) _n.Add(new Node{Name="e_vsverid", Label = "e_vsverid", Value = this.e_vsverid+"", ValueObj=this.e_vsverid, MinOccurs=0, MaxOccurs=1});
			if(this.VETA != null) { var i=0; foreach(var o in this.VETA.OfType<ITree>()) {_n.Add(o.ToNode(new Node{Name="VETA", Label = "VETA", ValueObj=o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx)); i++; } }
			
			_n.ValueObj = this;
			return _n;
		}
	}

}
