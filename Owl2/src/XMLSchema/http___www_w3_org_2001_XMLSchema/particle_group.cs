/*
 * Models an XML Schema particle as an object tree: particle_group holds one required _choice_0,
 * and its nested __choiceType_0 carries six alternatives (element, group, all, choice, sequence,
 * any) as separate properties. Input is read through the static CanDeserialize/Deserialize pairs
 * on an XmlReaderEx, and output is written through Serialize or SerializeAsElement on an
 * XmlWriter. Validate walks both levels and reports missing content to a ValidationContext as
 * SchemaViolations. Every setter links the assigned child back through __Parent and raises a
 * change notification. CopyTo/Clone copy deeply through a MappingContext, and ToNode projects the
 * objects into a Node tree, using a node map to stop at objects it has already visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Crypto;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Web.Mvc;
using Util = obvaRel.Util;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
/// <summary>
/// Wrapper with a single required child, _choice_0; the default constructor fills it with an empty
/// choice, so a new instance has the slot but still needs one alternative set to pass validation.
/// </summary>
[Util.Field(NodeUri = "http://www.w3.org/2001/XMLSchema:particle", XsdFile = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
public class particle_group: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Exceptions from PropertyChanged subscribers are caught and traced, so one failing handler
	/// cannot abort the setter that raised the event.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception e)
		{
			System.Diagnostics.Trace.WriteLine(e.ToString());
		}
		// Runs outside the try block, so NotifyListener is reached even when a subscriber throws,
		// and anything it throws itself reaches the setter's caller.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	public particle_group()
	{
		InitDefaults();
	}

	/// <summary>
	/// Passing false skips InitDefaults and leaves _choice_0 null, which Validate reports as
	/// Required unless a value is assigned later.
	/// </summary>
	public particle_group(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}

	/// <summary>
	/// Assigns through the property rather than the field, so the new choice gets __Parent set to
	/// this and a "_choice_0" notification fires.
	/// </summary>
	public virtual void InitDefaults()
	{
		_choice_0 = new particle_group.__choiceType_0();
	}
	
	/// <summary>
	/// Writes only the choice content and opens no element of its own; SerializeAsElement supplies
	/// the surrounding particle element.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
	}

	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("particle", "http://www.w3.org/2001/XMLSchema");
		Serialize(xw);
    	xw.WriteEndElement();
	}

	/// <summary>
	/// The default constructor runs first, so when the choice's CanDeserialize returns false the
	/// result keeps the empty default choice rather than null. ObjectParsingStart and
	/// ObjectParsingEnd bracket the member parsing.
	/// </summary>
	public static particle_group Deserialize(XmlReaderEx xr)
	{
		particle_group result = new particle_group();
		xr.ObjectParsingStart(result);
      		if (particle_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) result._choice_0 = particle_group.__choiceType_0.Deserialize(xr);
      	    	xr.ObjectParsingEnd(result);
		return result;
	}

	/// <summary>
	/// Ignores localName and ns and answers only from whether the reader matches one of the
	/// choice's alternatives.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return (particle_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"));
	}

	/// <summary>
	/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped and
	/// only the member check runs, leaving the hooks to the caller. index is not used at this
	/// level.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		Validate_choice_0(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	public void Validate_choice_0(ValidationContext ctx, string path = null)
	{
		if (this._choice_0 != null)
		{
			this._choice_0.Validate(ctx, path, true, false, 0);
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required") { XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 353 });
	}
	

	protected particle_group.__choiceType_0 __choice_0;

	[Util.Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0")]
	public particle_group.__choiceType_0 _choice_0
	{
		get
		{
			return __choice_0;
		}
		// Compares by reference, so reassigning the same instance does nothing and raises no
		// notification; a null value is stored without touching any parent link.
		set
		{
			if (value != __choice_0)
			{
				__choice_0 = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("_choice_0");
			}
		}
	}

	/// <summary>
	/// Back-reference filled in by the owner's setter; XmlIgnore and NotMapped keep this parent
	/// link out of XmlSerializer output and Entity Framework mapping.
	/// </summary>
	[Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent
	{ get; set; }

	// CopyTo

	public particle_group CopyTo(particle_group dest, MappingContext ctx)
	{
		// A null source choice clears dest's choice instead of leaving its previous value, and
		// AfterCopy runs only after the member is in place.
		if (this._choice_0 != null)
			dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<particle_group.__choiceType_0>(this._choice_0), ctx);
		else
			dest._choice_0 = null;
		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>
	/// Uses a fresh MappingContext, so each Clone call is independent of any other copy pass.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new particle_group(), new MappingContext());
	}

	/// <summary>
	/// Copies nothing and returns dest exactly as passed.
	/// </summary>
	public particle_group CopyToAtomic(particle_group dest)
	{
		return dest;
	}
	/// <summary>
	/// A null choice turns into "" through the + "" concatenation and is filtered out before
	/// joining, so an empty particle prints as an empty string. A choice whose ToString returns
	/// null ends up the same way.
	/// </summary>
	public override string ToString()
	{
		var fieldsToString = new string[]{
			_choice_0 + "",
		};
		return new List<string>(fieldsToString).Where(o => o != "").Join(", ");
	}

	// ToNode

	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		// If ctx already maps this object, the children of the earlier node are copied into _n and
		// recursion stops there. This keeps a shared or cyclic reference from being expanded
		// again.
		ctx = ctx ?? new MappingContextBase();
		_n = _n ?? new Node() { Name = "particle" };
		Node node;
		if (ctx.TryGetNode(this, out node))
		{
			_n.AddChildrenFromTypeNode(node);
			return _n;
		}
		// Registers _n before visiting the choice, so a path that leads back to this object hits
		// the TryGetNode branch above.
		ctx.AddNode(this, _n);
		if (this._choice_0 != null)
			_n.Add(((ITree)(this._choice_0)).ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		_n.ValueObj = this;
		return _n;
	}
	/// <summary>
	/// Holds the particle's alternatives as six nullable properties. No setter clears the others,
	/// so several can be set at once. Validate, GetValue, ToString and ToNode all take the first
	/// non-null one in the order element, group, all, choice, sequence, any, while Serialize and
	/// CopyTo handle all six.
	/// </summary>
	[Util.Field(NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0")]
	public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Hands all six members to WriteSerializableElement in the fixed order, each with its
		/// element name. Which ones appear in the output depends on how that helper treats null
		/// members.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteSerializableElement(xw, this.element, "element", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteSerializableElement(xw, this.group, "group", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteSerializableElement(xw, this.all, "all", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteSerializableElement(xw, this.choice, "choice", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteSerializableElement(xw, this.sequence, "sequence", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteSerializableElement(xw, this.any, "any", "http://www.w3.org/2001/XMLSchema");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
    			xw.WriteEndElement();
		}

		/// <summary>
		/// Tries the alternatives in order and stops at the first one that yields a non-null value;
		/// the empty {} branches only mark a hit. For a reader on a sequence element, element,
		/// group, all and choice are tested first and left null before sequence is read. If nothing
		/// matches, all six stay null and ObjectParsingEnd still runs.
		/// </summary>
		public static particle_group.__choiceType_0 Deserialize(XmlReaderEx xr)
		{
			particle_group.__choiceType_0 result = new particle_group.__choiceType_0();
			xr.ObjectParsingStart(result);
			if (localElement.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema")) result.element = localElement.Deserialize(xr);
			if (result.element != null)
			{}
			else
			{
		    if (groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema")) result.group = groupRef.Deserialize(xr);
			if (result.group != null)
			{}
			else
			{
		    if (all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema")) result.all = all.Deserialize(xr);
			if (result.all != null)
			{}
			else
			{
		    if (choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema")) result.choice = choice.Deserialize(xr);
			if (result.choice != null)
			{}
			else
			{
		    if (sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema")) result.sequence = sequence.Deserialize(xr);
			if (result.sequence != null)
			{}
			else
			{
		    if (any.CanDeserialize(xr, "any", "http://www.w3.org/2001/XMLSchema")) result.any = any.Deserialize(xr);
			if (result.any != null)
			{}
			}
			}
			}
			}
			}
    	    	xr.ObjectParsingEnd(result);
	
			return result;
		}

		/// <summary>
		/// Tests the alternatives in the same order as Deserialize. localName and ns are ignored,
		/// and each alternative is checked against its own fixed name in the XML Schema namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			if (localElement.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema"))
				return true;
			if (groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema"))
				return true;
			if (all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema"))
				return true;
			if (choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema"))
				return true;
			if (sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema"))
				return true;
			if (any.CanDeserialize(xr, "any", "http://www.w3.org/2001/XMLSchema"))
				return true;
    			return false;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (this.element != null)
				this.element.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}element" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else if (this.group != null)
				this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else if (this.all != null)
				this.all.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}all" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else if (this.choice != null)
				this.choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else if (this.sequence != null)
				this.sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else if (this.any != null)
				this.any.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}any" + (index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
			else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// This method and the five after it check one alternative each. Unlike Validate, they omit
		/// the [n] suffix, run regardless of which other members are set, and add no violation when
		/// their member is null.
		/// </summary>
		public void ValidateElement(ValidationContext ctx, string path = null)
		{
			if (this.element != null)
			{
				this.element.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}element", false, false, 0);
			}
		}
		public void ValidateGroup(ValidationContext ctx, string path = null)
		{
			if (this.group != null)
			{
				this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group", false, false, 0);
			}
		}
		public void ValidateAll(ValidationContext ctx, string path = null)
		{
			if (this.all != null)
			{
				this.all.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}all", false, false, 0);
			}
		}
		public void ValidateChoice(ValidationContext ctx, string path = null)
		{
			if (this.choice != null)
			{
				this.choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice", false, false, 0);
			}
		}
		public void ValidateSequence(ValidationContext ctx, string path = null)
		{
			if (this.sequence != null)
			{
				this.sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence", false, false, 0);
			}
		}
		public void ValidateAny(ValidationContext ctx, string path = null)
		{
			if (this.any != null)
			{
				this.any.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}any", false, false, 0);
			}
		}
	

		protected localElement _element;
		[Util.Field(Label = "element", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:element")]
		public localElement element
		{
			get
			{
				return _element;
			}
			set
			{
				if (value != _element)
				{
					_element = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("element");
				}
			}
		}
	
		protected groupRef _group;
		[Util.Field(Label = "group", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:group")]
		public groupRef group
		{
			get
			{
				return _group;
			}
			set
			{
				if (value != _group)
				{
					_group = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("group");
				}
			}
		}
	
		protected XMLSchema.http___www_w3_org_2001_XMLSchema.all _all;
		[Util.Field(Label = "xs:all", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:all")]
		public all all
		{
			get
			{
				return _all;
			}
			set
			{
				if (value != _all)
				{
					_all = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("all");
				}
			}
		}
	
		protected choice _choice;
		[Util.Field(Label = "xs:choice", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:choice")]
		public choice choice
		{
			get
			{
				return _choice;
			}
			set
			{
				if (value != _choice)
				{
					_choice = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("choice");
				}
			}
		}
	
		protected sequence _sequence;
		[Util.Field(Label = "xs:sequence", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:sequence")]
		public sequence sequence
		{
			get
			{
				return _sequence;
			}
			set
			{
				if (value != _sequence)
				{
					_sequence = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("sequence");
				}
			}
		}
	
		protected any _any;
		[Util.Field(Label = "xs:any", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:any")]
		public any any
		{
			get
			{
				return _any;
			}
			set
			{
				if (value != _any)
				{
					_any = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("any");
				}
			}
		}
	

		/// <summary>
		/// Each alternative setter sets this to the current choice object; particle_group's
		/// _choice_0 setter sets it on the choice itself.
		/// </summary>
		[Util.Field(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:particle:_choice_0:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{ get; set; }

		// CopyTo

		public particle_group.__choiceType_0 CopyTo(particle_group.__choiceType_0 dest, MappingContext ctx)
		{
			// Each member is copied into a target fetched from ctx keyed on the source member, so
			// the copy does not share element, group, all, choice, sequence or any objects with
			// the source.
			if (this.element != null)
				dest.element = this.element.CopyTo(ctx.GetInstance<localElement>(this.element), ctx);
			else
				dest.element = null;
			if (this.group != null)
				dest.group = this.group.CopyTo(ctx.GetInstance<groupRef>(this.group), ctx);
			else
				dest.group = null;
			if (this.all != null)
				dest.all = this.all.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.all>(this.all), ctx);
			else
				dest.all = null;
			if (this.choice != null)
				dest.choice = this.choice.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.choice>(this.choice), ctx);
			else
				dest.choice = null;
			if (this.sequence != null)
				dest.sequence = this.sequence.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.sequence>(this.sequence), ctx);
			else
				dest.sequence = null;
			if (this.any != null)
				dest.any = this.any.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.any>(this.any), ctx);
			else
				dest.any = null;
			// Every alternative is copied, not only the first non-null one, so dest mirrors every
			// member set on the source before AfterCopy runs.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext per call, as particle_group.Clone does.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new particle_group.__choiceType_0(), new MappingContext());
		}

		public particle_group.__choiceType_0 CopyToAtomic(particle_group.__choiceType_0 dest)
		{
			return dest;
		}
		
		/// <summary>
		/// Returns the first non-null alternative in the same order Validate uses, or null when
		/// none is set.
		/// </summary>
		public object GetValue()
		{
			if (this.element != null)
				return this.element;
			else if (this.group != null)
				return this.group;
			else if (this.all != null)
				return this.all;
			else if (this.choice != null)
				return this.choice;
			else if (this.sequence != null)
				return this.sequence;
			else if (this.any != null)
				return this.any;
			else
				return null;
		}

		/// <summary>
		/// Returns null rather than an empty string when nothing is set; particle_group.ToString
		/// then turns that into an empty part.
		/// </summary>
		public override string ToString()
		{
			if (this.element != null)
				return this.element.ToString();
			else if (this.group != null)
				return this.group.ToString();
			else if (this.all != null)
				return this.all.ToString();
			else if (this.choice != null)
				return this.choice.ToString();
			else if (this.sequence != null)
				return this.sequence.ToString();
			else if (this.any != null)
				return this.any.ToString();
			else
				return null;
		}

		// ToNode

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// In the matching branches this returns the child's node rather than _n. So the _n
			// registered in ctx and given ValueObj becomes part of the returned tree only when
			// nothing is set or sequence is chosen.
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node() { Name = "_choice_0" };
			Node node;
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.ValueObj = this;
			if (this.element != null)
			{
				return ((ITree)this.element).ToNode(new Node() { Name = "element", Label = "element", ValueObj = this.element, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			}
			else if (this.group != null)
			{
				return ((ITree)this.group).ToNode(new Node() { Name = "group", Label = "group", ValueObj = this.group, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			}
			else if (this.all != null)
			{
				return ((ITree)this.all).ToNode(new Node() { Name = "all", Label = "xs:all", ValueObj = this.all, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			}
			else if (this.choice != null)
			{
				return ((ITree)this.choice).ToNode(new Node() { Name = "choice", Label = "xs:choice", ValueObj = this.choice, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			}
			else if (this.sequence != null)
			{
				// The sequence branch builds into _n itself, the node named "_choice_0" or the one
				// the caller passed in, instead of creating a fresh node named "sequence".
				return ((ITree)this.sequence).ToNode(_n, ctx);
			}
			else if (this.any != null)
			{
				return ((ITree)this.any).ToNode(new Node() { Name = "any", Label = "xs:any", ValueObj = this.any, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			}
			else
				return _n;
		}
	}
}
}
