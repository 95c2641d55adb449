/*
 * Holds one record of cardiac findings as a data class for an XML schema namespace: two lists of
 * code-list items (symptomy, ehra), two small integers (nyha, komorova_tachykardie) and one
 * optional text. Deserialize builds an instance from an XmlReaderEx and reports schema errors to
 * the reader instead of throwing, Serialize writes it back, and Validate checks the schema facets
 * into a ValidationContext. Property setters raise change notifications and set each list item's
 * __Parent to this instance. GetActions diffs two versions into document actions, and
 * ProcessDocumentAction applies such an action by path; CopyTo, ToString and ToNode copy or
 * project the data.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Numerics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Text.RegularExpressions;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using D = Dasta4;
	using G = System.Collections.Generic;
	using HST = obvaRel.Xsd.https___ezprava_net_xsd;

	/// <summary>
	/// Informace o kardialnim stavu pacienta
	/// </summary>
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataContract(Name="genklinikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]

	public class genklinikaType
		: INativeSerializable,
		  IValidatable,
		  ICloneable,
		  IVersioned<genklinikaType>,
		  IProcessActions,
		  ITree,
		  INotifyPropertyChanged
	{
		#region -------------- Constructor ------------------

		public genklinikaType() 
		{
			// Both lists start empty so that ProcessDocumentAction and item adds work on a new
			// instance; the setters also hook each list's ListChanged event.
			symptomy = new BindingList<polozkaCiselnikuType>();
			ehra = new BindingList<polozkaCiselnikuType>();
		
			InitDefaults();
		}

		/// <summary>
		/// Leaves symptomy and ehra null, and runs InitDefaults only if asked; GetActions uses this
		/// form as the empty baseline to diff against.
		/// </summary>
		public genklinikaType(bool initDefaults) 
		{
		
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#endregion -------------- Constructor --------------

		#region -------------- INotifyPropertyChanged -------

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A subscriber that throws is only traced, so a faulty handler cannot stop the setter,
			// and the tree listener below is still notified.
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exNotify)
			{
				Trace.WriteLine(exNotify.ToString());
			}
			
			// Nahlášení změny TreeItem posluchačům
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion -------------- INotifyPropertyChanged ----

		#region -------------- Serializace ------------------

		public virtual void Serialize(XmlWriter xw) 
		{
			// Attributes are written before any child element because an XmlWriter cannot add
			// attributes to an element once its content has started.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.nyha), "nyha", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.komorova_tachykardie), "komorova_tachykardie", "");
			XmlUtil.WriteAttribute(xw, this.jina_kardialni_dg, "jina_kardialni_dg", "");
			// Each element is written through the INativeSerializable interface. Null lists write
			// nothing, and so do empty ones.
			INativeSerializable item;
			if(this.symptomy != null)
				foreach(polozkaCiselnikuType item_loopVariable in this.symptomy) 
				{
					item = item_loopVariable;
					XmlUtil.WriteSerializableElement(xw, item, "symptomy", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
				}
			if(this.ehra != null)
				foreach(polozkaCiselnikuType item_loopVariable in this.ehra) 
				{
					item = item_loopVariable;
					XmlUtil.WriteSerializableElement(xw, item, "ehra", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
				}
		}

		/// <summary>
		/// Wraps Serialize in a genklinikaType element of the namespace; Serialize alone writes
		/// only attributes and children into an element the caller has already opened.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) 
		{
			xw.WriteStartElement("genklinikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static genklinikaType Deserialize(XmlReaderEx xr) 
		{
			#region Kontrola, zda nejsou uvedny nějaké nepovolené atributy
			// Each attribute is checked as namespace + ":" + local name, so an unqualified
			// attribute gives keys like ":nyha". Namespace declarations and xsi attributes are
			// always allowed; any other unknown one is recorded on the reader and parsing goes on.
			if(xr.MoveToFirstAttribute()) 
			{
				HashSet<string> allowedAttributes = new HashSet<string>() 
				{
					":nyha", 
					":komorova_tachykardie", 
					":jina_kardialni_dg"
				};
				
				do 
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2102});
				} while(xr.MoveToNextAttribute());
			}
			#endregion
			var result = new genklinikaType();
			#region Načtení XML atributů
			// xr.Try records a parse failure on the reader, so a non-numeric nyha leaves the
			// property null and does not abort the whole read.
			if(xr.MoveToAttribute("nyha", "")) xr.Try(() => result.nyha = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2115);
			if(xr.MoveToAttribute("komorova_tachykardie", "")) xr.Try(() => result.komorova_tachykardie = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2120);
			if(xr.MoveToAttribute("jina_kardialni_dg", "")) xr.Try(() => result.jina_kardialni_dg = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2125);
			#endregion
			// Returns the reader from the attributes to the element itself so that IsEmptyElement
			// and Depth refer to this element.
			xr.MoveToElement();
			#region Načtení XML elementů
			if(!xr.IsEmptyElement) 
			{
				// The depth of this element is kept so that, on unexpected content, the reader can
				// skip forward to this element's own end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(result);
				xr.Read();
				// All symptomy elements must come before any ehra element; an ehra followed by
				// another symptomy stops both loops and is reported as an unexpected node below.
				BindingList<polozkaCiselnikuType> symptomy = new BindingList<polozkaCiselnikuType>();
				while(polozkaCiselnikuType.CanDeserialize(xr, "symptomy", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) 
				{
					symptomy.Add(polozkaCiselnikuType.Deserialize(xr));
				}
				result.symptomy = symptomy;
				BindingList<polozkaCiselnikuType> ehra = new BindingList<polozkaCiselnikuType>();
				while(polozkaCiselnikuType.CanDeserialize(xr, "ehra", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) 
				{
					ehra.Add(polozkaCiselnikuType.Deserialize(xr));
				}
				result.ehra = ehra;
				// Anything that is not the end tag here is recorded as one error, and the loop
				// reads on until it is back at this element's depth, that is at its end tag.
				if(xr.NodeType != XmlNodeType.EndElement) 
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2102});
					while(xr.Read() && xr.Depth != depth) ;
				}
			} 
			else xr.ObjectParsingStart(result);
			#endregion
			// Moves past the end tag, or past the empty element, so the caller's reader stands on
			// the next sibling. An empty element keeps the empty lists from the constructor.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) 
		{
			// Only checks the current node and does not move the reader; Deserialize's loops use
			// the matching method of polozkaCiselnikuType to decide whether another item follows.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion -------------- Serializace --------------

		#region -------------- IValidatable -----------------

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{

			// The context hooks run only for the outermost call, so a derived type that calls this
			// base method does not report the object twice.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSymptomy(ctx, path);
			ValidateEhra(ctx, path);
			ValidateNyha(ctx, path);
			ValidateKomorova_tachykardie(ctx, path);
			ValidateJina_kardialni_dg(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateSymptomy(ValidationContext ctx, string path = null)
		{
			if(this.symptomy != null && this.symptomy.Count() > 0) 
			{
				int itemIndex = 0;
				foreach(IValidatable item in this.symptomy) 
				{
					// The path is one-based while the index argument is zero-based; with path "p"
					// the first item gets "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}symptomy[1]"
					// and index 0. A null path yields no leading slash.
					item.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}symptomy["+(itemIndex + 1).ToString()+"]", false, false, itemIndex++);
				}
			}
		}

		public void ValidateEhra(ValidationContext ctx, string path = null)
		{
			if(this.ehra != null && this.ehra.Count() > 0) 
			{
				int itemIndex = 0;
				foreach(IValidatable item in this.ehra) 
				{
					item.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ehra["+(itemIndex + 1).ToString()+"]", false, false, itemIndex++);
				}
			}
		}

		public void ValidateNyha(ValidationContext ctx, string path = null)
		{
			// Counts only the digit characters of the value, so a sign is ignored: 42 and -42 both
			// have 2 digits and pass, 100 has 3 and is a TotalDigits violation. Null is not
			// checked.
			if(this.nyha.HasValue)
				if(Regex.Replace(this.nyha.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@nyha]", "TotalDigits", "2", Regex.Replace(this.nyha.ToString(), @"\D", string.Empty).Length, this.nyha){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2115});
		}

		public void ValidateKomorova_tachykardie(ValidationContext ctx, string path = null)
		{
			if(this.komorova_tachykardie.HasValue)
				if(Regex.Replace(this.komorova_tachykardie.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@komorova_tachykardie]", "TotalDigits", "2", Regex.Replace(this.komorova_tachykardie.ToString(), @"\D", string.Empty).Length, this.komorova_tachykardie){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2120});
		}

		public void ValidateJina_kardialni_dg(ValidationContext ctx, string path = null)
		{
			// A null text is allowed, but an empty string breaks MinLength 1 and a text of 101 or
			// more characters breaks MaxLength 100.
			if(this.jina_kardialni_dg != null)
			{
				if(this.jina_kardialni_dg.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@jina_kardialni_dg]", "MinLength", "1", this.jina_kardialni_dg.Length, this.jina_kardialni_dg){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2125});
				if(this.jina_kardialni_dg.Length > 100) ctx.AddViolation(new SchemaViolation(path+"[@jina_kardialni_dg]", "MaxLength", "100", this.jina_kardialni_dg.Length, this.jina_kardialni_dg){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2125});
			}
		}

		#endregion -------------- IValidatable ------------

		#region -------------- Fields -----------------------

		/// <summary>
		/// Backing fields for the properties below; writing them directly skips change notification
		/// and parent assignment.
		/// </summary>
		protected BindingList<polozkaCiselnikuType> _symptomy; 
		protected BindingList<polozkaCiselnikuType> _ehra; 
		protected BigInteger? _nyha; 
		protected BigInteger? _komorova_tachykardie; 
		protected string _jina_kardialni_dg; 
		#endregion -------------- Fields ------------------

		#region -------------- HST Extensions ---------------

		[NotMapped]
		[XmlIgnore]
		public HST.BlockType Block { get; set; }

		private HST.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public HST.AccessControl AccessControl {
			// Created on first read, so this getter never returns null and there is no setter.
			get => _AccessControl ?? (_AccessControl = new HST.AccessControl());
		}

		private HST.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public HST.AccessControl AccessControlPrev {
			get => _AccessControlPrev ?? (_AccessControlPrev = new HST.AccessControl());
		}

		#endregion -------------- HST Extensions ------------

		#region -------------- ProcessChanges ---------------
		/// <summary>
		/// The path is matched character by character against the property names, which gives the
		/// same result as plain string equality; an unknown path or action kind changes nothing.
		/// List items are found by their kod turned into a string, so a null kod matches the key
		/// "".
		/// </summary>
		public void ProcessDocumentAction(HST.DocumentActionType action)
		{
			var path = action.Path ?? "";
			if(path.Length == 8 && path[0] == 's' && path[1] == 'y' && path[2] == 'm' && path[3] == 'p' && path[4] == 't' && path[5] == 'o' && path[6] == 'm' && path[7] == 'y') { // symptomy
				if(action.ActionKind == "insert") {
					// Insert appends all values carried by the action; the list's ListChanged
					// handler then sets each new item's __Parent.
					symptomy.AddRange(UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
				} else if(action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, symptomy.GetValue(action.Key, x=>"" + x.kod));
				} else if(action.ActionKind == "delete") {
					var remItem = symptomy.GetValue(action.Key, x=>"" + x.kod);
					symptomy.Remove(remItem);
				}
			} else if(path.Length == 4 && path[0] == 'e' && path[1] == 'h' && path[2] == 'r' && path[3] == 'a') { // ehra
				if(action.ActionKind == "insert") {
					ehra.AddRange(UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
				} else if(action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, ehra.GetValue(action.Key, x=>"" + x.kod));
				} else if(action.ActionKind == "delete") {
					var remItem = ehra.GetValue(action.Key, x=>"" + x.kod);
					ehra.Remove(remItem);
				}
			} else if(path.Length == 4 && path[0] == 'n' && path[1] == 'y' && path[2] == 'h' && path[3] == 'a') { // nyha
				// Scalar paths take the value without checking ActionKind, and the assignment goes
				// through the setter, so a change notification is raised.
				this.nyha = action.Value._choice_0.IntegerValue;
			} else if(path.Length == 20 && path[0] == 'k' && path[1] == 'o' && path[2] == 'm' && path[3] == 'o' && path[4] == 'r' && path[5] == 'o' && path[6] == 'v' && path[7] == 'a' && path[8] == '_' && path[9] == 't' && path[10] == 'a' && path[11] == 'c' && path[12] == 'h' && path[13] == 'y' && path[14] == 'k' && path[15] == 'a' && path[16] == 'r' && path[17] == 'd' && path[18] == 'i' && path[19] == 'e') { // komorova_tachykardie
				this.komorova_tachykardie = action.Value._choice_0.IntegerValue;
			} else if(path.Length == 17 && path[0] == 'j' && path[1] == 'i' && path[2] == 'n' && path[3] == 'a' && path[4] == '_' && path[5] == 'k' && path[6] == 'a' && path[7] == 'r' && path[8] == 'd' && path[9] == 'i' && path[10] == 'a' && path[11] == 'l' && path[12] == 'n' && path[13] == 'i' && path[14] == '_' && path[15] == 'd' && path[16] == 'g') { // jina_kardialni_dg
				this.jina_kardialni_dg = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Non-generic entry point; a newVersion that is not a genklinikaType makes the cast throw.
		/// </summary>
		public List<HST.DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
		{
			return this.GetActions(ctx, (genklinikaType)newVersion);
		}
		public List<HST.DocumentAction> GetActions(ActionsContext ctx, genklinikaType newVersion)
		{
			var actions = new List<HST.DocumentAction>();
			var oldVersion = this;

			// create (without parent)
			if(newVersion == null) {  
				// With no new version, this object is treated as newly created: a create action is
				// added and then an empty instance, built without lists or defaults, is diffed
				// against this one, so every set field becomes an update from null.
				var empty = new genklinikaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(empty.GetActions(ctx, newVersion));
				return actions;
			}

			// symptomy
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "symptomy", oldVersion.symptomy, newVersion.symptomy, x=>"" + x.kod);

			// ehra
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "ehra", oldVersion.ehra, newVersion.ehra, x=>"" + x.kod);

			// nyha
			if(oldVersion.nyha != newVersion.nyha) UtilIVersioned.AddUpdate(actions, "nyha", oldVersion.nyha, newVersion.nyha);

			// komorova_tachykardie
			if(oldVersion.komorova_tachykardie != newVersion.komorova_tachykardie) UtilIVersioned.AddUpdate(actions, "komorova_tachykardie", oldVersion.komorova_tachykardie, newVersion.komorova_tachykardie);

			// jina_kardialni_dg
			if(oldVersion.jina_kardialni_dg != newVersion.jina_kardialni_dg) UtilIVersioned.AddUpdate(actions, "jina_kardialni_dg", oldVersion.jina_kardialni_dg, newVersion.jina_kardialni_dg);

			return actions;
		}
		#endregion -------------- ProcessChanges ----------

		#region -------------- Members ----------------------


		[DataMember(Name="symptomy")]
		[XmlElement(ElementName="symptomy")]
		[Field(Label="symptomy", Description="Symptomy dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:symptomy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]

		public BindingList<polozkaCiselnikuType> symptomy { 
			get => _symptomy; 
			set 
			{
				// Assigning the same list instance again does nothing. A new list has its current
				// items parented to this object, and its ListChanged handler gives added items the
				// same parent and tells the tree listener about every list change.
				if(!ReferenceEquals(value, _symptomy))
				{
					_symptomy = value;
					if(value != null)
					{
						foreach(var item in value) {
							item.__Parent = this;
						}
						symptomy.ListChanged += (sender, e) => {
							if(e.ListChangedType == ListChangedType.ItemAdded && symptomy[e.NewIndex] != null) {
								symptomy[e.NewIndex].__Parent = this;
							}
							((ITree)this).NotifyListener(new PropertyChangedEventArgs("symptomy"));
						};
					}
					NotifyPropertyChanged("symptomy");
				}
			}
		}

		[Field(Label="ehra", Description="EHRA diagnostika - Základní kardiální diagnóza dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:ehra", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="ehra")]
		[XmlElement(ElementName="ehra")]

		public BindingList<polozkaCiselnikuType> ehra { 
			get => _ehra; 
			set 
			{
				if(!ReferenceEquals(value, _ehra))
				{
					_ehra = value;
					if(value != null)
					{
						foreach(var item in value) {
							item.__Parent = this;
						}
						ehra.ListChanged += (sender, e) => {
							if(e.ListChangedType == ListChangedType.ItemAdded && ehra[e.NewIndex] != null) {
								ehra[e.NewIndex].__Parent = this;
							}
							((ITree)this).NotifyListener(new PropertyChangedEventArgs("ehra"));
						};
					}
					NotifyPropertyChanged("ehra");
				}
			}
		}

		[Field(Label="nyha", Description="Dušnost před operací (NYHA klasifikace), dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:nyha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="nyha")]

		public BigInteger? nyha { 
			get => _nyha; 
			set 
			{
				// Only a real change of value raises notifications, so setting the same number
				// twice fires once.
				if(value != _nyha)
				{
					_nyha = value;
					NotifyPropertyChanged("nyha");
				}
			}
		}

		[Field(Label="komorova_tachykardie", Description="Nejzávažnější spontánní komorová tachykardie, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:komorova_tachykardie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="komorova_tachykardie")]

		public BigInteger? komorova_tachykardie { 
			get => _komorova_tachykardie; 
			set 
			{
				if(value != _komorova_tachykardie)
				{
					_komorova_tachykardie = value;
					NotifyPropertyChanged("komorova_tachykardie");
				}
			}
		}

		[MaxLength(100)]
		[Field(Label="jina_kardialni_dg", Description="Jiná kardiální diagnóza (pouze pro typ 7)", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:jina_kardialni_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[XmlAttribute(AttributeName="jina_kardialni_dg")]
		[DataMember(Name="jina_kardialni_dg")]

		public string jina_kardialni_dg { 
			get => _jina_kardialni_dg; 
			set 
			{
				if(value != _jina_kardialni_dg)
				{
					_jina_kardialni_dg = value;
					NotifyPropertyChanged("jina_kardialni_dg");
				}
			}
		}

		/// <summary>
		/// Rodičovský objekt
		/// </summary>		
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genklinikaType:__Parent")]
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent { 
			get => _Parent; 
			set => _Parent = value;
		}
		object _Parent;

		#endregion -------------- Members -----------------

		#region -------------- Copy() -----------------

		public genklinikaType CopyTo(genklinikaType dest, MappingContext ctx)
		{
			// If dest was already filled in this copy run, it is returned at once; this stops
			// endless recursion on cycles and keeps shared objects shared.
			if(!(ctx.DestInstances.Add(dest))) return dest;
			CopyToAtomic(dest);
			// Empty or null source lists are not copied, so dest keeps whatever list it already
			// had; each item is copied into the instance the context gives for it, so repeated
			// items map to one copy.
			if(this.symptomy != null && this.symptomy.Any()) dest.symptomy = this.symptomy.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
			if(this.ehra != null && this.ehra.Any()) dest.ehra = this.ehra.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() 
		{
			// Clone starts from a new instance with empty lists, so empty source lists give empty
			// lists, not null, in the copy.
			return CopyTo(new genklinikaType(), new MappingContext());
		}

		public genklinikaType CopyToAtomic(genklinikaType dest)
		{
			// Goes through the setters, so dest raises change notifications; the lists are left to
			// CopyTo.
			dest.nyha = this.nyha;
			dest.komorova_tachykardie = this.komorova_tachykardie;
			dest.jina_kardialni_dg = this.jina_kardialni_dg;
			return dest;
		}

		#endregion -------------- Copy() ------------------

		#region -------------- ObjectTree -------------

		public override string ToString() {
			// A null nyha or komorova_tachykardie gives "" and is dropped by the filter below; for
			// nyha 3 and everything else unset the result is just "3".
			var g = new[] {
				this.symptomy == null ? "" : this.symptomy.Select(o => "" + o).Join(", "),
				this.ehra == null ? "" : this.ehra.Select(o => "" + o).Join(", "),
				this.nyha.ToString(),
				this.komorova_tachykardie.ToString(),
				this.jina_kardialni_dg == null ? "" : this.jina_kardialni_dg
			};
			return g.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) 
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node(){Name = "genklinikaType"};

			// If this object already has a node in the map, its children are copied into the new
			// node and recursion stops here, so a shared or cyclic reference is not expanded
			// twice.
			if(ctx.TryGetNode(this, out var _attr_symptomy)) {
				_n.AddChildrenFromTypeNode(_attr_symptomy);
				return _n;
			}

			// The node is registered before the children are built so that a child reaching this
			// object again takes the branch above.
			ctx.AddNode(this, _n);
			if(this.nyha != null) _n.Add(new Node(){Name = "nyha", Label = "nyha", Description = "Dušnost před operací (NYHA klasifikace), dle číselníku", Value = this.nyha.ToString(), ValueObj = this.nyha, MinOccurs = 0, MaxOccurs = 1});
			if(this.komorova_tachykardie != null) _n.Add(new Node(){Name = "komorova_tachykardie", Label = "komorova_tachykardie", Description = "Nejzávažnější spontánní komorová tachykardie, dle číselníku", Value = this.komorova_tachykardie.ToString(), ValueObj = this.komorova_tachykardie, MinOccurs = 0, MaxOccurs = 1});
			if(this.jina_kardialni_dg != null) _n.Add(new Node(){Name = "jina_kardialni_dg", Label = "jina_kardialni_dg", Description = "Jiná kardiální diagnóza (pouze pro typ 7)", Value = this.jina_kardialni_dg != null ? this.jina_kardialni_dg.ToString() : "", ValueObj = this.jina_kardialni_dg, MinOccurs = 0, MaxOccurs = 1});
			if(this.symptomy != null) {
				var __index = 0;
				// Only items that implement ITree get nodes; __index counts those items, so it can
				// differ from the list position if some are skipped.
				foreach(var dg in this.symptomy.OfType<ITree>()) {
					var __dg = dg;
					_n.Add(__dg.ToNode(new Node(){Name = "symptomy", Label = "symptomy", Description = "Symptomy dle číselníku", ValueObj = __dg, Index = __index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					__index++;
				}
			}
			if(this.ehra != null) {
				var __index = 0;
				foreach(var dg in this.ehra.OfType<ITree>()) {
					var __dg = dg;
					_n.Add(__dg.ToNode(new Node(){Name = "ehra", Label = "ehra", Description = "EHRA diagnostika - Základní kardiální diagnóza dle číselníku", ValueObj = __dg, Index = __index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					__index++;
				}
			}
			_n.ValueObj = this;

			return _n;
		}

		#endregion -------------- ObjectTree -------------
	}
}
