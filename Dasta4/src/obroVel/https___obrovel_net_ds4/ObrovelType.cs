/*
 * Holds one document node with a required SegmentsMapping child and a list of Reference children,
 * and moves it between XML, validation results, change actions, copies and a display tree.
 * Deserialize reads XML into a new instance through the property setters, which set each child's
 * __Parent and raise change notifications, while Serialize writes the same two element kinds back
 * in the same order. GetActions compares two versions to produce document actions, and
 * ProcessDocumentAction replays such actions on an instance. Validate, CopyTo and ToNode each
 * handle SegmentsMapping first and then every Reference item.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obroVel.https___obrovel_net_ds4
{
	[Field(XsdFile = @"C:\git\ezprava\Dasta4\generated2\obroVel.xsd", NodeUri="https://obrovel.net/ds4:ObrovelType")]
	public class ObrovelType: INativeSerializable, IValidatable, IVersioned<ObrovelType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the event accessors swap it with compare-exchange,
		/// and NotifyPropertyChanged reads it once into a local.
		/// </summary>
		private PropertyChangedEventHandler __eHandler;
		
		/// <summary>
		/// Created on first read of AccessControl, so the getter never returns null.
		/// </summary>
		private AccessControl _AccessControl;
		
		private AccessControl _AccessControlPrev;
		
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// The Reference list is created before InitDefaults, so instances built here, including
		/// those from Deserialize and Clone, start with an empty list and a fresh SegmentsMapping.
		/// </summary>
		public ObrovelType()
		{
			Reference = new BindingList<__ReferenceType>();
			
			InitDefaults();
		}
		
		/// <summary>
		/// With false, both SegmentsMapping and Reference stay null, which GetActions uses as an
		/// empty baseline; with true, only SegmentsMapping is set.
		/// </summary>
		public ObrovelType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		public virtual void InitDefaults()
		{
			SegmentsMapping = new SegmentsMappingType();
		}
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes empty and matches neither branch, so the action is ignored.
			string path = action.Path ?? "";
			if (path == "SegmentsMapping")
			{
				// An update applies the child blocks to the existing SegmentsMapping in place,
				// while set replaces the object; any kind other than delete, set or update throws.
				if (action.ActionKind == "delete")
					SegmentsMapping = null;
				else if (action.ActionKind == "set")
					SegmentsMapping = action.GetValue<SegmentsMappingType>();
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<SegmentsMappingType>(action.ChildBlocks, SegmentsMapping);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path == "Reference")
			{
				if (action.ActionKind == "insert")
				{
					Reference.AddRange(action.GetValues<__ReferenceType>());
				}
				else if (action.ActionKind == "delete")
				{
					// The item to remove is the one whose diff against the previous value yields
					// no actions, i.e. an equal item; Single throws if zero or several items
					// match.
					var val = (__ReferenceType)action.PrevValue._choice_0.AnyValue[0];
					var del = Reference.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
					Reference.Remove(del);
				}
			}
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException when given an object of another type.
			return GetActions(ctx, (ObrovelType)newVersion);
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, ObrovelType newVersion)
		{
			var result = new List<DocumentAction>();
			var oldDoc = this;
			// A null newVersion means this object is being created: a create action is emitted,
			// then the diff runs from a blank baseline with null SegmentsMapping and null
			// Reference to this, so every current value appears as added.
			if (newVersion == null) {
				oldDoc = new ObrovelType(false);
				oldDoc.SegmentsMapping = null;
				newVersion = this;

				result.AddCreateAction(this);
				result.AddRange(oldDoc.GetActions(ctx, newVersion));
			}
			else
			{
				// No update is emitted when both versions lack SegmentsMapping, whereas the
				// Reference lists are compared every time.
				if ((oldDoc.SegmentsMapping != null) || (newVersion.SegmentsMapping != null))
					result.AddObjectUpdate(ctx, "SegmentsMapping", oldDoc.SegmentsMapping, newVersion.SegmentsMapping);
				result.AddObjectCollectionUpdate(ctx, "Reference", oldDoc.Reference, newVersion.Reference);
			}
			return result;
		}
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                var __eHandler2 = this.__eHandler;
                // Lock-free update: combine with a snapshot, swap only if the field still holds
                // that snapshot, and retry when another thread changed it in between.
                do
                {
                    handler2 = __eHandler2;
                    PropertyChangedEventHandler handler3 = System.Delegate.Combine(handler2, value) as PropertyChangedEventHandler;
                    __eHandler2 = System.Threading.Interlocked.CompareExchange(ref this.__eHandler, handler3, handler2);
                }
                while (!System.Object.ReferenceEquals(__eHandler2, handler2));
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                var __eHandler2 = this.__eHandler;
                do
                {
                    handler2 = __eHandler2;
                    PropertyChangedEventHandler handler3 = System.Delegate.Remove(handler2, value) as PropertyChangedEventHandler;
                    __eHandler2 = System.Threading.Interlocked.CompareExchange(ref this.__eHandler, handler3, handler2);
                }
                while (!System.Object.ReferenceEquals(__eHandler2, handler2));
            }
        }

		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		{
			// A throwing subscriber is traced and swallowed so the setter that raised the event
			// still completes and NotifyListener still runs.
			try
			{
	            var handler = __eHandler;
	            if (handler != null)
	                handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (System.Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		[Field(Label = "SegmentsMapping", Required=true, Optional=false, NodeUri="https://obrovel.net/ds4:ObrovelType:SegmentsMapping")]
		public SegmentsMappingType SegmentsMapping
		{
			get
			{
				return _SegmentsMapping;
			}
			set
			{
				// Assigning the same instance changes nothing: no __Parent update and no
				// notification.
				if (!object.ReferenceEquals(value, _SegmentsMapping))
				{
					_SegmentsMapping = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		protected SegmentsMappingType _SegmentsMapping;
		[Field(Label = "Reference", Optional=true, NodeUri="https://obrovel.net/ds4:ObrovelType:Reference")]
		public BindingList<__ReferenceType> Reference
		{
			get
			{
				return _Reference;
			}
			set
			{
				// Every item of the new list gets this as __Parent, and the list's ListChanged
				// handler gives later-added items the same parent and forwards any list change as
				// a Reference notification.
				if (!object.ReferenceEquals(value, _Reference))
				{
					_Reference = value;
					if (value != null)
					{
						foreach (var item in value)
						{
							item.__Parent = this;
						}
						Reference.ListChanged += (sender, e) =>
						{
							if ((e.ListChangedType == ListChangedType.ItemAdded) && (Reference[e.NewIndex] != null))
							{
								Reference[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("Reference"));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
		protected BindingList<__ReferenceType> _Reference;
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="https://obrovel.net/ds4:ObrovelType:__Parent")]
		public object __Parent { get; set; }
		public virtual void Serialize(XmlWriter xw)
		{
			// SegmentsMapping comes first and Reference items follow, the order Deserialize reads
			// them in.
			XmlUtil.WriteSerializableElement (xw, SegmentsMapping, "SegmentsMapping", "https://obrovel.net/ds4");
			if (Reference != null) {
				foreach (var item in Reference) {
					XmlUtil.WriteSerializableElement(xw, item, "Reference", "https://obrovel.net/ds4");
				}
			}
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement ("ObrovelType", "https://obrovel.net/ds4");
			Serialize (xw);
			xw.WriteEndElement ();
		}
		public static ObrovelType Deserialize(XmlReaderEx xr)
		{
			ObrovelType newObject = new ObrovelType ();
			if (!xr.IsEmptyElement) {
				// The start depth lets the unread-content loop below stop at this element's end
				// tag.
				int internalDepth = xr.Depth;
				xr.ObjectParsingStart (newObject);
				xr.Read ();
				// SegmentsMapping is optional while reading; if absent, the default set by the
				// constructor stays.
				if (SegmentsMappingType.CanDeserialize(xr, "SegmentsMapping", "https://obrovel.net/ds4")) {
					newObject.SegmentsMapping = SegmentsMappingType.Deserialize (xr);
				}
				// Items are gathered in a temporary list and assigned once, so the setter sets
				// their parents and notifies a single time.
				var tmpList0 = new BindingList<__ReferenceType>();
				while (__ReferenceType.CanDeserialize(xr, "Reference", "https://obrovel.net/ds4")) {
					tmpList0.Add(__ReferenceType.Deserialize (xr));
				}
				newObject.Reference = tmpList0;
				// Any remaining unrecognised content is skipped by reading until the reader is
				// back at the starting depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read()) {
						if (xr.Depth == internalDepth)
							break;
					}
				}
			}
			else
				xr.ObjectParsingStart (newObject);
			// Steps past the end tag, or the empty element, so the caller's reader is positioned
			// on what follows.
			xr.Read ();
			xr.ObjectParsingEnd (newObject);
			return newObject;
		}	
		public static ObrovelType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create (sr, null, path))
			{
				ObrovelType newObject = null;
				// Parse errors and leftover unparsed content are collected on the reader and
				// raised together through ThrowExceptionsIfAny.
				try
				{
					newObject = Deserialize (xr);
					if (!xr.EOF)
						xr.AddException (new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException (e);
				}
				xr.ThrowExceptionsIfAny ();
				return newObject;
			}
		}

		public static ObrovelType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static ObrovelType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		
		public static async System.Threading.Tasks.Task<ObrovelType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously; the parse itself then runs
			// synchronously.
			using (MemoryStream ms = new MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead (path))
				{
					await fs.CopyToAsync (ms);
				}
				ms.Position = 0;
				return Deserialize (ms);
			}
		}		
		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
			// Matches only when the reader sits on a start element with exactly this local name
			// and namespace.
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}
		public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// OnBeforeValidate and the final ctx.Validate are skipped when a derived type calls
			// this as its base step.
			if (!calledFromDerived)
				ctx.OnBeforeValidate (this, path, anonymous);
			if (anonymous) {
				// For example, with path "a" and a counter returning 0 the path becomes "a/" plus
				// the qualified Obrovel name plus "[1]"; a null counter adds no index.
				var index1 = ctx.GetCountOfElementAndIncrement("Q{https://obrovel.net/ds4}Obrovel");
				path = (path == null ? "" : path + "/") + "Q{https://obrovel.net/ds4}Obrovel" + (index1 == null ? "" : "[" + (index1 + 1) + "]");
			}
			ValidateSegmentsMapping(ctx, path);
			ValidateReference(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate (this, path, anonymous);
		}
		public void ValidateSegmentsMapping(ValidationContext ctx, string path = null)
		{
			if (SegmentsMapping != null)
			{
				SegmentsMapping.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://obrovel.net/ds4}SegmentsMapping", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://obrovel.net/ds4}SegmentsMapping", "Required", null, null, null) {XsdPath = "C:\\git\\ezprava\\Dasta4\\generated2\\obroVel.xsd",XsdLineNr = 5});
		}
		public void ValidateReference(ValidationContext ctx, string path = null)
		{
			if ((Reference != null) && (Reference.Count() > 0))
			{
				// Path indexes are 1-based while the index argument is 0-based: the second item
				// gets "[2]" and index 1.
				var index = 0;
				foreach (var item in Reference)
				{
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://obrovel.net/ds4}Reference[" + (index + 1) + "]", false, false, index);
					index++;
				}
			}
		}

		public ObrovelType CopyTo(ObrovelType dest, MappingContext ctx)
		{
			if (SegmentsMapping != null)
				dest.SegmentsMapping = SegmentsMapping.CopyTo(ctx.GetInstance<SegmentsMappingType>(SegmentsMapping), ctx.GetOtherContext<obvaRel.Util.MappingContext>());
			else dest.SegmentsMapping = null;
			if ((Reference != null) && Reference.Any())
				dest.Reference = Reference.Select(o => o.CopyTo(ctx.GetInstance<__ReferenceType>(o), ctx.GetOtherContext<obvaRel.Util.MappingContext>())).ToBindingList();
			else if (dest.Reference != null) dest.Reference.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			return CopyTo(new ObrovelType(), new MappingContext());
		}
		public ObrovelType CopyToAtomic(ObrovelType dest)
		{
			// No atomic values are copied; dest comes back unchanged.
			return dest;
		}
		public override string ToString ()
		{
			// Empty parts are dropped, so SegmentsMapping "A" with References "x" and "y" gives
			// "A, x, y", and no SegmentsMapping with no references gives "".
			var values = new string[]
			{
				SegmentsMapping + "",
				Reference == null ? "" : Reference.Select(o => o + "").Join(", ")
			};
			return values.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "ObrovelType" };
			Node oldNode;
			// An object already mapped in ctx gets the earlier node's children copied in instead
			// of being walked again, which also stops endless recursion on cycles.
			if (ctx.TryGetNode(this, out oldNode)) {
				_n.AddChildrenFromTypeNode(oldNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (SegmentsMapping != null) _n.Add(((ITree)SegmentsMapping).ToNode(new Node() {Name = "SegmentsMapping",Label = "SegmentsMapping", ValueObj = SegmentsMapping, MinOccurs = 1, MaxOccurs = 1}, ctx));
			if (Reference != null)
			{
				var i = 0;
				// OfType skips null and non-ITree items, and i counts only the items actually
				// added.
				foreach (var item in Reference.OfType<ITree>())
				{
					_n.Add(item.ToNode(new Node() {Name = "Reference",Label = "Reference", ValueObj = item, Index=i++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
