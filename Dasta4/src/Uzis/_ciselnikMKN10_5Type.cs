/*
 * Holds one code-list document: a list of VETA records plus header attributes such as the
 * generation date and time, versions, name, description and administrator. Every property setter
 * raises change notifications, and the VETA setter also keeps each record's __Parent pointing back
 * at this object. The class writes and reads its XML by hand (attributes first, then VETA child
 * elements) and checks itself against the schema rules in Validate, collecting violations in a
 * ValidationContext. GetActions turns the differences between two versions into document actions,
 * and ProcessDocumentAction applies such actions back onto an instance, using the same composite
 * key to match records. ToNode projects the object into a Node tree, and the static ValidateKeys
 * runs each kod of the loaded list through field validators of other message types, reporting
 * problems only to Trace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis
{
  /// <remarks/>
  [System.Runtime.Serialization.DataContract(Name = "_ciselnikMKN10_5Type", Namespace = "")]
  [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri = "_ciselnikMKN10_5Type")]
  public class _ciselnikMKN10_5Type : INativeSerializable, IValidatable, IVersioned<_ciselnikMKN10_5Type>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
  {
    /// <summary>
    /// Raised by NotifyPropertyChanged with the property name; any exception thrown by a subscriber
    /// is caught and written to Trace instead of reaching the setter.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #region Property declarations


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("VETA")]
    [Field(Optional = false, Label = "VETA", MinOccurs = 1, MaxOccurs = int.MaxValue,
                                        NodeUri = "_ciselnikMKN10_5Type:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "VETA")]
    public BindingList<Uzis.ciselnikMkn10_5VetaType> VETA {
      // Returns the live list, so callers that add or remove items go through the ListChanged
      // handler attached in the setter.
      get => _VETA;
      // Acts only when a different list reference is assigned. It parents the items already in the
      // new list, attaches a handler for later changes and then notifies; assigning null stores
      // null and just notifies.
      set {
        if (value != _VETA) {
          _VETA = value;
          if (value != null) {
            foreach (var x in value) {
              x.__Parent = this;
            }

            // Every kind of list change is forwarded as a "VETA" change through NotifyListener;
            // only an ItemAdded change with a non-null item also sets that item's __Parent, so
            // items added after assignment get the same parent link as the initial ones.
            VETA.ListChanged += (sender, e) => {
              if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                VETA[e.NewIndex].__Parent = this;
              }

              this.NotifyListener(new PropertyChangedEventArgs("VETA"));
            };
          }
          // Runs after the handler is attached; CallerMemberName makes the reported name "VETA".
          NotifyPropertyChanged();

        }
      }
    }

    /// <summary>
    /// Backing list; writing it directly skips parent assignment, the ListChanged subscription and
    /// notifications.
    /// </summary>
    protected BindingList<Uzis.ciselnikMkn10_5VetaType> _VETA;


    /// <remarks/>
    [Field(Required = true, Optional = false, Label = "dat_gen", NodeUri = "_ciselnikMKN10_5Type:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "dat_gen")]
    public obvaRel.Xsd.AtomicTypes.Date? dat_gen {
      get => _dat_gen;
      set {
        // Uses the != operator of the Date type, so assigning an equal date raises no
        // notification; the same change-only pattern is used by every scalar setter below.
        if(value != _dat_gen) {
          _dat_gen = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Null means the required dat_gen is missing; ValidateDat_gen reports that as a Required
    /// violation.
    /// </summary>
    protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;


    /// <remarks/>
    [Field(Required = true, Optional = false, Label = "cas_gen", NodeUri = "_ciselnikMKN10_5Type:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "cas_gen")]
    public obvaRel.Xsd.AtomicTypes.Time? cas_gen {
      get => _cas_gen;
      set {
        if(value != _cas_gen) {
          _cas_gen = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Null means the required cas_gen is missing; ValidateCas_gen reports it.
    /// </summary>
    protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ver_nclp")]
    [MaxLength(8)]
    [Field(Required = true, Optional = false, Label = "ver_nclp", MinLength = 1, MaxLength = 8, NodeUri = "_ciselnikMKN10_5Type:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "ver_nclp")]
    public string ver_nclp {
      get => _ver_nclp;
      set {
        // String != compares content, so assigning an equal string, even a different instance,
        // does not raise PropertyChanged.
        if(value != _ver_nclp) {
          _ver_nclp = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 8 characters by the Field and MaxLength attributes; ValidateVer_nclp enforces
    /// both.
    /// </summary>
    protected string _ver_nclp;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ver_ds")]
    [MaxLength(8)]
    [Field(Required = true, Optional = false, Label = "ver_ds", MinLength = 1, MaxLength = 8, NodeUri = "_ciselnikMKN10_5Type:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "ver_ds")]
    public string ver_ds {
      get => _ver_ds;
      set {
        if(value != _ver_ds) {
          _ver_ds = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 8 characters; checked in ValidateVer_ds.
    /// </summary>
    protected string _ver_ds;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("uzivatel")]
    [MaxLength(50)]
    [Field(Optional = true, Label = "uzivatel", MinLength = 1, MaxLength = 50, NodeUri = "_ciselnikMKN10_5Type:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "uzivatel")]
    public string uzivatel {
      get => _uzivatel;
      set {
        if(value != _uzivatel) {
          _uzivatel = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Optional: null is accepted by ValidateUzivatel and omitted from ToNode, while a non-null
    /// value must be 1 to 50 characters.
    /// </summary>
    protected string _uzivatel;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("cis_klic")]
    [MaxLength(50)]
    [Field(Optional = true, Label = "cis_klic", MinLength = 1, MaxLength = 50, NodeUri = "_ciselnikMKN10_5Type:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "cis_klic")]
    public string cis_klic {
      get => _cis_klic;
      set {
        if(value != _cis_klic) {
          _cis_klic = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Optional, 1 to 50 characters when present; checked in ValidateCis_klic.
    /// </summary>
    protected string _cis_klic;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("uzis_verze")]
    [MaxLength(20)]
    [Field(Required = true, Optional = false, Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, NodeUri = "_ciselnikMKN10_5Type:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "uzis_verze")]
    public string uzis_verze {
      get => _uzis_verze;
      set {
        if(value != _uzis_verze) {
          _uzis_verze = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 20 characters; checked in ValidateUzis_verze.
    /// </summary>
    protected string _uzis_verze;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("zkratka")]
    [MaxLength(8)]
    [Field(Optional = true, Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, NodeUri = "_ciselnikMKN10_5Type:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "zkratka")]
    public string zkratka {
      get => _zkratka;
      set {
        if(value != _zkratka) {
          _zkratka = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Optional, 1 to 8 characters when present.
    /// </summary>
    protected string _zkratka;


    /// <remarks/>
    [Field(Required = true, Optional = false, Label = "u_plati_od", Description = "první den čtvrtletí", NodeUri = "_ciselnikMKN10_5Type:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "u_plati_od")]
    public obvaRel.Xsd.AtomicTypes.Date? u_plati_od {
      get => _u_plati_od;
      set {
        if(value != _u_plati_od) {
          _u_plati_od = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required date; ValidateU_plati_od only checks that it is present.
    /// </summary>
    protected obvaRel.Xsd.AtomicTypes.Date? _u_plati_od;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("nazev")]
    [MaxLength(50)]
    [Field(Required = true, Optional = false, Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, NodeUri = "_ciselnikMKN10_5Type:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "nazev")]
    public string nazev {
      get => _nazev;
      set {
        if(value != _nazev) {
          _nazev = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 50 characters.
    /// </summary>
    protected string _nazev;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("popis")]
    [MaxLength(255)]
    [Field(Required = true, Optional = false, Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, NodeUri = "_ciselnikMKN10_5Type:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "popis")]
    public string popis {
      get => _popis;
      set {
        if(value != _popis) {
          _popis = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 255 characters.
    /// </summary>
    protected string _popis;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("popis_eng")]
    [MaxLength(255)]
    [Field(Optional = true, Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, NodeUri = "_ciselnikMKN10_5Type:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "popis_eng")]
    public string popis_eng {
      get => _popis_eng;
      set {
        if(value != _popis_eng) {
          _popis_eng = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Optional, 1 to 255 characters when present.
    /// </summary>
    protected string _popis_eng;


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("spravce")]
    [MaxLength(20)]
    [Field(Required = true, Optional = false, Label = "spravce", MinLength = 1, MaxLength = 20, NodeUri = "_ciselnikMKN10_5Type:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataMember(Name = "spravce")]
    public string spravce {
      get => _spravce;
      set {
        if(value != _spravce) {
          _spravce = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Required, 1 to 20 characters.
    /// </summary>
    protected string _spravce;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("__Parent")]
    [XmlIgnore()]
    [Field(Required = true, Optional = false, NodeUri = "_ciselnikMKN10_5Type:__Parent")]
    [NotMapped]
    [System.Runtime.Serialization.DataMember(Name = "__Parent")]
    public object __Parent { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

    #region Export auxiliary stuff

    /// <summary>
    /// Backing field, created on first read of AccessControl.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      // Lazily creates the instance on first access, so the getter never returns null and later
      // reads return the same object.
      get => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
    }


    /// <summary>
    /// Backing field for AccessControlPrev, created lazily in the same way.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      // A separate lazily created instance, independent of AccessControl.
      get => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
    }

    #endregion

    #endregion

    #region ProcessDocumentAction

    /// <summary>
    /// Applies a single incoming action to this object, choosing the member by action.Path. A null
    /// path is turned into "" and, like any unknown path, matches no case, so nothing changes.
    /// Scalar members are assigned through their setters, so each change raises the usual
    /// notifications.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      switch (action.Path ?? "") {
        // VETA records are matched by a key built from kod, plati_od and plati_do joined by single
        // spaces. For example, kod "K" with dates d1 and d2 gives "K " + d1 + " " + d2 as text.
        // This key must stay identical to the one used in GetActions, or updates and deletes will
        // not find their records.
        case "VETA":
          if (action.ActionKind == "insert") {
            // action.Value - new objects
            VETA.AddRange(action.GetValues<Uzis.ciselnikMkn10_5VetaType>());
          }
          else if (action.ActionKind == "update") {
            // action.ChildBlocks - changed blocks
            action.ChildBlocks.ApplyChanges<Uzis.ciselnikMkn10_5VetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
          }
          else if (action.ActionKind == "delete") {
            // action.Key - delete keys
            var _deleteValue = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
            // BindingList.Remove leaves the list unchanged and returns false when the value is not
            // in it, so a delete whose key matches nothing has no effect here.
            VETA.Remove(_deleteValue);
          }
          // Other action kinds on VETA are ignored.
          break;
        // Reads the date from the first choice of action.Value and unwraps it with .Value, so this
        // path expects the action to carry a date.
        case "dat_gen":
          dat_gen = action.Value._choice_0.DateValue.Value;
          break;
        // Same pattern as above, but takes the time choice.
        case "cas_gen":
          cas_gen = action.Value._choice_0.TimeValue.Value;
          break;
        // String members take StringValue as is; length limits are not checked here, only later in
        // Validate.
        case "ver_nclp":
          ver_nclp = action.Value._choice_0.StringValue;
          break;
        case "ver_ds":
          ver_ds = action.Value._choice_0.StringValue;
          break;
        case "uzivatel":
          uzivatel = action.Value._choice_0.StringValue;
          break;
        case "cis_klic":
          cis_klic = action.Value._choice_0.StringValue;
          break;
        case "uzis_verze":
          uzis_verze = action.Value._choice_0.StringValue;
          break;
        case "zkratka":
          zkratka = action.Value._choice_0.StringValue;
          break;
        // Unwraps the date value just as for dat_gen.
        case "u_plati_od":
          u_plati_od = action.Value._choice_0.DateValue.Value;
          break;
        case "nazev":
          nazev = action.Value._choice_0.StringValue;
          break;
        case "popis":
          popis = action.Value._choice_0.StringValue;
          break;
        case "popis_eng":
          popis_eng = action.Value._choice_0.StringValue;
          break;
        case "spravce":
          spravce = action.Value._choice_0.StringValue;
          break;
      }
    }


    /// <summary>
    /// Untyped entry point: casts newVersion to this type, so another type throws
    /// InvalidCastException, while null passes through and takes the creation branch.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (_ciselnikMKN10_5Type)newVersion);
    }

    /// <summary>
    /// Returns the actions that turn this object (the current version) into newVersion. A null
    /// newVersion means "create": the result starts with a create action for this and continues
    /// with the diff of an empty baseline against this, so every member that is set produces an
    /// update.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Uzis._ciselnikMKN10_5Type newVersion)
    {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var curVersion = this;

      if (newVersion == null) {
        // The baseline is built without defaults, and its VETA list is not created; every scalar
        // is null. For example, if this has only nazev = "N", the result is the create action, the
        // VETA collection actions and one update for nazev.
        curVersion = new _ciselnikMKN10_5Type(false);
        newVersion = this;
        actions.AddCreateAction(this);

        // The recursive call has a non-null newVersion, so it runs the diff below instead of
        // recursing again.
        actions.AddRange(curVersion.GetActions(ctx, newVersion));
        return actions;
      }

      // Compares the record lists by the same composite key that ProcessDocumentAction uses, so
      // the produced inserts, updates and deletes can be applied back onto a copy of the current
      // version.
      actions.AddObjectCollectionUpdate<Uzis.ciselnikMkn10_5VetaType, string>(ctx, "VETA", curVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);

      // Each member is compared with != and produces an update carrying the old and the new value
      // only when they differ. The actions keep this fixed order: VETA first, then the attributes
      // in declaration order.
      if (curVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", curVersion.dat_gen, newVersion.dat_gen);
      if (curVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", curVersion.cas_gen, newVersion.cas_gen);
      if (curVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", curVersion.ver_nclp, newVersion.ver_nclp);
      if (curVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", curVersion.ver_ds, newVersion.ver_ds);
      if (curVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", curVersion.uzivatel, newVersion.uzivatel);
      if (curVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", curVersion.cis_klic, newVersion.cis_klic);
      if (curVersion.uzis_verze != newVersion.uzis_verze) actions.AddUpdate("uzis_verze", curVersion.uzis_verze, newVersion.uzis_verze);
      if (curVersion.zkratka != newVersion.zkratka) actions.AddUpdate("zkratka", curVersion.zkratka, newVersion.zkratka);
      if (curVersion.u_plati_od != newVersion.u_plati_od) actions.AddUpdate("u_plati_od", curVersion.u_plati_od, newVersion.u_plati_od);
      if (curVersion.nazev != newVersion.nazev) actions.AddUpdate("nazev", curVersion.nazev, newVersion.nazev);
      if (curVersion.popis != newVersion.popis) actions.AddUpdate("popis", curVersion.popis, newVersion.popis);
      if (curVersion.popis_eng != newVersion.popis_eng) actions.AddUpdate("popis_eng", curVersion.popis_eng, newVersion.popis_eng);
      if (curVersion.spravce != newVersion.spravce) actions.AddUpdate("spravce", curVersion.spravce, newVersion.spravce);

      return actions;
    }

    #endregion

    #region Key validation

    #region Key validation methods

    /// <summary>
    /// Static check of the loaded list DataProvider.CiselnikUzis.MKN10_5, not of this instance. In
    /// 14 passes it assigns each record's kod to one field of another message type and runs that
    /// field's validator. Problems go only to Trace, one line per failing kod, tagged with the
    /// field's path; nothing is thrown or returned.
    /// </summary>
    public static void ValidateKeys()
    {
      // One holder object is reused for the whole pass; only the field under test is overwritten
      // per record, and only that field's validator is called.
      var diagPocCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        diagPocCtx.diag_poc = o.kod;
        // A fresh context per record, so Violations holds only the results for this kod.
        var vctx = new obvaRel.Xsd.ValidationContext();
        diagPocCtx.ValidateDiag_poc(vctx);
        // The line is the field path, then all mapped messages joined by ", ", then the kod in
        // parentheses. For example, messages m1 and m2 for kod K give "...:diag_poc: m1, m2
        // (Mkn10_5.kod: K)".
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_poc: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      // Second pass: same type as the previous pass, now checking the diag_kon field.
      var diagKonCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        diagKonCtx.diag_kon = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        diagKonCtx.ValidateDiag_kon(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_kon: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      // Third pass: targets the diag field of a different message type.
      var diagCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        diagCtx.diag = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        diagCtx.ValidateDiag(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:diag: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      // From here on, the passes test the hdg-family fields of one record type in turn, each with
      // its own holder object and its own trace prefix.
      var hdgzCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdgzCtx.hdgz = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdgzCtx.ValidateHdgz(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgz: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg1Ctx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg1Ctx.hdg1 = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg1Ctx.ValidateHdg1(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg2Ctx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg2Ctx.hdg2 = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg2Ctx.ValidateHdg2(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg2: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg3Ctx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg3Ctx.hdg3 = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg3Ctx.ValidateHdg3(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg3: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg4Ctx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg4Ctx.hdg4 = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg4Ctx.ValidateHdg4(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg4: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg5Ctx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg5Ctx.hdg5 = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg5Ctx.ValidateHdg5(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg5: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdgoCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdgoCtx.hdgo = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdgoCtx.ValidateHdgo(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgo: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdgzzzCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdgzzzCtx.hdgzzz = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdgzzzCtx.ValidateHdgzzz(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgzzz: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg1cCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg1cCtx.hdg1c = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg1cCtx.ValidateHdg1c(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1c: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      var hdg1aCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdg1aCtx.hdg1a = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdg1aCtx.ValidateHdg1a(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1a: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
      // Last pass: uses a nested type of the same record type, for the hdgv field.
      var hdgvCtx = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType._nrhdgvType();
      foreach (var MKN10_5_VETA_item in DataProvider.CiselnikUzis.MKN10_5.VETA) {
        var o = MKN10_5_VETA_item;//NOSONAR
        hdgvCtx.hdgv = o.kod;
        var vctx = new obvaRel.Xsd.ValidationContext();
        hdgvCtx.ValidateHdgv(vctx);
        if (vctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType:hdgv: " + vctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Mkn10_5.kod: " + o.kod + ")");
      }
    }

    #endregion

    #endregion

    /// <remarks/>
    public override string ToString()
    {
      // Builds one text per member in declaration order, drops empty strings and joins the rest
      // with ", ". A null Nullable prints as "", so missing dates vanish, and null strings are
      // mapped to "". For example, nazev "A" and popis "B" with everything else null and an empty
      // VETA give "A, B". Records come first, themselves joined by ", ".
      return (new string[] {
        VETA == null ? "" : VETA.Select((o) => o?.ToString() ?? "").Join(", "),
        dat_gen.ToString(),
        cas_gen.ToString(),
        ver_nclp?.ToString() ?? "",
        ver_ds?.ToString() ?? "",
        uzivatel?.ToString() ?? "",
        cis_klic?.ToString() ?? "",
        uzis_verze?.ToString() ?? "",
        zkratka?.ToString() ?? "",
        u_plati_od.ToString(),
        nazev?.ToString() ?? "",
        popis?.ToString() ?? "",
        popis_eng?.ToString() ?? "",
        spravce?.ToString() ?? "",
      }).Where(o => o != "")
      .Join(", ");
    }

    #region Validation

    /// <remarks/>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Used by Deserialize. It creates an empty VETA through the setter, so the list's change
    /// handler is attached from the start, and then runs InitDefaults.
    /// </summary>
    public _ciselnikMKN10_5Type()
    {
#pragma warning disable 612, 618
      // Goes through the property, not the field, so the subscription and the first notification
      // happen here.
      VETA = new BindingList<Uzis.ciselnikMkn10_5VetaType>();
#pragma warning restore 612, 618
      InitDefaults();
    }

    /// <summary>
    /// Creates neither the VETA list nor defaults when initDefaults is false; GetActions relies on
    /// this for its all-null baseline.
    /// </summary>
    public _ciselnikMKN10_5Type(bool initDefaults)
    {
      if(initDefaults) InitDefaults();
    }

    /// <summary>
    /// Notifies both channels: the standard PropertyChanged event and the NotifyListener extension.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
      catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

      // Runs even when a PropertyChanged subscriber threw, because that exception was already
      // caught above.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }


    /// <summary>
    /// Writes only the contents of the current element: all attributes first, then one VETA child
    /// per record. It opens no element of its own, so the caller must have started one, as
    /// SerializeAsElement does. The order matters because XmlWriter accepts attributes only before
    /// any child content.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      // Dates and times go through XmlConvertAtomic to get their XML text form; strings are passed
      // as they are.
      XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen");
      XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen");
      XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp");
      XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds");
      XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel");
      XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic");
      XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze");
      XmlUtil.WriteAttribute(xw, zkratka, "zkratka");
      XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od");
      XmlUtil.WriteAttribute(xw, nazev, "nazev");
      XmlUtil.WriteAttribute(xw, popis, "popis");
      XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng");
      XmlUtil.WriteAttribute(xw, spravce, "spravce");
      // A null list writes no children; an empty list also writes none, which Validate would
      // report as a missing VETA.
      if (VETA != null) {
        foreach (var _VETA_item in VETA) {
          XmlUtil.WriteSerializableElement(xw, _VETA_item, "VETA");
        }
      }

    }

    /// <summary>
    /// Wraps Serialize in an element named after the type, with an empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_ciselnikMKN10_5Type", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. It reads the known attributes, then the
    /// run of VETA child elements, skips any other content and finally moves past the element. Each
    /// attribute read is wrapped in xr.Try with its schema location, so a value that fails to parse
    /// is recorded against that attribute instead of stopping the read.
    /// </summary>
    public static _ciselnikMKN10_5Type Deserialize(XmlReaderEx xr)
    {
      // Starts from the parameterless constructor, so VETA is an empty list even when the element
      // has no children.
      var o = new _ciselnikMKN10_5Type();

      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
      if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
      if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
      if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
      if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
      if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
      if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
      if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
      // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth below
      // describe the element.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The depth of the element; the skip loop below reads until the reader comes back to this
        // depth, which is the element's end tag.
        var topDepth = xr.Depth;

        // Brackets the parse of o with ObjectParsingEnd below; the empty-element branch calls it
        // too, so the pair stays matched.
        xr.ObjectParsingStart(o);
        xr.Read();

        // Collects the records in a new list and assigns it in one step, so the setter parents
        // them all and attaches its handler once, replacing the constructor's empty list.
        var _VETA = new BindingList<Uzis.ciselnikMkn10_5VetaType>();
        #region Read o.VETA (BindingList<Uzis.ciselnikMkn10_5VetaType>, VETA{1,2147483647})
        // Reads consecutive VETA elements in the empty namespace; the first node that is not one
        // ends the loop.
        while (Uzis.ciselnikMkn10_5VetaType.CanDeserialize(xr, "VETA", "")) {
          _VETA.Add(Uzis.ciselnikMkn10_5VetaType.Deserialize(xr));
        }
        o.VETA = _VETA;
        #endregion

        // Anything other than the end tag left at this point is read past without error until the
        // element closes.
        if (xr.NodeType != XmlNodeType.EndElement) {
          // Skip unknown nodes
          while (xr.Read() && xr.Depth != topDepth) ;
        }
      }
      else xr.ObjectParsingStart(o);

      // Moves past the end tag, or past the empty element, so the caller's reader ends up on the
      // next node.
      xr.Read();

      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Parses a whole stream. Content left after the root is recorded as NotFullyParsedException,
    /// any thrown exception is recorded as well, and ThrowExceptionsIfAny then raises everything
    /// collected, including failures recorded by xr.Try. The reader is disposed in every case.
    /// </summary>
    public static _ciselnikMKN10_5Type Deserialize(Stream sr, string path = null)
    {
      using( var xr = XmlReaderEx.Create(sr, null, path)) {
        _ciselnikMKN10_5Type o = null;
        try {
          o = _ciselnikMKN10_5Type.Deserialize(xr);
          // EOF being false means there is content after this element's end.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch(Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// Encodes the string as UTF-8 bytes before parsing, so the text is read from those bytes.
    /// </summary>
    public static _ciselnikMKN10_5Type Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// The file stays open for the whole synchronous parse and is closed afterwards by the using
    /// block.
    /// </summary>
    public static _ciselnikMKN10_5Type DeserializeFromFile(string path) 
    {
      using(var file = File.OpenRead(path)) {
        return Deserialize(file);
      }
    }

    /// <summary>
    /// Copies the whole file into memory asynchronously and closes it, then parses synchronously
    /// from memory; only the file read is asynchronous.
    /// </summary>
    public static async Task<_ciselnikMKN10_5Type> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream()) {
        using (var file = File.OpenRead(path)) {
          await file.CopyToAsync(ms);
        }
        // CopyToAsync leaves the memory stream's position at its end, so without this reset the
        // parser would see no content.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    /// <summary>
    /// True only when the reader is on an element with exactly this local name and namespace; used
    /// by parent readers to decide whether to call Deserialize, as in the VETA loop above.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Validates this object by appending violations to ctx; nothing is thrown. The before and
    /// after hooks are skipped when a derived type is calling, so they fire once per object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // For an anonymous call, the index comes from ctx's per-name counter, overriding the one
      // passed in. For example, path "root" and a counter value of 0 give
      // "root/ciselnikMKN10_5[1]"; a null path gives "ciselnikMKN10_5[1]"; a null counter value
      // adds no brackets.
      if(anonymous) {
        index = ctx.GetCountOfElementAndIncrement("ciselnikMKN10_5");
        path = (path == null ? "" : path + "/") + "ciselnikMKN10_5" + (index != null ? "[" + (index + 1) + "]" : "");
      }
      // Members are checked in declaration order, so violations appear in that order too.
      ValidateVETA(ctx, path);
      ValidateDat_gen(ctx, path);
      ValidateCas_gen(ctx, path);
      ValidateVer_nclp(ctx, path);
      ValidateVer_ds(ctx, path);
      ValidateUzivatel(ctx, path);
      ValidateCis_klic(ctx, path);
      ValidateUzis_verze(ctx, path);
      ValidateZkratka(ctx, path);
      ValidateU_plati_od(ctx, path);
      ValidateNazev(ctx, path);
      ValidatePopis(ctx, path);
      ValidatePopis_eng(ctx, path);
      ValidateSpravce(ctx, path);
      // Context-level checks run last, after all member violations are recorded.
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

#pragma warning disable 612, 618
    /// <summary>
    /// Each record is validated as non-anonymous, with a path that is 1-based and an index that is
    /// 0-based. For example, the first record under path "P" gets "P/VETA[1]" and index 0.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null)
    {
      // A null or empty list both count as missing, since at least one VETA is required.
      if(VETA != null && VETA.Count() > 0) {
        int ix = 0;
        foreach(var x in VETA) {
          x.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (ix + 1) + "]", false, false, ix);
          ix++;
        }
      }
      else {
        // With a null path the text becomes "/VETA", because concatenating null yields an empty
        // string.
        ctx.AddViolation(new SchemaViolation(path + "/" + "VETA", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 992 });
      }
    }
#pragma warning restore 612, 618

    /// <remarks/>
    public void ValidateDat_gen(ValidationContext ctx, string path = null)
    {
      // Presence is the only rule for the date; any value passes.
      if(dat_gen != null) {
      }
      else {
        // Attribute violations use the form path + "[@name]", for example "P[@dat_gen]".
        ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123 });
      }
    }

    /// <remarks/>
    public void ValidateCas_gen(ValidationContext ctx, string path = null)
    {
      if(cas_gen != null) {
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124 });
      }
    }

    /// <remarks/>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null)
    {
      // Required string: null gives Required; otherwise the length must be 1 to 8. An empty string
      // gives MinLength with actual length 0, and a 9-character value gives MaxLength with 9.
      if(ver_nclp != null) {
        if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
        if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
      }
    }

    /// <remarks/>
    public void ValidateVer_ds(ValidationContext ctx, string path = null)
    {
      if(ver_ds != null) {
        if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
        if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
      }
    }

    /// <remarks/>
    public void ValidateUzivatel(ValidationContext ctx, string path = null)
    {
      // Optional: null adds no violation, and only the 1 to 50 length bounds apply.
      if(uzivatel != null) {
        if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
        if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
      }
    }

    /// <remarks/>
    public void ValidateCis_klic(ValidationContext ctx, string path = null)
    {
      // Optional, same 1 to 50 bounds.
      if(cis_klic != null) {
        if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
        if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
      }
    }

    /// <remarks/>
    public void ValidateUzis_verze(ValidationContext ctx, string path = null)
    {
      // Required, length 1 to 20.
      if(uzis_verze != null) {
        if (uzis_verze.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
        if (uzis_verze.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
      }
    }

    /// <remarks/>
    public void ValidateZkratka(ValidationContext ctx, string path = null)
    {
      // Optional, length 1 to 8.
      if(zkratka != null) {
        if (zkratka.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
        if (zkratka.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
      }
    }

    /// <remarks/>
    public void ValidateU_plati_od(ValidationContext ctx, string path = null)
    {
      // Required date; only presence is checked.
      if(u_plati_od != null) {
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139 });
      }
    }

    /// <remarks/>
    public void ValidateNazev(ValidationContext ctx, string path = null)
    {
      // Required, length 1 to 50.
      if(nazev != null) {
        if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
        if (nazev.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
      }
    }

    /// <remarks/>
    public void ValidatePopis(ValidationContext ctx, string path = null)
    {
      // Required, length 1 to 255.
      if(popis != null) {
        if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
        if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
      }
    }

    /// <remarks/>
    public void ValidatePopis_eng(ValidationContext ctx, string path = null)
    {
      // Optional, length 1 to 255.
      if(popis_eng != null) {
        if (popis_eng.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
        if (popis_eng.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
      }
    }

    /// <remarks/>
    public void ValidateSpravce(ValidationContext ctx, string path = null)
    {
      // Required, length 1 to 20.
      if(spravce != null) {
        if (spravce.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
        if (spravce.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
      }
    }
    #endregion

    #region ITree implementation
    /// <summary>
    /// Projects this object into a Node tree. ctx maps objects to the nodes already built, so an
    /// object reached again reuses that node's children instead of being expanded again, which
    /// stops endless recursion through shared or cyclic references. Required attributes are added
    /// unconditionally, with Value "" when null; optional ones are added only when set.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      // Creates a fresh map when called at the top level; recursive calls pass the same map down.
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new Node() { Name = "_ciselnikMKN10_5Type" };
      // The object is already mapped, so its children are copied into _n and no new child nodes
      // are built.
      if (ctx.TryGetNode(this, out obvaRel.Xsd.Node typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }

      // Registers before adding children, so a reference back to this object met during the VETA
      // recursion hits the branch above.
      ctx.AddNode(this, _n);

#pragma warning disable 612, 618
      #region dat_gen
      // A null date gives Value "" because Nullable.ToString returns an empty string when there is
      // no value.
      _n.Add(new obvaRel.Xsd.Node {
        Name = "dat_gen", Label = "dat_gen",
        Value = dat_gen.ToString(),
        ValueObj = dat_gen,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region cas_gen
      _n.Add(new obvaRel.Xsd.Node {
        Name = "cas_gen", Label = "cas_gen",
        Value = cas_gen.ToString(),
        ValueObj = cas_gen,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region ver_nclp
      _n.Add(new obvaRel.Xsd.Node {
        Name = "ver_nclp", Label = "ver_nclp",
        Value = ver_nclp?.ToString() ?? "",
        ValueObj = ver_nclp,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region ver_ds
      _n.Add(new obvaRel.Xsd.Node {
        Name = "ver_ds", Label = "ver_ds",
        Value = ver_ds?.ToString() ?? "",
        ValueObj = ver_ds,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region uzivatel
      // Optional attributes appear only when non-null and are marked with MinOccurs 0.
      if(uzivatel != null)_n.Add(new obvaRel.Xsd.Node {
        Name = "uzivatel", Label = "uzivatel",
        Value = uzivatel?.ToString() ?? "",
        ValueObj = uzivatel,
        MinOccurs = 0,
        MaxOccurs = 1,
      });
      #endregion
      #region cis_klic
      if(cis_klic != null)_n.Add(new obvaRel.Xsd.Node {
        Name = "cis_klic", Label = "cis_klic",
        Value = cis_klic?.ToString() ?? "",
        ValueObj = cis_klic,
        MinOccurs = 0,
        MaxOccurs = 1,
      });
      #endregion
      #region uzis_verze
      _n.Add(new obvaRel.Xsd.Node {
        Name = "uzis_verze", Label = "uzis_verze",
        Description = "rokcilovectvrtleti 201520",
        Value = uzis_verze?.ToString() ?? "",
        ValueObj = uzis_verze,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region zkratka
      if(zkratka != null)_n.Add(new obvaRel.Xsd.Node {
        Name = "zkratka", Label = "zkratka",
        Description = "Původní název číselníku do 8 znaků",
        Value = zkratka?.ToString() ?? "",
        ValueObj = zkratka,
        MinOccurs = 0,
        MaxOccurs = 1,
      });
      #endregion
      #region u_plati_od
      _n.Add(new obvaRel.Xsd.Node {
        Name = "u_plati_od", Label = "u_plati_od",
        Description = "první den čtvrtletí",
        Value = u_plati_od.ToString(),
        ValueObj = u_plati_od,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region nazev
      _n.Add(new obvaRel.Xsd.Node {
        Name = "nazev", Label = "nazev",
        Description = "Název číselníku v JTP",
        Value = nazev?.ToString() ?? "",
        ValueObj = nazev,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region popis
      _n.Add(new obvaRel.Xsd.Node {
        Name = "popis", Label = "popis",
        Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
        Value = popis?.ToString() ?? "",
        ValueObj = popis,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      #region popis_eng
      if(popis_eng != null)_n.Add(new obvaRel.Xsd.Node {
        Name = "popis_eng", Label = "popis_eng",
        Description = "Volitelně popis v angličtině",
        Value = popis_eng?.ToString() ?? "",
        ValueObj = popis_eng,
        MinOccurs = 0,
        MaxOccurs = 1,
      });
      #endregion
      #region spravce
      _n.Add(new obvaRel.Xsd.Node {
        Name = "spravce", Label = "spravce",
        Value = spravce?.ToString() ?? "",
        ValueObj = spravce,
        MinOccurs = 1,
        MaxOccurs = 1,
      });
      #endregion
      // A null list adds no VETA nodes.
      if (VETA != null) {
        int i = 0;
        // OfType skips null items and items that do not implement ITree, and i counts only the
        // nodes actually added, so indexes stay consecutive from 0.
        foreach (var _item in VETA.OfType<obvaRel.Xsd.ITree>()) {
          _n.Add(_item.ToNode(new Node {
            Name = "VETA",
            Label = "VETA",
            ValueObj = _item,
            Index = i,
            MinOccurs = 1,
            MaxOccurs = int.MaxValue
          }, ctx));
          i++;
        }
      }
#pragma warning restore 612, 618

      // Set last, after all children have been added.
      _n.ValueObj = this;

      return _n;
    }
    #endregion

  }
}
