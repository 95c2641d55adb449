/*
 * Models an element type with three optional string attributes, cpn, ecnicpe and ecnpc, and moves
 * their values between XML, validation results, change-action lists, copies and display trees.
 * Deserialize reads the attributes from an XmlReaderEx and records unknown attributes or child
 * content as collected exceptions instead of throwing, while Serialize writes them back. Validate
 * checks each attribute's length bounds into a ValidationContext. GetActions diffs two instances
 * into update actions, and ProcessDocumentAction applies one such action by its path. Each
 * property setter raises change notification only when the stored value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using xs = obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "chpnType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label = "*chpn –číslo hlášení dočasné pracovní neschopnosti", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chpnType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class chpnType : INativeSerializable, IValidatable, IVersioned<chpnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{		
		public chpnType() { InitDefaults(); }
		/// <summary>
		/// Passing false gives a bare instance; GetActions relies on this to get an empty baseline
		/// to diff against.
		/// </summary>
		public chpnType(bool initDefaults) { if(initDefaults) InitDefaults(); }
		public virtual void InitDefaults()
		{
		}
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;
		

		/// <summary>
		/// A handler that throws is only traced, so one failing subscriber cannot break a property
		/// assignment, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged ([CallerMemberName] string propertyName = "")		
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion INotifyPropertyChanged
		/// <summary>
		/// Writes only attributes, never child content, so callers must open and close the element
		/// themselves, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.cpn, "cpn", "");
			XmlUtil.WriteAttribute(xw, this.ecnicpe, "ecnicpe", "");
			XmlUtil.WriteAttribute(xw, this.ecnpc, "ecnpc", "");

		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("chpnType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static chpnType Deserialize(XmlReaderEx xr)
		{
			var o = new chpnType();
			// Every attribute on the element is checked; namespace declarations and xsi attributes
			// are skipped, and the rest must match one of the three names with an empty namespace,
			// so a prefixed cpn counts as unexpected.
			if (xr.MoveToFirstAttribute()) do
			{
				if (
					xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!new HashSet<string>() { ":cpn", ":ecnicpe", ":ecnpc"}.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2397 });
				}
			} while (xr.MoveToNextAttribute());
			// Each known attribute is read inside xr.Try, which takes the schema file and line so
			// a read failure can be reported against its schema location.
			if (xr.MoveToAttribute("cpn", "")) xr.Try(() => { o.cpn = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2398);
			if (xr.MoveToAttribute("ecnicpe", "")) xr.Try(() => { o.ecnicpe = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2399);
			if (xr.MoveToAttribute("ecnpc", "")) xr.Try(() => { o.ecnpc = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2400);
			// Returns from the attribute axis to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();			
			if (!xr.IsEmptyElement)
			{
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no content, so anything other than an immediate end tag is
				// reported and skipped by reading until the depth returns to the element's own,
				// which lands on its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2397 });
					while (xr.Read() && xr.Depth != startDepth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{ return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/// <summary>
		/// A derived type passes calledFromDerived true so the context's before and after hooks run
		/// once, in its own Validate, instead of twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateCpn(ctx, path);
			ValidateEcnicpe(ctx, path);
			ValidateEcnpc(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateCpn(ValidationContext ctx, string path = null)
		{
			// Null means the optional attribute is absent and is not checked, but an empty string
			// fails MinLength because its length 0 is below 1.
			if (this.cpn != null)
			{

				if (this.cpn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cpn]", "MinLength", "1", this.cpn.Length, this.cpn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2398 });
				if (this.cpn.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@cpn]", "MaxLength", "8", this.cpn.Length, this.cpn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2398 });
			}
		}		
		public void ValidateEcnicpe(ValidationContext ctx, string path = null)
		{
			if (this.ecnicpe != null)
			{

				if (this.ecnicpe.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ecnicpe]", "MinLength", "1", this.ecnicpe.Length, this.ecnicpe) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2399 });
				if (this.ecnicpe.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ecnicpe]", "MaxLength", "8", this.ecnicpe.Length, this.ecnicpe) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2399 });
			}
		}		
		public void ValidateEcnpc(ValidationContext ctx, string path = null)
		{
			if (this.ecnpc != null)
			{

				if (this.ecnpc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ecnpc]", "MinLength", "1", this.ecnpc.Length, this.ecnpc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2400 });
				// ecnpc allows up to 10 characters, so an 11-character value such as "12345678901"
				// adds a MaxLength violation with actual length 11.
				if (this.ecnpc.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@ecnpc]", "MaxLength", "10", this.ecnpc.Length, this.ecnpc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2400 });
			}
		}
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.BlockType Block { get; set; }
		/// <summary>
		/// Created on first access by the getter, so AccessControl is never null to callers.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
		/// <summary>
		/// A null path is treated as empty and lands in default, where it fails the length check
		/// and changes nothing; unknown paths are ignored the same way.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "cpn": this.cpn = action.Value._choice_0.StringValue; break;
				default:
					{
						string p = action.Path ?? "";
						if (p.Length < 3) break;
						// Matches the remaining names character by character after the shared
						// three-letter prefix: length 7 must spell ecnicpe and length 5 ecnpc, so
						// a path like "ecnx" passes this check but falls through to the final
						// break.
						if (p[0] != 'e' || p[1] != 'c' || p[2] != 'n') break;
						else if (p.Length == 7)
						{
							if (p[3] != 'i') break;
							if (p[4] != 'c') break;
							if (p[5] != 'p') break;
							if (p[6] != 'e') break;
							else { this.ecnicpe = action.Value._choice_0.StringValue; break; }
						}
						else if (p.Length == 5)
						{
							if (p[3] != 'p') break;
							if (p[4] != 'c') break;
							else { this.ecnpc = action.Value._choice_0.StringValue; break; }
						}
						break;
					}
			}
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{ return GetActions(ctx, (chpnType)newVersion); }
		/// <summary>
		/// Compares this, as the old state, with newVersion and emits one update per changed
		/// attribute using string value equality.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, chpnType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var old = this;
			// A null newVersion means this object is new: a create action is added, then an empty
			// instance is diffed against this so every non-null attribute also gets an update
			// action.
			if (newVersion == null)
			{
				old = new chpnType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}
			if (old.cpn != newVersion.cpn) actions.AddUpdate("cpn", old.cpn, newVersion.cpn);
			if (old.ecnicpe != newVersion.ecnicpe) actions.AddUpdate("ecnicpe", old.ecnicpe, newVersion.ecnicpe);
			if (old.ecnpc != newVersion.ecnpc) actions.AddUpdate("ecnpc", old.ecnpc, newVersion.ecnpc);
			return actions;
		}
		protected string _cpn;
[FieldAttribute(Label="ČPN",MinLength=1,MaxLength=8,Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBEE.htm#chpn_01"">01</a> 2. vyplňuje se, pokud se jedná o HPN díl II nebo HOL zasílaný k původně papírovému dílu I",Optional=true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chpnType:cpn",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(8)]
		[DataMember(Name = "cpn")]
		[XmlAttribute(AttributeName = "cpn")]
		public string cpn { get { return _cpn; } set { if (value != _cpn) { _cpn = value; NotifyPropertyChanged("cpn"); } } }

		protected string _ecnicpe;
[MaxLength(8)]
[FieldAttribute(Label="IČPE",MinLength=1,MaxLength=8,Description=@"pokyny: EČN (elektronické číslo neschopenky), část IČPE",Optional=true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chpnType:ecnicpe",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "ecnicpe")]
		[XmlAttribute(AttributeName = "ecnicpe")]
		public string ecnicpe { get { return _ecnicpe; } set { if (value != _ecnicpe) { _ecnicpe = value; NotifyPropertyChanged("ecnicpe"); } } }

		protected string _ecnpc;
[DataMember(Name = "ecnpc")]
[XmlAttribute(AttributeName = "ecnpc")]
[MaxLength(10)]
[FieldAttribute(Label="pořadové číslo",MinLength=1,MaxLength=10,Description=@"pokyny: EČN (elektronické číslo neschopenky), část PČ",Optional=true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chpnType:ecnpc",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string ecnpc { get { return _ecnpc; } set { if (value != _ecnpc) { _ecnpc = value; NotifyPropertyChanged("ecnpc"); } } }

		[NotMapped]
		[FieldAttribute(Required=true,Optional=false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chpnType:__Parent")][System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")][XmlElement(ElementName="__Parent")][XmlIgnore()] public object __Parent { get; set; }
		/// <summary>
		/// Delegates to the _chpnType overload and returns dest typed as chpn for chaining.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.chpn CopyTo(Dasta4.http___tempuri_org_ds032002.chpn dest, MappingContext ctx)
		{
			CopyTo((Dasta4.http___tempuri_org_ds032002._chpnType)dest, ctx);
			return dest;
		}	
		 
		public Dasta4.http___tempuri_org_ds032002._chpnType CopyTo(Dasta4.http___tempuri_org_ds032002._chpnType dest, MappingContext ctx)
		{
			// A failing assignment is collected in ctx instead of thrown, and the attributes after
			// it are left uncopied.
			try
			{
				dest.cpn = this.cpn;
				dest.ecnicpe = this.ecnicpe;
				dest.ecnpc = this.ecnpc;
			} catch (System.Exception e) { ctx.AddException(e); }
			return dest;
		}
		public chpnType CopyTo(chpnType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set: if dest was already filled during this mapping,
			// it is returned unchanged, which avoids copying the same target twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh MappingContext, so the clone shares no visited-set state with other copies.
		/// </summary>
		public object Clone() { return CopyTo(new chpnType(), new MappingContext()); }
		public chpnType CopyToAtomic(chpnType dest)
		{
			dest.cpn = this.cpn;
			dest.ecnicpe = this.ecnicpe;
			dest.ecnpc = this.ecnpc;
			return dest;
		}
		public override string ToString()
		{
			// Absent and empty attributes are dropped before joining; for cpn "A", ecnicpe null
			// and ecnpc "7" the result is "A, 7".
			var s = new string[] { cpn ?? "", ecnicpe ?? "", ecnpc ?? "" };
			return LinqUtil.Join(s.Where(o => o != ""), ", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "chpnType" };
			Node n;
			// If this object was already mapped in ctx, the existing node's children are copied
			// into _n instead of building the tree again.
			if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; }
			// Registered before the children are added so any later lookup of this object in the
			// same ctx finds the node.
			ctx.AddNode(this, _n);
			// Only attributes that are set get a child node, each marked as optional and
			// single-valued.
			if (cpn != null) _n.Add(new Node { Name = "cpn", Label = "ČPN", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEE.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEE.htm#chpn_01\">01</a> 2. vyplňuje se, pokud se jedná o HPN díl II nebo HOL zasílaný k původně papírovému dílu I",  Value = cpn ?? "", ValueObj = cpn, MinOccurs = 0, MaxOccurs = 1 });
			if (ecnicpe != null) _n.Add(new Node { Name = "ecnicpe", Label = "IČPE", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEE.htm", Description = "pokyny: EČN (elektronické číslo neschopenky), část IČPE",  Value = ecnicpe ?? "", ValueObj = ecnicpe, MinOccurs = 0, MaxOccurs = 1 });
			if (ecnpc != null) _n.Add(new Node { Name = "ecnpc", Label = "pořadové číslo", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEE.htm", Description = "pokyny: EČN (elektronické číslo neschopenky), část PČ",  Value = ecnpc ?? "", ValueObj = ecnpc, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
