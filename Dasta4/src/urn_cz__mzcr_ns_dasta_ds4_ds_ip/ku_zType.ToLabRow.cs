/*
 * Builds HTML tables from lab items and holds the XML choice that contains them. GetLabHtmlTable
 * groups the items first by the gesce of their resolved NCLP record, or by LokalniPolozky when the
 * record is unresolved, and then by the dat_du date. It splits each date group by result kind and
 * passes each part to one of three table builders. Each builder maps items through ToLabRow and
 * sorts them before HtmlUtil renders the table. The nested choice type reads, writes and validates
 * its alternatives, and deserialization and validation use the same fixed priority order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.Nclp;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    public partial class ku_zType  : INativeSerializable, IValidatable, IVersioned<ku_zType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
	    #region libForGenPackage
        /// <summary>
        /// Flattens one lab item into a LabRow. Most columns come from the resolved NCLP record, so
        /// for an unresolved item only Hodnota, Nazev, Pozn and the vrn values are filled.
        /// </summary>
        private LabRow ToLabRow(ku_z_labType lab) {
			// npv is null when klic_nclp does not resolve; both the name fallback and the whole
			// block below depend on that.
			nclppolVetaType npv = lab.klic_nclp_RefResolver;
		    LabRow row = new LabRow {
                Hodnota   = GetValue(lab),
                Nazev     = npv != null ? npv.nazev : lab.nazev_lclp, 
                Pozn      = GetPozn(lab),
        	};
            
			// These five references are dereferenced without null checks, while material,
			// procedure and category below are optional and stay null when absent.
			if (npv != null) {
				row.KlicNclp = lab.klic_nclp;
				row.Agens = npv.agens;
				row.System = npv.klicsyst_RefResolver.n24;
				row.Komponenta = npv.klickomp_RefResolver.n32;
				row.DruhVeliciny = npv.klicdrvl_RefResolver.n24;
                if (npv.klicmat_RefResolver != null)
                    row.Material = npv.klicmat_RefResolver.n24;
                if (npv.klicproc_RefResolver != null)
                    row.Procedura = npv.klicproc_RefResolver.n24;
                if (npv.katnal_RefResolver != null) {
                    row.Kategorie = npv.katnal_RefResolver.n32;
                    // poradi is what GetTableVrr sorts by, so the category order in the table
                    // follows it rather than the category name.
                    row.KategorieLogickePoradi = npv.katnal_RefResolver.poradi;
                }
            }
	        // Reference limits, interpretation graph and unit come only from a vrn result. Rows
	        // for other result kinds keep these columns empty.
	        if ((lab._choice_0.vrn != null)) {
			    vrnType vrn = lab._choice_0.vrn;
                if (vrn._choice_0 != null) {
			        var skala = vrn._choice_0.skala;
			        if (skala != null) {
					    row.RefMezDolni = string.Concat(skala.s4);
					    row.RefMezHorni = string.Concat(skala.s5);
					    row.InterpretacniGraf = skala.interpret_g_z;
			        }
                }
			    // The unit is set whenever vrn exists, even if it has no skala.
			    row.Jednotka = vrn.jednotka;
            }
        	return row;
        } 

		/// <summary>
		/// Renders items of the LokalniPolozky group. Their NCLP record is unresolved, so ToLabRow
		/// never sets Material or System. Both sort keys are therefore null, and because OrderBy is
		/// stable the rows keep their input order.
		/// </summary>
		string GetTableLokalniPolozky(IEnumerable<ku_z_labType> labs, string datDu, string gesce) {
            // The title joins the formatted date and the group key. For an item with no date it
            // starts with " - ".
            HtmlUtil.HtmlTable table = new HtmlUtil.HtmlTable() {
                Title = datDu + " - " + gesce,
                Columns = new HtmlUtil.HtmlTable.Column[] {
                    new HtmlUtil.HtmlTable.Column{Value = "Název"},
                    new HtmlUtil.HtmlTable.Column{Value = "Hodnota"},
                    new HtmlUtil.HtmlTable.Column{Value = "Ref. mez dolní"},
                    new HtmlUtil.HtmlTable.Column{Value = "Ref. mez horní"},
                    new HtmlUtil.HtmlTable.Column{Value = "Interpretační graf"},
                    new HtmlUtil.HtmlTable.Column{Value = "Jednotka"},
                    new HtmlUtil.HtmlTable.Column{Value = "Druh veličiny"},
                    new HtmlUtil.HtmlTable.Column{Value = "Pozn."}
                }
            };
            // Values must stay in the same order as Columns, because each row is a plain list
            // matched to the headers by position.
            foreach (var row in labs.Select(lab => ToLabRow(lab)).OrderBy(o => o.Material).ThenBy(o => o.System)) {
                table.Rows.Add(new HtmlUtil.HtmlTable.Row {
                    Values = new System.Collections.Generic.List<string> {
                        row.Nazev, row.Hodnota, row.RefMezDolni, row.RefMezHorni, row.InterpretacniGraf, row.Jednotka, row.DruhVeliciny, row.Pozn
                    }
                });
            }
            string labVRKHtmlTable = HtmlUtil.GetHtmlTableString(table);
            return labVRKHtmlTable;
        }
        /// <summary>
        /// Full table used for vrr/vrf items, and for the leftover items of any NCLP gesce group.
        /// </summary>
        string GetTableVrr(IEnumerable<ku_z_labType> labs, string datDu, string gesce) {
            HtmlUtil.HtmlTable table = new HtmlUtil.HtmlTable() {
                Title = datDu + " - " + gesce,
                Columns = new HtmlUtil.HtmlTable.Column[] {
                    new HtmlUtil.HtmlTable.Column{Value = "Kategorie", RowSpanForSameValues = true},
                    new HtmlUtil.HtmlTable.Column{Value = "Klíč NČLP"},
                    new HtmlUtil.HtmlTable.Column{Value = "Materiál"},
                    new HtmlUtil.HtmlTable.Column{Value = "Systém"},
                    new HtmlUtil.HtmlTable.Column{Value = "Název komponenty"},
                    new HtmlUtil.HtmlTable.Column{Value = "Agens"},
                    new HtmlUtil.HtmlTable.Column{Value = "Procedura"},
                    new HtmlUtil.HtmlTable.Column{Value = "Hodnota"},
                    new HtmlUtil.HtmlTable.Column{Value = "Ref. mez dolní"},
                    new HtmlUtil.HtmlTable.Column{Value = "Ref. mez horní"},
                    new HtmlUtil.HtmlTable.Column{Value = "Interpretační graf"},
                    new HtmlUtil.HtmlTable.Column{Value = "Jednotka"},
                    new HtmlUtil.HtmlTable.Column{Value = "Druh veličiny"},
                    new HtmlUtil.HtmlTable.Column{Value = "Pozn."}
                }
            };
            // Sort keys are category order, then material, then system. For example, rows with
            // poradi 2/"A" and 1/"B" render as 1/"B" first.
            foreach (var row in labs.Select(lab => ToLabRow(lab)).OrderBy(o => o.KategorieLogickePoradi).ThenBy(o => o.Material).ThenBy(o => o.System)) {
                table.Rows.Add(new HtmlUtil.HtmlTable.Row {
                    Values = new System.Collections.Generic.List<string> {
                        row.Kategorie, row.KlicNclp, row.Material, row.System, row.Komponenta, row.Agens, row.Procedura, row.Hodnota, row.RefMezDolni, row.RefMezHorni, row.InterpretacniGraf, row.Jednotka, row.DruhVeliciny, row.Pozn
                    }
                });
            }
            string labVRKHtmlTable = HtmlUtil.GetHtmlTableString(table);
            return labVRKHtmlTable;
        }
        /// <summary>
        /// Shorter table for vrk, vro, vrs, vrb, vrz items and key 20006. It has no limits, unit or
        /// note columns.
        /// </summary>
        string GetTableVrk(IEnumerable<ku_z_labType> labs, string datDu, string gesce) {
            HtmlUtil.HtmlTable table = new HtmlUtil.HtmlTable() {
                Title = datDu + " - " + gesce,
                Columns = new HtmlUtil.HtmlTable.Column[] {
                    new HtmlUtil.HtmlTable.Column{Value = "Klíč NČLP"},
                    new HtmlUtil.HtmlTable.Column{Value = "Materiál"},
                    new HtmlUtil.HtmlTable.Column{Value = "Systém"},
                    new HtmlUtil.HtmlTable.Column{Value = "Název komponenty"},
                    new HtmlUtil.HtmlTable.Column{Value = "Agens"},
                    new HtmlUtil.HtmlTable.Column{Value = "Procedura"},
                    new HtmlUtil.HtmlTable.Column{Value = "Hodnota"},
                }
            };
            foreach (var row in labs.Select(lab => ToLabRow(lab)).OrderBy(o => o.Material).ThenBy(o => o.System)) {
                table.Rows.Add(new HtmlUtil.HtmlTable.Row {
                    Values = new System.Collections.Generic.List<string> {
                        row.KlicNclp,
                        row.Material, row.System, row.Komponenta, row.Agens, row.Procedura, row.Hodnota
                    }
                });
            }
            string labVRKHtmlTable = HtmlUtil.GetHtmlTableString(table);
            return labVRKHtmlTable;
        }
        /// <summary>
        /// Entry point for display. Any exception from building the table is traced and swallowed,
        /// so the caller gets whatever text was already appended, possibly only the heading div, or
        /// an empty string.
        /// </summary>
        public string ToHtml() {
		    StringBuilder sb = new StringBuilder();
            try {
                // The heading is written only when lab items exist, so reports with another choice
                // alternative produce an empty string.
                if (_choice_0 != null && _choice_0.ku_z_lab != null) {
		            sb.AppendLine(@"<div>Tabulkové zobrazení laboratorních výsledků:</div>");
                    sb.AppendLine(GetLabHtmlTable());
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex);
            }
		    
            return sb.ToString(); 
        }
        /// <summary>
        /// Emits one or more tables per gesce/date pair. Groups and tables appear in the order in
        /// which each gesce and date first occurs in ku_z_lab, because GroupBy keeps
        /// first-occurrence order. Returns null rather than an empty string when there are no lab
        /// items.
        /// </summary>
        public string GetLabHtmlTable() {
            StringBuilder sb = new StringBuilder();
            if (__choice_0.ku_z_lab == null)
                return null;
            // Unresolved NCLP keys all fall into the LokalniPolozky group. Resolved keys are
            // grouped by the n55 of their gesce record.
            foreach (var gGe in __choice_0.ku_z_lab.GroupBy(o => (o.klic_nclp_RefResolver == null ? LokalniPolozky : o.klic_nclp_RefResolver.gesce_RefResolver.n55))) {
                foreach (var gDu in gGe.GroupBy(o => o.dat_du.AsDateTime)) {
                    // An item with no date gets an empty date string, which ends up in the table
                    // title.
                    string datDu = gDu.Key.HasValue ? DateUtil.Cz(gDu.Key.Value) : "";
                    // The Where queries are lazy, so they are re-evaluated by Any, by the table
                    // builders and by Except below. ToLabRow therefore runs again on each
                    // enumeration.
                    var vrrVrf = gDu.Where(o => (o._choice_0.vrr != null || o._choice_0.vrf != null) && o.klic_nclp != "20006");
                    // Key 20006 is routed here even when its result is vrr or vrf, which the
                    // previous filter excludes.
                    var vrkVroVrsVrbVrz = gDu.Where(o => o._choice_0.vrk != null || o._choice_0.vro != null || o._choice_0.vrs != null || o._choice_0.vrb != null || o._choice_0.vrz != null || o.klic_nclp == "20006");
			        if (vrrVrf.Any())
			    	    sb.AppendLine(GetTableVrr(vrrVrf, datDu, gGe.Key));
            	    if (vrkVroVrsVrbVrz.Any())
			    	    sb.AppendLine(GetTableVrk(vrkVroVrsVrbVrz, datDu, gGe.Key));
			        // Leftover items are those in neither set, such as vrn results, which are the
			        // only ones that carry reference limits.
			        var other = gDu.Except(vrrVrf).Except(vrkVroVrsVrbVrz);
			        if (other.Any()) {
			    	    // Leftovers of the local group get the reduced table. Leftovers of any
			    	    // NCLP gesce get the full Vrr table.
			    	    if (gGe.Key == @LokalniPolozky) sb.AppendLine(GetTableLokalniPolozky(other, datDu, gGe.Key));
			    	    else if (other.Any()) sb.AppendLine(GetTableVrr(other, datDu, gGe.Key));
			        }
                }
            }
            return sb.ToString(); 
        }     

        [FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0",XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataContractAttribute(Name = "_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public partial class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
           private AccessControl _AccessControl;
           private AccessControl _AccessControlPrev;
           
            /// <summary>
            /// Backing fields for the alternatives. Deserialize fills at most one of them, but
            /// Serialize writes every one that is non-null.
            /// </summary>
            protected ku_z_rdgType _ku_z_rdg;
            
            protected global::System.ComponentModel.BindingList<ku_z_labType> _ku_z_lab;
            
            protected global::System.ComponentModel.BindingList<ku_z_pat_nType> _ku_z_pat_n;
            
            protected ku_z_soupisType _ku_z_soupis;
            
            protected __sequenceType_0_d1 __sequence_0;
            
            protected ku_z_patsumsestType _ku_z_patsumsest;
            
            protected ku_z_propzType _ku_z_propz;
            
            [field: NonSerialized]
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// A failing PropertyChanged handler is traced and ignored, so NotifyListener still
            /// runs for every change.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			    try {
				    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			    } catch (Exception ex) {
				    Trace.WriteLine(ex.ToString());
			    }
			    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		    }

            /// <summary>
            /// Writes the alternatives without a wrapping element, in fixed order.
            /// SerializeAsElement adds the _choice_0 wrapper when one is needed.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
	            XmlUtil.WriteSerializableElement(          xw, ku_z_rdg, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

                if (ku_z_lab != null) {
                    // Each list item is written as its own repeated ku_z_lab element.
                    foreach (var dat in ku_z_lab) {
			            INativeSerializable dat_ = dat;
			            XmlUtil.WriteSerializableElement(      xw, dat_, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }

                if (ku_z_pat_n != null) {
                    foreach (var dat in ku_z_pat_n) {
			            INativeSerializable dat_ = dat;
			            XmlUtil.WriteSerializableElement(      xw, dat_, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }

	            XmlUtil.WriteSerializableElement(          xw, ku_z_soupis, "ku_z_soupis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            	// The sequence has no element name of its own, which matches the null name and
            	// namespace that Deserialize checks for it.
            	XmlUtil.WriteOpaqueSerializableElement(xw, _sequence_0);
	            XmlUtil.WriteSerializableElement(          xw, ku_z_patsumsest, "ku_z_patsumsest", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	            XmlUtil.WriteSerializableElement(          xw, ku_z_propz, "ku_z_propz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            
	            Serialize(xw);
            		
		        xw.WriteEndElement();
            }
            
            /// <summary>
            /// Tries the alternatives in priority order: rdg, lab list, pat_n list, soupis,
            /// sequence, patsumsest, propz. It stops at the first one that yields something. If
            /// none match, it returns an object with every field null, which Validate later reports
            /// as NonEmptyChoiceRequired.
            /// </summary>
            public static @__choiceType_0 Deserialize(XmlReaderEx xr) {
			    var __ = new @__choiceType_0();
            
		        xr.MoveToElement();
        	    xr.ObjectParsingStart(__);
    
		        // The next alternative is tried only while the previous one came back null, which
		        // keeps at most one field set.
		        if (ku_z_rdgType.CanDeserialize(xr, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) __.ku_z_rdg = ku_z_rdgType.Deserialize(xr);
                if (__.ku_z_rdg == null) {
			        var ku_z_lab = new BindingList<ku_z_labType>();
			        while (ku_z_labType.CanDeserialize(xr, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
			            ku_z_lab.Add(ku_z_labType.Deserialize(xr));
                    }
			        // An empty list is never stored. When no ku_z_lab element follows, the field
			        // stays null and parsing falls through to ku_z_pat_n.
			        if (ku_z_lab.Count > 0) {
				        __.ku_z_lab = ku_z_lab.ToBindingList();
			        } else {
			            var ku_z_pat_n = new BindingList<ku_z_pat_nType>();
			            while (ku_z_pat_nType.CanDeserialize(xr, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
			                ku_z_pat_n.Add(ku_z_pat_nType.Deserialize(xr));
                        }
			            if (ku_z_pat_n.Count > 0) {
				            __.ku_z_pat_n = ku_z_pat_n.ToBindingList();
			            } else {
		        	        if (ku_z_soupisType.CanDeserialize(xr, "ku_z_soupis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) __.ku_z_soupis = ku_z_soupisType.Deserialize(xr);
                            if (__.ku_z_soupis == null) {
		        	            if (__sequenceType_0_d1.CanDeserialize(xr, null, null)) __._sequence_0 = __sequenceType_0_d1.Deserialize(xr);
                                if (__._sequence_0 == null) {
		        	                if (ku_z_patsumsestType.CanDeserialize(xr, "ku_z_patsumsest", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) __.ku_z_patsumsest = ku_z_patsumsestType.Deserialize(xr);
                                    if (__.ku_z_patsumsest == null) {
		        	                    if (ku_z_propzType.CanDeserialize(xr, "ku_z_propz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) __.ku_z_propz = ku_z_propzType.Deserialize(xr);
                                    }
                                }
                            }
                        }
                    }
                }
                xr.ObjectParsingEnd(__);
                return __;
            }
			
            /// <summary>
            /// True when the reader is positioned at the start of any alternative. The checks
            /// mirror the order Deserialize uses.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        		return ku_z_rdgType.CanDeserialize(xr, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
			        || ku_z_labType.CanDeserialize(xr, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
			        || ku_z_pat_nType.CanDeserialize(xr, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
			        || ku_z_soupisType.CanDeserialize(xr, "ku_z_soupis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
			        || __sequenceType_0_d1.CanDeserialize(xr, null, null) 
			        || ku_z_patsumsestType.CanDeserialize(xr, "ku_z_patsumsest", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
			        || ku_z_propzType.CanDeserialize(xr, "ku_z_propz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); 
            }
            
            /// <summary>
            /// Validates only the first present alternative, in the same priority as Deserialize.
            /// Before- and after-validation hooks are skipped when a derived type calls in.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);


			    // Paths append "/Q{namespace}name[index+1]". For example, path "a" with index 0
			    // gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg[1]", and a null path drops
			    // the leading "a/".
			    if (ku_z_rdg != null)
				    ku_z_rdg.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg" + (index == null ? "" : "[" + (index+1) + "]"), anonymous: false, calledFromDerived: false, index: 0);
				else {
                    // An empty list counts as absent here, so validation moves on to the next
                    // alternative.
                    if (ku_z_lab != null && ku_z_lab.Count() > 0) {
				        int i_ = 0;
                        foreach (IValidatable obj in ku_z_lab) {
					        // Each list item gets its own one-based position in the path: the
					        // third item is [3], with index 2 passed on.
					        obj.Validate(ctx, path + (path == null ? "" : "/") + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_lab" + "" + "[" + (i_ + 1) + "]"), anonymous: false, calledFromDerived: false, index: i_);
                            i_++;
                        }
				    }
				    else
                    if (ku_z_pat_n != null && ku_z_pat_n.Count() > 0) {
				        int i_ = 0;
                        foreach (IValidatable obj in ku_z_pat_n) {
					        obj.Validate(ctx, path + (path == null ? "" : "/") + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_pat_n" + "" + "[" + (i_ + 1) + "]"), anonymous: false, calledFromDerived: false, index: i_);
                            i_++;
                        }
				    }
				    else
				    if (ku_z_soupis != null)
					    ku_z_soupis.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_soupis" + (index == null ? "" : "[" + (index+1) + "]"), anonymous: false, calledFromDerived: false, index: 0);
				    else
				    if (_sequence_0 != null)
					    _sequence_0.Validate(ctx, path, anonymous: false, calledFromDerived: false, index: 0);
				    else           
				    if (ku_z_patsumsest != null)
					    ku_z_patsumsest.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_patsumsest" + (index == null ? "" : "[" + (index+1) + "]"), anonymous: false, calledFromDerived: false, index: 0);
				    else
				    if (ku_z_propz != null)
					    ku_z_propz.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz" + (index == null ? "" : "[" + (index+1) + "]"), anonymous: false, calledFromDerived: false, index: 0);
				    else {
		            	// Reached only when every alternative is null or an empty list.
		            	ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") {
				            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
				            XsdLineNr = 1685
			        	});
                    }
                }
            	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
             /// <summary>
             /// Unlike Validate, the path built here has no [n] suffix for the single ku_z_rdg.
             /// </summary>
             public void ValidateKu_z_rdg(ValidationContext ctx, string path = null) {
          	    if (ku_z_rdg != null)
				    ku_z_rdg.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg", anonymous: false, calledFromDerived: false, index: 0);
		    }
         
            /// <summary>
            /// Same per-item path numbering as the ku_z_lab branch of Validate, but it runs
            /// regardless of the other alternatives and without the hooks.
            /// </summary>
            public void ValidateKu_z_lab(ValidationContext ctx, string path = null) {
                if (ku_z_lab != null && ku_z_lab.Count() > 0) {
				    int i_ = 0;
                    foreach (IValidatable obj in ku_z_lab) {
					    obj.Validate(ctx, path + (path == null ? "" : "/") + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_lab" + "" + "[" + (i_ + 1) + "]"), anonymous: false, calledFromDerived: false, index: i_);
                        i_++;
                    }
                }
            }
        }
        
        #endregion
    }
}
