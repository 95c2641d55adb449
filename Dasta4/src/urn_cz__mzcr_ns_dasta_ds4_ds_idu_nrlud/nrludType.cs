/*
 * Maps an XML element that holds a list of hlaseni_lecby child elements to and from objects.
 * Deserialize(XmlReaderEx) reads the children in order and records unexpected attributes or nodes
 * on the reader instead of throwing; the stream, string and file overloads wrap it and raise all
 * collected errors at the end. Serialize writes the children back, Validate builds XPath-like
 * paths and reports an empty list as Required, and GetActions/ProcessDocumentAction compute and
 * apply insert/delete changes between versions. The hlaseni_lecby setter keeps each item's
 * __Parent pointing at this object, which CopyTo, Clone and ToNode rely on when walking the tree.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
{
// File: ds_idu_nrlud-4.01.15.xsd
#region nrludType

[DataContract(Name="nrludType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
[obvaRel.Util.Field(Label="*nrlud:nrlud - národní registr léčby uživatelů drog", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrludType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
public class nrludType : INativeSerializable, IValidatable, IVersioned<nrludType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Starts with an empty list assigned through the property, so the parent links and the
	/// ListChanged hook exist before InitDefaults runs.
	/// </summary>
	public nrludType()
	{
		hlaseni_lecby = new BindingList<hlaseniLecbyType>();
		InitDefaults();
	}
	
	/// <summary>
	/// Leaves hlaseni_lecby null; GetActions uses new nrludType(false) as the blank original when
	/// it builds create actions.
	/// </summary>
	public nrludType(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}
	
	/// <summary>
	/// Does nothing here; being virtual lets derived types supply defaults from both constructors.
	/// </summary>
	public virtual void InitDefaults()
	{
	}
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Handler exceptions are traced and swallowed so that NotifyListener still runs afterwards.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
	{
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex)
		{
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	/// <summary>
	/// Writes only the child elements, with no wrapping tag; a null list writes nothing.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw)
	{
		if (hlaseni_lecby != null)
		{
			foreach (var obj in hlaseni_lecby)
			{
				XmlUtil.WriteSerializableElement(xw, obj, "hlaseni_lecby", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
			}
		}
	}
	
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{
		xw.WriteStartElement("nrludType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	public static nrludType Deserialize(XmlReaderEx xr)
	{
		// Only the first attribute is checked: namespace declarations and xsi attributes are
		// allowed, anything else is recorded on the reader and parsing goes on.
		if (xr.MoveToFirstAttribute())
		{
			if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
			{
				var ex = new UnexpectedAttributeException(xr);
				ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd";
				ex.XsdLineNr = 5;
				xr.AddException(ex);
			}
		}
		var obj = new nrludType();
		// Returns from the attribute to the element so that IsEmptyElement and Depth describe the
		// element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// Start depth is kept so the recovery loop can skip back to this element's closing
			// tag.
			var nodeDepth = xr.Depth;
			xr.ObjectParsingStart(obj);
			xr.Read(); // Move forward
			var xxhlaseni_lecby = new BindingList<hlaseniLecbyType>();
			// Stops at the first node that is not a hlaseni_lecby element in this namespace; each
			// hlaseniLecbyType.Deserialize call advances the reader past its own element.
			while (hlaseniLecbyType.CanDeserialize(xr, "hlaseni_lecby", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud"))
			{
				xxhlaseni_lecby.Add(hlaseniLecbyType.Deserialize(xr));
			}
			// Assigning through the property sets __Parent on every parsed item.
			obj.hlaseni_lecby = xxhlaseni_lecby;
		
			// Any node left before the closing tag is recorded, then the reader skips forward
			// until it is back at the start depth, which is this element's end tag.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				var ex = new UnexpectedNodeException(xr);
				ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd";
				ex.XsdLineNr = 5;
				xr.AddException(ex);
	
				// Try to continue in deserialization by moving after closing nrlud::nrludType element.
				while (xr.Read() && xr.Depth != nodeDepth) ;
			}
		}
		else
			xr.ObjectParsingStart(obj);
	
		// Steps past the end tag, or past the empty element, so the caller sees the next sibling.
		xr.Read(); // Move forward
		xr.ObjectParsingEnd(obj);
	
		return obj;
	}
	
	/// <summary>
	/// Thrown exceptions and leftover content are both gathered on the reader and raised together
	/// by ThrowExceptionsIfAny, so a value is returned only when nothing was recorded.
	/// </summary>
	public static nrludType Deserialize(Stream sr, String path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			nrludType retVal = null;
			try
			{
				retVal = nrludType.Deserialize(xr);
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}
			
			xr.ThrowExceptionsIfAny();
			return retVal;
		}
	}
	
	/// <summary>
	/// The string is encoded as UTF-8 bytes before parsing.
	/// </summary>
	public static nrludType Deserialize(String s)
	{
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
	}		
	
	public static nrludType DeserializeFromFile(string path)
	{
		using (var sr = File.OpenRead(path))
		{
			return Deserialize(sr, null);
		}
	}
	
	/// <summary>
	/// Only the file read is asynchronous; parsing the in-memory copy runs synchronously.
	/// </summary>
	public static async Task<nrludType> DeserializeFromFileAsync(string path)
	{
		nrludType retVal;
		using (var stream = new MemoryStream())
		{
			using (var inputStream = File.OpenRead(path))
			{
				await inputStream.CopyToAsync(stream);
			}
		
			// CopyToAsync leaves the position at the end, so it must be rewound before parsing.
			stream.Position = 0;
			retVal = Deserialize(stream, null);
		}
		
		return retVal;
	}
	
	/// <summary>
	/// Matches only element nodes with the exact local name and namespace; the prefix plays no
	/// part.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
	}
	
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
	
		// When anonymous, the index comes from a counter on the context, e.g. a counter value of 1
		// gives the path "parent/Q{...}nrlud[2]".
		if (anonymous)
		{
			// Index calculated from Count of elements with the same name in the parent and Index of this instance in the parent.
			index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}nrlud");
			path = String.Concat(path == null ? "" : path + '/', "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}nrlud", index == null ? "" : "[" + (index + 1) + "]" );
		}
	
		ValidateHlaseni_lecby(ctx, path); // Sub-element
		// Derived types call with calledFromDerived true so the before and final context hooks run
		// once.
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// Items are validated non-anonymously with a 1-based index, e.g. the third item gets
	/// ".../Q{...}hlaseni_lecby[3]"; a null or empty list adds a Required violation, matching
	/// MinOccurs 1.
	/// </summary>
	public void ValidateHlaseni_lecby(ValidationContext ctx, string path = null)
	{
		if (hlaseni_lecby != null
			 && hlaseni_lecby.Count() > 0
		)
		{
			var index = 0;
			foreach (var item in hlaseni_lecby)
			{
				item.Validate(ctx, (path == null ? "" : path + '/') + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hlaseni_lecby" + "[" + (index + 1) + "]", false, index: index);
				index++;
			}
		}
		else
		{
			ctx.AddViolation(new SchemaViolation(path + '/' + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hlaseni_lecby", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 7 } );
		}
	}

	#region ITree
	
		// '{https://ezprava.net/XSD}Block' of element type 'https://ezprava.net/XSD.BlockType'.
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
	
		AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			// Created lazily on first read, so the getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Only the path "hlaseni_lecby" is handled. Insert appends the action's values; delete
		/// takes the first previous value and removes the one item whose GetActions against it is
		/// empty, that is, equal in content, and Single throws when none or several match.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "hlaseni_lecby":
					if (action.ActionKind == "insert")
					{
						hlaseni_lecby.AddRange(action.GetValues<hlaseniLecbyType>());
					}
					else
					if (action.ActionKind == "delete")
					{
						var val = (hlaseniLecbyType)action.PrevValue._choice_0.AnyValue[0];
						var obj = hlaseni_lecby.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
						hlaseni_lecby.Remove(obj);
					}
					break;
			}
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Casts and forwards to the typed overload.
			return GetActions(ctx, (nrludType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, nrludType newVersion)
		{
			List<DocumentAction> retVal = new List<DocumentAction>();
			var _orig = this;
			// Compares a blank instance against this, so the result is a create action followed by
			// the actions that build this object from empty.
			if (newVersion == null)
			{
				// Object removed.
				_orig = new nrludType(false);
				newVersion = this;
				retVal.AddCreateAction(this);
				retVal.AddRange(_orig.GetActions(ctx, newVersion));
				return retVal;
			}
			
			// Sub-element 'hlaseni_lecby'.
			retVal.AddObjectCollectionUpdate(ctx, "hlaseni_lecby", _orig.hlaseni_lecby, newVersion.hlaseni_lecby);
		
			return retVal;
		}
	#endregion

	// '{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hlaseni_lecby' of element type 'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud.hlaseniLecbyType'. member type: BindingList<hlaseniLecbyType>
	[Field(Label = "", MinOccurs = 1, MaxOccurs = 2147483647, Description = "", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrludType:hlaseni_lecby", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
	[XmlElement(ElementName="hlaseni_lecby")]
	[DataMember(Name="hlaseni_lecby")]
	public BindingList<hlaseniLecbyType> hlaseni_lecby
	{ 
		get
		{
			return _hlaseni_lecby;
		}
		set
		{
			// Assigning the same list reference does nothing, so no second ListChanged handler is
			// attached.
			if (value != _hlaseni_lecby)
			{
				_hlaseni_lecby = value;
				if (value != null)
				{
					foreach (var o in value)
					{
						o.__Parent = this;
					}
					// Sets __Parent on items added later and notifies the listener on every change
					// to the list.
					hlaseni_lecby.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == ListChangedType.ItemAdded)
						{
							if (hlaseni_lecby[e.NewIndex] != null)
								hlaseni_lecby[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("hlaseni_lecby"));
					};
				}
				// CallerMemberName fills in "hlaseni_lecby" as the property name.
				NotifyPropertyChanged();
			}
		}
	}
	protected BindingList<hlaseniLecbyType> _hlaseni_lecby;

	[XmlIgnore]
	[NotMapped]
	// '{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}__Parent' of element type 'xs:anyType'.
	[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrludType:__Parent")]
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	public object __Parent
	{ get; set; }

	public nrludType CopyTo(nrludType dest, MappingContext ctx)
	{
		// DestInstances.Add returns false for a destination already handled, which stops cycles
		// and repeat copies of shared instances.
		if (!ctx.DestInstances.Add(dest)) // Already copied instance, dest already set to property/variable/collection member.
		{
			 return dest;
		}
		
		// A null or empty source list leaves dest's list untouched; ctx.GetInstance supplies the
		// destination object for each source item.
		if (hlaseni_lecby != null && hlaseni_lecby.Any())
			dest.hlaseni_lecby = hlaseni_lecby.Select(o => o.CopyTo(ctx.GetInstance<hlaseniLecbyType>(o), ctx)).ToBindingList();
		
		ctx.AfterCopy(this, dest);
		
		return dest;
	}

	public object Clone()
	{
		// A fresh MappingContext makes the copy independent of any earlier copy.
		return this.CopyTo(new nrludType(), new MappingContext());
	}


	/// <summary>
	/// There are no scalar fields to copy, so dest comes back unchanged.
	/// </summary>
	public nrludType CopyToAtomic(nrludType dest)
	{
		return dest;
	}

	/// <summary>
	/// Item strings are joined with ", ", and an empty result is dropped by the outer filter.
	/// </summary>
	public override string ToString()
	{
		var arr = new[]{
			hlaseni_lecby == null ? "" : hlaseni_lecby.Select(o => "" + o).Join(", ")
		};
		return arr.Where(o => o != "").Join(", ");
	}



	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null)
			ctx = new MappingContextBase();
		if (_n == null)
			_n = new Node() { Name = "nrludType" };
	
		obvaRel.Xsd.Node node;
		// An instance already mapped in this context gets the existing node's children copied
		// instead of being walked again.
		if (ctx.TryGetNode(this, out node))
		{ // Recurrent instance.
			_n.AddChildrenFromTypeNode(node);
			return _n;
		}
	
		ctx.AddNode(this, _n);
		// Sub-element 'hlaseni_lecby'.
		if (hlaseni_lecby != null)
		{
			var index = 0;
			// OfType<ITree> skips null items and items that are not ITree, and index counts only
			// the items it keeps.
			foreach (var item in hlaseni_lecby.OfType<ITree>())
			{
				_n.Add(item.ToNode(new Node() { Name = "hlaseni_lecby", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
				index++;
			}
		}
	
		_n.ValueObj = this;
		return _n;
	}
}
#endregion
}
