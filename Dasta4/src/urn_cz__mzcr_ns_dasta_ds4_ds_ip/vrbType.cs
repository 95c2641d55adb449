#if NETFx
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.http___tempuri_org_ds032002;
using ValidationContext = obvaRel.Xsd.ValidationContext;
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	///*vrb - vyšetření laboratorní - blok textu pro interpretace
	///
	///    Sdělovaný textový blok, který bude vysazen do příslušné nálezové struktury. Je vázaný k jedné události (i když může popisovat delší časové období).
	/// </summary>
	[DataContract(Name = "vrbType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	
	[Field(Label = "*vrb - vyšetření laboratorní - blok textu pro interpretace", Description = "Sdělovaný textový blok, který bude vysazen do příslušné nálezové struktury. Je vázaný k jedné události (i když může popisovat delší časové období).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class vrbType : INativeSerializable, IValidatable, IVersioned<vrbType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		private PropertyChangedEventHandler _propertyChanged;
		public vrbType()
		{
			InitDefaults();
		}
	
		public vrbType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
	
		public virtual void InitDefaults()
		{
			text = new textType();
			text.InitDefaults();
		}
	
		/// <summary>
		/// Occurs whenever property changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler old;
			    PropertyChangedEventHandler fld;
			    do
			    {
			        old = _propertyChanged;
					var n = (PropertyChangedEventHandler)Delegate.Combine(old, value); 
					fld = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, n, old);
				}
			    while (fld != old);
			}
			remove
			{
				PropertyChangedEventHandler old;
			    PropertyChangedEventHandler fld;
				do
				{
					old = _propertyChanged;
					var n = (PropertyChangedEventHandler) Delegate.Remove(old, value);
					fld = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, n, old);
				}
				while (fld != old);
			}
		}
	
	    /// <summary>
	    /// Raises the <see cref="PropertyChanged"/> event.
	    /// </summary>
	    /// <param name="propertyName">The name of the property that has changed.</param>
	    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	    {
	        try
	        {
	            if(_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	        catch (Exception e)
	        {
	            Trace.WriteLine(e.ToString());
	        }
	        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	    }
	
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.typ_vzniku, "typ_vzniku", "");
			xw.WriteAttribute(this.misto_vzniku, "misto_vzniku", "");
			xw.WriteAttribute(this.autorizace, "autorizace", "");
			xw.WriteSerializableElement(this.nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.text_obj, "text_obj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.vrbAny, "vrbAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
		   xw.WriteStartElement("vrbType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		   Serialize(xw);
		   xw.WriteEndElement();
		}
	
		public static vrbType Deserialize(XmlReaderEx xr)
		{
			{
			var attrs = new HashSet<string> { ":typ_vzniku", ":misto_vzniku", ":autorizace" };
			if(xr.MoveToFirstAttribute())
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"  && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1317 });
				} while(xr.MoveToNextAttribute());
			}
			var o = new vrbType();
			if(xr.MoveToAttribute("typ_vzniku", "")) xr.Try(() => o.typ_vzniku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1324);
			if(xr.MoveToAttribute("misto_vzniku", "")) xr.Try(() => o.misto_vzniku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1325);
			if(xr.MoveToAttribute("autorizace", "")) xr.Try(() => o.autorizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1326);
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				while(true)
				{
					if(nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))	o.nazvy = nazvyType.Deserialize(xr);
					if(textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))	o.text = textType.Deserialize(xr);
					if(textType.CanDeserialize(xr, "text_obj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))	o.text_obj = textType.Deserialize(xr);
					if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrbAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))	o.vrbAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
					if(xr.NodeType != XmlNodeType.EndElement)
					{
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1317 });
						while(xr.Read() && xr.Depth != d) {}
					}
				break;}
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;		
		}
		
		public static Boolean CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	
		public virtual void Validate(ValidationContext ctx, string path = null, Boolean anonymous = true, Boolean calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) 
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateNazvy(ctx,  path);
			ValidateText(ctx,  path);
			ValidateText_obj(ctx,  path);
			ValidateVrbAny(ctx,  path);
			ValidateTyp_vzniku(ctx,  path);
			ValidateMisto_vzniku(ctx,  path);
			ValidateAutorizace(ctx,  path);
			if (!calledFromDerived) 
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateNazvy(ValidationContext ctx, string path = null)
		{
			if(nazvy != null)
			{
				nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false, false, 0);
			}
		}
		
		public void ValidateText(ValidationContext ctx, string path = null)
		{
			if(text != null)
			{
				text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1320 });
		}
		
		public void ValidateText_obj(ValidationContext ctx, string path = null)
		{
			if(text_obj != null)
			{
				text_obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_obj", false, false, 0);
			}
		}
		
		public void ValidateVrbAny(ValidationContext ctx, string path = null)
		{
			if(vrbAny != null)
			{
				vrbAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrbAny", false, false, 0);
			}
		}
		
		public void ValidateTyp_vzniku(ValidationContext ctx, string path = null)
		{
			if(typ_vzniku != null)
			{
				if(!(new string[] { "N", "A", "R", "O", }).Contains(typ_vzniku ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_vzniku]", "Enumeration", "new []{\"N\", \"A\", \"R\", \"O\"}", typ_vzniku, typ_vzniku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1324 });
				if(!(typ_vzniku.Length==1)) ctx.AddViolation(new SchemaViolation(path + "[@typ_vzniku]", "Length", "1", typ_vzniku.Length, typ_vzniku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1324 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@typ_vzniku]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1324 });
		}
		
		public void ValidateMisto_vzniku(ValidationContext ctx, string path = null)
		{
			if(misto_vzniku != null)
			{
				if(!(new string[] { "L", "A", "P", }).Contains(misto_vzniku ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@misto_vzniku]", "Enumeration", "new []{\"L\", \"A\", \"P\"}", misto_vzniku, misto_vzniku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1325 });
				if(!(misto_vzniku.Length==1)) ctx.AddViolation(new SchemaViolation(path + "[@misto_vzniku]", "Length", "1", misto_vzniku.Length, misto_vzniku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1325 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@misto_vzniku]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1325 });
		}
		
		public void ValidateAutorizace(ValidationContext ctx, string path = null)
		{
			if(autorizace != null)
			{
				if(!Regex.IsMatch(autorizace ?? "", @"^(A|N)$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@autorizace]", "Pattern", "@\"^(A|N)$\"", autorizace, autorizace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1326 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@autorizace]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1326 });
		}
	
		private BlockType _block;
		[NotMapped]
		[XmlIgnore]
		public BlockType Block
		{
			get { return _block; }
			set { _block = value; }
		}
		
		private AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
	
		private AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		
		#region IProcessActions implementation
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = action.Path ?? "";
			if(p.Length == 5 && p[0]=='n' && p[1]=='a' && p[2]=='z' && p[3]=='v' && p[4]=='y')
			{
				if(action.ActionKind == "delete") nazvy = null;
				else if(action.ActionKind == "set") nazvy = action.GetValue<nazvyType>();
				else if(action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<nazvyType>(nazvy);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if(p.Length >= 1 && p[0]=='t')
			{
				if(p.Length >= 4 && p[1]=='e' && p[2]=='x' && p[3]=='t')
				{
					if(p.Length == 4)
					{
						if(action.ActionKind == "delete") this.text = null;
						else if(action.ActionKind == "set") this.text = action.GetValue<textType>();
						else if(action.ActionKind == "update")
							action.ChildBlocks.ApplyChanges<textType>(this.text);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					else if(p.Length == 8 && p[4]=='_' && p[5]=='o' && p[6]=='b' && p[7]=='j')
					{
						if(action.ActionKind == "delete") text_obj = null;
						else if(action.ActionKind == "set") text_obj = action.GetValue<textType>();
						else if(action.ActionKind == "update")
							action.ChildBlocks.ApplyChanges<textType>(text_obj);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if(p.Length == 10 && p[1]=='y' && p[2]=='p' && p[3]=='_' && p[4]=='v' && p[5]=='z' && p[6]=='n' && p[7]=='i' && p[8]=='k' && p[9]=='u')
				{
					typ_vzniku = action.Value._choice_0.StringValue;
				}
			}
			else if(p.Length == 6 && p[0]=='v' && p[1]=='r' && p[2]=='b' && p[3]=='A' && p[4]=='n' && p[5]=='y')
			{
				if(action.ActionKind == "delete") vrbAny = null;
				else if(action.ActionKind == "set") vrbAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
				else if(action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrbAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if(p.Length == 12 && p[0]=='m' && p[1]=='i' && p[2]=='s' && p[3]=='t' && p[4]=='o' && p[5]=='_' && p[6]=='v' && p[7]=='z' && p[8]=='n' && p[9]=='i' && p[10]=='k' && p[11]=='u')
			{
				misto_vzniku = action.Value._choice_0.StringValue;
			}
			else if(p.Length == 10 && p[0]=='a' && p[1]=='u' && p[2]=='t' && p[3]=='o' && p[4]=='r' && p[5]=='i' && p[6]=='z' && p[7]=='a' && p[8]=='c' && p[9]=='e')
			{
				autorizace = action.Value._choice_0.StringValue;
			}
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
		    return GetActions(ctx, (vrbType) newVersion);
		}
		#endregion
	
		public List<DocumentAction> GetActions(ActionsContext ctx, vrbType newVersion)
		{
		 	var lst = new List<DocumentAction>();
			var x = this;
			if(newVersion == null)
			{
				x = new vrbType(false);
				x.text = null;
				newVersion = this;
				lst.AddCreateAction(this);
				lst.AddRange(x.GetActions(ctx, newVersion));
				return lst;
			}
			if(x.nazvy != null || newVersion.nazvy != null) lst.AddObjectUpdate(ctx, "nazvy", x.nazvy, newVersion.nazvy);
			if(x.text != null || newVersion.text != null) lst.AddObjectUpdate(ctx, "text", x.text, newVersion.text);
			if(x.text_obj != null || newVersion.text_obj != null) lst.AddObjectUpdate(ctx, "text_obj", x.text_obj, newVersion.text_obj);
			if(x.vrbAny != null || newVersion.vrbAny != null) lst.AddObjectUpdate(ctx, "vrbAny", x.vrbAny, newVersion.vrbAny);
			if(x.typ_vzniku != newVersion.typ_vzniku) lst.AddUpdate("typ_vzniku", x.typ_vzniku, newVersion.typ_vzniku);
			if(x.misto_vzniku != newVersion.misto_vzniku) lst.AddUpdate("misto_vzniku", x.misto_vzniku, newVersion.misto_vzniku);
			if(x.autorizace != newVersion.autorizace) lst.AddUpdate("autorizace", x.autorizace, newVersion.autorizace);
			return lst;
		}
	
		protected nazvyType _nazvy;
		/// <summary>
		/// nadpisy pro tvorbu nálezů
		///
		/// pokyny: lze přebírat přímo z NČLP nebo LČLP poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACC.htm#nazvy_pozn">nazvy - poznámky</a> <br/>
		/// </summary>
		[Field(Label = "nadpisy pro tvorbu nálezů", Description = "pokyny: lze přebírat přímo z NČLP nebo LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACC.htm#nazvy_pozn\">nazvy - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "nazvy")]
		[DataMember(Name = "nazvy")]
		public nazvyType nazvy 
		{ 
			get { return _nazvy; }
			set 
			{
				if(value != _nazvy)
				{
					_nazvy = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("nazvy");
					
				}
			}
		}
	
	
		protected textType _text;
		/// <summary>
		/// vlastní text interpretačního bloku
		///
		/// pokyny: informace k realizaci bloku - viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACS.htm">text</a>.<br/>
		/// </summary>
		[Field(Label = "vlastní text interpretačního bloku", Description = "pokyny: informace k realizaci bloku - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "text")]
		[DataMember(Name = "text")]
		public textType text 
		{ 
			get { return _text; }
			set 
			{
				if(value != _text)
				{
					_text = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("text");
					
				}
			}
		}
	
	
		protected textType _text_obj;
		/// <summary>
		/// text z objednávkového bloku
		///
		/// pokyny: Jedná se o textovou specifikaci objednávky sdělovanou prostřednictvím položek NČLP typu „vznik = R“ (viz lopr), případně typu „vnik = Z“ (viz lopz).<br/>
		/// </summary>
		[Field(Label = "text z objednávkového bloku", Description = "pokyny: Jedná se o textovou specifikaci objednávky sdělovanou prostřednictvím položek NČLP typu „vznik = R“ (viz lopr), případně typu „vnik = Z“ (viz lopz).", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:text_obj", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "text_obj")]
		[DataMember(Name = "text_obj")]
		public textType text_obj 
		{ 
			get { return _text_obj; }
			set 
			{
				if(value != _text_obj)
				{
					_text_obj = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("text_obj");
					
				}
			}
		}
	
	
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrbAny;
		/// <summary>
		/// firemní blok
		///
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a><br/>
		/// </summary>
		[Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:vrbAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "vrbAny")]
		[DataMember(Name = "vrbAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrbAny 
		{ 
			get { return _vrbAny; }
			set 
			{
				if(value != _vrbAny)
				{
					_vrbAny = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("vrbAny");
					
				}
			}
		}
	
	
		protected string _typ_vzniku;
		/// <summary>
		/// typ vzniku interpretačního bloku
		/// </summary>
		[Field(Label = "typ vzniku interpretačního bloku", Enumeration = new [] {"N", "A", "R", "O", }, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:typ_vzniku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(1)]
		[XmlAttribute(AttributeName = "typ_vzniku")]
		[DataMember(Name = "typ_vzniku")]
		public string typ_vzniku
		{
			get { return _typ_vzniku; }
			set
			{
				if(value == _typ_vzniku) return ;
				_typ_vzniku = value;
				NotifyPropertyChanged("typ_vzniku");
				NotifyPropertyChanged("typ_vzniku_RefResolver");
			}
		}
	
	
		protected string _misto_vzniku;
		/// <summary>
		/// místo vzniku bloku
		///
		/// poznámky: kde blok vznikl<br/>
		/// </summary>
		[Field(Label = "místo vzniku bloku", Enumeration = new [] {"L", "A", "P", }, Length = 1, Description = "poznámky: kde blok vznikl", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:misto_vzniku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(1)]
		[XmlAttribute(AttributeName = "misto_vzniku")]
		[DataMember(Name = "misto_vzniku")]
		public string misto_vzniku
		{
			get { return _misto_vzniku; }
			set
			{
				if(value == _misto_vzniku) return ;
				_misto_vzniku = value;
				NotifyPropertyChanged("misto_vzniku");
				NotifyPropertyChanged("misto_vzniku_RefResolver");
			}
		}
	
	
		protected string _autorizace;
		/// <summary>
		/// autorizace bloku
		///
		/// poznámky: autor je uveden v bloku <a href="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm">ku_z_lab</a><br/>
		/// </summary>
		[Field(Label = "autorizace bloku", Pattern = "^(A|N)$", Description = "poznámky: autor je uveden v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:autorizace", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName = "autorizace")]
		[DataMember(Name = "autorizace")]
		public string autorizace
		{
			get { return _autorizace; }
			set
			{
				if(value == _autorizace) return ;
				_autorizace = value;
				NotifyPropertyChanged("autorizace");
				NotifyPropertyChanged("autorizace_RefResolver");
			}
		}
	
		
		
		[DataMember(Name = "typ_vzniku_RefResolver")]
		/// <summary>
		/// typ vzniku interpretačního bloku
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:typ_vzniku_RefResolver")]
		[XmlElement(ElementName = "typ_vzniku_RefResolver")]
		[XmlIgnore]
		[NotMapped]
		public string typ_vzniku_RefResolver
		{
			get
			{
				if(_typ_vzniku == "N") return "neuvedeno";
				if(_typ_vzniku == "A") return "automaticky";
				if(_typ_vzniku == "R") return "ručně";
				if(_typ_vzniku == "O") return "automaticky i ručně";
				return null;
			}
		}
		
		
		
		/// <summary>
		/// místo vzniku bloku
		///
		/// poznámky: kde blok vznikl
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:misto_vzniku_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name = "misto_vzniku_RefResolver")]
		[XmlElement(ElementName = "misto_vzniku_RefResolver")]
		public string misto_vzniku_RefResolver
		{
			get
			{
				if(_misto_vzniku == "L") return "v\u00A0rámci LIS laboratoře";
				if(_misto_vzniku == "A") return "mimo LIS laboratoře a mimo IS příjemce";
				if(_misto_vzniku == "P") return "v\u00A0rámci IS příjemce";
				return null;
			}
		}
		
		
		
		/// <summary>
		/// autorizace bloku
		///
		/// poznámky: autor je uveden v bloku <a href="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm">ku_z_lab</a>
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:autorizace_RefResolver")]
		[XmlIgnore]
		[XmlElement(ElementName = "autorizace_RefResolver")]
		[NotMapped]
		[DataMember(Name = "autorizace_RefResolver")]
		public string autorizace_RefResolver
		{
			get
			{
				if(_autorizace == "N") return "neautorizováno";
				if(_autorizace == "A") return "autorizováno";
				return null;
			}
		}
		
	
		
		object _Parent;
	    /// <summary>
	    /// Parent object
	    /// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrbType:__Parent")]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }
	
		/// <summary>
		/// Copies values into given <paramref name="dest"/> instance.
		/// </summary>
		public vrb CopyTo(vrb dest, MappingContext ctx)
		{
			CopyTo((_vrbType)dest, ctx);
			return dest;
		}
		public _vrbType CopyTo(_vrbType dest, MappingContext ctx)
		{
			try
			{
				if(nazvy != null)
				{
					dest.nazvy = nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
				}
				if(text != null)
				{
					dest.text = text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
				}
				if(text_obj != null)
				{
					dest.text_obj = text_obj.CopyTo(new Dasta4.http___tempuri_org_ds032002.text_obj(), ctx);
				}
				dest.typ_vzniku = typ_vzniku;
				dest.misto_vzniku = misto_vzniku;
				dest.autorizace = autorizace;
			}
			catch(Exception e)
			{ ctx.AddException(e); }
			return dest;
		}
		/// <summary>
		/// Copies values into given <paramref name="dest"/> instance.
		/// </summary>
		public vrbType CopyTo(vrbType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if(nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvyType>(nazvy), ctx); else dest.nazvy = null;
			if(text != null) dest.text = text.CopyTo(ctx.GetInstance<textType>(text), ctx); else dest.text = null;
			if(text_obj != null) dest.text_obj = text_obj.CopyTo(ctx.GetInstance<textType>(text_obj), ctx); else dest.text_obj = null;
			if(vrbAny != null) dest.vrbAny = vrbAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrbAny), ctx); else dest.vrbAny = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public Object Clone()
		{
			return CopyTo(new vrbType(), new MappingContext());
		}
	
		/// <summary>
		/// Copies only atomic values into given <paramref name="dest"/> instance.
		/// </summary>
		public vrbType CopyToAtomic(vrbType dest)
		{
			dest.typ_vzniku = typ_vzniku;
			dest.misto_vzniku = misto_vzniku;
			dest.autorizace = autorizace;
			return dest;
		}
		
        public override string ToString()
        {
			var arr = new [] { nazvy + "", text + "", text_obj + "", vrbAny + "", typ_vzniku + "", misto_vzniku + "", autorizace + "", };
			return arr.Where(o => o != "").Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
        	if(ctx == null) ctx = new MappingContextBase();
        	if(_n == null) _n = new Node() { Name = "vrbType" };
			Node t;
			if(ctx.TryGetNode(this, out t))
			{
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			ctx.AddNode(this, _n);
			if(typ_vzniku != null) {
				string v;
				v = typ_vzniku;
				_n.Add(new obvaRel.Xsd.Node() { Name = "typ_vzniku", Label = "typ vzniku interpretačního bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACC.htm", Value = v ?? "", ValueObj = v ?? "", MinOccurs = 1, MaxOccurs = 1 });
			}
			if(misto_vzniku != null) {
				string v;
				v = misto_vzniku;
				_n.Add(new obvaRel.Xsd.Node() { Name = "misto_vzniku", Label = "místo vzniku bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACC.htm", Description = "poznámky: kde blok vznikl", Value = v ?? "", ValueObj = v ?? "", MinOccurs = 1, MaxOccurs = 1 });
			}
			if(autorizace != null) {
				string v;
				v = autorizace;
				_n.Add(new obvaRel.Xsd.Node() { Name = "autorizace", Label = "autorizace bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACC.htm", Description = "poznámky: autor je uveden v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>", Value = v ?? "", ValueObj = v ?? "", MinOccurs = 1, MaxOccurs = 1 });
			}
			if(nazvy != null) _n.Add(((ITree)nazvy).ToNode(new obvaRel.Xsd.Node() { Name = "nazvy", Label = "nadpisy pro tvorbu nálezů", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description = "pokyny: lze přebírat přímo z NČLP nebo LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACC.htm#nazvy_pozn\">nazvy - poznámky</a>", ValueObj = nazvy, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(text != null) _n.Add(((ITree)text).ToNode(new obvaRel.Xsd.Node() { Name = "text", Label = "vlastní text interpretačního bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: informace k realizaci bloku - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>.", ValueObj = text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if(text_obj != null) _n.Add(((ITree)text_obj).ToNode(new obvaRel.Xsd.Node() { Name = "text_obj", Label = "text z objednávkového bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: Jedná se o textovou specifikaci objednávky sdělovanou prostřednictvím položek NČLP typu „vznik = R“ (viz lopr), případně typu „vnik = Z“ (viz lopz).", ValueObj = text_obj, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(vrbAny != null) _n.Add(((ITree)vrbAny).ToNode(new obvaRel.Xsd.Node() { Name = "vrbAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrbAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			{
				_n.Add(new obvaRel.Xsd.Node() { Name = "typ_vzniku_RefResolver", Label = "typ_vzniku_RefResolver", Value = typ_vzniku_RefResolver ?? "", ValueObj = typ_vzniku_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			}
			{
				_n.Add(new obvaRel.Xsd.Node() { Name = "misto_vzniku_RefResolver", Label = "misto_vzniku_RefResolver", Value = misto_vzniku_RefResolver ?? "", ValueObj = misto_vzniku_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			}
			{
				_n.Add(new obvaRel.Xsd.Node() { Name = "autorizace_RefResolver", Label = "autorizace_RefResolver", Value = autorizace_RefResolver ?? "", ValueObj = autorizace_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			}
			_n.ValueObj = this;
			return _n;
        }
    }
}
#endif
