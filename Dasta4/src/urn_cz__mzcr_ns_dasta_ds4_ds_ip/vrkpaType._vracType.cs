/*
 * Holds one antimicrobial susceptibility record nested inside vrkpaType. It has three string
 * attributes, an optional kvantita child, an autor list and an optional vracAny block. GetActions
 * compares two versions and builds a list of document actions; ProcessDocumentAction applies one
 * such action back to an instance, path by path. The CopyTo overloads copy the record into another
 * instance or into the X mapping type, and ToNode builds a labelled Node tree. The property
 * setters keep each child's __Parent pointing at this record and raise change notifications. The
 * two codes are resolved against code lists read from DataProvider.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System.Linq;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using X = Dasta4.http___tempuri_org_ds032002;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
	using Dasta4;
	using Dasta4.Nclp;
	
	/// <summary>*vrkpa - přítomný agens</summary>
	/// <remarks>Sdělování přítomnosti a vlastností agens.</remarks>
	public partial class vrkpaType: INativeSerializable, IValidatable, IVersioned<vrkpaType>
	{
		
		/// <summary>*vrac - sdělení citlivosti agens na antimikrobiální látku</summary>
		public partial class _vracType: INativeSerializable, IValidatable, IVersioned<_vracType>
		{
			
			/// <summary>
			/// Dispatches on action.Path. A null Path becomes "", which matches no case, so it
			/// changes nothing and throws nothing, just like any unknown path.
			/// </summary>
			public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
			{
				switch ((action.Path??""))
				{
					case "kvantita":
					// The single-child paths accept three kinds. "delete" clears the child, "set"
					// replaces it with the deserialized value, and "update" applies the nested
					// child blocks to the existing instance in place. Any other kind throws.
					if (action.ActionKind=="delete")
					kvantita=null;
					else if (action.ActionKind=="set")
					kvantita=action.GetValue<kvantitaType>();
					else if (action.ActionKind=="update")
					action.ChildBlocks.ApplyChanges<kvantitaType>(kvantita);
					else throw new Exception("Invalid action kind: "+action.ActionKind);
					break;
					case "autor":
					// The list path handles only "insert" and "delete". Any other kind falls
					// through with no change and no exception.
					if (action.ActionKind=="insert")
					{
						autor.AddRange(action.GetValues<autorType>());
					}
					else if (action.ActionKind=="delete")
					{
						// The item to remove is found by content, not by reference: the list
						// element whose GetActions against the previous value yields zero actions
						// is taken. Single throws when nothing matches or when two equal authors
						// match.
						var val=(autorType)action.PrevValue.@_choice_0.@AnyValue[0];
						var item=autor.Single(o=> o.GetActions(new ActionsContext(),val).Count==0);
						autor.Remove(item);
					}
					break;
					case "vracAny":
					if (action.ActionKind=="delete")
					vracAny=null;
					else if (action.ActionKind=="set")
					vracAny=action.GetValue<AnyType>();
					else if (action.ActionKind=="update")
					action.ChildBlocks.ApplyChanges<AnyType>(vracAny);
					else throw new Exception("Invalid action kind: "+action.ActionKind);
					break;
					// The attribute paths ignore ActionKind. Any action here assigns the string
					// held in the first choice of Value, which may be null.
					case "latka_kod":
					latka_kod=action.Value.@_choice_0.@StringValue;
					break;
					case "latka_text":
					latka_text=action.Value.@_choice_0.@StringValue;
					break;
					case "hod_citlivosti":
					hod_citlivosti=action.Value.@_choice_0.@StringValue;
					break;
				}
			}
			
			public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
			{
				// A null argument casts to null and reaches the creation branch of the typed
				// overload. An object of any other type throws InvalidCastException.
				var newVersion_=(vrkpaType._vracType)newVersion;
				return GetActions(ctx,newVersion_);
			}
			
			public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrkpaType._vracType newVersion)
			{
				var actions=new List<https___ezprava_net_xsd.DocumentAction>();
				var self=this;
				// A null newVersion means this record is new. A create action is emitted first,
				// then a fresh empty instance is diffed against this one, so every non-empty field
				// also produces an update action.
				if (newVersion==null)
				{
					self=new vrkpaType._vracType(false);
					newVersion=this;
					actions.AddCreateAction(this);
					actions.AddRange(self.GetActions(ctx,newVersion));
					return actions;
				}
				// Object children are diffed only when at least one side is non-null, so two
				// missing children add no action. AddObjectUpdate receives both values and handles
				// the nested comparison.
				if (self.kvantita!=null || newVersion.kvantita!=null) actions.AddObjectUpdate(ctx,"kvantita",self.@kvantita,newVersion.@kvantita);
				// The autor list is passed to the collection helper every time, whether or not
				// either list is null.
				actions.AddObjectCollectionUpdate(ctx,"autor",self.@autor,newVersion.@autor);
				if (self.vracAny!=null || newVersion.vracAny!=null) actions.AddObjectUpdate(ctx,"vracAny",self.@vracAny,newVersion.@vracAny);
				// String != compares content. Old "A" against new "A" adds nothing, while null
				// against "" adds an update.
				if (self.latka_kod!=newVersion.latka_kod) actions.AddUpdate("latka_kod",self.@latka_kod,newVersion.@latka_kod);
				if (self.latka_text!=newVersion.latka_text) actions.AddUpdate("latka_text",self.@latka_text,newVersion.@latka_text);
				if (self.hod_citlivosti!=newVersion.hod_citlivosti) actions.AddUpdate("hod_citlivosti",self.@hod_citlivosti,newVersion.@hod_citlivosti);
				return actions;
			}
			
			/// <summary>kvantita - minimální inhibiční koncentrace antimikrobiální látky</summary>
			/// <remarks>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACB.htm#kvantita_pok">kvantita - pokyny</a></remarks>
			[XmlElement("kvantita")]
			[Field(Label="kvantita - minimální inhibiční koncentrace antimikrobiální látky", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACB.htm#kvantita_pok\">kvantita - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:kvantita")]
			[DataMember(Name="kvantita")]
			public kvantitaType kvantita
			{
				get
				{
					return _kvantita;
				}
				set
				{
					// Reference comparison: assigning the same instance again raises no
					// notification. A non-null child gets __Parent set so it can reach this
					// record.
					if (value!=_kvantita)
					{
						_kvantita=value;
						if (value!=null) value.__Parent=this;
						NotifyPropertyChanged("kvantita");
					}
				}
			}
			
			[XmlElement("autor")]
			[Field(Label="autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:autor")]
			[DataMember(Name="autor")]
			public BindingList<autorType> autor
			{
				get
				{
					return _autor;
				}
				set
				{
					if (value!=_autor)
					{
						// Replacing the list re-parents every item it already holds. It then hooks
						// ListChanged, so items added later are re-parented too, and any list
						// change is reported as an "autor" change.
						_autor=value;
						if (value!=null)
						{
							foreach (var o in value) o.__Parent=this;
							value.ListChanged += (sender, e) => 
							{
								if (e.ListChangedType == ListChangedType.ItemAdded && autor[e.NewIndex]!=null)
								{
									autor[e.NewIndex].__Parent=this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("autor"));
							};
						}
						NotifyPropertyChanged("autor");
					}
				}
			}
			
			/// <summary>firemní blok</summary>
			/// <remarks>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></remarks>
			[XmlElement("vracAny")]
			[Field(Label="firemní blok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:vracAny")]
			[DataMember(Name="vracAny")]
			public AnyType vracAny
			{
				get
				{
					return _vracAny;
				}
				set
				{
					if (value!=_vracAny)
					{
						_vracAny=value;
						if (value!=null) value.__Parent=this;
						NotifyPropertyChanged("vracAny");
					}
				}
			}
			
			/// <summary>antimikrobiální látka - kód</summary>
			/// <remarks>poznámky: antimikrobiální látka podle číselníku.</remarks>
			[MaxLength(8)]
			[XmlAttribute("latka_kod")]
			[Field(Label="antimikrobiální látka - kód", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", MinLength=1, MaxLength=8, Description="poznámky: antimikrobiální látka podle číselníku.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:latka_kod")]
			[DataMember(Name="latka_kod")]
			public string latka_kod
			{
				get
				{
					return _latka_kod;
				}
				set
				{
					// latka_kod_RefResolver is computed from this code, so it is notified together
					// with it. hod_citlivosti does the same for its resolver.
					if (value != _latka_kod)
					{
						_latka_kod=value;
						NotifyPropertyChanged("latka_kod");
						NotifyPropertyChanged("latka_kod_RefResolver");
					}
				}
			}
			
			/// <summary>antimikrobiální látka - text</summary>
			/// <remarks>poznámky: 1. antimikrobiální látka podle číselníku. 2. text je svázaný s kódem ”latka_kod” 3. fakultativní</remarks>
			[MaxLength(55)]
			[XmlAttribute("latka_text")]
			[Field(Label="antimikrobiální látka - text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", MinLength=1, MaxLength=55, Description="poznámky: 1. antimikrobiální látka podle číselníku. 2. text je svázaný s kódem ”latka_kod” 3. fakultativní", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:latka_text")]
			[DataMember(Name="latka_text")]
			public string latka_text
			{
				get
				{
					return _latka_text;
				}
				set
				{
					if (value != _latka_text)
					{
						_latka_text=value;
						NotifyPropertyChanged("latka_text");
					}
				}
			}
			
			/// <summary>hodnocení citlivosti</summary>
			[XmlAttribute("hod_citlivosti")]
			[Field(Label="hodnocení citlivosti", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description="", Required=true, Optional=false, Enumeration=new string[]{"C", "R", "I", "N", "K", "L"}, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:hod_citlivosti")]
			[DataMember(Name="hod_citlivosti")]
			public string hod_citlivosti
			{
				get
				{
					return _hod_citlivosti;
				}
				set
				{
					if (value != _hod_citlivosti)
					{
						_hod_citlivosti=value;
						NotifyPropertyChanged("hod_citlivosti");
						NotifyPropertyChanged("hod_citlivosti_RefResolver");
					}
				}
			}
			
			/// <summary>antimikrobiální látka - kód</summary>
			[XmlElement("latka_kod_RefResolver")]
			[XmlIgnore]
			[NotMapped]
			[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:latka_kod_RefResolver")]
			[DataMember(Name="latka_kod_RefResolver")]
			public ncmpatmlVetaType latka_kod_RefResolver
			{
				get
				{
					// A null code gives null. Otherwise the row is looked up in the NCMPATML list
					// by key, with keys passed through TrimOrNull. The lookup runs on every read
					// and nothing is cached.
					if (latka_kod==null) return null;
					return DataProvider.CiselnikNclp.NCMPATML.VETA.GetValue(latka_kod, x=>x.klic.TrimOrNull());
				}
			}
			
			/// <summary>antimikrobiální látka - kód</summary>
			[XmlElement("latka_kod_ValueSet")]
			[XmlIgnore]
			[NotMapped]
			[Field(MaxOccurs=0x7FFFFFFF, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:latka_kod_ValueSet")]
			[DataMember(Name="latka_kod_ValueSet")]
			public BindingList<ncmpatmlVetaType> latka_kod_ValueSet
			{
				get
				{
					// Returns the whole code list, which is the set of candidate values for
					// latka_kod.
					return DataProvider.CiselnikNclp.NCMPATML.VETA;
				}
			}
			
			/// <summary>hodnocení citlivosti</summary>
			[XmlElement("hod_citlivosti_RefResolver")]
			[XmlIgnore]
			[NotMapped]
			[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:hod_citlivosti_RefResolver")]
			[DataMember(Name="hod_citlivosti_RefResolver")]
			public lmhcnVetaType hod_citlivosti_RefResolver
			{
				get
				{
					if (hod_citlivosti==null) return null;
					// Same pattern as latka_kod_RefResolver, but it looks up in the LMHCN list.
					return DataProvider.CiselnikDs.LMHCN.VETA.GetValue(hod_citlivosti, x=>x.klic.TrimOrNull());
				}
			}
			
			/// <summary>hodnocení citlivosti</summary>
			[XmlElement("hod_citlivosti_ValueSet")]
			[XmlIgnore]
			[NotMapped]
			[Field(MaxOccurs=0x7FFFFFFF, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:hod_citlivosti_ValueSet")]
			[DataMember(Name="hod_citlivosti_ValueSet")]
			public BindingList<lmhcnVetaType> hod_citlivosti_ValueSet
			{
				get
				{
					return DataProvider.CiselnikDs.LMHCN.VETA;
				}
			}
			
			/// <summary>
			/// The back-reference to the owning object. It is set by the parent's property setters
			/// and is ignored by XML serialization and mapping.
			/// </summary>
			[XmlIgnore]
			[NotMapped]
			[DataMember(Name="__Parent")]
			[XmlElement("__Parent")]
			[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:__Parent")]
			public object __Parent
			{
				get;
				set;
			}
			public X.vrac CopyTo(X.vrac dest, MappingContext ctx)
			{
				// Delegates to the X._vracType overload and then returns dest with its narrower
				// type.
				CopyTo((X._vracType)dest,ctx);
				return dest;
			}
			public X._vracType CopyTo(X._vracType dest, MappingContext ctx)
			{
				// Only kvantita and the three strings reach the X type; autor and vracAny are not
				// copied. An exception is recorded in ctx instead of thrown, so dest may come back
				// partly filled.
				try
				{
					if (kvantita!=null)
					{
						dest.@kvantita=kvantita.CopyTo(new X.kvantita(),ctx);
					}
					dest.@latka_kod=latka_kod;
					dest.@latka_text=latka_text;
					dest.@hod_citlivosti=hod_citlivosti;
				}
				catch (Exception ex)
				{
					ctx.AddException(ex);
				}
				return dest;
			}
			public vrkpaType._vracType CopyTo(vrkpaType._vracType dest, MappingContext ctx)
			{
				// If ctx already holds dest, it is returned untouched. A destination reached twice
				// through shared or cyclic references is therefore filled only once.
				if (!ctx.DestInstances.Add(dest)) return dest;
				CopyToAtomic(dest);
				// Each child is copied into the instance ctx provides for that source object. A
				// missing kvantita or vracAny clears the destination's value.
				if (kvantita!=null) dest.@kvantita=kvantita.CopyTo(ctx.GetInstance(kvantita),ctx);
				else dest.@kvantita=null;
				// Unlike the single children, a null or empty source list leaves dest.autor as it
				// was instead of clearing it.
				if (autor!=null && autor.Any()) dest.@autor=autor.Select(o => o.CopyTo(ctx.GetInstance(o),ctx)).ToBindingList();
				if (vracAny!=null) dest.@vracAny=vracAny.CopyTo(ctx.GetInstance(vracAny),ctx);
				else dest.@vracAny=null;
				ctx.AfterCopy(this,dest);
				return dest;
			}
			public object Clone()
			{
				// Deep copy into a new instance, using a fresh context so no earlier copy affects
				// it.
				return CopyTo(new vrkpaType._vracType(),new MappingContext());
			}
			/// <summary>
			/// Copies only the three strings, through the setters, so dest raises change
			/// notifications.
			/// </summary>
			public vrkpaType._vracType CopyToAtomic(vrkpaType._vracType dest)
			{
				dest.@latka_kod=latka_kod;
				dest.@latka_text=latka_text;
				dest.@hod_citlivosti=hod_citlivosti;
				return dest;
			}
			public override string ToString()
			{
				// Null objects concatenate to "" and empty entries are dropped afterwards. For
				// example, latka_kod "X1" and hod_citlivosti "R" with everything else null gives
				// "X1, R".
				string[] items={kvantita+"", autor==null?"":autor.Select(o => o+"").Join(", "),vracAny+"",latka_kod??"",latka_text??"",hod_citlivosti??""};
				return items.Where(o => o!="").Join(", ");
			}
			/// <summary>
			/// Převod objektu do uzlu (object->tree)
			/// </summary>
			public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
			{
				// ctx remembers the node built for each object. If this record was already
				// converted, that node's children are copied into _n instead of recursing again,
				// which stops cycles.
				if (ctx==null) ctx=new MappingContextBase();
				if (_n==null) _n=new Node{Name="_vracType"};
				Node _existingNode;
				if (ctx.TryGetNode(this,out _existingNode))
				{
					_n.AddChildrenFromTypeNode(_existingNode);
					return _n;
				}
				// The node is registered before any children are built, so a cycle leading back to
				// this record hits the check above.
				ctx.AddNode(this,_n);
				// The two required attributes are always added, with Value "" when null. The
				// optional latka_text is added only when it is set.
				_n.Add(new Node{Name="latka_kod",Label="antimikrobiální látka - kód",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACB.htm",Value=latka_kod??"",ValueObj=latka_kod,Description="poznámky: antimikrobiální látka podle číselníku.",MinOccurs=1,MaxOccurs=1});
				if (latka_text!=null) _n.Add(new Node{Name="latka_text",Label="antimikrobiální látka - text",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACB.htm",Value=latka_text??"",ValueObj=latka_text,Description="poznámky: 1. antimikrobiální látka podle číselníku. 2. text je svázaný s kódem ”latka_kod” 3. fakultativní",MinOccurs=0,MaxOccurs=1});
				_n.Add(new Node{Name="hod_citlivosti",Label="hodnocení citlivosti",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACB.htm",Value=hod_citlivosti??"",ValueObj=hod_citlivosti,MinOccurs=1,MaxOccurs=1});
				if (kvantita!=null) _n.Add(kvantita.ToNode(new Node{Name="kvantita",Label="kvantita - minimální inhibiční koncentrace antimikrobiální látky",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBCX.htm",Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACB.htm#kvantita_pok\">kvantita - pokyny</a>",ValueObj=kvantita,MinOccurs=0,MaxOccurs=1},ctx));
				// OfType skips items that are not ITree. Index counts only the items that remain,
				// so it can differ from the position in autor.
				if (autor!=null) foreach (var o in autor.OfType<ITree>().Select((val, i) => new {val, i}))
				{
					_n.Add(o.val.ToNode(new Node{Name="autor",Label="autor",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm",ValueObj=o.val,Index=o.i,MinOccurs=0,MaxOccurs=0x7FFFFFFF},ctx));
				}
				if (vracAny!=null) _n.Add(vracAny.ToNode(new Node{Name="vracAny",Label="firemní blok",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",ValueObj=vracAny,MinOccurs=0,MaxOccurs=1},ctx));
				// Each resolver property is read twice, once in the test and once in the call, so
				// the code-list lookup runs twice.
				if (latka_kod_RefResolver!=null) _n.Add(latka_kod_RefResolver.ToNode(new Node{Name="latka_kod_RefResolver",Label="latka_kod_RefResolver",ValueObj=latka_kod_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if (hod_citlivosti_RefResolver!=null) _n.Add(hod_citlivosti_RefResolver.ToNode(new Node{Name="hod_citlivosti_RefResolver",Label="hod_citlivosti_RefResolver",ValueObj=hod_citlivosti_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				// ValueObj is set last and points the finished node back at this record.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
