#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    
    public partial class nrzpitType : object, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Builds a tree node for the autopsy section, with one child per field that is set.
        /// Callers may pass a node to fill, so a parent can pre-name the node and attach it under
        /// its own element name. Callers may also pass a mapping context so that one object graph
        /// is mapped against a single shared record of visited objects. When both arguments are
        /// null the method creates its own node and context, so a standalone call always returns a
        /// complete subtree rooted at a node named after the type.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {

			// A fresh context is created only for top-level calls. Nested calls must receive the
			// caller's context, or the visited-object check below cannot see objects mapped
			// elsewhere in the same graph and would map them again.
			if (ctx == null) {
				 // The context made here is never returned to the caller, so it lasts only for
				 // this call and the resolver calls beneath it. Two separate top-level calls on
				 // the same object therefore each build a full tree, since neither context has any
				 // record of the other.
				 ctx = new obvaRel.Util.MappingContextBase();
			}
			// The default name is the type name, not an element name. A parent that wants the
			// element name in the tree must supply its own node.
			if (_n == null) {
				// Only Name is set on this parent. This method never sets Label, DocUrl or
				// Description on the parent, whether it was made here or supplied by the caller.
				// ValueObj is filled in only by the last statement of a full mapping.
				_n = new obvaRel.Xsd.Node() {
					Name = "nrzpitType"
				};
			}
			
			// This lookup must come before the registration on line 28. If the order were swapped,
			// every object would find itself and return an empty copy.
			obvaRel.Xsd.Node _typeNode;
			// When this instance was already mapped in this context, its earlier node's children
			// are copied onto the new node and no child is rebuilt. This keeps a shared instance
			// from being expanded twice. It also stops a reference cycle that leads back here
			// through one of the resolver calls below from recursing without end.
			if (ctx.TryGetNode(this, out _typeNode)) {
				// The early return skips the assignment of ValueObj at the end of the method, so
				// on this path the node keeps whatever ValueObj the caller gave it.
				_n.AddChildrenFromTypeNode(_typeNode);
				// The node comes back with the children of the first mapping. Changes made to this
				// object after that first mapping are not reflected here.
				return _n;
			}
			
			// Registration happens before any child is built, not after. The resolver calls at the
			// end pass the same context down, and any path that leads back to this instance has to
			// find it already registered.
			ctx.AddNode(this, _n);

			// Only fields that are set get a child. Unset fields produce no node at all, not an
			// empty one, so a consumer cannot tell an unset field from one the schema leaves out.
			// Every field here is optional and single-valued, which is why each node carries
			// MinOccurs 0 and MaxOccurs 1. The order of these blocks fixes the order of the
			// children in the tree, so reordering them changes what a display or a positional
			// consumer sees.
			if (this.zpitva != null) { 
				// Each child holds the raw value in ValueObj and its string form in Value. Checks
				// that need the typed value should read ValueObj, because Value is only whatever
				// ToString gives for that type.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitva", 
					ValueObj = this.zpitva, 
					Value = this.zpitva?.ToString(),
					Label = "pitva provedena",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nr" +
						"zz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Children are appended in declaration order. Nothing here de-duplicates by name,
				// and a caller-supplied node that already has children keeps them, with these
				// added after.
				_n.Add(n);
			}
			// The description gives the coding as 1 for yes and 2 for no. The tree only records
			// this text; no check of the value happens in this method.
			if (this.zpnahrad != null) { 
				// Every plain child is built the same way: Name and ValueObj come from the field,
				// Value from the field's ToString, and the rest are fixed strings and bounds.
				// Inside this branch the field is already known to be non-null, so the
				// null-conditional in the Value line always reaches ToString here. Value can still
				// be null, but only if that ToString itself returns null.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpnahrad", 
					ValueObj = this.zpnahrad, 
					Value = this.zpnahrad?.ToString(),
					Label = "nesnímatelné náhrady nebo protézy z drahých kovů při pitvě",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: 1 = ano, 2 = ne",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Positions shift with what is set. With every field set and a parent that started
				// with no children, this is child index 1, right after zpitva. With zpitva unset
				// it becomes index 0.
				_n.Add(n);
			}
			// The description text ties this field to the one above: it is required only when the
			// previous field equals 1 in a new or corrected report. That rule lives only in the
			// description string; this method builds the node whether or not the condition holds.
			if (this.zpntxt != null) { 
				// Only zpntxt is read by this branch. For example, zpnahrad = 2 with zpntxt set
				// gives two children, zpnahrad then zpntxt, and nothing in the resulting tree
				// marks that pair as contradicting the description.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpntxt", 
					ValueObj = this.zpntxt, 
					Value = this.zpntxt?.ToString(),
					Label = "nesnímatelné náhrady nebo protézy z drahých kovů při pitvě - popis",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároneň" +
						" zpnahrad = 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// zpntxt lands at index 2 when every field is set. With zpnahrad unset it sits
				// directly after zpitva instead.
				_n.Add(n);
			}
			// This node has no Description, so a help display for it has only the label and the
			// documentation link.
			if (this.zpsdel != null) { 
				// Among the plain-field nodes this is the only one built without a Description.
				// Code that reads Description from these children must therefore accept null for
				// zpsdel, as well as for the resolver nodes at the end.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpsdel", 
					ValueObj = this.zpsdel, 
					Value = this.zpsdel?.ToString(),
					Label = "sdělení pitvajícího lékaře",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Index 3 when every field is set. Whatever text zpsdel holds passes into Value
				// exactly as its ToString gives it.
				_n.Add(n);
			}
			// By its description, this date is required only when the autopsy flag above equals 1
			// in a new or corrected report. The node is built purely on the field being set.
			if (this.zpitdaum != null) { 
				// Value here is the field type's own ToString, so the date's text format is
				// whatever that type produces. ValueObj keeps the typed value, and any comparison
				// with the autopsy date zdapitva further down would have to use it.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitdaum", 
					ValueObj = this.zpitdaum, 
					Value = this.zpitdaum?.ToString(),
					Label = "datum úmrtí v části Pitva",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň" +
						" zpitva = 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Setting zpitdaum while zpitva is unset or 2 still adds this child. No branch in
				// this method reads one field to decide whether to map another.
				_n.Add(n);
			}
			// The description asks for four digits in HHMM form. Any formatting depends on the
			// field's own type and ToString, not on this method.
			if (this.zpitcasum != null) { 
				// In the HHMM form given in the description, five past nine reads 0905. Whether
				// that leading zero survives into Value depends on how the field's type turns
				// itself into text.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitcasum", 
					ValueObj = this.zpitcasum, 
					Value = this.zpitcasum?.ToString(),
					Label = "čas úmrtí v části Pitva",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: čtyřmístný údaj ve tvaru HHMM",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// zpitcasum is read on its own, so it can appear without zpitdaum. The two are not
				// combined into a single date-time value anywhere in this method.
				_n.Add(n);
			}
			// Coded 1 or 2 like the flags above, and conditionally required on the same terms as
			// the date of death above.
			if (this.zpitodhad != null) { 
				// zpitodhad, like zpitva, zpnahrad and zpdrogy, is a 1-or-2 flag that also has a
				// resolver subtree appended at the end of the method. zpntxt, zpsdel, zpitdaum and
				// zpitcasum have no resolver. The flag node and its resolver node are added
				// independently and end up far apart among the children.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitodhad", 
					ValueObj = this.zpitodhad, 
					Value = this.zpitodhad?.ToString(),
					Label = "datum úmrtí v části Pitva je určeno na základě odhadu",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"" +
						"Novy\" nebo \"Opravny\" a zároveň zpitva = 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// With every header field set this is index 6, the last header child. The first
				// cause-of-death child then takes index 7.
				_n.Add(n);
			}
			// From here on come the cause-of-death groups. Each group runs the numbered fields 1
			// to 8 for text, then 1 to 8 for code, then 1 to 8 for interval, then 1 to 8 for unit.
			// The tree therefore lists all eight texts before any code, and entries with the same
			// number are not adjacent. A consumer that pairs a text with its code, interval and
			// unit has to match on the digit in the name, not on position.
			if (this.zpp1atxt != null) { 
				// The cause-of-death nodes carry no DocUrl, and their Label is just the field
				// name. A display that shows labels will show the raw names for these fields.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1atxt", 
					ValueObj = this.zpp1atxt, 
					Value = this.zpp1atxt?.ToString(),
					Label = "zpp1atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Positions follow a fixed pattern for number k in this first group, with every
				// field set and an empty parent. The text sits at index 6 + k, the code at 14 + k,
				// the interval at 22 + k and the unit at 30 + k. So zpp1atxt is at 7, zpp1akod at
				// 15, zpp1apoc at 23 and zpp1ajed at 31.
				_n.Add(n);
			}
			// The Description strings in this series repeat word for word across the numbered
			// fields. Only Name tells them apart.
			if (this.zpp2atxt != null) { 
				// The Label of each numbered node repeats its Name, so zpp2atxt appears under the
				// same text in both properties.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2atxt", 
					ValueObj = this.zpp2atxt, 
					Value = this.zpp2atxt?.ToString(),
					Label = "zpp2atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Gaps in the numbering are allowed. With zpp1atxt and zpp3atxt set and zpp2atxt
				// unset, the two text children sit side by side, and nothing in the tree records
				// that number 2 was skipped.
				_n.Add(n);
			}
			// The branch tests for null only. If zpp3atxt holds an empty string, it still gets a
			// child whose Value is empty. An empty entry and a missing one therefore look
			// different in the tree.
			if (this.zpp3atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3atxt", 
					ValueObj = this.zpp3atxt, 
					Value = this.zpp3atxt?.ToString(),
					Label = "zpp3atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Every Name string in this method appears in one block only, so a single call
				// adds each name at most once to a parent that started empty. MinOccurs and
				// MaxOccurs only describe that, and nothing here enforces them.
				_n.Add(n);
			}
			// Value is taken at the moment of this call. If zpp4atxt changes afterwards, this
			// child still shows the old text. A new ToNode call with a new context is needed,
			// because reusing the old context would take the early return and copy the stale
			// children.
			if (this.zpp4atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4atxt", 
					ValueObj = this.zpp4atxt, 
					Value = this.zpp4atxt?.ToString(),
					Label = "zpp4atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// A new text field for this group has to go after the zpp8atxt block and before the
			// zpp1akod block. That keeps the eight-texts-then-eight-codes layout. Anywhere else
			// shifts every later index by one.
			if (this.zpp5atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5atxt", 
					ValueObj = this.zpp5atxt, 
					Value = this.zpp5atxt?.ToString(),
					Label = "zpp5atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// Each block declares its own local n inside its own braces, so the repeated name
			// never clashes. Every child is a newly allocated node that no other child shares.
			if (this.zpp6atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6atxt", 
					ValueObj = this.zpp6atxt, 
					Value = this.zpp6atxt?.ToString(),
					Label = "zpp6atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// If any field's ToString throws, the method stops at that block. _n is left
			// registered in ctx with only the children added so far and without this ValueObj. A
			// later call that uses the same context would find that entry and copy the partial
			// set.
			if (this.zpp7atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7atxt", 
					ValueObj = this.zpp7atxt, 
					Value = this.zpp7atxt?.ToString(),
					Label = "zpp7atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8atxt is the last text of the first group, at index 14 when every field is set.
			// zpp1akod follows at 15.
			if (this.zpp8atxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8atxt", 
					ValueObj = this.zpp8atxt, 
					Value = this.zpp8atxt?.ToString(),
					Label = "zpp8atxt",
					Description = "Příčina smrti Ia dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The description points the code fields to a named code list. Nothing in this method
			// looks the value up in that list.
			if (this.zpp1akod != null) { 
				// The code list is named only inside the Description string. The field goes into
				// the tree exactly as stored, so any check against that list has to read Value or
				// ValueObj from outside this method.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1akod", 
					ValueObj = this.zpp1akod, 
					Value = this.zpp1akod?.ToString(),
					Label = "zpp1akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// With every field set, zpp1akod is index 15, eight places after its text zpp1atxt
				// at index 7.
				_n.Add(n);
			}
			// If zpp2akod is set but zpp2atxt is not, the code child appears with no matching text
			// child. Nothing here requires a text, code, interval and unit to be complete as a
			// set.
			if (this.zpp2akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2akod", 
					ValueObj = this.zpp2akod, 
					Value = this.zpp2akod?.ToString(),
					Label = "zpp2akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3akod", 
					ValueObj = this.zpp3akod, 
					Value = this.zpp3akod?.ToString(),
					Label = "zpp3akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp4akod lands at index 18 when every field is set, that is 14 + 4.
			if (this.zpp4akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4akod", 
					ValueObj = this.zpp4akod, 
					Value = this.zpp4akod?.ToString(),
					Label = "zpp4akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5akod", 
					ValueObj = this.zpp5akod, 
					Value = this.zpp5akod?.ToString(),
					Label = "zpp5akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// Every code node in this group carries the same Description, which names line Ia.
			// Only the digit in Name tells zpp6akod from zpp1akod.
			if (this.zpp6akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6akod", 
					ValueObj = this.zpp6akod, 
					Value = this.zpp6akod?.ToString(),
					Label = "zpp6akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7akod", 
					ValueObj = this.zpp7akod, 
					Value = this.zpp7akod?.ToString(),
					Label = "zpp7akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8akod is the last code of the first group, at index 22 with every field set.
			// zpp1apoc follows at 23.
			if (this.zpp8akod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8akod", 
					ValueObj = this.zpp8akod, 
					Value = this.zpp8akod?.ToString(),
					Label = "zpp8akod",
					Description = "Příčina smrti Ia dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// By their descriptions, the interval fields pair with the unit fields that carry the
			// same number further down.
			if (this.zpp1apoc != null) { 
				// The interval goes into the tree without its unit. The unit is a separate child,
				// zpp1ajed, eight positions later when every field is set. A reader of this node
				// alone therefore has no unit of time for its value.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1apoc", 
					ValueObj = this.zpp1apoc, 
					Value = this.zpp1apoc?.ToString(),
					Label = "zpp1apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Index 23 with every field set, matching 22 + k for k = 1.
				_n.Add(n);
			}
			if (this.zpp2apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2apoc", 
					ValueObj = this.zpp2apoc, 
					Value = this.zpp2apoc?.ToString(),
					Label = "zpp2apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// An interval set without its unit, or a unit set without its interval, still
				// gives just that one child. The pairing stated in the descriptions is not
				// checked.
				_n.Add(n);
			}
			if (this.zpp3apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3apoc", 
					ValueObj = this.zpp3apoc, 
					Value = this.zpp3apoc?.ToString(),
					Label = "zpp3apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4apoc", 
					ValueObj = this.zpp4apoc, 
					Value = this.zpp4apoc?.ToString(),
					Label = "zpp4apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5apoc", 
					ValueObj = this.zpp5apoc, 
					Value = this.zpp5apoc?.ToString(),
					Label = "zpp5apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// With every field set, zpp6apoc is at 28 and its unit zpp6ajed at 36. A reader
			// pairing them must match on the digit 6, since with some fields unset the gap of
			// eight no longer holds.
			if (this.zpp6apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6apoc", 
					ValueObj = this.zpp6apoc, 
					Value = this.zpp6apoc?.ToString(),
					Label = "zpp6apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7apoc", 
					ValueObj = this.zpp7apoc, 
					Value = this.zpp7apoc?.ToString(),
					Label = "zpp7apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8apoc is the last interval of the first group, at index 30 when every field is
			// set.
			if (this.zpp8apoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8apoc", 
					ValueObj = this.zpp8apoc, 
					Value = this.zpp8apoc?.ToString(),
					Label = "zpp8apoc",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The unit fields take their values from the code list named in the description. The
			// text is joined across two string literals, so the text the node carries has no break
			// in it.
			if (this.zpp1ajed != null) { 
				// The unit names a code list only in its Description. The stored value is passed
				// through as is: it is not looked up in that list, and the paired interval is not
				// converted.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1ajed", 
					ValueObj = this.zpp1ajed, 
					Value = this.zpp1ajed?.ToString(),
					Label = "zpp1ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Index 31 with every field set, the first of the eight unit children in this
				// group.
				_n.Add(n);
			}
			if (this.zpp2ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2ajed", 
					ValueObj = this.zpp2ajed, 
					Value = this.zpp2ajed?.ToString(),
					Label = "zpp2ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3ajed", 
					ValueObj = this.zpp3ajed, 
					Value = this.zpp3ajed?.ToString(),
					Label = "zpp3ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4ajed", 
					ValueObj = this.zpp4ajed, 
					Value = this.zpp4ajed?.ToString(),
					Label = "zpp4ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5ajed", 
					ValueObj = this.zpp5ajed, 
					Value = this.zpp5ajed?.ToString(),
					Label = "zpp5ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp6ajed is at index 36 with every field set, eight after its interval zpp6apoc at
			// 28.
			if (this.zpp6ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6ajed", 
					ValueObj = this.zpp6ajed, 
					Value = this.zpp6ajed?.ToString(),
					Label = "zpp6ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7ajed", 
					ValueObj = this.zpp7ajed, 
					Value = this.zpp7ajed?.ToString(),
					Label = "zpp7ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp8ajed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8ajed", 
					ValueObj = this.zpp8ajed, 
					Value = this.zpp8ajed?.ToString(),
					Label = "zpp8ajed",
					Description = "Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
						"ky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// With every field set this is index 38, the last of the 32 children of the first
				// group. zpp1btxt follows at 39.
				_n.Add(n);
			}
			// This is the second cause-of-death group. It follows the same text, code, interval
			// and unit layout as the group above, with the same numbers 1 to 8.
			if (this.zpp1btxt != null) { 
				// The second group's indices are the first group's plus 32. With every field set,
				// zpp1btxt is 39, zpp1bkod 47, zpp1bpoc 55 and zpp1bjed 63, so for number k the
				// text sits at 38 + k.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1btxt", 
					ValueObj = this.zpp1btxt, 
					Value = this.zpp1btxt?.ToString(),
					Label = "zpp1btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The second-group texts name line Ib in their Description instead of Ia. Apart
				// from that marker and the letter b in Name, each block has the same shape as in
				// the first group.
				_n.Add(n);
			}
			if (this.zpp2btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2btxt", 
					ValueObj = this.zpp2btxt, 
					Value = this.zpp2btxt?.ToString(),
					Label = "zpp2btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3btxt", 
					ValueObj = this.zpp3btxt, 
					Value = this.zpp3btxt?.ToString(),
					Label = "zpp3btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// With every field set, zpp4btxt is index 42, that is 38 + 4.
			if (this.zpp4btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4btxt", 
					ValueObj = this.zpp4btxt, 
					Value = this.zpp4btxt?.ToString(),
					Label = "zpp4btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5btxt", 
					ValueObj = this.zpp5btxt, 
					Value = this.zpp5btxt?.ToString(),
					Label = "zpp5btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6btxt", 
					ValueObj = this.zpp6btxt, 
					Value = this.zpp6btxt?.ToString(),
					Label = "zpp6btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7btxt", 
					ValueObj = this.zpp7btxt, 
					Value = this.zpp7btxt?.ToString(),
					Label = "zpp7btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8btxt closes the second group's texts at index 46. zpp1bkod follows at 47.
			if (this.zpp8btxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8btxt", 
					ValueObj = this.zpp8btxt, 
					Value = this.zpp8btxt?.ToString(),
					Label = "zpp8btxt",
					Description = "Příčina smrti Ib dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the code fields of the second group. Their description names the same code
			// list as the code fields of the first group.
			if (this.zpp1bkod != null) { 
				// Second-group codes sit at 46 + k with every field set, so zpp1bkod is 47 and
				// zpp8bkod 54. No code here compares them with the first group's codes, so the
				// same code can appear in both groups.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1bkod", 
					ValueObj = this.zpp1bkod, 
					Value = this.zpp1bkod?.ToString(),
					Label = "zpp1bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2bkod", 
					ValueObj = this.zpp2bkod, 
					Value = this.zpp2bkod?.ToString(),
					Label = "zpp2bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3bkod", 
					ValueObj = this.zpp3bkod, 
					Value = this.zpp3bkod?.ToString(),
					Label = "zpp3bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4bkod", 
					ValueObj = this.zpp4bkod, 
					Value = this.zpp4bkod?.ToString(),
					Label = "zpp4bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5bkod", 
					ValueObj = this.zpp5bkod, 
					Value = this.zpp5bkod?.ToString(),
					Label = "zpp5bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6bkod", 
					ValueObj = this.zpp6bkod, 
					Value = this.zpp6bkod?.ToString(),
					Label = "zpp6bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7bkod", 
					ValueObj = this.zpp7bkod, 
					Value = this.zpp7bkod?.ToString(),
					Label = "zpp7bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8bkod is index 54 with every field set, the last code before this group's
			// intervals begin at 55.
			if (this.zpp8bkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8bkod", 
					ValueObj = this.zpp8bkod, 
					Value = this.zpp8bkod?.ToString(),
					Label = "zpp8bkod",
					Description = "Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the interval fields of the second group. Their description text has no
			// space before the hyphen. Matching on the exact text would treat them as different
			// from the other groups.
			if (this.zpp1bpoc != null) { 
				// For the second group, with every field set, the interval of number k sits at 54
				// + k and its unit at 62 + k. For example, zpp3bpoc is at 57 and zpp3bjed at 65.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1bpoc", 
					ValueObj = this.zpp1bpoc, 
					Value = this.zpp1bpoc?.ToString(),
					Label = "zpp1bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2bpoc", 
					ValueObj = this.zpp2bpoc, 
					Value = this.zpp2bpoc?.ToString(),
					Label = "zpp2bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3bpoc", 
					ValueObj = this.zpp3bpoc, 
					Value = this.zpp3bpoc?.ToString(),
					Label = "zpp3bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4bpoc", 
					ValueObj = this.zpp4bpoc, 
					Value = this.zpp4bpoc?.ToString(),
					Label = "zpp4bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5bpoc", 
					ValueObj = this.zpp5bpoc, 
					Value = this.zpp5bpoc?.ToString(),
					Label = "zpp5bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6bpoc", 
					ValueObj = this.zpp6bpoc, 
					Value = this.zpp6bpoc?.ToString(),
					Label = "zpp6bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7bpoc", 
					ValueObj = this.zpp7bpoc, 
					Value = this.zpp7bpoc?.ToString(),
					Label = "zpp7bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8bpoc closes the intervals of the second group at index 62. The units follow from
			// 63.
			if (this.zpp8bpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8bpoc", 
					ValueObj = this.zpp8bpoc, 
					Value = this.zpp8bpoc?.ToString(),
					Label = "zpp8bpoc",
					Description = "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the unit fields of the second group, each paired by its number with the
			// interval field above.
			if (this.zpp1bjed != null) { 
				// The unit's Description repeats the interval text and then names the code list
				// for units. A display that shows Description for both children of a pair shows
				// the longer text on the unit.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1bjed", 
					ValueObj = this.zpp1bjed, 
					Value = this.zpp1bjed?.ToString(),
					Label = "zpp1bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2bjed", 
					ValueObj = this.zpp2bjed, 
					Value = this.zpp2bjed?.ToString(),
					Label = "zpp2bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3bjed", 
					ValueObj = this.zpp3bjed, 
					Value = this.zpp3bjed?.ToString(),
					Label = "zpp3bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4bjed", 
					ValueObj = this.zpp4bjed, 
					Value = this.zpp4bjed?.ToString(),
					Label = "zpp4bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5bjed", 
					ValueObj = this.zpp5bjed, 
					Value = this.zpp5bjed?.ToString(),
					Label = "zpp5bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6bjed", 
					ValueObj = this.zpp6bjed, 
					Value = this.zpp6bjed?.ToString(),
					Label = "zpp6bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7bjed", 
					ValueObj = this.zpp7bjed, 
					Value = this.zpp7bjed?.ToString(),
					Label = "zpp7bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8bjed is index 70 with every field set, the last child of the second group. The
			// third group starts at 71.
			if (this.zpp8bjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8bjed", 
					ValueObj = this.zpp8bjed, 
					Value = this.zpp8bjed?.ToString(),
					Label = "zpp8bjed",
					Description = "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// This is the third cause-of-death group, with the same layout as the groups above.
			if (this.zpp1ctxt != null) { 
				// The third group is offset by 64 from the first. With every field set, zpp1ctxt
				// is index 71 and the group runs to zpp8cjed at 102. Texts sit at 70 + k, codes at
				// 78 + k, intervals at 86 + k and units at 94 + k.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1ctxt", 
					ValueObj = this.zpp1ctxt, 
					Value = this.zpp1ctxt?.ToString(),
					Label = "zpp1ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2ctxt", 
					ValueObj = this.zpp2ctxt, 
					Value = this.zpp2ctxt?.ToString(),
					Label = "zpp2ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3ctxt", 
					ValueObj = this.zpp3ctxt, 
					Value = this.zpp3ctxt?.ToString(),
					Label = "zpp3ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4ctxt", 
					ValueObj = this.zpp4ctxt, 
					Value = this.zpp4ctxt?.ToString(),
					Label = "zpp4ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5ctxt", 
					ValueObj = this.zpp5ctxt, 
					Value = this.zpp5ctxt?.ToString(),
					Label = "zpp5ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6ctxt", 
					ValueObj = this.zpp6ctxt, 
					Value = this.zpp6ctxt?.ToString(),
					Label = "zpp6ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7ctxt", 
					ValueObj = this.zpp7ctxt, 
					Value = this.zpp7ctxt?.ToString(),
					Label = "zpp7ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8ctxt is index 78 with every field set, the last text of the third group.
			if (this.zpp8ctxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8ctxt", 
					ValueObj = this.zpp8ctxt, 
					Value = this.zpp8ctxt?.ToString(),
					Label = "zpp8ctxt",
					Description = "Příčina smrti Ic dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the code fields of the third group.
			if (this.zpp1ckod != null) { 
				// Third-group codes start at index 79 with every field set. zpp1ckod there pairs
				// with zpp1ctxt at 71 only through the shared digit.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1ckod", 
					ValueObj = this.zpp1ckod, 
					Value = this.zpp1ckod?.ToString(),
					Label = "zpp1ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2ckod", 
					ValueObj = this.zpp2ckod, 
					Value = this.zpp2ckod?.ToString(),
					Label = "zpp2ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3ckod", 
					ValueObj = this.zpp3ckod, 
					Value = this.zpp3ckod?.ToString(),
					Label = "zpp3ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4ckod", 
					ValueObj = this.zpp4ckod, 
					Value = this.zpp4ckod?.ToString(),
					Label = "zpp4ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5ckod", 
					ValueObj = this.zpp5ckod, 
					Value = this.zpp5ckod?.ToString(),
					Label = "zpp5ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6ckod", 
					ValueObj = this.zpp6ckod, 
					Value = this.zpp6ckod?.ToString(),
					Label = "zpp6ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7ckod", 
					ValueObj = this.zpp7ckod, 
					Value = this.zpp7ckod?.ToString(),
					Label = "zpp7ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8ckod at index 86 is the last code of the third group when every field is set.
			if (this.zpp8ckod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8ckod", 
					ValueObj = this.zpp8ckod, 
					Value = this.zpp8ckod?.ToString(),
					Label = "zpp8ckod",
					Description = "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the interval fields of the third group.
			if (this.zpp1cpoc != null) { 
				// Third-group intervals run from index 87 to 94 with every field set. Each value
				// is again carried without its unit.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1cpoc", 
					ValueObj = this.zpp1cpoc, 
					Value = this.zpp1cpoc?.ToString(),
					Label = "zpp1cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2cpoc", 
					ValueObj = this.zpp2cpoc, 
					Value = this.zpp2cpoc?.ToString(),
					Label = "zpp2cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3cpoc", 
					ValueObj = this.zpp3cpoc, 
					Value = this.zpp3cpoc?.ToString(),
					Label = "zpp3cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4cpoc", 
					ValueObj = this.zpp4cpoc, 
					Value = this.zpp4cpoc?.ToString(),
					Label = "zpp4cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5cpoc", 
					ValueObj = this.zpp5cpoc, 
					Value = this.zpp5cpoc?.ToString(),
					Label = "zpp5cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6cpoc", 
					ValueObj = this.zpp6cpoc, 
					Value = this.zpp6cpoc?.ToString(),
					Label = "zpp6cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7cpoc", 
					ValueObj = this.zpp7cpoc, 
					Value = this.zpp7cpoc?.ToString(),
					Label = "zpp7cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8cpoc is index 94 with every field set. zpp1cjed follows at 95.
			if (this.zpp8cpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8cpoc", 
					ValueObj = this.zpp8cpoc, 
					Value = this.zpp8cpoc?.ToString(),
					Label = "zpp8cpoc",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the unit fields of the third group.
			if (this.zpp1cjed != null) { 
				// Third-group units take indices 95 to 102 with every field set, so zpp1cjed at 95
				// belongs with zpp1cpoc at 87.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1cjed", 
					ValueObj = this.zpp1cjed, 
					Value = this.zpp1cjed?.ToString(),
					Label = "zpp1cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2cjed", 
					ValueObj = this.zpp2cjed, 
					Value = this.zpp2cjed?.ToString(),
					Label = "zpp2cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3cjed", 
					ValueObj = this.zpp3cjed, 
					Value = this.zpp3cjed?.ToString(),
					Label = "zpp3cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4cjed", 
					ValueObj = this.zpp4cjed, 
					Value = this.zpp4cjed?.ToString(),
					Label = "zpp4cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5cjed", 
					ValueObj = this.zpp5cjed, 
					Value = this.zpp5cjed?.ToString(),
					Label = "zpp5cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6cjed", 
					ValueObj = this.zpp6cjed, 
					Value = this.zpp6cjed?.ToString(),
					Label = "zpp6cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7cjed", 
					ValueObj = this.zpp7cjed, 
					Value = this.zpp7cjed?.ToString(),
					Label = "zpp7cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8cjed at index 102 is the final child of the third group. The fourth group begins
			// at 103.
			if (this.zpp8cjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8cjed", 
					ValueObj = this.zpp8cjed, 
					Value = this.zpp8cjed?.ToString(),
					Label = "zpp8cjed",
					Description = "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// This is the fourth cause-of-death group, with the same layout as the groups above.
			if (this.zpp1dtxt != null) { 
				// The fourth group is offset by 96 from the first. With every field set, zpp1dtxt
				// is index 103, the codes start at 111, the intervals at 119 and the units at 127,
				// ending with zpp8djed at 134.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1dtxt", 
					ValueObj = this.zpp1dtxt, 
					Value = this.zpp1dtxt?.ToString(),
					Label = "zpp1dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2dtxt", 
					ValueObj = this.zpp2dtxt, 
					Value = this.zpp2dtxt?.ToString(),
					Label = "zpp2dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3dtxt", 
					ValueObj = this.zpp3dtxt, 
					Value = this.zpp3dtxt?.ToString(),
					Label = "zpp3dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4dtxt", 
					ValueObj = this.zpp4dtxt, 
					Value = this.zpp4dtxt?.ToString(),
					Label = "zpp4dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5dtxt", 
					ValueObj = this.zpp5dtxt, 
					Value = this.zpp5dtxt?.ToString(),
					Label = "zpp5dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6dtxt", 
					ValueObj = this.zpp6dtxt, 
					Value = this.zpp6dtxt?.ToString(),
					Label = "zpp6dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7dtxt", 
					ValueObj = this.zpp7dtxt, 
					Value = this.zpp7dtxt?.ToString(),
					Label = "zpp7dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8dtxt closes the fourth group's texts at index 110 when every field is set.
			if (this.zpp8dtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8dtxt", 
					ValueObj = this.zpp8dtxt, 
					Value = this.zpp8dtxt?.ToString(),
					Label = "zpp8dtxt",
					Description = "Příčina smrti Id dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the code fields of the fourth group.
			if (this.zpp1dkod != null) { 
				// zpp1dkod sits at index 111 with every field set, eight after zpp1dtxt. Its
				// Description names line Id and the same code list as the code fields of the
				// groups above.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1dkod", 
					ValueObj = this.zpp1dkod, 
					Value = this.zpp1dkod?.ToString(),
					Label = "zpp1dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2dkod", 
					ValueObj = this.zpp2dkod, 
					Value = this.zpp2dkod?.ToString(),
					Label = "zpp2dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3dkod", 
					ValueObj = this.zpp3dkod, 
					Value = this.zpp3dkod?.ToString(),
					Label = "zpp3dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4dkod", 
					ValueObj = this.zpp4dkod, 
					Value = this.zpp4dkod?.ToString(),
					Label = "zpp4dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5dkod", 
					ValueObj = this.zpp5dkod, 
					Value = this.zpp5dkod?.ToString(),
					Label = "zpp5dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6dkod", 
					ValueObj = this.zpp6dkod, 
					Value = this.zpp6dkod?.ToString(),
					Label = "zpp6dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7dkod", 
					ValueObj = this.zpp7dkod, 
					Value = this.zpp7dkod?.ToString(),
					Label = "zpp7dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8dkod is index 118 with every field set, the last code of the fourth group.
			if (this.zpp8dkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8dkod", 
					ValueObj = this.zpp8dkod, 
					Value = this.zpp8dkod?.ToString(),
					Label = "zpp8dkod",
					Description = "Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the interval fields of the fourth group.
			if (this.zpp1dpoc != null) { 
				// Fourth-group intervals take indices 119 to 126 with every field set. The unit
				// zpp1djed for zpp1dpoc is at 127.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1dpoc", 
					ValueObj = this.zpp1dpoc, 
					Value = this.zpp1dpoc?.ToString(),
					Label = "zpp1dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2dpoc", 
					ValueObj = this.zpp2dpoc, 
					Value = this.zpp2dpoc?.ToString(),
					Label = "zpp2dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3dpoc", 
					ValueObj = this.zpp3dpoc, 
					Value = this.zpp3dpoc?.ToString(),
					Label = "zpp3dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4dpoc", 
					ValueObj = this.zpp4dpoc, 
					Value = this.zpp4dpoc?.ToString(),
					Label = "zpp4dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5dpoc", 
					ValueObj = this.zpp5dpoc, 
					Value = this.zpp5dpoc?.ToString(),
					Label = "zpp5dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6dpoc", 
					ValueObj = this.zpp6dpoc, 
					Value = this.zpp6dpoc?.ToString(),
					Label = "zpp6dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7dpoc", 
					ValueObj = this.zpp7dpoc, 
					Value = this.zpp7dpoc?.ToString(),
					Label = "zpp7dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8dpoc is index 126 with every field set.
			if (this.zpp8dpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8dpoc", 
					ValueObj = this.zpp8dpoc, 
					Value = this.zpp8dpoc?.ToString(),
					Label = "zpp8dpoc",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the unit fields of the fourth group.
			if (this.zpp1djed != null) { 
				// Fourth-group units take indices 127 to 134 with every field set.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1djed", 
					ValueObj = this.zpp1djed, 
					Value = this.zpp1djed?.ToString(),
					Label = "zpp1djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2djed", 
					ValueObj = this.zpp2djed, 
					Value = this.zpp2djed?.ToString(),
					Label = "zpp2djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3djed", 
					ValueObj = this.zpp3djed, 
					Value = this.zpp3djed?.ToString(),
					Label = "zpp3djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4djed", 
					ValueObj = this.zpp4djed, 
					Value = this.zpp4djed?.ToString(),
					Label = "zpp4djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5djed", 
					ValueObj = this.zpp5djed, 
					Value = this.zpp5djed?.ToString(),
					Label = "zpp5djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6djed", 
					ValueObj = this.zpp6djed, 
					Value = this.zpp6djed?.ToString(),
					Label = "zpp6djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7djed", 
					ValueObj = this.zpp7djed, 
					Value = this.zpp7djed?.ToString(),
					Label = "zpp7djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8djed at index 134 ends the fourth group. Part II begins at 135.
			if (this.zpp8djed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8djed", 
					ValueObj = this.zpp8djed, 
					Value = this.zpp8djed?.ToString(),
					Label = "zpp8djed",
					Description = "Příčina smrti Id dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// This is the last cause-of-death group. Its descriptions name part II rather than a
			// lettered line of part I.
			if (this.zpp1vtxt != null) { 
				// Part II is offset by 128 from the first group. With every field set, zpp1vtxt is
				// index 135, the codes start at 143, the intervals at 151 and the units at 159.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1vtxt", 
					ValueObj = this.zpp1vtxt, 
					Value = this.zpp1vtxt?.ToString(),
					Label = "zpp1vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2vtxt", 
					ValueObj = this.zpp2vtxt, 
					Value = this.zpp2vtxt?.ToString(),
					Label = "zpp2vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3vtxt", 
					ValueObj = this.zpp3vtxt, 
					Value = this.zpp3vtxt?.ToString(),
					Label = "zpp3vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4vtxt", 
					ValueObj = this.zpp4vtxt, 
					Value = this.zpp4vtxt?.ToString(),
					Label = "zpp4vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5vtxt", 
					ValueObj = this.zpp5vtxt, 
					Value = this.zpp5vtxt?.ToString(),
					Label = "zpp5vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6vtxt", 
					ValueObj = this.zpp6vtxt, 
					Value = this.zpp6vtxt?.ToString(),
					Label = "zpp6vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7vtxt", 
					ValueObj = this.zpp7vtxt, 
					Value = this.zpp7vtxt?.ToString(),
					Label = "zpp7vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8vtxt closes the texts of part II at index 142 when every field is set.
			if (this.zpp8vtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8vtxt", 
					ValueObj = this.zpp8vtxt, 
					Value = this.zpp8vtxt?.ToString(),
					Label = "zpp8vtxt",
					Description = "Příčina smrti II dle pitvy - slovní popis",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the code fields of part II.
			if (this.zpp1vkod != null) { 
				// zpp1vkod is index 143 with every field set. Five groups of eight codes allow up
				// to 40 code children in one tree, each mapped without a lookup.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1vkod", 
					ValueObj = this.zpp1vkod, 
					Value = this.zpp1vkod?.ToString(),
					Label = "zpp1vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2vkod", 
					ValueObj = this.zpp2vkod, 
					Value = this.zpp2vkod?.ToString(),
					Label = "zpp2vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3vkod", 
					ValueObj = this.zpp3vkod, 
					Value = this.zpp3vkod?.ToString(),
					Label = "zpp3vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4vkod", 
					ValueObj = this.zpp4vkod, 
					Value = this.zpp4vkod?.ToString(),
					Label = "zpp4vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5vkod", 
					ValueObj = this.zpp5vkod, 
					Value = this.zpp5vkod?.ToString(),
					Label = "zpp5vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6vkod", 
					ValueObj = this.zpp6vkod, 
					Value = this.zpp6vkod?.ToString(),
					Label = "zpp6vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7vkod", 
					ValueObj = this.zpp7vkod, 
					Value = this.zpp7vkod?.ToString(),
					Label = "zpp7vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8vkod at index 150 is the last code of part II with every field set.
			if (this.zpp8vkod != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8vkod", 
					ValueObj = this.zpp8vkod, 
					Value = this.zpp8vkod?.ToString(),
					Label = "zpp8vkod",
					Description = "Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the interval fields of part II.
			if (this.zpp1vpoc != null) { 
				// zpp1vpoc is at 151 with every field set, and its unit zpp1vjed at 159.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1vpoc", 
					ValueObj = this.zpp1vpoc, 
					Value = this.zpp1vpoc?.ToString(),
					Label = "zpp1vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2vpoc", 
					ValueObj = this.zpp2vpoc, 
					Value = this.zpp2vpoc?.ToString(),
					Label = "zpp2vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3vpoc", 
					ValueObj = this.zpp3vpoc, 
					Value = this.zpp3vpoc?.ToString(),
					Label = "zpp3vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4vpoc", 
					ValueObj = this.zpp4vpoc, 
					Value = this.zpp4vpoc?.ToString(),
					Label = "zpp4vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5vpoc", 
					ValueObj = this.zpp5vpoc, 
					Value = this.zpp5vpoc?.ToString(),
					Label = "zpp5vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6vpoc", 
					ValueObj = this.zpp6vpoc, 
					Value = this.zpp6vpoc?.ToString(),
					Label = "zpp6vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7vpoc", 
					ValueObj = this.zpp7vpoc, 
					Value = this.zpp7vpoc?.ToString(),
					Label = "zpp7vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpp8vpoc is index 158 with every field set.
			if (this.zpp8vpoc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8vpoc", 
					ValueObj = this.zpp8vpoc, 
					Value = this.zpp8vpoc?.ToString(),
					Label = "zpp8vpoc",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// These are the unit fields of part II. They are the last of the numbered
			// cause-of-death fields.
			if (this.zpp1vjed != null) { 
				// Part II units take indices 159 to 166 when every field is set.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp1vjed", 
					ValueObj = this.zpp1vjed, 
					Value = this.zpp1vjed?.ToString(),
					Label = "zpp1vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp2vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp2vjed", 
					ValueObj = this.zpp2vjed, 
					Value = this.zpp2vjed?.ToString(),
					Label = "zpp2vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp3vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp3vjed", 
					ValueObj = this.zpp3vjed, 
					Value = this.zpp3vjed?.ToString(),
					Label = "zpp3vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp4vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp4vjed", 
					ValueObj = this.zpp4vjed, 
					Value = this.zpp4vjed?.ToString(),
					Label = "zpp4vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp5vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp5vjed", 
					ValueObj = this.zpp5vjed, 
					Value = this.zpp5vjed?.ToString(),
					Label = "zpp5vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp6vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp6vjed", 
					ValueObj = this.zpp6vjed, 
					Value = this.zpp6vjed?.ToString(),
					Label = "zpp6vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp7vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp7vjed", 
					ValueObj = this.zpp7vjed, 
					Value = this.zpp7vjed?.ToString(),
					Label = "zpp7vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpp8vjed != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpp8vjed", 
					ValueObj = this.zpp8vjed, 
					Value = this.zpp8vjed?.ToString(),
					Label = "zpp8vjed",
					Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jed" +
						"notky dle číselníku DobaJednotka",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// zpp8vjed is the last numbered field, at index 166 with every field set. The 160
				// cause-of-death children therefore fill indices 7 to 166.
				_n.Add(n);
			}
			// By its description, this field is coded 1 or 2 and is required only when the autopsy
			// flag equals 1 in a new or corrected report.
			if (this.zpdrogy != null) { 
				// With every field set, zpdrogy is index 167, the first of the seventeen closing
				// fields. Its resolver subtree, if zpdrogy_RefResolver is set, comes twenty
				// children later at index 187.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpdrogy", 
					ValueObj = this.zpdrogy, 
					Value = this.zpdrogy?.ToString(),
					Label = "podezření na úmrtí v souvislosti s užitím či užíváním nelegálních návykových látek",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny : 1= ano, 2= ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz " +
						"= \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// zpdrogy and zptypumr share the condition zpitva = 1 in their descriptions, yet
				// each is mapped from its own value only.
				_n.Add(n);
			}
			// The description allows values from 1 to 7. The external-cause fields that follow are
			// required only when this value is greater than 1. No range check happens here.
			if (this.zptypumr != null) { 
				// With every field set this is index 168. The five external-cause fields that name
				// it in their descriptions follow at 169 to 173, and none of their branches reads
				// it. For example, zptypumr = 1 with zpvprtxt set still yields both children.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zptypumr", 
					ValueObj = this.zptypumr, 
					Value = this.zptypumr?.ToString(),
					Label = "typ úmrtí dle pitvy",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: 1 - 7 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"No" +
						"vy\" nebo \"Opravny\" a zároveň zpitva = 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// When zptypumr_RefResolver is set, its subtree lands at index 188 with every
				// field set, apart from this value.
				_n.Add(n);
			}
			// zpvprtxt has no resolver, unlike zpvprakt, zpvprmis and zpvprdg after it, so its
			// only content in the tree is the stored value.
			if (this.zpvprtxt != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprtxt", 
					ValueObj = this.zpvprtxt, 
					Value = this.zpvprtxt?.ToString(),
					Label = "vnější příčina - mechanismus smrti u jiné než přirozené smrti dle pitvy",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a" +
						" zároveň zptypumr je větší než 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				// Index 169 with every field set.
				_n.Add(n);
			}
			// By its description, this field is required only when the external-cause diagnosis
			// below falls within the range stated in the text. The stated range differs from the
			// one on the next field. Both strings are kept exactly as given, and no code here
			// compares them.
			if (this.zpvprakt != null) { 
				// With every field set, zpvprakt is index 170. zpvprdg, which its description
				// depends on, comes three children later at 173, so a consumer checking that
				// condition has to look ahead among the children.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprakt", 
					ValueObj = this.zpvprakt, 
					Value = this.zpvprakt?.ToString(),
					Label = "vnější příčina - aktivita",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a" +
						" zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [V01 - Y34]",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpvprmis is mapped from its own value alone. Whether zpvprdg is set, or what code it
			// holds, has no effect on this branch.
			if (this.zpvprmis != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprmis", 
					ValueObj = this.zpvprmis, 
					Value = this.zpvprmis?.ToString(),
					Label = "vnější příčina - místo",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a" +
						" zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [W00 - Y34]",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// This event date and the autopsy date zdapitva are separate fields. No ordering
			// between them, or with zpitdaum, is checked.
			if (this.zpvprdat != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprdat", 
					ValueObj = this.zpvprdat, 
					Value = this.zpvprdat?.ToString(),
					Label = "vnější příčina - datum události",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a" +
						" zároveň zptypumr je větší než 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// By its description, this code is limited to the range stated in the text. Nothing in
			// this method enforces that range.
			if (this.zpvprdg != null) { 
				// With every field set, zpvprdg is index 173 and its resolver subtree is index
				// 191.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprdg", 
					ValueObj = this.zpvprdg, 
					Value = this.zpvprdg?.ToString(),
					Label = "vnější příčina - dg.",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: kódy V01-Y98 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz" +
						" = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The description says this name is not to be checked against a code list, unlike the
			// coded fields around it.
			if (this.zpitnaz != null) { 
				// The Label is two literals joined with +, which form one constant string. The
				// displayed label has no break where the source line wraps.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitnaz", 
					ValueObj = this.zpitnaz, 
					Value = this.zpitnaz?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - název zdravo" +
						"tnického zařízení",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: název zařízení nevalidovat proti číselníku",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The six fields from zpitjm to zpitod each get their own child, in order, at indices
			// 175 to 180 when every field is set. Nothing joins them into one provider record.
			if (this.zpitjm != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitjm", 
					ValueObj = this.zpitjm, 
					Value = this.zpitjm?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - křestní jmén" +
						"o lékaře",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpitprij != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitprij", 
					ValueObj = this.zpitprij, 
					Value = this.zpitprij?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - příjmení lé" +
						"kaře",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The phone value goes into Value through its type's ToString as is. No formatting or
			// normalising is applied.
			if (this.zpittel != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpittel", 
					ValueObj = this.zpittel, 
					Value = this.zpittel?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - telefon",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zpitic and zpitpc carry the same Description text as zpitjm, so in the tree they
			// differ only by Name and Label.
			if (this.zpitic != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitic", 
					ValueObj = this.zpitic, 
					Value = this.zpitic?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - IČO",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			if (this.zpitpc != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitpc", 
					ValueObj = this.zpitpc, 
					Value = this.zpitpc?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - PČZ zdravotn" +
						"ického zařízení",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// By its description, the department code takes one of two listed values. Any other
			// value is still put in the tree.
			if (this.zpitod != null) { 
				// The department field and zpitod_RefResolver are mapped independently. Setting
				// only the resolver yields its subtree at the end, with no zpitod child among the
				// plain fields.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitod", 
					ValueObj = this.zpitod, 
					Value = this.zpitod?.ToString(),
					Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - oddělení",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: 54 – patologie, 55 - soudní podmínky: povinné, pokud vyznam_pit" +
						"va v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zdapitva is index 181 with every field set, well before any resolver child.
			if (this.zdapitva != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zdapitva", 
					ValueObj = this.zdapitva, 
					Value = this.zdapitva?.ToString(),
					Label = "datum pitvy",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The description asks for the same HHMM form as the time of death.
			if (this.zcaspit != null) { 
				// As with zpitcasum, a time such as 1430 is passed through exactly as the field's
				// type renders it.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zcaspit", 
					ValueObj = this.zcaspit, 
					Value = this.zcaspit?.ToString(),
					Label = "čas pitvy",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "pokyny: čtyřmístný údaj ve tvaru HHMM",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// zmispit is the last plain field, at index 183 with every field set. The ten resolver
			// children then take indices 184 to 193, for 194 children in all.
			if (this.zmispit != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zmispit", 
					ValueObj = this.zmispit, 
					Value = this.zmispit?.ToString(),
					Label = "místo pitvy",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJR.htm",
					Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
					MinOccurs = 0, MaxOccurs = 1,
				};
				_n.Add(n);
			}
			// The resolver fields are mapped last, after all plain values. Unlike the plain
			// fields, they are expanded into subtrees through their own ToNode, and the shared
			// context is passed down so that objects already mapped in this graph are reused
			// rather than rebuilt. A resolver exists only for some coded fields, so not every
			// coded field gets a subtree.
			if (this.zpitva_RefResolver != null) { 
				// Unlike the plain nodes, this prepared node has no Value, Description or DocUrl,
				// and its Label just repeats its Name.
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitva_RefResolver", 
					Label = "zpitva_RefResolver",
					ValueObj = this.zpitva_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The prepared node is handed to the resolver to fill, and whatever it returns is
				// what gets added. If the resolver has already been mapped in this context, the
				// returned node holds copies of the earlier children. These nodes carry no Value
				// string; their content lies in their children and in ValueObj.
				_n.Add(zpitva_RefResolver.ToNode(n, ctx));
			}
			// The resolver is read independently of zpnahrad. A resolver set with zpnahrad unset
			// gives a subtree at the end but no zpnahrad child among the plain fields, and the
			// reverse holds too.
			if (this.zpnahrad_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpnahrad_RefResolver", 
					Label = "zpnahrad_RefResolver",
					ValueObj = this.zpnahrad_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The ctx passed here is the one this call created or received. The resolver and
				// anything it maps are therefore recorded in the same context as this object.
				_n.Add(zpnahrad_RefResolver.ToNode(n, ctx));
			}
			if (this.zpitodhad_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitodhad_RefResolver", 
					Label = "zpitodhad_RefResolver",
					ValueObj = this.zpitodhad_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// If a resolver's ToNode throws, the children added so far stay on _n and this
				// object stays registered in ctx. The ValueObj assignment at the end never runs.
				_n.Add(zpitodhad_RefResolver.ToNode(n, ctx));
			}
			if (this.zpdrogy_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpdrogy_RefResolver", 
					Label = "zpdrogy_RefResolver",
					ValueObj = this.zpdrogy_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// With every field set and an empty parent, this subtree is child index 187. The
				// ten resolver subtrees occupy 184 to 193 in the order of their blocks.
				_n.Add(zpdrogy_RefResolver.ToNode(n, ctx));
			}
			if (this.zptypumr_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zptypumr_RefResolver", 
					Label = "zptypumr_RefResolver",
					ValueObj = this.zptypumr_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// A cycle that leads from a resolver back to this object meets _n while it is
				// still being filled. Through the lookup near the top, it would copy only the
				// plain children and the resolver subtrees already added before that point.
				_n.Add(zptypumr_RefResolver.ToNode(n, ctx));
			}
			if (this.zpvprakt_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprakt_RefResolver", 
					Label = "zpvprakt_RefResolver",
					ValueObj = this.zpvprakt_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The zpvprakt_RefResolver subtree sits at index 189 with every field set,
				// nineteen children after the zpvprakt value at 170.
				_n.Add(zpvprakt_RefResolver.ToNode(n, ctx));
			}
			if (this.zpvprmis_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprmis_RefResolver", 
					Label = "zpvprmis_RefResolver",
					ValueObj = this.zpvprmis_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// When zpvprmis_RefResolver is set, it becomes index 190. Its prepared node is
				// named after the field plus the suffix, which is how a reader finds the subtree
				// that belongs with zpvprmis.
				_n.Add(zpvprmis_RefResolver.ToNode(n, ctx));
			}
			if (this.zpvprdg_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpvprdg_RefResolver", 
					Label = "zpvprdg_RefResolver",
					ValueObj = this.zpvprdg_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The resolver subtree for zpvprdg is index 191 with every field set.
				_n.Add(zpvprdg_RefResolver.ToNode(n, ctx));
			}
			if (this.zpitod_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zpitod_RefResolver", 
					Label = "zpitod_RefResolver",
					ValueObj = this.zpitod_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// The subtree for zpitod_RefResolver is index 192 with every field set.
				_n.Add(zpitod_RefResolver.ToNode(n, ctx));
			}
			if (this.zmispit_RefResolver != null) { 
				var n = new obvaRel.Xsd.Node()   { 
					Name = "zmispit_RefResolver", 
					Label = "zmispit_RefResolver",
					ValueObj = this.zmispit_RefResolver, 
					MinOccurs = 0, MaxOccurs = 1,
				};
				// zmispit_RefResolver is the last child, index 193 when every field is set,
				// completing the 194 children.
				_n.Add(zmispit_RefResolver.ToNode(n, ctx));
			}
			// ValueObj is set only at the end of a full mapping. The early-return path leaves it
			// as the caller set it, so a consumer should not rely on ValueObj pointing back to
			// this object when the instance is shared.
			_n.ValueObj = this;
			// When the caller supplied _n, the returned node is that same object. The caller can
			// ignore the return value or use it interchangeably with its own reference.
			return _n;
		}
    }
}

#pragma warning restore 1591
