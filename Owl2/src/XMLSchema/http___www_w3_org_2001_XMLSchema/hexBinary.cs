/*
 * Gives the XML Schema hexBinary type an object form with no value. It writes an empty hexBinary
 * element in the XMLSchema namespace and is read by passing a new instance through the reader's
 * hooks. Validation, cloning and Node mapping defer to context objects, and change subscribers are
 * kept in one delegate field updated by compare-and-swap.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	/// <summary>
	/// Label: xs:anySimpleType
	/// </summary>
	[Field(Label = "xs:anySimpleType", MinOccurs = 1, MaxOccurs = 1, WhiteSpace = "collapse"
	, NodeUri = "http://www.w3.org/2001/XMLSchema:hexBinary", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class hexBinary : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		#region event members
		/// <summary>
		/// Shared by both event accessors and NotifyPropertyChanged; it is null when there are no
		/// subscribers.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;
		#endregion
		#region fields members
		/// <summary>
		/// Storage for the parent link; the constructors, Clone and CopyTo leave it unset.
		/// </summary>
		object __Parent_field;
		#endregion
		#region default constructor(s)
		public hexBinary() {
			InitDefaults();
		}
		public hexBinary(bool initDefaults) {
			if (!initDefaults)
				return;
			InitDefaults();
		}
		#endregion
		#region virtual InitDefaults method
		/// <summary>
		/// Does nothing here. Because the constructors call it, a derived override runs before the
		/// derived constructor body.
		/// </summary>
		public virtual void InitDefaults() {
		}
		#endregion
		#region INotifyPropertyChanged implementation
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				var orig = _PropertyChanged;
				PropertyChangedEventHandler comp;
				do {
					comp = orig;
					var newval = (PropertyChangedEventHandler) Delegate.Combine(comp, value);
					// In this lock-free update, the exchange succeeds only if the field still
					// equals comp; otherwise the loop retries with the value another thread
					// stored.
					orig = Interlocked.CompareExchange(ref _PropertyChanged, newval, comp);
				} while(orig != (object) comp);
			}
			remove {
				var orig = _PropertyChanged;
				PropertyChangedEventHandler comp;
				do {
					comp = orig;
					var newval = (PropertyChangedEventHandler) Delegate.Remove(comp, value);
					orig = Interlocked.CompareExchange(ref _PropertyChanged, newval, comp);
				} while(orig != (object) comp);
			}
		}
		/// <summary>
		/// propertyName defaults to the calling member's name through CallerMemberName.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs after the subscribers, even if one of them threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Serialization methods
		public virtual void Serialize(XmlWriter xw) {
		}
		/// <summary>
		/// Opens a hexBinary element in the XMLSchema namespace, lets Serialize fill it (nothing is
		/// written in the base type), then closes it.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("hexBinary", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Makes no Read calls itself; the instance is only announced to the reader's start and end
		/// hooks.
		/// </summary>
		public static hexBinary Deserialize(XmlReaderEx xr) {
			var instance = new hexBinary();
			xr.ObjectParsingStart(instance);
			xr.ObjectParsingEnd(instance);
			return instance;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Validation methods
		/// <summary>
		/// With calledFromDerived true nothing is done; otherwise OnBeforeValidate precedes
		/// ctx.Validate.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (!calledFromDerived) {
				ctx.Validate(this, path, anonymous);
			}
		}
		#endregion
		#region _Parent property
		/// <summary>
		/// NotMapped and XmlIgnore keep this link out of database mapping and XmlSerializer output.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:hexBinary:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get {return __Parent_field;}
			set {__Parent_field = value;}
		}
		#endregion
		#region clone logic
		public hexBinary CopyTo(hexBinary dest, MappingContext ctx) {
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext on each call means no copy tracking is shared between Clone
		/// calls.
		/// </summary>
		public object Clone() {
			return CopyTo(new hexBinary(), new MappingContext());
		}
		public hexBinary CopyToAtomic(hexBinary dest) {
			return dest;
		}
		#endregion
		#region ToNode method
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node {Name = "hexBinary"};
			Node alreadyCreated;
			// On a second visit with the same ctx, _n gets the first node's children and is
			// returned, and nothing is registered again.
			if (ctx.TryGetNode(this, out alreadyCreated)) {
				_n.AddChildrenFromTypeNode(alreadyCreated);
				return _n;
			}
			ctx.AddNode(this, _n);
			return _n;
		}
		#endregion
	}
}
