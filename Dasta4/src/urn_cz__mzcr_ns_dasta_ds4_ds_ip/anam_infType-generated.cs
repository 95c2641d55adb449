namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System;

    [DataContract(Name = "anam_infType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label = "*anam_inf - anamnéza - infekční kontakty", Description = "Anamnéza - infekční kontakty - A.2.6.1.5.1", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public partial class anam_infType : INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
		
		PropertyChangedEventHandler _propertyChanged;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		#region Attributes

		AccessControl _AccessControl;
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());

		AccessControl _AccessControlPrev;
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
		#endregion
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _inf_dat_od;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _inf_dat_do;
		protected mknorphaType _inf_agens;
		protected string _inf_expoz_text;
		protected string _inf_expoz_kod;
		protected string _inf_stat_text;
		
		protected System.ComponentModel.BindingList<string> _inf_stat_kod = new BindingList<string>();
		protected string _inf_koment;
		public anam_infType() 
		{
			InitDefaults();
		}
		public anam_infType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}
		
		
		#region Methods
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler currentEventType;
				PropertyChangedEventHandler original;
				do
				{
					original = _propertyChanged;
					PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler) Delegate.Combine(original, value);
					currentEventType = Interlocked.CompareExchange(ref _propertyChanged, newEvent, original);
				}
				while (currentEventType != original);
			}
			remove
			{
				PropertyChangedEventHandler currentEventType;
				PropertyChangedEventHandler original;
				do
				{
					original = _propertyChanged;
					PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler) Delegate.Remove(original, value);
					currentEventType = Interlocked.CompareExchange(ref _propertyChanged, newEvent, original);
				}
				while (currentEventType != original);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				_propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			// anam_infType/@inf_dat_od
			XmlUtil.WriteSerializableElement(xw, this.inf_dat_od, "inf_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_dat_do
			XmlUtil.WriteSerializableElement(xw, this.inf_dat_do, "inf_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_agens
			XmlUtil.WriteSerializableElement(xw, this.inf_agens, "inf_agens", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_expoz_text
			XmlUtil.WriteElement(xw, this.inf_expoz_text, "inf_expoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_expoz_kod
			XmlUtil.WriteElement(xw, this.inf_expoz_kod, "inf_expoz_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_stat_text
			XmlUtil.WriteElement(xw, this.inf_stat_text, "inf_stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// anam_infType/@inf_stat_kod
			if (this.inf_stat_kod != null)
			{
				foreach (var el in this.inf_stat_kod)
				{
					XmlUtil.WriteElement(xw, el, "inf_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			// anam_infType/@inf_koment
			XmlUtil.WriteElement(xw, this.inf_koment, "inf_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("anam_infType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
				{
					xr.AddException(new UnexpectedAttributeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2673});
				}
			}

			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType();
			
			// Nastavi se cursor na dalsi prvek
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;

				// Object parsing start
				xr.ObjectParsingStart(o);


				// Cteme dalsi prvek
                xr.Read();

				// underlying: `dat_xxType`; periodicity: `Optional` => column type of form `dat_xxTypeType`
				// anam_infType/@inf_dat_od
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "inf_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.inf_dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

				// underlying: `dat_xxType`; periodicity: `Optional` => column type of form `dat_xxTypeType`
				// anam_infType/@inf_dat_do
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "inf_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.inf_dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

				// underlying: `mknorphaType`; periodicity: `Optional` => column type of form `mknorphaTypeType`
				// anam_infType/@inf_agens
				if (mknorphaType.CanDeserialize(xr, "inf_agens", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.inf_agens = mknorphaType.Deserialize(xr);
				// anam_infType/@inf_expoz_text
				if (xr.IsElement("inf_expoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.inf_expoz_text =xr.ReadElementContentAsString(), 
					 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2678);
				// anam_infType/@inf_expoz_kod
				if (xr.IsElement("inf_expoz_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.inf_expoz_kod =xr.ReadElementContentAsString(), 
					 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2679);
				// anam_infType/@inf_stat_text
				if (xr.IsElement("inf_stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.inf_stat_text =xr.ReadElementContentAsString(), 
					 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2680);
				// anam_infType/@inf_stat_kod
				var inf_stat_kod_deserialized = new BindingList<string>();
				while (xr.IsElement("inf_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
						 && !xr.SkipNill())
				{
					inf_stat_kod_deserialized.Add(xr.ReadElementContentAsString());
				}
				o.inf_stat_kod = inf_stat_kod_deserialized.ToBindingList();
				// anam_infType/@inf_koment
				if (xr.IsElement("inf_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.inf_koment =xr.ReadElementContentAsString(), 
					 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2682);
		
				// Nejsou-li v elementu zadne dalsi atributy, hlasi se pouze chyba (jinak se kontroluje dale v kodu)
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2673});
					while (xr.Read() && xr.Depth != depth) { }
				}
				
			}
			else
				// Object parsing start
				xr.ObjectParsingStart(o);
			
			// Cteme dalsi prvek
            xr.Read();
			
			// Object parsing end
			xr.ObjectParsingEnd(o);
			
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}
		
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{

			// Podedena implementace z anam_infTypeType _musi_ zavolat via base.Validate() s calledFromDerived = true!
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			this.ValidateInf_dat_od(ctx, path);
			this.ValidateInf_dat_do(ctx, path);
			this.ValidateInf_agens(ctx, path);
			this.ValidateInf_expoz_text(ctx, path);
			this.ValidateInf_expoz_kod(ctx, path);
			this.ValidateInf_stat_text(ctx, path);
			this.ValidateInf_stat_kod(ctx, path);
			this.ValidateInf_koment(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateInf_dat_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_dat_od != null)
			{
				this.inf_dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_dat_od", false, index:0);
			}
		}
		public void ValidateInf_dat_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_dat_do != null)
			{
				this.inf_dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_dat_do", false, index:0);
			}
		}
		public void ValidateInf_agens(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_agens != null)
			{
				this.inf_agens.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_agens", false, index:0);
			}
		}
		public void ValidateInf_expoz_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_expoz_text != null)
			{
			}
		}
		public void ValidateInf_expoz_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_expoz_kod != null)
			{
				if (this.inf_expoz_kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation ((path ?? "") + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_expoz_kod", "MinLength", "1", this.inf_expoz_kod.Length, this.inf_expoz_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2679});
				if (this.inf_expoz_kod.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation ((path ?? "") + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_expoz_kod", "MaxLength", "32", this.inf_expoz_kod.Length, this.inf_expoz_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2679});
			}
		}
		public void ValidateInf_stat_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_stat_text != null)
			{
			}
		}
		public void ValidateInf_stat_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_stat_kod != null
					&& this.inf_stat_kod.Count() > 0)
			{
				int i = 0;
				foreach (var inf_stat_kod_it in this.inf_stat_kod)
				{
					if (inf_stat_kod_it.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation (path + "/inf_stat_kod[" + (i + 1) + "]", "MinLength", "1", inf_stat_kod_it.Length, inf_stat_kod_it) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2681});
					if (inf_stat_kod_it.Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation (path + "/inf_stat_kod[" + (i + 1) + "]", "MaxLength", "3", inf_stat_kod_it.Length, inf_stat_kod_it) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2681});
					++i;
				}
			}
		}		
		public void ValidateInf_koment(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.inf_koment != null)
			{
			}
		}

		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "inf_dat_od":
					if (action.ActionKind == "delete") this.inf_dat_od = null;
					else if (action.ActionKind == "set") this.inf_dat_od = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.inf_dat_od);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "inf_dat_do":
					if (action.ActionKind == "delete") this.inf_dat_do = null;
					else if (action.ActionKind == "set") this.inf_dat_do = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.inf_dat_do);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "inf_agens":
					if (action.ActionKind == "delete") this.inf_agens = null;
					else if (action.ActionKind == "set") this.inf_agens = UtilIVersioned.GetValue<mknorphaType>(action);
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, this.inf_agens);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "inf_expoz_text":
					this.inf_expoz_text = action.Value._choice_0.StringValue;
					break;
				case "inf_expoz_kod":
					this.inf_expoz_kod = action.Value._choice_0.StringValue;
					break;
				case "inf_stat_text":
					this.inf_stat_text = action.Value._choice_0.StringValue;
					break;
				case "inf_stat_kod":
					break;
				case "inf_koment":
					this.inf_koment = action.Value._choice_0.StringValue;
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null)
			{
				oldVersion = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.inf_dat_od != null || newVersion.inf_dat_od != null) UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "inf_dat_od", oldVersion.inf_dat_od, newVersion.inf_dat_od);
			if (oldVersion.inf_dat_do != null || newVersion.inf_dat_do != null) UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "inf_dat_do", oldVersion.inf_dat_do, newVersion.inf_dat_do);
			if (oldVersion.inf_agens != null || newVersion.inf_agens != null) UtilIVersioned.AddObjectUpdate<mknorphaType, string>(actions, ctx, "inf_agens", oldVersion.inf_agens, newVersion.inf_agens, x => x.kod ?? "");
			if (oldVersion.inf_expoz_text != newVersion.inf_expoz_text) UtilIVersioned.AddUpdate(actions, "inf_expoz_text", oldVersion.inf_expoz_text, newVersion.inf_expoz_text);
			if (oldVersion.inf_expoz_kod != newVersion.inf_expoz_kod) UtilIVersioned.AddUpdate(actions, "inf_expoz_kod", oldVersion.inf_expoz_kod, newVersion.inf_expoz_kod);
			if (oldVersion.inf_stat_text != newVersion.inf_stat_text) UtilIVersioned.AddUpdate(actions, "inf_stat_text", oldVersion.inf_stat_text, newVersion.inf_stat_text);
			if (oldVersion.inf_koment != newVersion.inf_koment) UtilIVersioned.AddUpdate(actions, "inf_koment", oldVersion.inf_koment, newVersion.inf_koment);
			return actions;
		}
		
		#endregion

		
		#region Serialization properties

		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_dat_od`
		/// </summary>
		[XmlElement (ElementName = "inf_dat_od")]
		[FieldAttribute(Label = "období trvání inf. kontaktu - od", Description = "Datový blok dat_xx. Přesné či přibližné období - od. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_dat_od")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType inf_dat_od
		{
			get
			{
				return this._inf_dat_od;
			}
			set
			{
				if (value != this._inf_dat_od) {
					this._inf_dat_od = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("inf_dat_od");
				}
			}
		}
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_dat_do`
		/// </summary>
		[XmlElement (ElementName = "inf_dat_do")]
		[FieldAttribute(Label = "období trvání inf. kontaktu - do", Description = "Datový blok dat_xx. Přesné či přibližné období - do. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_dat_do")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType inf_dat_do
		{
			get
			{
				return this._inf_dat_do;
			}
			set
			{
				if (value != this._inf_dat_do) {
					this._inf_dat_do = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("inf_dat_do");
				}
			}
		}
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_agens`
		/// </summary>
		[XmlElement (ElementName = "inf_agens")]
		[FieldAttribute(Label = "infekční onemocnění či agens", Description = "Datový blok mknorpha. Infekce, které byl pacient potenciálně vystaven. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_agens", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_agens")]
		public mknorphaType inf_agens
		{
			get
			{
				return this._inf_agens;
			}
			set
			{
				if (value != this._inf_agens) {
					this._inf_agens = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("inf_agens");
				}
			}
		}
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_expoz_text`
		/// </summary>
		[XmlElement (ElementName = "inf_expoz_text")]
		[FieldAttribute(Label = "vzdálenost či typ expozice - text", Description = "Typ expozice či vzdálenost od pravděpodobného zdroje infekce, vyjádřená textem. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_expoz_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_expoz_text")]
		public string inf_expoz_text
		{
			get
			{
				return this._inf_expoz_text;
			}
			set
			{
				if (value != this._inf_expoz_text) {
					this._inf_expoz_text = value;
					NotifyPropertyChanged("inf_expoz_text");
				}
			}
		}
		[XmlElement(ElementName = "inf_expoz_kod_RefResolver")]
		[NotMapped]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_expoz_kod_RefResolver")]
		[DataMember(Name = "inf_expoz_kod_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public z_expozvVetaType inf_expoz_kod_RefResolver => this.inf_expoz_kod == null
													? null
													: DataProvider.CiselnikDs.Z_EXPOZV.VETA.GetValue(this.inf_expoz_kod, x => x.klic.TrimOrNull());

		[XmlElement(ElementName = "inf_expoz_kod_ValueSet")]
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_expoz_kod_ValueSet")]
		[DataMember(Name = "inf_expoz_kod_ValueSet")]
		public BindingList<z_expozvVetaType> inf_expoz_kod_ValueSet => DataProvider.CiselnikDs.Z_EXPOZV.VETA;
   
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_expoz_kod`
		/// </summary>
		[XmlElement (ElementName = "inf_expoz_kod")]
		[MaxLength(32)]
		[FieldAttribute(Label = "vzdálenost či typ expozice - kód", MinLength = 1, MaxLength = 32, Description = "Číselník dle SNOMED CT: P - přímo - 255589003| Direct N - nepřímo - 255541007| Indirect Typ expozice či vzdálenost od pravděpodobného zdroje infekce, vyjádřená kódem. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_expoz_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_expoz_kod")]
		public string inf_expoz_kod
		{
			get
			{
				return this._inf_expoz_kod;
			}
			set
			{
				if (value != this._inf_expoz_kod) {
					this._inf_expoz_kod = value;
					NotifyPropertyChanged("inf_expoz_kod");
					NotifyPropertyChanged("inf_expoz_kod_RefResolver");
				}
			}
		}
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_stat_text`
		/// </summary>
		[XmlElement (ElementName = "inf_stat_text")]
		[FieldAttribute(Label = "země kontaktu - text", Description = "Země, ve které došlo k potenciálně infekčnímu kontaktu. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_stat_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_stat_text")]
		public string inf_stat_text
		{
			get
			{
				return this._inf_stat_text;
			}
			set
			{
				if (value != this._inf_stat_text) {
					this._inf_stat_text = value;
					NotifyPropertyChanged("inf_stat_text");
				}
			}
		}
		[XmlElement(ElementName = "inf_stat_kod_ValueSet")]
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_stat_kod_ValueSet")]
		[DataMember(Name = "inf_stat_kod_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> inf_stat_kod_ValueSet => DataProvider.CiselnikUzis.ZEME.VETA;
									
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_stat_kod`
		/// </summary>
		[MaxLength(3)]
		[XmlElement (ElementName = "inf_stat_kod")]
		[FieldAttribute(Label = "země kontaktu - kód", MinLength = 1, MaxLength = 3, Description = "Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_stat_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_stat_kod")]
		public BindingList<string> inf_stat_kod
		{
			get
			{
				return this._inf_stat_kod;
			}
			set
			{
				if (value != this._inf_stat_kod) {
					this._inf_stat_kod = value;
					NotifyPropertyChanged("inf_stat_kod");
				}
			}
		}
		/// <summary>
		/// `urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType/@inf_koment`
		/// </summary>
		[XmlElement (ElementName = "inf_koment")]
		[FieldAttribute(Label = "komentář", Description = "Textová poznámka obsahující poznámky či podrobnosti o infekčním kontaktu a jeho okolnostech. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_koment", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "inf_koment")]
		public string inf_koment
		{
			get
			{
				return this._inf_koment;
			}
			set
			{
				if (value != this._inf_koment) {
					this._inf_koment = value;
					NotifyPropertyChanged("inf_koment");
				}
			}
		}
		#if DEBUG == false
		[System.Xml.Serialization.XmlIgnore]
		#endif
		[NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }
		
		#endregion
		
		#region Copy and conversion methods

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);
			/*CS*/
			if (this.inf_dat_od != null)	
				dest.inf_dat_od = this.inf_dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.inf_dat_od), ctx);
			else 
				dest.inf_dat_od = null;
			if (this.inf_dat_do != null)	
				dest.inf_dat_do = this.inf_dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.inf_dat_do), ctx);
			else 
				dest.inf_dat_do = null;
			if (this.inf_agens != null)	
				dest.inf_agens = this.inf_agens.CopyTo(ctx.GetInstance<mknorphaType>(this.inf_agens), ctx);
			else 
				dest.inf_agens = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType(), new MappingContext());
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType dest)
		{
			/*CP*/
			dest.inf_expoz_text = this.inf_expoz_text;
			dest.inf_expoz_kod = this.inf_expoz_kod;
			dest.inf_stat_text = this.inf_stat_text;
			dest.inf_stat_kod = this.inf_stat_kod.Select(o => o).ToBindingList();
			dest.inf_koment = this.inf_koment;
			return dest;
		}

		public override string ToString()
		{
			var values = new string[] {
					this.inf_dat_od + "",
					this.inf_dat_do + "",
					this.inf_agens + "",
					this.inf_expoz_text ?? "", 
					this.inf_expoz_kod ?? "", 
					this.inf_stat_text ?? "", 
					this.inf_stat_kod == null ? "" : this.inf_stat_kod.Select(o => o ?? "").Join(", "),
					this.inf_koment ?? "" };
			return values.Where(o => o != "").Join(", ");
		}
		
		// underlying `anam_infType`
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "anam_infType" };
			
			
			if (ctx.TryGetNode(this, out var _n0))
			{
				_n.AddChildrenFromTypeNode(_n0);
				return _n;
			}
			ctx.AddNode(this, _n);
			/*ToNode*/
			// anam_infType/inf_dat_od
			if (this.inf_dat_od != null) _n.Add(((ITree)this.inf_dat_od).ToNode(new obvaRel.Xsd.Node { Name = "inf_dat_od", Label = "období trvání inf. kontaktu - od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné období - od. (požadované)", ValueObj=this.inf_dat_od, /*CMP*/ MinOccurs = 0, MaxOccurs = 1}, ctx));
			// anam_infType/inf_dat_do
			if (this.inf_dat_do != null) _n.Add(((ITree)this.inf_dat_do).ToNode(new obvaRel.Xsd.Node { Name = "inf_dat_do", Label = "období trvání inf. kontaktu - do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné období - do. (požadované)", ValueObj=this.inf_dat_do, /*CMP*/ MinOccurs = 0, MaxOccurs = 1}, ctx));
			// anam_infType/inf_agens
			if (this.inf_agens != null) _n.Add(((ITree)this.inf_agens).ToNode(new obvaRel.Xsd.Node { Name = "inf_agens", Label = "infekční onemocnění či agens", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "Datový blok mknorpha. Infekce, které byl pacient potenciálně vystaven. (požadované)", ValueObj=this.inf_agens, /*CMP*/ MinOccurs = 0, MaxOccurs = 1}, ctx));
			// anam_infType/inf_expoz_text
			if (this.inf_expoz_text != null) _n.Add(new obvaRel.Xsd.Node {Name = "inf_expoz_text", Label = "vzdálenost či typ expozice - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Typ expozice či vzdálenost od pravděpodobného zdroje infekce, vyjádřená textem. (požadované)", Value = this.inf_expoz_text ?? "", ValueObj = this.inf_expoz_text, /*CMP*/ MinOccurs = 0, MaxOccurs = 1});
			// anam_infType/inf_expoz_kod
			if (this.inf_expoz_kod != null) _n.Add(new obvaRel.Xsd.Node {Name = "inf_expoz_kod", Label = "vzdálenost či typ expozice - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Číselník dle SNOMED CT: P - přímo - 255589003| Direct N - nepřímo - 255541007| Indirect Typ expozice či vzdálenost od pravděpodobného zdroje infekce, vyjádřená kódem. (požadované)", Value = this.inf_expoz_kod ?? "", ValueObj = this.inf_expoz_kod, /*CMP*/ MinOccurs = 0, MaxOccurs = 1});
			// anam_infType/inf_stat_text
			if (this.inf_stat_text != null) _n.Add(new obvaRel.Xsd.Node {Name = "inf_stat_text", Label = "země kontaktu - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Země, ve které došlo k potenciálně infekčnímu kontaktu. (požadované)", Value = this.inf_stat_text ?? "", ValueObj = this.inf_stat_text, /*CMP*/ MinOccurs = 0, MaxOccurs = 1});
			// anam_infType/inf_stat_kod
			if (this.inf_stat_kod != null && this.inf_stat_kod.Any()) _n.Add(new obvaRel.Xsd.Node {Name = "inf_stat_kod", Label = "země kontaktu - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)", Value = this.inf_stat_kod.Select(o => o ?? "").Join(", ") ?? "", ValueObj = this.inf_stat_kod.Select(o => o ?? "").Join(", "), /*CMP*/ MinOccurs = 0, MaxOccurs = int.MaxValue});
			// anam_infType/inf_koment
			if (this.inf_koment != null) _n.Add(new obvaRel.Xsd.Node {Name = "inf_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Textová poznámka obsahující poznámky či podrobnosti o infekčním kontaktu a jeho okolnostech. (požadované)", Value = this.inf_koment ?? "", ValueObj = this.inf_koment, /*CMP*/ MinOccurs = 0, MaxOccurs = 1});
			if (this.inf_expoz_kod_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)this.inf_expoz_kod_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "inf_expoz_kod_RefResolver", Label = "inf_expoz_kod_RefResolver", ValueObj = this.inf_expoz_kod_RefResolver, /*CMP*/ MinOccurs = 0, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		#endregion

	}
}
