/*
 * Reads and writes the dasta root element and adds shortcuts into its nested blocks. The
 * XmlReaderEx overload of Deserialize checks the element name and attributes, copies attributes
 * into properties, then reads child elements in schema order. It records problems on the reader
 * rather than stopping. The stream, string and file overloads wrap it and pass everything recorded
 * to ThrowExceptionsIfAny at the end. CopyTo and Clone copy the object graph through a
 * MappingContext that remembers destinations already filled. The shortcut properties (Is, Ip, Ips,
 * Ku_z, Ku_o, Text, Nazev) mostly work on the first is block and its first ip, and their setters
 * replace whole sub-blocks.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta
{
	[System.Runtime.Serialization.DataContractAttribute(Name="dasta", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
	[obvaRel.Util.FieldAttribute(Label="*dasta", Description="Hlavní blok. Kořen grafu. Varianta pouze pro DS4.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
	public class dasta : _dastaType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dasta>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IPropertyChangedListener
	{
		/// <summary>
		/// Backing field of __Parent. CopyTo, CopyToAtomic and this parser never set it, so a clone
		/// starts with no parent.
		/// </summary>
		private object @__Parent_;
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Wraps the base serialization in a dasta start and end tag in the schema namespace.
		/// Serialize alone writes only the content, without this outer element.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("dasta", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static dasta Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			dasta o = null;
			// A wrong element is only recorded on the reader; parsing still goes on and builds an
			// object from whatever node is current.
			if(!CanDeserialize(xr, "dasta", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))
				((System.Action)(()=>{var a=xr;a.AddException(new obvaRel.Xsd.UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_dasta:dasta'", xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=9});}))();

			// Runs on every call before any attribute is read, registering an assembly with
			// DeserializerMapper.
			OnBeforeDeserializePartial();

			// Test for unexpected attributes
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace URI, a colon, then the local name. The schema attributes have
				// no namespace, so an unprefixed id_soubor becomes ":id_soubor".
				var expectedAttrs = new System.Collections.Generic.HashSet<string>{":id_soubor", ":verze_ds", ":verze_nclp", ":bin_priloha", ":ur", ":typ_odesm", ":ozn_soub", ":potvrzeni", ":dat_vb"};

				do
				{
					// xmlns declarations and xsi attributes are passed over. Any other attribute
					// not in the set is recorded as unexpected, but the loop keeps scanning.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						((System.Action)(()=>{var a=xr;a.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=9});}))();
				}
				while(xr.MoveToNextAttribute());
			}

			// Create the object instance
			o = new dasta();

			// Parse attributes
			if(xr.MoveToAttribute("id_soubor", "")) xr.Try(() => o.id_soubor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 21);
			if(xr.MoveToAttribute("verze_ds", "")) xr.Try(() => o.verze_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 22);
			if(xr.MoveToAttribute("verze_nclp", "")) xr.Try(() => o.verze_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 23);
			if(xr.MoveToAttribute("bin_priloha", "")) xr.Try(() => o.bin_priloha = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 24);
			if(xr.MoveToAttribute("ur", "")) xr.Try(() => o.ur = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 32);
			if(xr.MoveToAttribute("typ_odesm", "")) xr.Try(() => o.typ_odesm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 48);
			if(xr.MoveToAttribute("ozn_soub", "")) xr.Try(() => o.ozn_soub = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 49);
			if(xr.MoveToAttribute("potvrzeni", "")) xr.Try(() => o.potvrzeni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 50);
			// dat_vb is the only attribute converted, through TypeParser.ParseDateTime. All the
			// others are stored as the raw attribute text.
			if(xr.MoveToAttribute("dat_vb", "")) xr.Try(() => o.dat_vb = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 58);
			// Returns the reader from the last attribute to the element itself, so IsEmptyElement
			// and Depth below describe the element.
			xr.MoveToElement();

			// Parse element content
			if(!xr.IsEmptyElement)
			{
				// Remembered so the skip loop below can recognise this element's own end tag.
				var depth = xr.Depth;
				// ObjectParsingStart is called in both branches before the reader moves, and
				// ObjectParsingEnd after the closing Read, so every parsed object is bracketed the
				// same way.
				xr.ObjectParsingStart(o); 
				xr.Read();

				// Each check looks only at the current node, in fixed schema order, and each child
				// is taken at most once. A child that appears out of order or twice is not matched
				// by a later check and ends up in the unexpected-node branch.
				if(zdroj_isType.CanDeserialize(xr, "zdroj_is", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.zdroj_is = zdroj_isType.Deserialize(xr);
				if(pmType.CanDeserialize(xr, "pm", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.pm = pmType.Deserialize(xr);
				if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.garant_dat = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);
				if(_dastaType.__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = _dastaType.__choiceType_0.Deserialize(xr);
				if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "dastaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.dastaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

				// Handle unexpected child nodes
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					((System.Action)(()=>{var a=xr;a.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=9});}))();
					// Discards everything up to the node back at the recorded depth, which is this
					// element's end tag.
					while(xr.Read() && xr.Depth != depth) {}
				}
			}
			else
				xr.ObjectParsingStart(o); 

			// Steps past the end tag, or past the element itself when it was empty, so the
			// caller's reader is left after this element.
			xr.Read();
			xr.ObjectParsingEnd(o); 

			// When obroVelData carries a Reference list, each Src/Dest pair is copied into an
			// obvaRel Reference and resolved against the new object.
			OnAfterDeserializePartial(o);
			return o;
		}

		public static dasta Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				dasta obj = null;
				try{
					obj = Deserialize(xr);
					// Catches trailing content after the root element, such as a second root-level
					// node.
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}catch(System.Exception ex){
					// An exception thrown while parsing is added to the same collection as
					// recorded problems instead of escaping here.
					xr.AddException(ex);
				}
				// Both recorded problems and caught exceptions go through ThrowExceptionsIfAny
				// before obj is returned.
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}

		public static dasta Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the stream overload with no
			// path.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static dasta DeserializeFromFile(string path)
		{
			using(var file = System.IO.File.OpenRead(path))
				return Deserialize(file);
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously; the parse itself then runs
		/// synchronously on that buffer.
		/// </summary>
		public static async System.Threading.Tasks.Task<dasta> DeserializeFromFileAsync(string path)
		{
			using(var sr = new System.IO.MemoryStream())
			{
				using(var file = System.IO.File.OpenRead(path))
				{
					await file.CopyToAsync(sr);
					// Rewinds the buffer after CopyToAsync left it at the end, otherwise the
					// reader would see no data.
					sr.Position = 0;
					return Deserialize(sr);
				}
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for an object of another type; null passes
			// through as a null dasta.
			return GetActions(ctx, (dasta)newVersion);
		}

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, dasta newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		/// <summary>
		/// Excluded from XML serialization and from database mapping, but still exposed as a data
		/// contract member.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:dasta:__Parent")]
		public object __Parent { get { return @__Parent_; } set { @__Parent_ = value; } }
		public dasta CopyTo(dasta dest, MappingContext ctx)
		{
			// When dest was already filled in this context it is returned untouched. Shared or
			// cyclic parts of the graph are therefore copied only once.
			if(!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);
			// Each child is copied into the instance the context supplies for it. A null child
			// explicitly nulls the destination, so a reused dest keeps no stale children.
			if(this.zdroj_is != null) dest.zdroj_is = this.zdroj_is.CopyTo(ctx.GetInstance<zdroj_isType>(this.zdroj_is), ctx); else dest.zdroj_is = null;
			if(this.pm != null) dest.pm = this.pm.CopyTo(ctx.GetInstance<pmType>(this.pm), ctx); else dest.pm = null;
			if(this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(this.garant_dat), ctx); else dest.garant_dat = null;
			if(this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_dastaType.__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
			if(this.dastaAny != null) dest.dastaAny = this.dastaAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.dastaAny), ctx); else dest.dastaAny = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh MappingContext per clone means nothing is shared with earlier copies.
			return CopyTo(new dasta(), new MappingContext());
		}

		/// <summary>
		/// Copies only the attribute values; child blocks are handled by CopyTo.
		/// </summary>
		public dasta CopyToAtomic(dasta dest)
		{
			dest.id_soubor = id_soubor;
			dest.verze_ds = verze_ds;
			dest.verze_nclp = verze_nclp;
			dest.bin_priloha = bin_priloha;
			dest.ur = ur;
			dest.typ_odesm = typ_odesm;
			dest.ozn_soub = ozn_soub;
			dest.potvrzeni = potvrzeni;
			dest.dat_vb = dat_vb;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node{Name = "dasta"};

			obvaRel.Xsd.Node n;
			// When the context already holds a node for this object, its children are attached to
			// _n instead of being built again.
			if(ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}

		void obvaRel.Xsd.IPropertyChangedListener.Notify(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
		private static void OnBeforeDeserializePartial()
		{
			obvaRel.Xsd.DeserializerMapper.RegisterAssembly(typeof(obroVel.https___obrovel_net_ds4.Obrovel));
		}
		private static void OnAfterDeserializePartial(dasta o)
		{
			if(o.obroVelData != null && o.obroVelData.Reference != null)
				obvaRel.Xsd.XmlReaderEx.ResolveReferences(o, o.obroVelData.Reference.Select(x => new obvaRel.Xsd.Reference {Src = x.Src, Dest = x.Dest}));
		}
		/// <summary>
		/// Collects the ktext items from the text choice of every ku_z in every ip of the first is
		/// block. A ku_z without text, without a choice or without ktext is skipped rather than
		/// dereferenced.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType[] Prilohy {get { return this.Ips.SelectMany(ip => ip.Ku_z_all).Where(ku_z => (ku_z.text != null) && (ku_z.text._choice_0 != null) && (ku_z.text._choice_0.ktext != null)).SelectMany(ku_z => ku_z.text._choice_0.ktext).ToArray(); }}
		/// <summary>
		/// Counts characters, not bytes. A null Value counts as 0, so attachments of lengths 10 and
		/// null give 10.
		/// </summary>
		public int CelkovaVelikostPriloh {get { return this.Prilohy.Sum(p => (p.Value ?? "").Length); }}
		public bool JeLaboratorniZadanka {get { bool __retval = (this.Ip.ku._choice_0._sequence_0 != null) && this.Ip.ku._choice_0._sequence_0.ku_o.Any(o => o._choice_0.ku_o_lab != null); return __retval; }}
		public bool JeLaboratorniVysledky {get { bool __retval = (this.Ip.ku._choice_0._sequence_0 != null) && this.Ip.ku._choice_0._sequence_0.ku_z.Any(o => o._choice_0 != null && o._choice_0.ku_z_lab != null); return __retval; }}
		public bool JeLekarskaZprava {get { bool __retval = (this.Ip.ku._choice_0._sequence_0 != null) && this.Ip.ku._choice_0._sequence_0.ku_z.Any(o => o._choice_0 == null); return __retval; }}
		/// <summary>
		/// The negated pair reduces to JeLaboratorniZadanka || JeLekarskaZprava. The result is true
		/// when the first ip has an order with a lab part, a ku_z without a choice, or a ku_z with
		/// lab results. It is false when ip, ku or its choice is missing.
		/// </summary>
		public bool CanConvertToDs3 {get { if((this.Ip == null) || (this.Ip.ku == null) || (this.Ip.ku._choice_0 == null)) return false; return (!((!(this.JeLaboratorniZadanka)) && (!(this.JeLekarskaZprava)))) || this.JeLaboratorniVysledky; }}

		public static bool IsDasta4(byte[] data)
		{
			try
			{
				// Any failure to read the root, such as malformed XML, is traced and reported as
				// false rather than thrown.
				string nodeUri = obvaRel.Util.XmlUtil.ReadRootElementQName(data);
				return nodeUri == "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:dasta";
			}
			catch(System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			return false;
		}

		public static void Init()
		{
			// Prepares a DS4 folder under common application data and initialises a validation
			// profile there for the latest DS and NCLP versions.
			string wd = CommonApplicationData.CreateFolder("DS4", true);
			var vp = new Dasta4ValidationProfileBase();
			vp.Init(wd, DastaValidator.Versions.VerzeDsLatest, DastaValidator.Versions.VerzeNclpLatest, true);
		}

		public void SetLatestVersions()
		{
			// Uses the WithLeadingZero variants of the latest version numbers for the verze_ds and
			// verze_nclp attributes.
			verze_ds = DastaValidator.Versions.VerzeDsLatestWithLeadingZero;
			verze_nclp = DastaValidator.Versions.VerzeNclpLatestWithLeadingZero;
		}

		public string GetIdKu(string kodFirmy, string idSoubor, int poradi)
		{
			// Ids longer than 30 characters are rejected; the result is kodFirmy, then idSoubor,
			// then ".0".
			if(idSoubor.Length > 30) throw new System.Exception("idSoubor.Length=" + idSoubor.Length + " (max 30)");
			return kodFirmy + idSoubor + ".0"; // musi byt pro DASTu 3 mene nez 30 znaku, DASTa4 neomezuje pocet a je case sensitive
		}

		public void EnsureIdKu()
		{
			// Fills idku only when a first ku_z exists and has no id yet; zdroj_is must be set for
			// kod_firmy. A GUID string has 36 characters, and its first 30 contain 4 dashes.
			// Removing them leaves a 26-character idSoubor.
			if(Ku_z != null && string.IsNullOrEmpty(Ku_z.idku))
				Ku_z.idku = GetIdKu(zdroj_is.kod_firmy, System.Guid.NewGuid().ToString().Substring(0, 30).Replace("-", ""), 0);
		}

		public static dasta GetDastaEmpty(bool addLeDg = false)
		{
			// Builds a minimal message: a 32-character id_soubor (a GUID without its 4 dashes),
			// the local current time as dat_vb, and one is block in the choice.
			var dasta = new dasta
			{
				id_soubor = System.Guid.NewGuid().ToString().Replace("-", ""),
				bin_priloha = "T",
				ur = "R",
				typ_odesm = "XX",
				dat_vb = System.DateTime.Now,
				zdroj_is = new zdroj_isType
				{
					kod_firmy = "E_ZPRAVA",
					kod_prog = "OBROVEL",
				},
				pm = new pmType
				{
					@as = new asType
					{
						typ = "I"
					}
				},
				_choice_0 = new _dastaType.__choiceType_0
				{
					@is = new System.ComponentModel.BindingList<isType>
					{
						new isType
						{
							@as = new @as
							{
								typ = "I"
							}
						}
					}
				}
			};
			// Set after the initializer so verze_ds and verze_nclp always carry the latest values.
			dasta.SetLatestVersions();

			// Goes through the Ip setter, which relies on the is block created above and replaces
			// its any content with this single ip.
			dasta.Ip = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip();
			if(addLeDg)
			{
				dasta.Ip.le = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
				dasta.Ip.dg = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType();
			}

			return dasta;
		}

		public string FileName
		{
			get
			{
				// Null name parts concatenate as empty strings, so rodcis "123", prijmeni "X" and
				// no jmeno end in "_123_X_.xml". Ip must not be null.
				string filename = "obroVel_" + Ip.rodcis + "_" + Ip.prijmeni + "_" + Ip.jmeno + ".xml";
				return filename;
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip Ip
		{
			get
			{
				if(Is == null) return null;
				// Returns the first ip item among the first is block's any content, or null when
				// there is none.
				return Is.any.OfType<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip>().FirstOrDefault();
			}
			set
			{
				// DS4 umoznuje vice bloku is
				if(Is == null) this.Is = new isType();
				// Drops every other item of that block's any content. Other is blocks are left as
				// they are.
				Is.any.Clear();
				Is.any.Add(value);
			}
		}

		public isType Is
		{
			get
			{
				if(_choice_0.@is == null) return null;
				return _choice_0.@is.FirstOrDefault();
			}
			set
			{
				// DS4 umoznuje vice bloku is
				if(_choice_0.@is == null) _choice_0.@is = new System.ComponentModel.BindingList<isType>();
				// Replaces the whole list of is blocks with this single one.
				_choice_0.@is.Clear();
				_choice_0.@is.Add(value);
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip[] Ips
		{
			get
			{
				if(_choice_0 == null || _choice_0.@is == null) return new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip[0];
				// Only ips in the first is block are returned.
				return _choice_0.@is[0].any.OfType<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip>().ToArray();
			}
		}

		public string Anamneza
		{
			get
			{
				if(this.Ip != null && this.Ip.an != null && this.Ip.an.text != null && this.Ip.an.text.ptext != null)
					return this.Ip.an.text.ptext.Value;
				else
					return null;
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType Ku_z
		{
			get
			{
				// Only the first ku_z of the first ip is returned; the other ku_z items stay
				// reachable through Ku_z_all on each ip.
				if(this.Ip == null || this.Ip.ku == null || this.Ip.ku._choice_0 == null || this.Ip.ku._choice_0._sequence_0 == null || this.Ip.ku._choice_0._sequence_0.ku_z == null || this.Ip.ku._choice_0._sequence_0.ku_z.Count == 0)
				{
					return null;
				}

				return this.Ip.ku._choice_0._sequence_0.ku_z[0];
			}
			set
			{
				// DS4 umoznuje vice ku_z, ale nebudu to dely
				this.Ip.ku = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType
				{
					_choice_0 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1
					{
						_sequence_0 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2
						{
							ku_z = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType>
							{
								value
							}
						}
					}
				};
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType Ku_o
		{
			get
			{
				if(this.Ip == null || this.Ip.ku == null || this.Ip.ku._choice_0 == null || this.Ip.ku._choice_0._sequence_0 == null || this.Ip.ku._choice_0._sequence_0.ku_o == null || this.Ip.ku._choice_0._sequence_0.ku_o.Count == 0)
				{
					return null;
				}

				return this.Ip.ku._choice_0._sequence_0.ku_o[0];
			}
			set
			{
				// DS4 umoznuje vice ku_z, ale nebudu to dely
				this.Ip.ku = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType
				{
					_choice_0 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1
					{
						_sequence_0 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2
						{
							ku_o = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType>
							{
								value
							}
						}
					}
				};
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType[] Ku_o_all
		{
			get
			{
				// The emptiness test looks only at the first ip. When that ip has ku_o, the result
				// is the ku_o items gathered from every ip.
				if(this.Ip == null || this.Ip.ku == null || this.Ip.ku._choice_0 == null || this.Ip.ku._choice_0._sequence_0 == null || this.Ip.ku._choice_0._sequence_0.ku_o == null || this.Ip.ku._choice_0._sequence_0.ku_o.Count == 0)
				{
					return new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType[0];
				}

				return this.Ips.SelectMany(o => o.Ku_o_all).ToArray();
			}
		}

		public string Text
		{
			get
			{
				if(this.Ku_z == null || this.Ku_z.text == null || this.Ku_z.text.ptext == null)
					return null;

				return this.Ku_z.text.ptext.Value;
			}
			set
			{
				// Replaces the whole text block of the first ku_z with one holding only ptext. Any
				// ktext attachments of that ku_z, which Prilohy reads, are removed. Ku_z must
				// exist.
				this.Ku_z.text = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType
				{
					ptext = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext
					{
						Value = value
					}
				};
			}
		}

		public string Nazev
		{
			get
			{
				// DS4 umoznuje vic ku z/o vedle sebe
				// DS4 umoznuje vic ku_z/ku_o v jednom jednom kz/ko, ale jen jeden nazev
				if(this.Ku_z == null)
					return null;

				return this.Ku_z.nazev;
			}
			set
			{
				// Needs a first ku_z; the getter returns null in that case, but the setter needs
				// an existing one.
				this.Ku_z.nazev = value;
			}
		}

		/// <summary>
		/// The HTML views of the message: for every ip of the first is block its medication (le) and
		/// the lab tables of each of its ku_z. An error is traced and what was built so far is returned.
		/// </summary>
		public string ToHtml()
		{
			var bld = new System.Text.StringBuilder();
			try
			{
				foreach (var ip in Ips)
				{
					// For each ip the medication view comes first, followed by the views of its
					// ku_z in list order.
					if (ip.le != null) bld.AppendLine(ip.le.ToHtml());
					foreach (var kuz in ip.Ku_z_all) bld.AppendLine(kuz.ToHtml());
				}
			}
			catch(System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			return bld.ToString();
		}
	}
}
