/*
 * Holds one string code, abj_kod, and moves it between XML, schema validation, change actions and
 * a display node tree. Deserialize reads an element whose only expected child is abj_kod in the
 * ds_ip namespace, Serialize writes that child back, and ValidateAbj_kod checks that it is present
 * and 1 to 5 characters long. Setting abj_kod raises PropertyChanged and calls the TreeExtensions
 * listener. GetActions turns the difference between two instances into update actions, and
 * ProcessDocumentAction applies such an action back to abj_kod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Linq;
using obvaRel.Util;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Dasta4;
using System.Threading;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContract(Namespace = "", Name = "Abj_kodWrapper")]
	[Field(NodeUri = "Abj_kodWrapper")]
	public class Abj_kodWrapper : INativeSerializable, IValidatable, IVersioned<Abj_kodWrapper>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the lock-free add and remove
		/// accessors below.
		/// </summary>
		PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// Null until the AccessControl getter first runs and creates it.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;

		protected string _abj_kod;
		private BlockType _block;
		private object _parent;

		public Abj_kodWrapper()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build an empty baseline to
		/// compare against.
		/// </summary>
		public Abj_kodWrapper(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Does nothing here; it is virtual so derived types can set defaults, and the
		/// parameterless constructor calls it.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Compare-and-swap loop: if another thread changed the handler after it was read,
				// CompareExchange returns that newer value, which differs from assumed, so the
				// combine is retried on it and no subscription is lost.
				var oldHandler = propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler assumed;
				do
				{
					assumed = oldHandler;
					var newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
					oldHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
				} while (oldHandler != assumed);
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove.
				var oldHandler = propertyChanged;
				PropertyChangedEventHandler assumed;
				do
				{
					assumed = oldHandler;
					var newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
					oldHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumed);
				}
				while (oldHandler != assumed);
			}
		}

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			try
			{
				// Handlers are invoked through the local copy h, so an unsubscribe between the
				// null check and the call cannot null it; handler exceptions are traced and
				// swallowed so the tree listener below still runs.
				var h = propertyChanged;
				if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Writes only the abj_kod child; SerializeAsElement supplies the surrounding wrapper
			// element.
			xw.WriteElement(abj_kod, "abj_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Abj_kodWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the wrapper element and leaves it on the node after that element's
		/// end.
		/// </summary>
		public static Abj_kodWrapper Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is examined: namespace declarations and xsi attributes
			// pass, and anything else is recorded as an error while parsing goes on.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&  xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr));
			}
			
			Abj_kodWrapper o = new Abj_kodWrapper();
			// Returns from the attribute to the element so that IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The depth is kept so the skip loop below stops at this element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();
					// abj_kod is read only when the first child matches and is not xsi:nil;
					// otherwise it stays null and ValidateAbj_kod reports Required.
					if (xr.IsElement("abj_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.abj_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd", 2605);

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) // Proto if tady aby se vyhnulo cyklu for-else pokud jsou splneny conditions.
				{
					// Unlike Obrovel, extra child content here is an error as well as being
					// skipped.
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element so the caller sees the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		// Generated because "Abj_kodWrapper" is a root node.
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

		/// <summary>
		/// calledFromDerived suppresses the context's before and after hooks, so a derived Validate
		/// that calls this one runs them only once; path prefixes every violation path.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateAbj_kod(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Null gives a Required violation; otherwise the length must be 1 to 5, so "" gives
		/// MinLength with length 0 and "ABCDEF" gives MaxLength with length 6.
		/// </summary>
		public void ValidateAbj_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (abj_kod != null)
			{
				if (abj_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abj_kod", "MinLength", "1", abj_kod.Length, abj_kod) { XsdPath = "C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd", XsdLineNr = 2605 }); // 'abj_kod' is required node so it will be validated even if it is not sent at all.
				if (abj_kod.Length > 5) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abj_kod", "MaxLength", "5", abj_kod.Length, abj_kod) { XsdPath = "C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd", XsdLineNr = 2605 }); // 'abj_kod' is required node so it will be validated even if it is not sent at all.
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abj_kod", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd", XsdLineNr = 2605 });
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public BlockType Block { get { return _block; } set { _block = value; } }

		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public AccessControl AccessControl
		{
			// Created on first read, so the getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as empty; only the exact path "abj_kod", compared character
			// by character, is applied, and every other path is ignored.
			var _path = action.Path ?? "";
			if (_path.Length == 7 && _path[0] == 'a' && _path[1] == 'b' && _path[2] == 'j' && _path[3] == '_' && _path[4] == 'k' && _path[5] == 'o' && _path[6] == 'd')
			{
				abj_kod = action.Value._choice_0.StringValue;
				return;
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (Abj_kodWrapper)newVersion);
		}
		/// <summary>
		/// A null newVersion means this object is new: a create action is added, then an empty
		/// baseline is diffed against this, so a new wrapper with abj_kod "X" yields create plus
		/// update null to "X".
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Abj_kodWrapper newVersion)
		{
			var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			bool isNew = newVersion == null;
			if (isNew)
			{
				oldVersion = new Abj_kodWrapper(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(oldVersion.GetActions(ctx, newVersion));
				return res;
			}

			// Uses string equality, so an update is emitted only when the two values differ.
			if (oldVersion.abj_kod != newVersion.abj_kod) res.AddUpdate("abj_kod", oldVersion.abj_kod, newVersion.abj_kod);

			return res;
		}

		[Field(Optional = false, Required = true, Description = "(požadované)", Label = "typ jiné závislosti - kód", NodeUri = "Abj_kodWrapper:abj_kod", MinLength = 1, MaxLength = 5, XsdFile = "C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd")]
		[MaxLengthAttribute(5)]
		[XmlElement(ElementName = "abj_kod")]
		[System.Runtime.Serialization.DataMember(Name = "abj_kod")]
		public string abj_kod
		{
			get { return _abj_kod; }
			set
			{
				// Assigning the current value returns early and raises no event.
				if (value == this._abj_kod) return;
				this._abj_kod = value;
				NotifyPropertyChanged("abj_kod");
			}
		}

		[Field(Optional = false, Required = true, NodeUri = "Abj_kodWrapper:__Parent")]
		[XmlIgnore()]
		[XmlElement(ElementName = "__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object __Parent { get { return _parent; } set { _parent = value; } }

		public override string ToString()
		{
			// Null becomes "" and empty entries are dropped before joining, so a null or empty
			// code yields no text.
			string[] ss = new string[] { abj_kod ?? "" };
			return LinqUtil.Join(ss.Where(o => o != ""), ", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "Abj_kodWrapper" };

			obvaRel.Xsd.Node nd;
			// If ctx already holds a node for this instance, its children are copied into _n
			// instead of being rebuilt.
			if (ctx.TryGetNode(this, out nd))
			{
				_n.AddChildrenFromTypeNode(nd);
				return _n;
			}

			// Registered before the children are added, so a later lookup of this instance in ctx
			// finds this node.
			ctx.AddNode(this, _n);
			_n.Add(new obvaRel.Xsd.Node { Name = "abj_kod", Value = (abj_kod) ?? "", ValueObj = abj_kod, MinOccurs = 1, MaxOccurs = 1, Label = "typ jiné závislosti - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFS.htm", Description = "(požadované)" });
			_n.ValueObj = this;

			return _n;
		}
	}
}
