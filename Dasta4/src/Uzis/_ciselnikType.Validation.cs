/*
 * Gives the codelist container its per-attribute checks, its change-notifying properties, and both
 * halves of its change tracking. Each Validate method adds SchemaViolation entries for one
 * attribute to a caller-supplied ValidationContext, appending the bracketed attribute name to the
 * caller's path. GetActions compares this instance with a newer one and lists a VETA collection
 * update plus one update per changed scalar. ProcessDocumentAction applies a single action by
 * matching its Path against property names. Both identify a VETA row by the string kod + " " +
 * plati_od + " " + plati_do, so that key must stay the same in both places for updates and deletes
 * to find their row.
 */
namespace Dasta4.Uzis
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;


    
    

            public partial class _ciselnikType: INativeSerializable, IValidatable, IVersioned<_ciselnikType>, IVersioned,  IProcessActions, ITree, INotifyPropertyChanged{


                #region Parent

        	public void ValidateCis_klic(ValidationContext ctx, string path = null){
        		if(this.cis_klic != null){
        
            			// The two checks are separate ifs, but no length is both below 1 and above
            			// the maximum, so each call adds at most one violation.
            			if(this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 128 });
            			if(this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 128 });
            
        		}
        	}
        
        	public void ValidateUzis_verze(ValidationContext ctx, string path = null){
        		if(this.uzis_verze != null){
        
            			// uzis_verze is required, so null is reported as Required while an
            			// empty string is reported as MinLength. For example, "" gives MinLength
            			// with actual 0, and a 21-character value gives MaxLength with actual 21.
            			if(this.uzis_verze.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@uzis_verze]", "MinLength", "1", this.uzis_verze.Length, this.uzis_verze){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 129 });
            			if(this.uzis_verze.Length > 20) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@uzis_verze]", "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 129 });
            
        		}else{
        			// Required violations carry null for limit, actual and value, since there is
        			// no length to report.
        			ctx.AddViolation(new SchemaViolation((path ?? "") + "[@uzis_verze]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 129 });
        		}
        	}
        
        	/// <summary>
        	/// Optional, with a narrower limit of 1 to 8. A 9-character zkratka gives MaxLength "8"
        	/// with actual 9, and null passes without a violation.
        	/// </summary>
        	public void ValidateZkratka(ValidationContext ctx, string path = null){
        		if(this.zkratka != null){
        
            			if(this.zkratka.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 134 });
            			if(this.zkratka.Length > 8) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@zkratka]", "MaxLength", "8", this.zkratka.Length, this.zkratka){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 134 });
            
        		}
        	}
        
        	/// <summary>
        	/// Only presence is checked: any non-null date passes whatever its value, and a null
        	/// date adds one Required violation.
        	/// </summary>
        	public void ValidateU_plati_od(ValidationContext ctx, string path = null){
        		if(this.u_plati_od.HasValue){
        
        		}else{
        			ctx.AddViolation(new SchemaViolation((path ?? "") + "[@u_plati_od]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 139 });
        		}
        	}
        
        	/// <summary>
        	/// Required, with length 1 to 50. Null gives Required, "" gives MinLength with actual
        	/// 0, and a 51-character name gives MaxLength with actual 51.
        	/// </summary>
        	public void ValidateNazev(ValidationContext ctx, string path = null){
        		if(this.nazev != null){
        
            			if(this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 144 });
            			if(this.nazev.Length > 50) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@nazev]", "MaxLength", "50", this.nazev.Length, this.nazev){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 144 });
            
        		}else{
        			ctx.AddViolation(new SchemaViolation((path ?? "") + "[@nazev]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 144 });
        		}
        	}
        
        	/// <summary>
        	/// Required, with length 1 to 255. A null popis fails here, while a null popis_eng is
        	/// accepted below.
        	/// </summary>
        	public void ValidatePopis(ValidationContext ctx, string path = null){
        		if(this.popis != null){
        
            			if(this.popis.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@popis]", "MinLength", "1", this.popis.Length, this.popis){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 149 });
            			if(this.popis.Length > 255) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 149 });
            
        		}else{
        			ctx.AddViolation(new SchemaViolation((path ?? "") + "[@popis]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 149 });
        		}
        	}
        
        	/// <summary>
        	/// Same 1 to 255 range as popis, but optional: null adds nothing.
        	/// </summary>
        	public void ValidatePopis_eng(ValidationContext ctx, string path = null){
        		if(this.popis_eng != null){
        
            			if(this.popis_eng.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@popis_eng]", "MinLength", "1", this.popis_eng.Length, this.popis_eng){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 154 });
            			if(this.popis_eng.Length > 255) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@popis_eng]", "MaxLength", "255", this.popis_eng.Length, this.popis_eng){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 154 });
            
        		}
        	}
        
        	/// <summary>
        	/// Required, with length 1 to 20. For example, a 21-character spravce adds MaxLength
        	/// "20" with actual 21.
        	/// </summary>
        	public void ValidateSpravce(ValidationContext ctx, string path = null){
        		if(this.spravce != null){
        
            			if(this.spravce.Length < 1) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@spravce]", "MinLength", "1", this.spravce.Length, this.spravce){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 159 });
            			if(this.spravce.Length > 20) ctx.AddViolation(new SchemaViolation((path ?? "") + "[@spravce]", "MaxLength", "20", this.spravce.Length, this.spravce){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 159 });
            
        		}else{
        			ctx.AddViolation(new SchemaViolation((path ?? "") + "[@spravce]", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd", XsdLineNr = 159 });
        		}
        	}
        
        
                #endregion





                #region properties

                    [XmlIgnore]
            	    [NotMapped]
                    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block{ 
                        // Block is not serialized (XmlIgnore, NotMapped); it only exposes the _block
                        // field.
                        get { return _block; } 
                        set { _block = value; }
                    }
                    /// <summary>
                    /// Backing field for Block; it stays null until assigned.
                    /// </summary>
                    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
            	[NotMapped]
            	[XmlIgnore]
            	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
            		// Created on first read and kept afterwards, so reads never return null and
            		// repeated reads return the same object. There is no setter, so the value can
            		// only change through the field.
            		get { 
            			if(_AccessControl == null) {
            				_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            			} 
            			return _AccessControl;
            		} 
            	}
            
            	[XmlIgnore]
            	[NotMapped]
            	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
            		// A separate lazily created object; reading AccessControl never creates this
            		// one, and reading this one never creates that one.
            		get { 
            			if(_AccessControlPrev == null) {
            				_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            			} 
            			return _AccessControlPrev;
            		} 
            	}
                    /// <summary>
                    /// Applies one action by comparing Path character by character, grouped by
                    /// first letter. Each test checks the length before indexing, so short paths
                    /// never read past their end. A path matching no branch, including a null one
                    /// turned into "", changes nothing and raises nothing.
                    /// </summary>
                    public void ProcessDocumentAction(DocumentActionType action) {
            
            		string apath = action.Path ?? "";
            		// Only "insert", "update" and "delete" are handled for VETA; any other
            		// ActionKind on this path is ignored.
            		if(apath.Length == 4 && apath[0] == 'V' && apath[1] == 'E' && apath[2] == 'T' && apath[3] == 'A'){
            			if(action.ActionKind == "insert"){
            				// Rows are appended after the existing ones. This branch does not look
            				// for a row that already has the same key.
            				VETA.AddRange(action.GetValues<ciselnikVetaType>());
            			}else if(action.ActionKind == "update"){
            				// The row is found by the same composed key GetActions uses, built
            				// from the string forms of kod, plati_od and plati_do separated by
            				// spaces. A null plati_do leaves a trailing space, because string
            				// concatenation treats null as empty.
            				action.ChildBlocks.ApplyChanges<ciselnikVetaType>(VETA.GetValue<ciselnikVetaType,string>(action.Key, x => (x.kod + " " + x.plati_od + " " + x.plati_do)));
            			}else if(action.ActionKind == "delete"){
            				// Delete locates the row by that key and removes the returned object
            				// from the list.
            				var obj = VETA.GetValue<ciselnikVetaType,string>(action.Key, x => (x.kod + " " + x.plati_od + " " + x.plati_do));
            				VETA.Remove(obj);
            			}
            		}else if(apath.Length == 7 && apath[0] == 'd' && apath[1] == 'a' && apath[2] == 't' && apath[3] == '_' && apath[4] == 'g' && apath[5] == 'e' && apath[6] == 'n'){
            			// Scalar values come from the action's first choice value: dates and times
            			// through DateValue and TimeValue, strings through StringValue.
            			dat_gen = action.Value._choice_0.DateValue.Value;
            		}else if(apath.Length >= 1 && apath[0] == 'c'){
            			if(apath.Length == 7 && apath[1] == 'a' && apath[2] == 's' && apath[3] == '_' && apath[4] == 'g' && apath[5] == 'e' && apath[6] == 'n'){
            				cas_gen = action.Value._choice_0.TimeValue.Value;
            			}else if(apath.Length == 8 && apath[1] == 'i' && apath[2] == 's' && apath[3] == '_' && apath[4] == 'k' && apath[5] == 'l' && apath[6] == 'i' && apath[7] == 'c'){
            				cis_klic = action.Value._choice_0.StringValue;
            			}
            		}else if(apath.Length >= 4 && apath[0] == 'v' && apath[1] == 'e' && apath[2] == 'r' && apath[3] == '_'){
            			if(apath.Length == 8 && apath[4] == 'n' && apath[5] == 'c' && apath[6] == 'l' && apath[7] == 'p'){
            				ver_nclp = action.Value._choice_0.StringValue;
            			}else if(apath.Length == 6 && apath[4] == 'd' && apath[5] == 's'){
            				ver_ds = action.Value._choice_0.StringValue;
            			}
            		}else if(apath.Length >= 1 && apath[0] == 'u'){
            			// Both "uzivatel" and "uzis_verze" start with "uzi"; they are told
            			// apart by length (8 or 10) and the characters that follow.
            			if(apath.Length >= 3 && apath[1] == 'z' && apath[2] == 'i'){
            				if(apath.Length == 8 && apath[3] == 'v' && apath[4] == 'a' && apath[5] == 't' && apath[6] == 'e' && apath[7] == 'l'){
            					uzivatel = action.Value._choice_0.StringValue;
            				}else if(apath.Length == 10 && apath[3] == 's' && apath[4] == '_' && apath[5] == 'v' && apath[6] == 'e' && apath[7] == 'r' && apath[8] == 'z' && apath[9] == 'e'){
            					uzis_verze = action.Value._choice_0.StringValue;
            				}
            			}else if(apath.Length == 10 && apath[1] == '_' && apath[2] == 'p' && apath[3] == 'l' && apath[4] == 'a' && apath[5] == 't' && apath[6] == 'i' && apath[7] == '_' && apath[8] == 'o' && apath[9] == 'd'){
            				// Reached for a "u" path whose next two characters are not "zi". It
            				// has length 10 like uzis_verze, which the "zi" test has already sent
            				// to the other branch.
            				u_plati_od = action.Value._choice_0.DateValue.Value;
            			}
            		}else if(apath.Length == 7 && apath[0] == 'z' && apath[1] == 'k' && apath[2] == 'r' && apath[3] == 'a' && apath[4] == 't' && apath[5] == 'k' && apath[6] == 'a'){
            			// zkratka and spravce have length 7, as do dat_gen and cas_gen, so these
            			// branches are told apart only by the first letter and the rest of the
            			// path.
            			zkratka = action.Value._choice_0.StringValue;
            		}else if(apath.Length == 5 && apath[0] == 'n' && apath[1] == 'a' && apath[2] == 'z' && apath[3] == 'e' && apath[4] == 'v'){
            			nazev = action.Value._choice_0.StringValue;
            		}else if(apath.Length >= 5 && apath[0] == 'p' && apath[1] == 'o' && apath[2] == 'p' && apath[3] == 'i' && apath[4] == 's'){
            			// Exactly "popis" has length 5, and "popis_eng" continues to length 9. Any
            			// other length with that prefix matches neither branch.
            			if(apath.Length == 5){
            				popis = action.Value._choice_0.StringValue;
            			}else if(apath.Length == 9 && apath[5] == '_' && apath[6] == 'e' && apath[7] == 'n' && apath[8] == 'g'){
            				popis_eng = action.Value._choice_0.StringValue;
            			}
            		}else if(apath.Length == 7 && apath[0] == 's' && apath[1] == 'p' && apath[2] == 'r' && apath[3] == 'a' && apath[4] == 'v' && apath[5] == 'c' && apath[6] == 'e'){
            			spravce = action.Value._choice_0.StringValue;
            		}
            	}
            	
                    /// <summary>
                    /// The explicit cast throws InvalidCastException for a non-null object of
                    /// another type. Null passes through the cast and selects the creation branch.
                    /// </summary>
                    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion){
                        return GetActions(ctx, (_ciselnikType)newVersion);
                    }
            
                    public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikType newVersion) {
                        var actions = new List<DocumentAction>();
                        var oldVersion = this;
                        // Null means there is no newer version. This instance is reported as
                        // created, then diffed against a blank _ciselnikType(false), so every
                        // field that differs from a fresh instance becomes an update. The inner
                        // call gets a non-null argument and so takes the else branch, which ends
                        // the recursion after one level.
                        if (newVersion == null) {
            		oldVersion = new _ciselnikType(false);
                            newVersion = this;
                            actions.AddCreateAction(this);
                            actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                            return actions;
                        } else {
                                    // VETA is compared first, with rows paired by the same key
                                    // that ProcessDocumentAction looks up, so collection changes
                                    // come before scalar updates in the list.
                                    actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => (x.kod + " " + x.plati_od + " " + x.plati_do));
                                // Scalars follow in a fixed order, each adding an update only when
                                // old and new differ.
                                if(oldVersion.dat_gen != newVersion.dat_gen){
                            		actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                            	}
                            	if(oldVersion.cas_gen != newVersion.cas_gen){
                            		actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                            	}
            
                        	if(oldVersion.ver_nclp != newVersion.ver_nclp){
                        		actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                        	}
                        	if(oldVersion.ver_ds != newVersion.ver_ds){
                        		actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                        	}
                        	if(oldVersion.uzivatel != newVersion.uzivatel){
                        		actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                        	}
                        	// For strings != compares contents, so equal text held in different
                        	// string objects counts as unchanged.
                        	if(oldVersion.cis_klic != newVersion.cis_klic){
                        		actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                        	}
                        	if(oldVersion.uzis_verze != newVersion.uzis_verze){
                        		actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
                        	}
                        	if(oldVersion.zkratka != newVersion.zkratka){
                        		actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
                        	}
                        	if(oldVersion.u_plati_od != newVersion.u_plati_od){
                        		actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
                        	}
                        	if(oldVersion.nazev != newVersion.nazev){
                        		actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
                        	}
                        	if(oldVersion.popis != newVersion.popis){
                        		actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
                        	}
                        	if(oldVersion.popis_eng != newVersion.popis_eng){
                        		actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
                        	}
                        	if(oldVersion.spravce != newVersion.spravce){
                        		actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
                        	}
                        	
                        	
                            // An identical pair of instances yields only what the VETA comparison
                            // adds and no scalar updates.
                            return actions;
                        }
                    }
              
            	/// <summary>
            	/// MinOccurs 1 marks VETA as needing at least one row in the schema metadata.
            	/// </summary>
            	[DataMember(Name="VETA")]
            	[Field (Label = "VETA", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri="_ciselnikType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            	[XmlElement(ElementName="VETA")]
            	public BindingList<ciselnikVetaType> VETA { 
            		get {
            			return _VETA;
            		}
            		set {
            			// Assigning the list already held returns early, so the same list never
            			// gets a second ListChanged handler or a repeated notification.
            			if (object.ReferenceEquals(value, _VETA)) {
            				return;
            			}
            			_VETA = value;
            			if (value != null) {
            				// Rows already in the assigned list get this as parent here, because
            				// ListChanged only covers items added afterwards.
            				foreach(ciselnikVetaType x in value) {
            					x.__Parent = this;
            				}
            				// The handler sets __Parent on each later-added non-null row. It
            				// forwards every list change, including removals and edits, as a VETA
            				// notification.
            				VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) {
            				    if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
            					    VETA[e.NewIndex].__Parent = this;
            				     }
            				     this.NotifyListener(new PropertyChangedEventArgs("VETA"));
            				};
            			}
            			// Raised for every assignment that passes the reference check, null
            			// included.
            			NotifyPropertyChanged("VETA");
            		}
            	}
            
            				[DataMember(Name="dat_gen")]
            				[Field (Label = "dat_gen", Required = true, Optional = false, NodeUri="_ciselnikType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            				public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen{
            					get{
            						return _dat_gen;
            					}
            					set{
            						// Notifies only on an actual change, so assigning the current
            						// date again raises nothing. The same holds for every scalar
            						// property below.
            						if(value != _dat_gen){
            							_dat_gen = value;
            							NotifyPropertyChanged("dat_gen");
            						}
            					}
            				}
            
            				[DataMember(Name="cas_gen")]
            				[Field (Label = "cas_gen", Required = true, Optional = false, NodeUri="_ciselnikType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            				public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen{
            					get{
            						return _cas_gen;
            					}
            					set{
            						if(value != _cas_gen){
            							_cas_gen = value;
            							NotifyPropertyChanged("cas_gen");
            						}
            					}
            				}
            
            			/// <summary>
            			/// Length 1 to 8 is recorded on the Field attribute, and the
            			/// DataAnnotations MaxLength repeats the upper bound of 8. The same pairing
            			/// of bounds applies to the string properties that follow.
            			/// </summary>
            			[DataMember(Name="ver_nclp")]
            			[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_ciselnikType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(8)]
            			[XmlAttribute(AttributeName="ver_nclp")]
            			public string ver_nclp{
            				get {
            					return _ver_nclp;
            				} set{
            					if(value != _ver_nclp) {
            						_ver_nclp = value;
            						NotifyPropertyChanged("ver_nclp");
            					}
            				}
            			}
            
            			[DataMember(Name="ver_ds")]
            			[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_ciselnikType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(8)]
            			[XmlAttribute(AttributeName="ver_ds")]
            			public string ver_ds{
            				get {
            					return _ver_ds;
            				} set{
            					if(value != _ver_ds) {
            						_ver_ds = value;
            						NotifyPropertyChanged("ver_ds");
            					}
            				}
            			}
            
            			/// <summary>
            			/// Marked Optional, so a null uzivatel is allowed by the metadata, unlike
            			/// ver_nclp and ver_ds, which are marked Required.
            			/// </summary>
            			[DataMember(Name="uzivatel")]
            			[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_ciselnikType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(50)]
            			[XmlAttribute(AttributeName="uzivatel")]
            			public string uzivatel{
            				get {
            					return _uzivatel;
            				} set{
            					if(value != _uzivatel) {
            						_uzivatel = value;
            						NotifyPropertyChanged("uzivatel");
            					}
            				}
            			}
            
            			[DataMember(Name="cis_klic")]
            			[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_ciselnikType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(50)]
            			[XmlAttribute(AttributeName="cis_klic")]
            			public string cis_klic{
            				get {
            					return _cis_klic;
            				} set{
            					if(value != _cis_klic) {
            						_cis_klic = value;
            						NotifyPropertyChanged("cis_klic");
            					}
            				}
            			}
            
            			/// <summary>
            			/// The Field limits 1 to 20 match the checks in ValidateUzis_verze, which
            			/// also reports null as Required.
            			/// </summary>
            			[DataMember(Name="uzis_verze")]
            			[Field(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri="_ciselnikType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(20)]
            			[XmlAttribute(AttributeName="uzis_verze")]
            			public string uzis_verze{
            				get {
            					return _uzis_verze;
            				} set{
            					if(value != _uzis_verze) {
            						_uzis_verze = value;
            						NotifyPropertyChanged("uzis_verze");
            					}
            				}
            			}
            
            			[DataMember(Name="zkratka")]
            			[Field(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri="_ciselnikType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(8)]
            			[XmlAttribute(AttributeName="zkratka")]
            			public string zkratka{
            				get {
            					return _zkratka;
            				} set{
            					if(value != _zkratka) {
            						_zkratka = value;
            						NotifyPropertyChanged("zkratka");
            					}
            				}
            			}
            
            				/// <summary>
            				/// Required in the metadata; ValidateU_plati_od enforces only that a
            				/// date is present.
            				/// </summary>
            				[DataMember(Name="u_plati_od")]
            				[Field (Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri="_ciselnikType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            				public global::obvaRel.Xsd.AtomicTypes.Date? u_plati_od{
            					get{
            						return _u_plati_od;
            					}
            					set{
            						if(value != _u_plati_od){
            							_u_plati_od = value;
            							NotifyPropertyChanged("u_plati_od");
            						}
            					}
            				}
            
            			[DataMember(Name="nazev")]
            			[Field(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri="_ciselnikType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(50)]
            			[XmlAttribute(AttributeName="nazev")]
            			public string nazev{
            				get {
            					return _nazev;
            				} set{
            					if(value != _nazev) {
            						_nazev = value;
            						NotifyPropertyChanged("nazev");
            					}
            				}
            			}
            
            			[DataMember(Name="popis")]
            			[Field(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri="_ciselnikType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(255)]
            			[XmlAttribute(AttributeName="popis")]
            			public string popis{
            				get {
            					return _popis;
            				} set{
            					if(value != _popis) {
            						_popis = value;
            						NotifyPropertyChanged("popis");
            					}
            				}
            			}
            
            			/// <summary>
            			/// Optional, in contrast to popis, while keeping the same 1 to 255 length
            			/// bounds.
            			/// </summary>
            			[DataMember(Name="popis_eng")]
            			[Field(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri="_ciselnikType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\braronia-4.13.06.xsd")]
            			[System.ComponentModel.DataAnnotations.MaxLength(255)]
            			[XmlAttribute(AttributeName="popis_eng")]
            			public string popis_eng{
            				get {
            					return _popis_eng;
            				} set{
            					if(value != _popis_eng) {
            						_popis_eng = value;
            						NotifyPropertyChanged("popis_eng");
            					}
            				}
            			}
            
            
                #endregion

        
        }        
    
    
    
}
