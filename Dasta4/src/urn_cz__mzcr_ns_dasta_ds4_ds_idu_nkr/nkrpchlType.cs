/*
 * Models one XML element that carries four required string attributes limited to "0" or "1", an
 * optional integer attribute, four optional child objects and two repeated lists of code-list
 * items. It reads and writes that XML, checks it against schema rules, builds a display tree,
 * deep-copies itself, and turns the difference between two versions into document actions that
 * ProcessDocumentAction can apply again. Property setters attach children through __Parent and
 * raise change notifications, which NotifyPropertyChanged passes both to PropertyChanged
 * subscribers and to NotifyListener. Serialize and Deserialize share one fixed child order: ao,
 * mi, tr, pl, then the ao_zachovni_op_moz items, then the mi_typ_plastika items. GetActions and
 * ProcessDocumentAction use the same member paths, and both match list items by their kod rendered
 * as text.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Numerics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Text.RegularExpressions;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr{

	#region Elements

/// <summary />
[FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
[DataContract(Name = "nkrpchlType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
public class nkrpchlType : INativeSerializable, IValidatable, IVersioned<nkrpchlType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	#region fields
	/// <summary>
	/// Created on first read by the AccessControl getter; neither CopyTo nor Serialize touches it.
	/// </summary>
	private AccessControl _AccessControl;
	/// <summary>
	/// Created on first read by the AccessControlPrev getter, the same way as _AccessControl.
	/// </summary>
	private AccessControl _AccessControlPrev;

	/// <summary>
	/// Backing field for the optional ao child; assign through the property so the child's __Parent
	/// is set.
	/// </summary>
	protected aoType _ao;

	protected nkrchlopType _mi;

	protected nkrchlopType _tr;

	protected nkrchlopType _pl;

	/// <summary>
	/// The parameterless constructor sets this and _mi_typ_plastika to empty lists, but
	/// nkrpchlType(false) leaves both null, so every reader of them checks for null first.
	/// </summary>
	protected BindingList<polozkaCiselnikaType> _ao_zachovni_op_moz;

	protected BindingList<polozkaCiselnikaType> _mi_typ_plastika;

	/// <summary>
	/// The four attribute fields hold the raw text; the matching Validate methods report null as
	/// missing and anything other than "0" or "1" as an enumeration error.
	/// </summary>
	protected string _ao_op;

	protected string _mi_op;

	protected string _tr_op;

	protected string _pl_op;

	/// <summary>
	/// Null means the attribute is absent: validation skips it, and ToNode adds no node for it.
	/// </summary>
	protected BigInteger? _ao_zachovni_op;

	#endregion
	#region properties

	/// <summary />
	[FieldAttribute(Label="ao", Description = "Výkony na Ao chlopni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:ao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="ao")]
	[DataMember(Name="ao")]
	public aoType ao {
		get { return _ao; }
		set {
			// Reference comparison, so assigning the instance already held does nothing: no
			// notification and no parent update.
			if (value != _ao)
			{
				_ao = value;
				// Only a non-null child gets a back-link; setting null just clears the field.
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("ao");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="mi", Description = "Výkony na Mi chlopni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:mi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="mi")]
	[DataMember(Name="mi")]
	public nkrchlopType mi {
		get { return _mi; }
		set {
			if (value != _mi)
			{
				_mi = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("mi");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="tr", Description = "Výkony na Tr chlopni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:tr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="tr")]
	[DataMember(Name="tr")]
	public nkrchlopType tr {
		get { return _tr; }
		set {
			if (value != _tr)
			{
				_tr = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("tr");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="pl", Description = "Výkony na Pl chlopni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:pl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="pl")]
	[DataMember(Name="pl")]
	public nkrchlopType pl {
		get { return _pl; }
		set {
			if (value != _pl)
			{
				_pl = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("pl");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="ao_zachovni_op_moz", Description = "Záchovné operace Ao chlopně dle číselníku ZachovneOperaceMoznosti (kódy 4,5) ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:ao_zachovni_op_moz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="ao_zachovni_op_moz")]
	[DataMember(Name="ao_zachovni_op_moz")]
	public BindingList<polozkaCiselnikaType> ao_zachovni_op_moz {
		get { return _ao_zachovni_op_moz; }
		set {
			if (value != _ao_zachovni_op_moz)
			{
				_ao_zachovni_op_moz = value;
				if (value != null)
				{
					foreach (var el in value)
						el.__Parent = this;
					// Subscribes to the newly assigned list so later additions also get __Parent
					// and any change to the list's contents is reported.
					this.ao_zachovni_op_moz.ListChanged += (sender, e) => {
						// NewIndex points at the added item; null entries are allowed in the list
						// and are skipped. Removals and resets only notify.
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							value[e.NewIndex].__Parent = this;
						// Content changes reach only NotifyListener and not the PropertyChanged
						// event, whereas replacing the whole list raises both through
						// NotifyPropertyChanged below.
						this.NotifyListener(new PropertyChangedEventArgs("ao_zachovni_op_moz"));
					};
				}
				NotifyPropertyChanged("ao_zachovni_op_moz");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="mi_typ_plastika", Description = "Mi - typ plastiky dle číselníku TypMiTypPlastika ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:mi_typ_plastika", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlElement(ElementName="mi_typ_plastika")]
	[DataMember(Name="mi_typ_plastika")]
	public BindingList<polozkaCiselnikaType> mi_typ_plastika {
		get { return _mi_typ_plastika; }
		set {
			if (value != _mi_typ_plastika)
			{
				_mi_typ_plastika = value;
				if (value != null)
				{
					foreach (var el in value)
						el.__Parent = this;
					this.mi_typ_plastika.ListChanged += (sender, e) => {
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							value[e.NewIndex].__Parent = this;
						this.NotifyListener(new PropertyChangedEventArgs("mi_typ_plastika"));
					};
				}
				NotifyPropertyChanged("mi_typ_plastika");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="ao_op", Description = "Operace na aortální chlopni (ano / ne)", Enumeration=new string[] { "0", "1" }, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:ao_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlAttribute(AttributeName="ao_op")]
	[DataMember(Name="ao_op")]
	public string ao_op {
		get { return _ao_op; }
		set {
			// String == compares text, so setting equal text does not raise a notification.
			if (value != _ao_op)
			{
				_ao_op = value;
				NotifyPropertyChanged("ao_op");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="mi_op", Description = "Operace na mitrální chlopni (ano / ne)", Enumeration=new string[] { "0", "1" }, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:mi_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlAttribute(AttributeName="mi_op")]
	[DataMember(Name="mi_op")]
	public string mi_op {
		get { return _mi_op; }
		set {
			if (value != _mi_op)
			{
				_mi_op = value;
				NotifyPropertyChanged("mi_op");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="tr_op", Description = "Operace na trikuspidální chlopni (ano / ne)", Enumeration=new string[] { "0", "1" }, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:tr_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlAttribute(AttributeName="tr_op")]
	[DataMember(Name="tr_op")]
	public string tr_op {
		get { return _tr_op; }
		set {
			if (value != _tr_op)
			{
				_tr_op = value;
				NotifyPropertyChanged("tr_op");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="pl_op", Description = "Operace na pulmonální chlopni (ano / ne)", Enumeration=new string[] { "0", "1" }, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:pl_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[XmlAttribute(AttributeName="pl_op")]
	[DataMember(Name="pl_op")]
	public string pl_op {
		get { return _pl_op; }
		set {
			if (value != _pl_op)
			{
				_pl_op = value;
				NotifyPropertyChanged("pl_op");
			}
		}
	}

	/// <summary />
	[FieldAttribute(Label="ao_zachovni_op", Description = "Záchovné operace Ao chlopně dle číselníku ZachovneOperaceMoznosti (kódy 1,2,3) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:ao_zachovni_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[DataMember(Name="ao_zachovni_op")]
	public BigInteger? ao_zachovni_op {
		get { return _ao_zachovni_op; }
		set {
			// Lifted nullable comparison: null against null counts as equal, and null against a
			// number counts as changed.
			if (value != _ao_zachovni_op)
			{
				_ao_zachovni_op = value;
				NotifyPropertyChanged("ao_zachovni_op");
			}
		}
	}

	#endregion
	#region implementation of INotifyPropertyChanged

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// CallerMemberName supplies the caller's name when no argument is given; the setters here
	/// always pass the name explicitly.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
	{
		// Exceptions thrown by subscribers are written to the trace and swallowed, so a failing
		// handler cannot abort a setter. The NotifyListener call below sits outside this try and
		// is not protected.
		try {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}catch( Exception e ) {
			System.Diagnostics.Trace.WriteLine(e.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	#endregion
	#region implementation of INativeSerializable

	/// <summary>
	/// Writes only the content of the element. The caller must already have opened it, as
	/// SerializeAsElement does. Attributes come first because XmlWriter accepts attributes only
	/// before any child content.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		// Attributes
		XmlUtil.WriteAttribute( xw, this.ao_op, "ao_op", "");
		XmlUtil.WriteAttribute( xw, this.mi_op, "mi_op", "");
		XmlUtil.WriteAttribute( xw, this.tr_op, "tr_op", "");
		XmlUtil.WriteAttribute( xw, this.pl_op, "pl_op", "");
		XmlUtil.WriteAttribute( xw, XmlConvertAtomic.ToString(this.ao_zachovni_op), "ao_zachovni_op", "");

		// Elements
		XmlUtil.WriteSerializableElement( xw, this.ao, "ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		XmlUtil.WriteSerializableElement( xw, this.mi, "mi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		XmlUtil.WriteSerializableElement( xw, this.tr, "tr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		XmlUtil.WriteSerializableElement( xw, this.pl, "pl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		// Each list item becomes its own repeated element named after the list, with no wrapper
		// element; items are written in list order.
		if (this.ao_zachovni_op_moz != null)
			foreach (var el in this.ao_zachovni_op_moz)
			{
				INativeSerializable n = el;
				XmlUtil.WriteSerializableElement( xw, n, "ao_zachovni_op_moz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			}
		if (this.mi_typ_plastika != null)
			foreach (var el in this.mi_typ_plastika)
			{
				INativeSerializable n = el;
				XmlUtil.WriteSerializableElement( xw, n, "mi_typ_plastika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			}
	}

	/// <summary>
	/// Produces the complete element under the name nkrpchlType in the ds_idu_nkr namespace.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("nkrpchlType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		this.Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on this element's start tag and leaves it on the node after the element.
	/// Problems are recorded on the reader with AddException or through Try instead of being
	/// thrown, so parsing keeps going.
	/// </summary>
	public static nkrpchlType Deserialize(XmlReaderEx xr)
	{
		if (xr.MoveToFirstAttribute())
		{
			// Keys are namespace + ":" + local name. Unqualified attributes have an empty
			// namespace, so an unprefixed ao_op gives ":ao_op" and matches. The same name in
			// namespace "x" gives "x:ao_op" and is reported as unexpected.
			var handled_xmlns_attributes = new HashSet<string>() { ":ao_op", ":mi_op", ":tr_op", ":pl_op", ":ao_zachovni_op"};
			do
			{
				// Namespace declarations and XML Schema instance attributes such as xsi:type are
				// passed over without a report.
				if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" ||
					xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
						continue;

				if (handled_xmlns_attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					continue;

				// An unknown attribute is recorded and the loop moves on to the next attribute.
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 545});
			} while (xr.MoveToNextAttribute());
		}

		// The parameterless constructor starts both lists empty and runs InitDefaults before any
		// values are read.
		nkrpchlType c = new nkrpchlType();

		// Parse attributes
		if (xr.MoveToAttribute("ao_op", ""))
			xr.Try( () => { c.ao_op = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 580);

		if (xr.MoveToAttribute("mi_op", ""))
			xr.Try( () => { c.mi_op = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 585);

		if (xr.MoveToAttribute("tr_op", ""))
			xr.Try( () => { c.tr_op = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 590);

		if (xr.MoveToAttribute("pl_op", ""))
			xr.Try( () => { c.pl_op = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 595);

		// Try records a parse failure together with its schema location, and ao_zachovni_op then
		// stays null.
		if (xr.MoveToAttribute("ao_zachovni_op", ""))
			xr.Try( () => { c.ao_zachovni_op = (System.Numerics.BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 600);


		//move cursor back to the element node in case there were some attributes
		xr.MoveToElement();

		// An empty element such as <x/> has no children and no end tag, so child parsing is
		// skipped. ObjectParsingStart is still called on both branches to pair with
		// ObjectParsingEnd.
		if (!xr.IsEmptyElement)
		{
			// Parse elements
			var el_depth = xr.Depth;
			// Runs before any child is read. el_depth, recorded just above, is the depth the skip
			// loop returns to.
			xr.ObjectParsingStart(c);

			//move to the first child of the element
			xr.Read();

			// Each optional child is tried once, in schema order, against the current node only.
			// If mi comes before ao, the ao test fails, mi is read, and ao is then left over and
			// reported as unexpected by the skip branch.
			if (aoType.CanDeserialize(xr, "ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
				c.ao = aoType.Deserialize(xr);

			if (nkrchlopType.CanDeserialize(xr, "mi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
				c.mi = nkrchlopType.Deserialize(xr);

			if (nkrchlopType.CanDeserialize(xr, "tr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
				c.tr = nkrchlopType.Deserialize(xr);

			if (nkrchlopType.CanDeserialize(xr, "pl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
				c.pl = nkrchlopType.Deserialize(xr);

			{
				// The loop consumes consecutive matching siblings. The list is assigned even when
				// empty, replacing the constructor's list.
				var el_arr = new BindingList<polozkaCiselnikaType>();
				while (polozkaCiselnikaType.CanDeserialize(xr, "ao_zachovni_op_moz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
					el_arr.Add(polozkaCiselnikaType.Deserialize(xr));

				c.ao_zachovni_op_moz = el_arr;
			}

			{
				var el_arr = new BindingList<polozkaCiselnikaType>();
				while (polozkaCiselnikaType.CanDeserialize(xr, "mi_typ_plastika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
					el_arr.Add(polozkaCiselnikaType.Deserialize(xr));

				c.mi_typ_plastika = el_arr;
			}


			// Skipping unhandled elements
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				// Whatever remains before the end tag is reported once, however many nodes it
				// spans.
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 545});
				// Reads forward until the depth is back at el_depth, which is this element's end
				// tag.
				while (xr.Read() && xr.Depth != el_depth) {}
			}
		} else {
			xr.ObjectParsingStart(c);
		}

		// Steps past the end tag, or past the empty element, so the caller continues at the next
		// sibling.
		xr.Read();	// move to the next node, next sibling
		xr.ObjectParsingEnd(c);

		return c;
	}
	/// <summary>
	/// Tests only the current node and never moves the reader; callers use it to decide whether to
	/// call Deserialize.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return  xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
	}

	#endregion
	#region implementation of IValidatable
	/// <summary>
	/// A derived type calling this with calledFromDerived true skips both context hooks, so the
	/// derived type can run them once itself. Elements are checked before attributes, and
	/// violations are added in that order.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		#region validate elements

		this.ValidateAo(ctx, path);
		this.ValidateMi(ctx, path);
		this.ValidateTr(ctx, path);
		this.ValidatePl(ctx, path);
		this.ValidateAo_zachovni_op_moz(ctx, path);
		this.ValidateMi_typ_plastika(ctx, path);

		#endregion
		#region validate attributes

		this.ValidateAo_op(ctx, path);
		this.ValidateMi_op(ctx, path);
		this.ValidateTr_op(ctx, path);
		this.ValidatePl_op(ctx, path);
		this.ValidateAo_zachovni_op(ctx, path);

		#endregion
		if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
	}

	/// <summary />
	public void ValidateAo(ValidationContext ctx, string path = null)
	{
		// Child paths are the parent path + "/" + Q{namespace}name; a null path gives no leading
		// slash. For example, "/r" becomes "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}ao".
		if (this.ao != null)
			this.ao.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}ao", false, false, 0 );
	}

	/// <summary />
	public void ValidateMi(ValidationContext ctx, string path = null)
	{
		if (this.mi != null)
			this.mi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}mi", false, false, 0 );
	}

	/// <summary />
	public void ValidateTr(ValidationContext ctx, string path = null)
	{
		if (this.tr != null)
			this.tr.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}tr", false, false, 0 );
	}

	/// <summary />
	public void ValidatePl(ValidationContext ctx, string path = null)
	{
		if (this.pl != null)
			this.pl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pl", false, false, 0 );
	}

	/// <summary />
	public void ValidateAo_zachovni_op_moz(ValidationContext ctx, string path = null)
	{
		// Items are numbered from 1 in the path and from 0 in the index argument, so the third
		// item gets "[3]" and index 2.
		if (this.ao_zachovni_op_moz != null && this.ao_zachovni_op_moz.Count() > 0)
		{
			int i = 0;
			foreach (var el in this.ao_zachovni_op_moz)
			{
				el.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}ao_zachovni_op_moz[" + (i+1) + "]", false, false, i);
				i++;
			}
		}
	}

	/// <summary />
	public void ValidateMi_typ_plastika(ValidationContext ctx, string path = null)
	{
		// Same numbering as ao_zachovni_op_moz: a 1-based position in the path and a 0-based index
		// argument.
		if (this.mi_typ_plastika != null && this.mi_typ_plastika.Count() > 0)
		{
			int i = 0;
			foreach (var el in this.mi_typ_plastika)
			{
				el.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}mi_typ_plastika[" + (i+1) + "]", false, false, i);
				i++;
			}
		}
	}


	/// <summary />
	public void ValidateAo_op(ValidationContext ctx, string path = null)
	{
		// Null gives a Required violation. Any other value must be exactly "0" or "1", so "true",
		// "01" or " 1" give an Enumeration violation. With a null path the reported path is just
		// "[@ao_op]".
		if (this.ao_op != null)
		{
			var validationArray = new[]{ "0", "1"};
			if (!validationArray.Contains(this.ao_op ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@ao_op]", "Enumeration", "new []{\"0\", \"1\"}", this.ao_op, this.ao_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 580});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@ao_op]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 580});
	}
	/// <summary />
	public void ValidateMi_op(ValidationContext ctx, string path = null)
	{
		// Same rule as ao_op: null is missing, and only "0" or "1" pass.
		if (this.mi_op != null)
		{
			var validationArray = new[]{ "0", "1"};
			if (!validationArray.Contains(this.mi_op ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@mi_op]", "Enumeration", "new []{\"0\", \"1\"}", this.mi_op, this.mi_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 585});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@mi_op]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 585});
	}
	/// <summary />
	public void ValidateTr_op(ValidationContext ctx, string path = null)
	{
		// Same rule as ao_op: null is missing, and only "0" or "1" pass.
		if (this.tr_op != null)
		{
			var validationArray = new[]{ "0", "1"};
			if (!validationArray.Contains(this.tr_op ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@tr_op]", "Enumeration", "new []{\"0\", \"1\"}", this.tr_op, this.tr_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 590});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@tr_op]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 590});
	}
	/// <summary />
	public void ValidatePl_op(ValidationContext ctx, string path = null)
	{
		// Same rule as ao_op: null is missing, and only "0" or "1" pass.
		if (this.pl_op != null)
		{
			var validationArray = new[]{ "0", "1"};
			if (!validationArray.Contains(this.pl_op ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@pl_op]", "Enumeration", "new []{\"0\", \"1\"}", this.pl_op, this.pl_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 595});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@pl_op]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 595});
	}
	/// <summary />
	public void ValidateAo_zachovni_op(ValidationContext ctx, string path = null)
	{
		// The attribute is optional, so null is not a violation.
		if (this.ao_zachovni_op != null)
		{
			// Non-digits such as the minus sign are removed before counting. -42 becomes "42", two
			// digits, and passes; 100 has three digits and is reported with length 3.
			var strValue = Regex.Replace(this.ao_zachovni_op.ToString(), @"\D", "");
			if (strValue.Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@ao_zachovni_op]", "TotalDigits", "2", strValue.Length, this.ao_zachovni_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 600});
		}
	}

	#endregion
	#region property Block
 	/// <summary>
 	/// Not serialized and not copied by CopyTo.
 	/// </summary>
 	private BlockType _Block = null;
 	[XmlIgnore]
 	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
 	public BlockType Block { get { return _Block; } set { _Block = value; } }
	#endregion
	#region property AccessControl
 	
 	[XmlIgnore]
 	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
 	public AccessControl AccessControl {
		// Never returns null; the first read creates the instance and later reads return the same
		// one.
		get {
			if (_AccessControl == null)
				_AccessControl = new AccessControl();
			return _AccessControl;
		}
	}
	[XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControlPrev {
		get {
			if (_AccessControlPrev == null)
				_AccessControlPrev = new AccessControl();
			return _AccessControlPrev;
		}
	}
	#endregion
	
	/// <summary>
	/// Empty here. Both constructors call it after their own setup, so in the parameterless one an
	/// override sees the lists already created.
	/// </summary>
	public virtual void InitDefaults()
	{
	}
	
	#region ctors

	/// <summary>
	/// The lists are set through the properties, so each one gets its ListChanged subscription.
	/// </summary>
	public nkrpchlType()
	{
		this.ao_zachovni_op_moz = new BindingList<polozkaCiselnikaType>();
		this.mi_typ_plastika = new BindingList<polozkaCiselnikaType>();
		InitDefaults();
	}
	/// <summary>
	/// Skips list creation, so both lists stay null. GetActions builds its empty baseline with
	/// false, leaving every member null.
	/// </summary>
	public nkrpchlType(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}
	
	#endregion
	#region implementation of IProcessActions
	
	/// <summary>
	/// Action.Path selects the member, and an unknown path is ignored. Object members accept
	/// delete, set or update and throw on any other kind. List members accept insert, update or
	/// delete and ignore any other kind. Attribute members take the value without looking at
	/// ActionKind.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		string path = action.Path ?? "";
		switch (path)
		{
			default:
				break;
			case "ao":
			{
				if (action.ActionKind == "delete")
					this.ao = null;
				else if (action.ActionKind == "set")
					this.ao = action.GetValue<aoType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<aoType>(this.ao);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			}
			// Takes IntegerValue from the first choice of the value, whatever ActionKind says.
			case "ao_zachovni_op":
			{
				this.ao_zachovni_op = action.Value._choice_0.IntegerValue;
				break;
			}
			case "ao_zachovni_op_moz":
			{
				// Insert appends the new items after the existing ones.
				if (action.ActionKind == "insert") {
					this.ao_zachovni_op_moz.AddRange(action.GetValues<polozkaCiselnikaType>());
				} else if (action.ActionKind == "update") {
					// The target item is the one whose kod, rendered as text, matches action.Key.
					// This is the same key GetActions uses when it compares lists.
					action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.ao_zachovni_op_moz.GetValue(action.Key, x => $"{x.kod}"));
				} else if (action.ActionKind == "delete") {
					// Delete uses the same kod lookup and removes the item found from the list.
					var filteredEl = this.ao_zachovni_op_moz.GetValue(action.Key, x => $"{x.kod}");
					this.ao_zachovni_op_moz.Remove(filteredEl);
				}
				break;
			}
			case "ao_op":
			{
				// The four string attributes take StringValue from the first choice of the value,
				// whatever ActionKind says.
				this.ao_op = action.Value._choice_0.StringValue;
				break;
			}
			case "mi":
			{
				if (action.ActionKind == "delete")
					this.mi = null;
				else if (action.ActionKind == "set")
					this.mi = action.GetValue<nkrchlopType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<nkrchlopType>(this.mi);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			}
			case "mi_typ_plastika":
			{
				if (action.ActionKind == "insert") {
					this.mi_typ_plastika.AddRange(action.GetValues<polozkaCiselnikaType>());
				} else if (action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.mi_typ_plastika.GetValue(action.Key, x => $"{x.kod}"));
				} else if (action.ActionKind == "delete") {
					var filteredEl = this.mi_typ_plastika.GetValue(action.Key, x => $"{x.kod}");
					this.mi_typ_plastika.Remove(filteredEl);
				}
				break;
			}
			case "mi_op":
			{
				this.mi_op = action.Value._choice_0.StringValue;
				break;
			}
			case "tr":
			{
				if (action.ActionKind == "delete")
					this.tr = null;
				else if (action.ActionKind == "set")
					this.tr = action.GetValue<nkrchlopType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<nkrchlopType>(this.tr);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			}
			case "tr_op":
			{
				this.tr_op = action.Value._choice_0.StringValue;
				break;
			}
			case "pl":
			{
				if (action.ActionKind == "delete")
					this.pl = null;
				else if (action.ActionKind == "set")
					this.pl = action.GetValue<nkrchlopType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<nkrchlopType>(this.pl);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			}
			case "pl_op":
			{
				this.pl_op = action.Value._choice_0.StringValue;
				break;
			}
		}
	}
	
	/// <summary>
	/// Casts to nkrpchlType, so any other type throws InvalidCastException. Null passes through and
	/// takes the creation path.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		 return this.GetActions(ctx, (nkrpchlType)newVersion);
	}
	public List<DocumentAction> GetActions(ActionsContext ctx, nkrpchlType newVersion)
	{
		List<DocumentAction> doc_actions = new List<DocumentAction>();
		nkrpchlType oldVersion = this;
		// A null newVersion means this object is new. A create action is emitted, followed by a
		// diff from an empty instance, so every member of this object that is set produces its own
		// action.
		if (newVersion == null)
		{
			oldVersion = new nkrpchlType(false);
			newVersion = this;
			doc_actions.AddCreateAction(this);
			doc_actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return doc_actions;
		}
		// A child is compared only when at least one side has it; AddObjectUpdate receives both
		// sides, either of which may be null.
		if (oldVersion.ao != null || newVersion.ao != null)
			doc_actions.AddObjectUpdate(ctx, "ao", oldVersion.ao, newVersion.ao);
		if (oldVersion.mi != null || newVersion.mi != null)
			doc_actions.AddObjectUpdate(ctx, "mi", oldVersion.mi, newVersion.mi);
		if (oldVersion.tr != null || newVersion.tr != null)
			doc_actions.AddObjectUpdate(ctx, "tr", oldVersion.tr, newVersion.tr);
		if (oldVersion.pl != null || newVersion.pl != null)
			doc_actions.AddObjectUpdate(ctx, "pl", oldVersion.pl, newVersion.pl);
		// Both lists are always passed, even when null, and items are paired across versions by
		// kod.
		doc_actions.AddObjectCollectionUpdate(ctx, "ao_zachovni_op_moz", oldVersion.ao_zachovni_op_moz, newVersion.ao_zachovni_op_moz, x => $"{x.kod}");
		doc_actions.AddObjectCollectionUpdate(ctx, "mi_typ_plastika", oldVersion.mi_typ_plastika, newVersion.mi_typ_plastika, x => $"{x.kod}");
		// Attributes are compared by value, and each difference yields one update carrying the old
		// and the new value.
		if (oldVersion.ao_op != newVersion.ao_op)
			doc_actions.AddUpdate("ao_op", oldVersion.ao_op, newVersion.ao_op);
		if (oldVersion.mi_op != newVersion.mi_op)
			doc_actions.AddUpdate("mi_op", oldVersion.mi_op, newVersion.mi_op);
		if (oldVersion.tr_op != newVersion.tr_op)
			doc_actions.AddUpdate("tr_op", oldVersion.tr_op, newVersion.tr_op);
		if (oldVersion.pl_op != newVersion.pl_op)
			doc_actions.AddUpdate("pl_op", oldVersion.pl_op, newVersion.pl_op);
		if (oldVersion.ao_zachovni_op != newVersion.ao_zachovni_op)
			doc_actions.AddUpdate("ao_zachovni_op", oldVersion.ao_zachovni_op, newVersion.ao_zachovni_op);
		return doc_actions;
	}
	
	#endregion
	#region property __Parent
 	/// <summary>
 	/// Set by the container's property setters and list handlers. Serialize does not write it and
 	/// CopyTo does not copy it.
 	/// </summary>
 	private object _parent = null;
 	/// <summary />
 	[DataMember(Name="__Parent")]
 	[XmlIgnore]
 	[XmlElement(ElementName="__Parent")]
 	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
 	[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpchlType:__Parent")]
 	public object __Parent { get { return _parent; } set { _parent = value; } }
	#endregion
	#region implementation of ICloneable

	/// <summary>
	/// If dest is already in ctx.DestInstances, it is returned at once. This ends cycles and avoids
	/// filling the same destination twice when one object is reached by several routes.
	/// </summary>
	public nkrpchlType CopyTo(nkrpchlType dest, MappingContext ctx)
	{
		if (!ctx.DestInstances.Add(dest))
			return dest;
		// Atomic attribute values are copied before any child is.
		CopyToAtomic(dest);

		// Each child's destination is obtained from ctx before copying into it; a null source
		// child sets the destination child to null.
		if (this.ao != null)
			dest.ao = ao.CopyTo(ctx.GetInstance<aoType>(this.ao), ctx);
		else
			dest.ao = null;

		if (this.mi != null)
			dest.mi = mi.CopyTo(ctx.GetInstance<nkrchlopType>(this.mi), ctx);
		else
			dest.mi = null;

		if (this.tr != null)
			dest.tr = tr.CopyTo(ctx.GetInstance<nkrchlopType>(this.tr), ctx);
		else
			dest.tr = null;

		if (this.pl != null)
			dest.pl = pl.CopyTo(ctx.GetInstance<nkrchlopType>(this.pl), ctx);
		else
			dest.pl = null;

		// A list is replaced only when the source has items, so an empty or null source leaves
		// dest's own lists unchanged. Clone of an instance with empty lists keeps the new
		// instance's empty lists.
		if (this.ao_zachovni_op_moz != null && this.ao_zachovni_op_moz.Any())
			dest.ao_zachovni_op_moz = this.ao_zachovni_op_moz.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (this.mi_typ_plastika != null && this.mi_typ_plastika.Any())
			dest.mi_typ_plastika = this.mi_typ_plastika.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		// Runs after every member has been copied.
		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>
	/// Each call starts a new MappingContext, so nothing is shared with earlier clones.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new nkrpchlType(), new MappingContext());
	}

	/// <summary>
	/// Assigns through the setters, so dest raises notifications for the values that change;
	/// ao_zachovni_op is a nullable value type and is copied by value.
	/// </summary>
	public nkrpchlType CopyToAtomic(nkrpchlType dest)
	{
		dest.ao_op = this.ao_op;
		dest.mi_op = this.mi_op;
		dest.tr_op = this.tr_op;
		dest.pl_op = this.pl_op;
		dest.ao_zachovni_op = this.ao_zachovni_op;
		return dest;
	}

	#endregion
	#region method object.ToString

	/// <summary>
	/// Joins the non-empty parts with ", ", skipping members that render as "". With only ao_op "1"
	/// and mi_op "0" set and both lists empty, the result is "1, 0".
	/// </summary>
	public override string ToString()
	{
		
	    var values = new String[] {
	        "" + (this.ao),
	        "" + (this.mi),
	        "" + (this.tr),
	        "" + (this.pl),
	        ao_zachovni_op_moz == null ? "" : String.Join(", " ,this.ao_zachovni_op_moz.Select(o => "" + o).ToArray()),
			mi_typ_plastika == null ? "" : String.Join(", " ,this.mi_typ_plastika.Select(o => "" + o).ToArray()),
			"" + (this.ao_op),
			"" + (this.mi_op),
			"" + (this.tr_op),
			"" + (this.pl_op),
			"" + (this.ao_zachovni_op),
        };
	    return String.Join(", " , values.Where(o => o != ""));
	}
	
	#endregion
	#region method ITree.ToNode

	/// <summary>
	/// ctx remembers the node already built for each object. When this object was met before, its
	/// earlier node's children are copied into _n instead of being rebuilt.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null)
       		ctx = new MappingContextBase();
       	if (_n == null)
			_n = new Node() {Name="nkrpchlType"};

		Node prevNode;
		if (ctx.TryGetNode(this, out prevNode))
		{
			_n.AddChildrenFromTypeNode(prevNode);
			return _n;
		}
		// Registered before children are visited, so a path that leads back to this object finds
		// this node and does not recurse.
		ctx.AddNode(this, _n);

		

		// The four required attributes always get a node, with Value "" when null and MinOccurs 1.
		// ao_zachovni_op gets a node only when it has a value.
		_n.Add( new Node() {Name="ao_op", Label="ao_op", Description="Operace na aortální chlopni (ano / ne)", Value = this.ao_op ?? "", ValueObj = this.ao_op, MinOccurs = 1, MaxOccurs = 1});
		_n.Add( new Node() {Name="mi_op", Label="mi_op", Description="Operace na mitrální chlopni (ano / ne)", Value = this.mi_op ?? "", ValueObj = this.mi_op, MinOccurs = 1, MaxOccurs = 1});
		_n.Add( new Node() {Name="tr_op", Label="tr_op", Description="Operace na trikuspidální chlopni (ano / ne)", Value = this.tr_op ?? "", ValueObj = this.tr_op, MinOccurs = 1, MaxOccurs = 1});
		_n.Add( new Node() {Name="pl_op", Label="pl_op", Description="Operace na pulmonální chlopni (ano / ne)", Value = this.pl_op ?? "", ValueObj = this.pl_op, MinOccurs = 1, MaxOccurs = 1});
		if (this.ao_zachovni_op.HasValue)
			_n.Add( new Node() {Name="ao_zachovni_op", Label="ao_zachovni_op", Description="Záchovné operace Ao chlopně dle číselníku ZachovneOperaceMoznosti (kódy 1,2,3)", Value = "" + this.ao_zachovni_op, ValueObj = this.ao_zachovni_op, MinOccurs = 0, MaxOccurs = 1});


		// Each non-null child fills a fresh node through its own ToNode and shares the same ctx.
		if (this.ao != null)
			_n.Add( (ao as ITree).ToNode(new Node() {Name="ao", Label="ao", Description="Výkony na Ao chlopni", ValueObj = this.ao, MinOccurs = 0, MaxOccurs = 1}, ctx));
		if (this.mi != null)
			_n.Add( (mi as ITree).ToNode(new Node() {Name="mi", Label="mi", Description="Výkony na Mi chlopni", ValueObj = this.mi, MinOccurs = 0, MaxOccurs = 1}, ctx));
		if (this.tr != null)
			_n.Add( (tr as ITree).ToNode(new Node() {Name="tr", Label="tr", Description="Výkony na Tr chlopni", ValueObj = this.tr, MinOccurs = 0, MaxOccurs = 1}, ctx));
		if (this.pl != null)
			_n.Add( (pl as ITree).ToNode(new Node() {Name="pl", Label="pl", Description="Výkony na Pl chlopni", ValueObj = this.pl, MinOccurs = 0, MaxOccurs = 1}, ctx));
		if (this.ao_zachovni_op_moz != null)
		{
			int i = 0;
			// OfType skips null entries and items that are not ITree. i counts only the items
			// kept, so Index is a position among those.
			foreach (var el in this.ao_zachovni_op_moz.OfType<ITree>())
			{
				_n.Add( el.ToNode(new Node() {Name="ao_zachovni_op_moz", Label="ao_zachovni_op_moz", Description="Záchovné operace Ao chlopně dle číselníku ZachovneOperaceMoznosti (kódy 4,5)", ValueObj = el, Index=i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
				i = i+1;
			}
		}
		if (this.mi_typ_plastika != null)
		{
			int i = 0;
			// Same filtering and indexing as the ao_zachovni_op_moz loop above.
			foreach (var el in this.mi_typ_plastika.OfType<ITree>())
			{
				_n.Add( el.ToNode(new Node() {Name="mi_typ_plastika", Label="mi_typ_plastika", Description="Mi - typ plastiky dle číselníku TypMiTypPlastika", ValueObj = el, Index=i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
				i = i+1;
			}
		}

		// Set last and also on a node passed in by the caller, so the node always points back to
		// this object.
		_n.ValueObj = this;
		return _n;
	}
 
	#endregion
}

	#endregion
	#region Complex types
	#endregion
	#region Simple types
	#endregion
}
