/*
 * Maps an XML segment record (a start, a length and a path) to an object with change notification,
 * and reads it back. Deserialize is the entry point for XML text, streams and files; Validate
 * reports a missing path. GetActions and ProcessDocumentAction turn differences between two
 * versions into per-field actions and apply them again. ToNode exposes the fields as a tree.
 * FindObjectValue then resolves Path against such a tree, storing the matched object, field name
 * or virtual suffix in the public fields.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;


namespace obvaRel.Xsd.https___ezprava_net_xsd
	{
		/// <summary>
		/// Used at:
		/// <para>	https://belrolix.net/xsd:Block/SegmentInfo</para>
		/// </summary>
	[Field(NodeUri = "https://belrolix.net/xsd:SegmentInfoType", XsdFile = "C:\\git\\belrolix\\obvaRel.Xsd\\src\\Reference\\generated\\obvaRel.Xsd.xsd")]
	public  class SegmentInfoType : INativeSerializable, IValidatable , IVersioned<SegmentInfoType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public SegmentInfoType() {
			InitDefaults();
			}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this for a blank baseline to diff
		/// against.
		/// </summary>
		public SegmentInfoType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
			}

		#region INotifyPropertyChanged, NotifyPropertyChange
		 public event PropertyChangedEventHandler	PropertyChanged;
		 protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
		 {
		 // A throwing handler is only traced, so the tree listener notification below still runs
		 // for every change.
		 try {
		  if (PropertyChanged != null)
		  PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
		 		 } catch (Exception ex) {
		 Trace.WriteLine(ex.ToString());
		 }
		 TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		 }
		#endregion
		
		#region Serialization & deserialization
		public virtual void Serialize(XmlWriter  xw)
		{
			// Elements are written in the fixed order Start, Length, Path, which is the only order
			// Deserialize reads them in.
			XmlUtil.WriteElement(xw, Start, "Start", "https://belrolix.net/xsd");
			XmlUtil.WriteElement(xw, Length, "Length", "https://belrolix.net/xsd");
			XmlUtil.WriteElement(xw, Path, "Path", "https://belrolix.net/xsd");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
			{
			xw.WriteStartElement("SegmentInfoType", "https://belrolix.net/xsd");
			Serialize(xw);
			xw.WriteEndElement();
			}
				
		
		/// <summary>
		/// Expects the reader on the element that opens the segment, and leaves it on the node
		/// after that element's end.
		/// </summary>
		public static SegmentInfoType	Deserialize(XmlReaderEx xr) {
			var o = new SegmentInfoType();
		

			if (!xr.IsEmptyElement) {
				
				// The opening depth marks where skipping stops if unread children remain.
				var stack = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();
				// Each field is read only if it is the next element; one out of order is passed
				// over by the skip loop below and keeps its default.
				if (xr.IsElement("Start", "https://belrolix.net/xsd")) {
					xr.Try( () => o.Start = XmlConvert.ToInt32(xr.ReadElementContentAsString()) );
					}
				if (xr.IsElement("Length", "https://belrolix.net/xsd")) {
					xr.Try( () => o.Length = XmlConvert.ToInt32(xr.ReadElementContentAsString()) );
					}
				if (xr.IsElement("Path", "https://belrolix.net/xsd")) {
					xr.Try( () => o.Path = xr.ReadElementContentAsString() );
					}
				// Anything left after Path, such as an unknown element, is consumed until the
				// reader climbs back to the opening depth, i.e. reaches the end tag.
				if (xr.NodeType!=XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != stack) { }
			    } // if (!xr.IsEmptyElement)
			else
				xr.ObjectParsingStart(o);
			
			// Moves past the end tag, or past the self-closing element in the empty case.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
			}
		
		public static SegmentInfoType 	Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				SegmentInfoType result = null;
				
				try {
					// Parse errors and leftover content are collected on the reader rather than
					// thrown at once, then raised together below.
					result = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				catch (Exception ex) {
					xr.AddException(ex);
					}

				xr.ThrowExceptionsIfAny();
				return result;
				}
			}
			
		
		public static SegmentInfoType	Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
			}
			
		
		public static SegmentInfoType	DeserializeFromFile(string path) {
			using (var o = File.OpenRead(path)) {
				return Deserialize(o);
				}
			}

		/// <summary>
		/// Only the file copy into memory is asynchronous; parsing the buffer runs synchronously.
		/// </summary>
		public static async Task<SegmentInfoType>	DeserializeFromFileAsync(string path) {
			using (var o = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(o);
					}
				
				// Rewinds the buffer, which the copy left at its end, so parsing starts at the
				// first byte.
				o.Position = 0;

				return Deserialize(o);
				}
			}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
		#endregion
		#region ValidationContext
		public virtual void Validate(ValidationContext ctx
			, string path = null
			, bool anonymous = true
			, bool calledFromDerived = false
			, int? index = 0
			) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}SegmentInfo");
				path = (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}SegmentInfo" + (index == null ? "" : "[" + (index+1) + "]");
				}
			
			ValidateStart(ctx, path);
			ValidateLength(ctx, path);
			ValidatePath(ctx, path);
			

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
			
			}
		
		public void ValidateStart(ValidationContext ctx, string path = null)
			{
			}
		public void ValidateLength(ValidationContext ctx, string path = null)
			{
			}
		/// <summary>
		/// Of the three fields only Path is checked, since the two ints always hold a value.
		/// </summary>
		public void ValidatePath(ValidationContext ctx, string path = null)
			{
			
			if (Path == null)
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}Path", "Required") { XsdPath= "C:\\git\\belrolix\\obvaRel.Xsd\\src\\Reference\\generated\\obvaRel.Xsd.xsd", XsdLineNr = 12 });
			}
		
		#endregion
		#region Field access

		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }

		private AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
				}
			}

		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
				}
			}
		#endregion
		#region Functions
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null action path is treated as empty, and unknown paths match no case and change
			// nothing.
			switch(action.Path ?? "") {
				case "Start":
					// Reads the nullable int's Value, so an action for Start or Length must carry
					// an int value.
					Start = action.Value._choice_0.IntValue.Value;
					break;
				case "Length":
					Length = action.Value._choice_0.IntValue.Value;
					break;
				case "Path":
					Path = action.Value._choice_0.StringValue;
					break;
			}
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (SegmentInfoType) newVersion);
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, SegmentInfoType newVersion) {
			var r = new List<DocumentAction>();
			
			var prev = this;
			// With no new version the object is reported as created, followed by updates from a
			// blank instance: for Start 5, Length 0, Path "a" that gives a create action plus
			// updates for Start and Path only.
			if (newVersion == null) {
				prev = new SegmentInfoType(false);
				newVersion = this;
				
				r.AddCreateAction(this);
				r.AddRange(prev.GetActions(ctx, newVersion));
				
				return r;
				}
			
			// Each field differing between the two versions yields one update carrying its old and
			// new value; Path is compared as string contents.
			if (prev.Start != newVersion.Start)
				r.AddUpdate("Start", prev.Start, newVersion.Start);

			if (prev.Length != newVersion.Length)
				r.AddUpdate("Length", prev.Length, newVersion.Length);

			if (prev.Path != newVersion.Path)
				r.AddUpdate("Path", prev.Path, newVersion.Path);

			return r;		
			}
		
		public virtual void InitDefaults() {
			}
		#endregion
		#region Fields
		protected int _Start;
		[Field(Label ="Start", Required=true, Optional=false, NodeUri = "https://belrolix.net/xsd:SegmentInfoType:Start")]
		public int Start {
			get {
				return _Start;
				}
			set {
				// Setters raise notifications only on a real change, so assigning the same value
				// is silent.
				if (value != _Start) {
					_Start = value;
					NotifyPropertyChanged(nameof(Start));
					}
				}
			}

		protected int _Length;
		[Field(Label ="Length", Required=true, Optional=false, NodeUri = "https://belrolix.net/xsd:SegmentInfoType:Length")]
		public int Length {
			get {
				return _Length;
				}
			set {
				if (value != _Length) {
					_Length = value;
					NotifyPropertyChanged(nameof(Length));
					}
				}
			}

		protected string _Path;
		[Field(Label ="Path", Required=true, Optional=false, NodeUri = "https://belrolix.net/xsd:SegmentInfoType:Path")]
		public string Path {
			get {
				return _Path;
				}
			set {
				if (value != _Path) {
					_Path = value;
					NotifyPropertyChanged(nameof(Path));
					}
				}
			}
		
		#endregion
		#region CopyTo, Clone

		/// <summary>
		/// Copies through the setters, so dest raises its own change notifications, then lets the
		/// mapping context react to the finished copy.
		/// </summary>
		public SegmentInfoType CopyTo(SegmentInfoType dest, MappingContext ctx) {
			CopyToAtomic(dest);
			
			ctx.AfterCopy(this, dest);
			
			return dest;
			}
		
		public object Clone() {
			return CopyTo(new SegmentInfoType(), new MappingContext());
			}

		
		public SegmentInfoType CopyToAtomic(SegmentInfoType dest) {
			
			dest.Start = Start;
			dest.Length = Length;
			dest.Path = Path;
			
			return dest;
			}
		#endregion

		[Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:SegmentInfoType:__Parent")]
		[NotMapped, XmlIgnore]
		public object __Parent { get; set; }

		#region Utils
		public override string ToString() {
			var items = new string[] {
				Start + "",
				Length + "",
				Path + "",
			};
			
			// Blank items are dropped; the ints are never blank, so only a null or empty Path is
			// left out: Start 3, Length 4, Path null gives "3, 4".
			return items.Where(o => o != "").Join(", ");
			}
			
		public int End
		{
			// Start 10 with Length 5 gives 15.
			get { return Start + Length; }
		}
		#endregion

		#region ITree
		public Node ToNode(Node _n = null, INodeMap ctx=null) {
			Node result;
			// Without a node map a new one is used, as BlockType does.
			// A node already built for this object is reused, which keeps shared objects as one
			// node.
			if (ctx == null) ctx = new MappingContextBase();
			if (ctx.TryGetNode(this, out result))
				return (result);
			
			if (_n == null)
				_n = new Node {Name="SegmentInfoType"};
		
		
			_n.Add(new Node {Name="Start", Label="Start", Value = Start + "", ValueObj = Start, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node {Name="Length", Label="Length", Value = Length + "", ValueObj = Length, MinOccurs=1, MaxOccurs=1});
			// A null Path shows as an empty Value while ValueObj stays null.
			_n.Add(new Node {Name="Path", Label="Path", Value = Path ?? "", ValueObj = Path, MinOccurs=1, MaxOccurs=1});
			
			
			_n.ValueObj = this;
			

			return (ctx.AddNode(this, _n));
			}

		/// <summary>
		/// Filled by FindObjectValue with the value of the node Path resolves to, or that of its
		/// owner when Path ends at a primitive field.
		/// </summary>
		public object Object;		
		/// <summary>
		/// Last step of Path, set only when Path resolves to a primitive value.
		/// </summary>
		public string FieldName;
		/// <summary>
		/// Part of Path from the last '#' onward, '#' included.
		/// </summary>
		public string VirtualName;

		#endregion

		public static void 	MapObjectsToSegmentInfos
		(
			Node searchNode,
			IEnumerable<SegmentInfoType> segmentInfos
		)
			{
			// Resolves each item in turn; an exception from one stops the loop, leaving earlier
			// items resolved.
			foreach (SegmentInfoType item in segmentInfos)
				{
				item.FindObjectValue(searchNode);
				}
			}
		
		/// <summary>
		/// Pokúsi sa nájsť objekt dá uloží do Object.
		/// 
		/// Ak nie je možné nájsť a to preto, že nie je potrebné hodnota je SegmentInfoVirtualValue
		/// Tak sa nastaví VirtualName
		/// </summary>
		public void FindObjectValue(Node searchNode)
			{
			// A null Path leaves Object, FieldName and VirtualName as they were.
			if (Path == null)
				return;
			
			var path = Path;

			// find virtual value index
			var i = Path.LastIndexOf('#');
			if (i > -1) {
				path = Path.Substring(0, i - 1);
				// With a '#' present the virtual suffix is kept, and only the part before it is
				// searched for.
				VirtualName = Path.Substring(i);
				}
				
			// search element for path
			var n = searchNode.GetChildNodeEx(path);
			if (n != null)
				{
				// if it's primitive value then find parrent object and set FieldName then
				if (n.ValueObj != null)
					{
					var t = n.ValueObj.GetType();
					if (t.IsSystemType())
						{
						// Uses the full Path, virtual suffix included; for "A/B/C" the field name
						// is "C" and the owner is looked up at "A/B". A path with no '/' takes
						// the search node itself as the owner.
						int lastSlash = Path.LastIndexOf('/');
						var path2 = lastSlash < 0 ? null : Path.Substring(0, lastSlash);
						FieldName = Path.Substring(lastSlash+1);

						// find parrent object
						n = path2 == null ? searchNode : searchNode.GetChildNodeEx(path2);
						}
					}
				// For an object node its own value is stored; for a primitive one the owner's
				// value found above is stored.
				Object = n.ValueObj;
				}
			// VirtualValue take value from Object so it's not error
			else if (String.IsNullOrEmpty(VirtualName))
				throw new Exception("Couldn't find node for segment's path: '" + Path + "'");
			}
		}
}


#pragma warning restore 1591
