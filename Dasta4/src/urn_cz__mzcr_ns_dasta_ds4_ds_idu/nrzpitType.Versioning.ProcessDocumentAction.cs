/*
 * Applies one document action to an nrzpitType instance: it matches the action's Path against a
 * fixed set of member names and stores the action's value in the one member whose name matches
 * exactly. Matching is a character trie written out as nested ifs. Each level tests one character
 * position behind a length guard, so the path is walked left to right and ends in at most one
 * assignment. The branch that matches also decides which accessor of action.Value._choice_0 is
 * read. Most members take StringValue, a few take DateValue, and the poc and jed members of the
 * zpp groups take IntegerValue. A path that matches no name leaves the object unchanged and raises
 * no error of its own.
 */
using obvaRel.Util;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using System.ComponentModel;
using System;
using obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Returns nothing; its only effect is at most one member assignment on this instance. The
		/// action itself must not be null, since Path is read before any test. action.Value is read
		/// only after a full name match, so an action whose path matches nothing never touches
		/// Value. Two calls with the same path overwrite that member, and the later value wins.
		/// Calls with different paths are independent of each other, so call order matters only
		/// when two actions target the same name.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null Path is treated as empty so the Length tests below can run. An empty path
			// fails the first check, and the method returns without changing anything.
			string path = action.Path ?? "";
			// Every recognised name begins with 'z'. Each test checks Length before it indexes, so
			// a short path is never read past its end. For "z" alone, every branch below needs at
			// least two characters, so nothing is assigned. Comparisons are plain char equality
			// and therefore case-sensitive: "Zpitva" or "ZPITVA" matches nothing.
			if (path.Length >= 1 && path[0]=='z')
			{
				// A second character of 'p' leads to most of the names. The else-if chain after
				// this block handles the three other names under 'z', each compared in a single
				// condition with its exact length: zdapitva (8 characters, read as DateValue),
				// zcaspit and zmispit (7 characters each, read as StringValue).
				if (path.Length >= 2 && path[1]=='p')
				{
					// Names beginning "zpit". Below this point the branches compare position 4
					// onward, and each leaf demands an exact total length, so a longer string that
					// shares a prefix is rejected. For example, "zpitvax" has length 7: it fails
					// the length-6 test for zpitva and every other leaf, and changes nothing.
					if (path.Length >= 4 && path[2]=='i' && path[3]=='t')
					{
						// Trace of "zpitdaum" (8 characters): 'z', 'p', 'i', 't' pass the outer
						// tests, and this first branch fails on length. The next branch sees
						// length 8 with 'd', 'a', 'u', 'm' at positions 4 to 7 and stores
						// DateValue in zpitdaum. zpitcasum and zpitodhad are the only
						// nine-character names in this group, and zpitdaum is its only DateValue
						// member.
						if (path.Length == 6 && path[4]=='v' && path[5]=='a')
							zpitva = action.Value._choice_0.StringValue;
						else if (path.Length == 8 && path[4]=='d' && path[5]=='a' && path[6]=='u' && path[7]=='m')
							zpitdaum = action.Value._choice_0.DateValue;
						else if (path.Length == 9 && path[4]=='c' && path[5]=='a' && path[6]=='s' && path[7]=='u' && path[8]=='m')
							zpitcasum = action.Value._choice_0.StringValue;
						else if (path.Length >= 6 && path[4]=='o' && path[5]=='d')
						{
							// After "zpitod", length alone separates the two names. Exactly 6
							// characters stores zpitod; exactly 9 with "had" stores zpitodhad. A
							// path of 7 or 8 characters such as "zpitodh" passes the outer Length
							// >= 6 test but reaches neither leaf.
							if (path.Length == 6)
								zpitod = action.Value._choice_0.StringValue;
							else if (path.Length == 9 && path[6]=='h' && path[7]=='a' && path[8]=='d')
								zpitodhad = action.Value._choice_0.StringValue;
						}
						else if (path.Length == 7 && path[4]=='n' && path[5]=='a' && path[6]=='z')
							zpitnaz = action.Value._choice_0.StringValue;
						else if (path.Length == 6 && path[4]=='j' && path[5]=='m')
							zpitjm = action.Value._choice_0.StringValue;
						else if (path.Length >= 5 && path[4]=='p')
						{
							// With 'p' at position 4, length splits the names: 8 characters with
							// "rij" is zpitprij, and 6 characters with 'c' is zpitpc. The sibling
							// branches of this group each match a single name on one condition:
							// 'n' gives zpitnaz, 'j' gives zpitjm, 't' gives zpittel and 'i' gives
							// zpitic, all read as StringValue.
							if (path.Length == 8 && path[5]=='r' && path[6]=='i' && path[7]=='j')
								zpitprij = action.Value._choice_0.StringValue;
							else if (path.Length == 6 && path[5]=='c')
								zpitpc = action.Value._choice_0.StringValue;
						}
						else if (path.Length == 7 && path[4]=='t' && path[5]=='e' && path[6]=='l')
							zpittel = action.Value._choice_0.StringValue;
						else if (path.Length == 6 && path[4]=='i' && path[5]=='c')
							zpitic = action.Value._choice_0.StringValue;
					}
					else if (path.Length >= 3 && path[2]=='n')
					{
						// Names beginning "zpn": "zpnahrad" (8 characters) and "zpntxt" (6), both
						// read as StringValue. Right after this group, "zpsdel" is matched in one
						// condition before the "zpp" groups are tried.
						if (path.Length == 8 && path[3]=='a' && path[4]=='h' && path[5]=='r' && path[6]=='a' && path[7]=='d')
							zpnahrad = action.Value._choice_0.StringValue;
						else if (path.Length == 6 && path[3]=='t' && path[4]=='x' && path[5]=='t')
							zpntxt = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 6 && path[2]=='s' && path[3]=='d' && path[4]=='e' && path[5]=='l')
						zpsdel = action.Value._choice_0.StringValue;
					else if (path.Length >= 3 && path[2]=='p')
					{
						// The "zpp" names form a grid. Position 3 holds a digit from '1' to '8',
						// position 4 one of 'a', 'b', 'c', 'd', 'v', and positions 5 to 7 one of
						// "txt", "kod", "poc", "jed". That gives 8 × 5 × 4 = 160 names, each
						// exactly eight characters long. txt and kod read StringValue; poc and jed
						// read IntegerValue. A digit outside that range, such as '0' or '9', or a
						// letter outside that set falls through every branch.
						if (path.Length >= 4 && path[3]=='1')
						{
							// Under digit 1, the letter at position 4 picks one of five blocks,
							// each with the same four leaves. The Length >= 5 tests only guard the
							// read of position 4; the real length check happens at each leaf.
							if (path.Length >= 5 && path[4]=='a')
							{
								// Trace of "zpp1atxt": it passes 'z', 'p', 'p', '1' and 'a', then
								// meets length 8 with "txt" and stores StringValue in zpp1atxt. A
								// five-character "zpp1a" also enters this block but fails every
								// Length == 8 test, so nothing is stored.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp1atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp1akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp1apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp1ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								// Same four suffixes as block a, now writing the zpp1b members.
								// For example, "zpp1bkod" stores StringValue in zpp1bkod.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp1btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp1bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp1bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp1bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								// "zpp1cpoc" reaches this block through '1' and then 'c', and
								// stores IntegerValue in zpp1cpoc. In every letter block the last
								// two leaves, poc and jed, are the integer-valued ones.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp1ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp1ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp1cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp1cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								// Block d for digit 1: "zpp1djed" stores IntegerValue in zpp1djed.
								// An upper-case suffix such as "JED" matches none of the four
								// leaves.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp1dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp1dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp1dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp1djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								// 'v' is the last letter tested in each digit block. A path like
								// "zpp1etxt" therefore fails all five letter tests and is ignored.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp1vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp1vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp1vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp1vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='2')
						{
							// Digit 2 repeats the digit-1 layout letter for letter; only the
							// target changes, to zpp2a and so on instead of zpp1a. Keeping the
							// grid uniform means a change to one suffix or letter has to be
							// repeated in each of the eight digit blocks.
							if (path.Length >= 5 && path[4]=='a')
							{
								// Trace of "zpp2akod": digit '2', letter 'a', suffix "kod" stores
								// StringValue in zpp2akod. The same suffix under digit 1 would
								// have written zpp1akod instead.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp2atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp2akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp2apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp2ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								// "zpp2bpoc" stores IntegerValue in zpp2bpoc. No other member is
								// touched, so the other zpp2b fields keep their previous values.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp2btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp2bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp2bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp2bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								// "zpp2cjed" stores IntegerValue in zpp2cjed; "zpp2ctxt" stores
								// StringValue in zpp2ctxt.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp2ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp2ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp2cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp2cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp2dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp2dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp2dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp2djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								// "zpp2vtxt" stores StringValue in zpp2vtxt. A path ending in
								// "txt" with any other letter at position 4 lands in a different
								// letter block.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp2vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp2vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp2vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp2vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='3')
						{
							// Digit 3 block. The tests at position 3 are mutually exclusive, so at
							// most one digit block is entered, and which one does not depend on
							// the order of the branches.
							if (path.Length >= 5 && path[4]=='a')
							{
								// Trace of "zpp3apoc": '3', then 'a', then "poc" at length 8
								// stores IntegerValue in zpp3apoc.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp3atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp3akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp3apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp3ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp3btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp3bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp3bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp3bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								// "zpp3ctxt" stores StringValue in zpp3ctxt; "zpp3ckod" stores
								// StringValue in zpp3ckod.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp3ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp3ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp3cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp3cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp3dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp3dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp3dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp3djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								// Block v for digit 3: "zpp3vjed" stores IntegerValue in zpp3vjed.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp3vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp3vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp3vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp3vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='4')
						{
							// Digit 4 block, with the same five letters and four suffixes as the
							// blocks above.
							if (path.Length >= 5 && path[4]=='a')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp4atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp4akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp4apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp4ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								// "zpp4bjed" stores IntegerValue in zpp4bjed. A seven-character
								// "zpp4bje" enters this block but matches no leaf.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp4btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp4bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp4bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp4bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp4ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp4ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp4cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp4cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								// "zpp4dkod" stores StringValue in zpp4dkod.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp4dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp4dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp4dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp4djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp4vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp4vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp4vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp4vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='5')
						{
							// Digit 5 block. Reaching it costs four failed digit tests ('1' to
							// '4') at position 3 first.
							if (path.Length >= 5 && path[4]=='a')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp5atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp5akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp5apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp5ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp5btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp5bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp5bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp5bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								// "zpp5cpoc" stores IntegerValue in zpp5cpoc.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp5ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp5ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp5cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp5cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp5dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp5dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp5dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp5djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								// "zpp5vtxt" stores StringValue in zpp5vtxt.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp5vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp5vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp5vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp5vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='6')
						{
							// Digit 6 block, following the same layout.
							if (path.Length >= 5 && path[4]=='a')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp6atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp6akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp6apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp6ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp6btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp6bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp6bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp6bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								// "zpp6ckod" stores StringValue in zpp6ckod.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp6ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp6ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp6cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp6cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp6dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp6dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp6dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp6djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp6vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp6vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp6vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp6vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='7')
						{
							// Digit 7 block, following the same layout.
							if (path.Length >= 5 && path[4]=='a')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp7atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp7akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp7apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp7ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp7btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp7bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp7bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp7bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp7ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp7ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp7cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp7cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								// "zpp7dpoc" stores IntegerValue in zpp7dpoc.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp7dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp7dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp7dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp7djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp7vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp7vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp7vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp7vjed = action.Value._choice_0.IntegerValue;
							}
						}
						else if (path.Length >= 4 && path[3]=='8')
						{
							// '8' is the highest digit tested. A path such as "zpp9atxt" passes
							// the 'z', 'p', 'p' tests and then fails all eight digit tests, so
							// nothing is stored.
							if (path.Length >= 5 && path[4]=='a')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp8atxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp8akod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp8apoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp8ajed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='b')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp8btxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp8bkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp8bpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp8bjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='c')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp8ctxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp8ckod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp8cpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp8cjed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='d')
							{
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp8dtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp8dkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp8dpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp8djed = action.Value._choice_0.IntegerValue;
							}
							else if (path.Length >= 5 && path[4]=='v')
							{
								// "zpp8vjed" is the last name in the grid. After the zpp groups,
								// "zpdrogy" (7 characters) and "zptypumr" (8) are each matched in
								// one condition, and then the "zpvpr" group is tried.
								if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
									zpp8vtxt = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='k' && path[6]=='o' && path[7]=='d')
									zpp8vkod = action.Value._choice_0.StringValue;
								else if (path.Length == 8 && path[5]=='p' && path[6]=='o' && path[7]=='c')
									zpp8vpoc = action.Value._choice_0.IntegerValue;
								else if (path.Length == 8 && path[5]=='j' && path[6]=='e' && path[7]=='d')
									zpp8vjed = action.Value._choice_0.IntegerValue;
							}
						}
					}
					else if (path.Length == 7 && path[2]=='d' && path[3]=='r' && path[4]=='o' && path[5]=='g' && path[6]=='y')
						zpdrogy = action.Value._choice_0.StringValue;
					else if (path.Length == 8 && path[2]=='t' && path[3]=='y' && path[4]=='p' && path[5]=='u' && path[6]=='m' && path[7]=='r')
						zptypumr = action.Value._choice_0.StringValue;
					else if (path.Length >= 5 && path[2]=='v' && path[3]=='p' && path[4]=='r')
					{
						// The "zpvpr" names, all tested after five matched characters. With length
						// 8, a position-5 character of 't', 'a' or 'm' selects zpvprtxt, zpvprakt
						// or zpvprmis, all read as StringValue. A 'd' at position 5 opens a
						// further split.
						if (path.Length == 8 && path[5]=='t' && path[6]=='x' && path[7]=='t')
							zpvprtxt = action.Value._choice_0.StringValue;
						else if (path.Length == 8 && path[5]=='a' && path[6]=='k' && path[7]=='t')
							zpvprakt = action.Value._choice_0.StringValue;
						else if (path.Length == 8 && path[5]=='m' && path[6]=='i' && path[7]=='s')
							zpvprmis = action.Value._choice_0.StringValue;
						else if (path.Length >= 6 && path[5]=='d')
						{
							// After "zpvprd", length separates the two names. 8 characters with
							// "at" stores DateValue in zpvprdat; 7 characters with 'g' stores
							// StringValue in zpvprdg. "zpvprd" itself (6 characters) enters this
							// split but matches neither.
							if (path.Length == 8 && path[6]=='a' && path[7]=='t')
								zpvprdat = action.Value._choice_0.DateValue;
							else if (path.Length == 7 && path[6]=='g')
								zpvprdg = action.Value._choice_0.StringValue;
						}
					}
				}
				else if (path.Length == 8 && path[1]=='d' && path[2]=='a' && path[3]=='p' && path[4]=='i' && path[5]=='t' && path[6]=='v' && path[7]=='a')
					zdapitva = action.Value._choice_0.DateValue;
				else if (path.Length == 7 && path[1]=='c' && path[2]=='a' && path[3]=='s' && path[4]=='p' && path[5]=='i' && path[6]=='t')
					zcaspit = action.Value._choice_0.StringValue;
				else if (path.Length == 7 && path[1]=='m' && path[2]=='i' && path[3]=='s' && path[4]=='p' && path[5]=='i' && path[6]=='t')
					zmispit = action.Value._choice_0.StringValue;
			}
		}
	}
}
