/*
 * Holds one record as a set of attribute fields plus two lists of child items, and writes the
 * record as XML. The constructors prepare the lists and the date defaults. Serialize writes the
 * scalar values as attributes and then each list item as a child element, all under an element the
 * caller has already opened. SerializeAsElement opens and closes that element itself. Property
 * changes go to PropertyChanged subscribers first and then to NotifyListener. Defining TRACE keeps
 * the Trace.WriteLine calls, because those calls are dropped when the symbol is not defined.
 */
#define TRACE
#pragma warning disable
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public partial class nrhiType : INativeSerializable, IValidatable, IVersioned<nrhiType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Creates both lists empty before calling InitDefaults. A new instance therefore
		/// serializes with zero child elements instead of hitting the null checks in Serialize.
		/// </summary>
		public nrhiType()
		{
			nrhv = new System.ComponentModel.BindingList<_nrhvType>();
			nrhdgv = new System.ComponentModel.BindingList<_nrhdgvType>();
			InitDefaults();
		}

		/// <summary>
		/// This constructor does not create the lists, even when initDefaults is true. Unless nrhv
		/// and nrhdgv are assigned later, Serialize skips both child loops through its null checks.
		/// </summary>
		public nrhiType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Only hdapri and hdapp get fresh dateTimeMin values here; hdapr and hdaop are not set.
		/// Serialize writes a date attribute only when its value is non-null, so with these
		/// defaults alone hdapri and hdapp are written and hdapr and hdaop are not.
		/// </summary>
		public virtual void InitDefaults()
		{
			hdapri = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin();
			hdapp = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin();
		}

		private AccessControl _AccessControl = null;
		private AccessControl _AccessControlPrev = null;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills propertyName with the name of the calling member, so a property
		/// setter can call this without arguments.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are caught and traced. This keeps one failing
			// handler from blocking the NotifyListener call below or from reaching the property
			// setter that raised the change.
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}

			// Runs even when there are no subscribers or a handler has thrown, so the listener
			// always sees the change.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields for the members read in Serialize. Numeric and birth-date values are
		/// nullable, so an unset value can be told apart from zero.
		/// </summary>
		protected System.ComponentModel.BindingList<_nrhvType> _nrhv;
		protected System.ComponentModel.BindingList<_nrhdgvType> _nrhdgv;
		protected string _hidcis;
		protected BigInteger? _hcispac;
		protected string _hobec;
		protected string _hzemepobyt;
		protected string _hzemeprisl;
		protected string _hprisleu;
		protected string _hrostav;
		protected string _hkzam;
		protected string _hdophosp;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _hdapri;
		protected string _hduprij;
		protected string _hprij;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _hdapr;
		protected string _hdgz;
		protected string _hhosprv;
		protected string _hdg1;
		protected string _hdg2;
		protected string _hdg3;
		protected string _hdg4;
		protected string _hdg5;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _hdaop;
		protected string _hdgo;
		protected string _hnemnak;
		protected string _hdroper;
		protected string _hreoper;
		protected string _hpoopko1;
		protected string _hpoopko2;
		protected string _hpoopko3;
		protected string _hpoopko4;
		protected BigInteger? _hdnyjip;
		protected string _hdgzzz;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _hdapp;
		protected string _hdg1c;
		protected string _hdg1a;
		protected string _hukhosp;
		protected string _hpodape;
		protected BigInteger? _hdnykat1;
		protected BigInteger? _hdnykat2;
		protected BigInteger? _hdnykat3;
		protected BigInteger? _hdnykat4;
		protected BigInteger? _hdnykat5;
		protected BigInteger? _hdnykat0;
		protected string _huhrady;
		protected string _hkrok;
		protected string _hzdrpoj;
		protected BigInteger? _haishlavakrk;
		protected BigInteger? _haisoblicej;
		protected BigInteger? _haishrudnik;
		protected BigInteger? _haisbricho;
		protected BigInteger? _haiskoncetiny;
		protected BigInteger? _haispovrch;
		protected Date? _hdatnar;
		protected string _hpohl;
		protected string _jmeno;
		protected string _prijmeni;

		private BlockType _blockType;
		private object _blockState = null;
		/// <summary>
		/// Writes all attributes before any child element. XmlWriter only accepts attributes on an
		/// element before its content starts, and an attribute written after a child element would
		/// throw. The caller must have already opened the element.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.hidcis, "hidcis");
			// Nullable numbers and dates go through XmlConvertAtomic.ToString to get their XML
			// text form before being written.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hcispac), "hcispac");
			XmlUtil.WriteAttribute(xw, this.hobec, "hobec");
			XmlUtil.WriteAttribute(xw, this.hzemepobyt, "hzemepobyt");
			XmlUtil.WriteAttribute(xw, this.hzemeprisl, "hzemeprisl");
			XmlUtil.WriteAttribute(xw, this.hprisleu, "hprisleu");
			XmlUtil.WriteAttribute(xw, this.hrostav, "hrostav");
			XmlUtil.WriteAttribute(xw, this.hkzam, "hkzam");
			XmlUtil.WriteAttribute(xw, this.hdophosp, "hdophosp");
			// Each dateTimeMin is checked for null before SerializeToString is called, because
			// calling a method on a null reference would throw NullReferenceException.
			if (this.hdapri != null)
				XmlUtil.WriteAttribute(xw, this.hdapri.SerializeToString(), "hdapri");
			XmlUtil.WriteAttribute(xw, this.hduprij, "hduprij");
			XmlUtil.WriteAttribute(xw, this.hprij, "hprij");
			if (this.hdapr != null)
				XmlUtil.WriteAttribute(xw, this.hdapr.SerializeToString(), "hdapr");
			XmlUtil.WriteAttribute(xw, this.hdgz, "hdgz");
			XmlUtil.WriteAttribute(xw, this.hhosprv, "hhosprv");
			XmlUtil.WriteAttribute(xw, this.hdg1, "hdg1");
			XmlUtil.WriteAttribute(xw, this.hdg2, "hdg2");
			XmlUtil.WriteAttribute(xw, this.hdg3, "hdg3");
			XmlUtil.WriteAttribute(xw, this.hdg4, "hdg4");
			XmlUtil.WriteAttribute(xw, this.hdg5, "hdg5");
			if (this.hdaop != null)
				XmlUtil.WriteAttribute(xw, this.hdaop.SerializeToString(), "hdaop");
			XmlUtil.WriteAttribute(xw, this.hdgo, "hdgo");
			XmlUtil.WriteAttribute(xw, this.hnemnak, "hnemnak");
			XmlUtil.WriteAttribute(xw, this.hdroper, "hdroper");
			XmlUtil.WriteAttribute(xw, this.hreoper, "hreoper");
			XmlUtil.WriteAttribute(xw, this.hpoopko1, "hpoopko1");
			XmlUtil.WriteAttribute(xw, this.hpoopko2, "hpoopko2");
			XmlUtil.WriteAttribute(xw, this.hpoopko3, "hpoopko3");
			XmlUtil.WriteAttribute(xw, this.hpoopko4, "hpoopko4");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnyjip), "hdnyjip");
			XmlUtil.WriteAttribute(xw, this.hdgzzz, "hdgzzz");
			if (this.hdapp != null)
				XmlUtil.WriteAttribute(xw, this.hdapp.SerializeToString(), "hdapp");
			XmlUtil.WriteAttribute(xw, this.hdg1c, "hdg1c");
			XmlUtil.WriteAttribute(xw, this.hdg1a, "hdg1a");
			XmlUtil.WriteAttribute(xw, this.hukhosp, "hukhosp");
			XmlUtil.WriteAttribute(xw, this.hpodape, "hpodape");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat1), "hdnykat1");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat2), "hdnykat2");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat3), "hdnykat3");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat4), "hdnykat4");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat5), "hdnykat5");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdnykat0), "hdnykat0");
			XmlUtil.WriteAttribute(xw, this.huhrady, "huhrady");
			XmlUtil.WriteAttribute(xw, this.hkrok, "hkrok");
			XmlUtil.WriteAttribute(xw, this.hzdrpoj, "hzdrpoj");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haishlavakrk), "haishlavakrk");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haisoblicej), "haisoblicej");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haishrudnik), "haishrudnik");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haisbricho), "haisbricho");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haiskoncetiny), "haiskoncetiny");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.haispovrch), "haispovrch");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.hdatnar), "hdatnar");
			XmlUtil.WriteAttribute(xw, this.hpohl, "hpohl");
			XmlUtil.WriteAttribute(xw, this.jmeno, "jmeno");
			XmlUtil.WriteAttribute(xw, this.prijmeni, "prijmeni");

			// Writes one element per list item, in list order, in the ds_idu namespace. All nrhv
			// elements come before all nrhdgv elements, whatever order the items were added in.
			INativeSerializable ins;
			if (this.nrhv != null)
				foreach (_nrhvType item in this.nrhv) {
					ins = item;
					XmlUtil.WriteSerializableElement(xw, ins, "nrhv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				}
			if (this.nrhdgv != null)
				foreach (_nrhdgvType item in this.nrhdgv) {
					ins = item;
					XmlUtil.WriteSerializableElement(xw, ins, "nrhdgv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				}
		}

		/// <summary>
		/// Wraps Serialize in an nrhiType element in the ds_idu namespace, for use when this object
		/// is the element itself and not part of a parent. With the default constructor and nothing
		/// else set, the result has no child elements, since both lists are empty, and carries
		/// hdapri and hdapp values from InitDefaults.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nrhiType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
	}
}
#pragma warning restore
