namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
using System;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

public partial class nrzpitType : obvaRel.Util.INativeSerializable
, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{
/// <summary>
/// Reads one element of this type from the reader, which must be positioned on its start tag. Known
/// attributes are read into a new object. Attributes the schema does not allow are reported, and so
/// is any child content, since the type allows none. On return, the reader sits past this element,
/// so the caller can continue with the next sibling.
/// </summary>
public static nrzpitType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
// The object named o carries the reader and the handlers passed to Try for each attribute. The
// instance under construction is held in its field o.
age o = new age();
// The handlers read from o.xr, so the reader must be stored before any of them run.
o.xr = xr;
#region Xml atributy
// With no attributes at all, the check is skipped and each lookup below simply finds nothing.
if ( o.xr.MoveToFirstAttribute() ) {
// This set must list the same names as the MoveToAttribute calls below. Each key is the namespace
// URI, a colon and the local name. These attributes have no namespace, so every key starts with a
// colon. When adding or removing an attribute, change both this set and its lookup, or a valid
// attribute will be reported as unexpected.
HashSet<string> xsdIgnored = new HashSet<string>() {":zpitva", ":zpnahrad", ":zpntxt", ":zpsdel", ":zpitdaum", ":zpitcasum", ":zpitodhad", ":zpp1atxt", ":zpp2atxt", ":zpp3atxt", ":zpp4atxt", ":zpp5atxt", ":zpp6atxt", ":zpp7atxt", ":zpp8atxt", ":zpp1akod", ":zpp2akod", ":zpp3akod", ":zpp4akod", ":zpp5akod", ":zpp6akod", ":zpp7akod", ":zpp8akod", ":zpp1apoc", ":zpp2apoc", ":zpp3apoc", ":zpp4apoc", ":zpp5apoc", ":zpp6apoc", ":zpp7apoc", ":zpp8apoc", ":zpp1ajed", ":zpp2ajed", ":zpp3ajed", ":zpp4ajed", ":zpp5ajed", ":zpp6ajed", ":zpp7ajed", ":zpp8ajed", ":zpp1btxt", ":zpp2btxt", ":zpp3btxt", ":zpp4btxt", ":zpp5btxt", ":zpp6btxt", ":zpp7btxt", ":zpp8btxt", ":zpp1bkod", ":zpp2bkod", ":zpp3bkod", ":zpp4bkod", ":zpp5bkod", ":zpp6bkod", ":zpp7bkod", ":zpp8bkod", ":zpp1bpoc", ":zpp2bpoc", ":zpp3bpoc", ":zpp4bpoc", ":zpp5bpoc", ":zpp6bpoc", ":zpp7bpoc", ":zpp8bpoc", ":zpp1bjed", ":zpp2bjed", ":zpp3bjed", ":zpp4bjed", ":zpp5bjed", ":zpp6bjed", ":zpp7bjed", ":zpp8bjed", ":zpp1ctxt", ":zpp2ctxt", ":zpp3ctxt", ":zpp4ctxt", ":zpp5ctxt", ":zpp6ctxt", ":zpp7ctxt", ":zpp8ctxt", ":zpp1ckod", ":zpp2ckod", ":zpp3ckod", ":zpp4ckod", ":zpp5ckod", ":zpp6ckod", ":zpp7ckod", ":zpp8ckod", ":zpp1cpoc", ":zpp2cpoc", ":zpp3cpoc", ":zpp4cpoc", ":zpp5cpoc", ":zpp6cpoc", ":zpp7cpoc", ":zpp8cpoc", ":zpp1cjed", ":zpp2cjed", ":zpp3cjed", ":zpp4cjed", ":zpp5cjed", ":zpp6cjed", ":zpp7cjed", ":zpp8cjed", ":zpp1dtxt", ":zpp2dtxt", ":zpp3dtxt", ":zpp4dtxt", ":zpp5dtxt", ":zpp6dtxt", ":zpp7dtxt", ":zpp8dtxt", ":zpp1dkod", ":zpp2dkod", ":zpp3dkod", ":zpp4dkod", ":zpp5dkod", ":zpp6dkod", ":zpp7dkod", ":zpp8dkod", ":zpp1dpoc", ":zpp2dpoc", ":zpp3dpoc", ":zpp4dpoc", ":zpp5dpoc", ":zpp6dpoc", ":zpp7dpoc", ":zpp8dpoc", ":zpp1djed", ":zpp2djed", ":zpp3djed", ":zpp4djed", ":zpp5djed", ":zpp6djed", ":zpp7djed", ":zpp8djed", ":zpp1vtxt", ":zpp2vtxt", ":zpp3vtxt", ":zpp4vtxt", ":zpp5vtxt", ":zpp6vtxt", ":zpp7vtxt", ":zpp8vtxt", ":zpp1vkod", ":zpp2vkod", ":zpp3vkod", ":zpp4vkod", ":zpp5vkod", ":zpp6vkod", ":zpp7vkod", ":zpp8vkod", ":zpp1vpoc", ":zpp2vpoc", ":zpp3vpoc", ":zpp4vpoc", ":zpp5vpoc", ":zpp6vpoc", ":zpp7vpoc", ":zpp8vpoc", ":zpp1vjed", ":zpp2vjed", ":zpp3vjed", ":zpp4vjed", ":zpp5vjed", ":zpp6vjed", ":zpp7vjed", ":zpp8vjed", ":zpdrogy", ":zptypumr", ":zpvprtxt", ":zpvprakt", ":zpvprmis", ":zpvprdat", ":zpvprdg", ":zpitnaz", ":zpitjm", ":zpitprij", ":zpittel", ":zpitic", ":zpitpc", ":zpitod", ":zdapitva", ":zcaspit", ":zmispit"};
// Namespace declarations and schema-instance attributes are part of the XML mechanics rather than
// the data, so they are never reported. An attribute with a known local name but a namespace forms
// a different key, so it is reported and not matched.
do if (o.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && o.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !xsdIgnored.Contains(o.xr.NamespaceURI + ":" + o.xr.LocalName)) {
// The report points at the schema line where this type is declared. The loop carries on to the
// next attribute, so every unexpected attribute is reported, not only the first.
o.xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(o.xr) {
XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
XsdLineNr = 1449, });
 } while (o.xr.MoveToNextAttribute()); }
// zpitva - atribut
o.o = new nrzpitType();
// The instance is created only after the attribute check, just before the first handler runs,
// because the handlers fill it through o.o. Each lookup uses the empty namespace, to match the set
// above. An attribute that is absent is skipped, so its property keeps its initial value. Try gets
// the schema line of that attribute's own declaration. The lookups run in this fixed order
// whatever order the attributes have in the document.
if (o.xr.MoveToAttribute("zpitva","")) o.xr.Try(o.acns, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1450);

// zpnahrad - atribut
if (o.xr.MoveToAttribute("zpnahrad","")) o.xr.Try(o.acnt, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1456);

// zpntxt - atribut
if (o.xr.MoveToAttribute("zpntxt","")) o.xr.Try(o.acnu, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1462);

// zpsdel - atribut
if (o.xr.MoveToAttribute("zpsdel","")) o.xr.Try(o.acnv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1467);

// zpitdaum - atribut
if (o.xr.MoveToAttribute("zpitdaum","")) o.xr.Try(o.acnw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1472);

// zpitcasum - atribut
if (o.xr.MoveToAttribute("zpitcasum","")) o.xr.Try(o.acnx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1477);

// zpitodhad - atribut
if (o.xr.MoveToAttribute("zpitodhad","")) o.xr.Try(o.acny, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1482);

// zpp1atxt - atribut
if (o.xr.MoveToAttribute("zpp1atxt","")) o.xr.Try(o.acnz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1488);

// zpp2atxt - atribut
if (o.xr.MoveToAttribute("zpp2atxt","")) o.xr.Try(o.acoa, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1493);

// zpp3atxt - atribut
if (o.xr.MoveToAttribute("zpp3atxt","")) o.xr.Try(o.acob, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1498);

// zpp4atxt - atribut
if (o.xr.MoveToAttribute("zpp4atxt","")) o.xr.Try(o.acoc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1503);

// zpp5atxt - atribut
if (o.xr.MoveToAttribute("zpp5atxt","")) o.xr.Try(o.acod, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1508);

// zpp6atxt - atribut
if (o.xr.MoveToAttribute("zpp6atxt","")) o.xr.Try(o.acoe, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1513);

// zpp7atxt - atribut
if (o.xr.MoveToAttribute("zpp7atxt","")) o.xr.Try(o.acof, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1518);

// zpp8atxt - atribut
if (o.xr.MoveToAttribute("zpp8atxt","")) o.xr.Try(o.acog, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1523);

// zpp1akod - atribut
if (o.xr.MoveToAttribute("zpp1akod","")) o.xr.Try(o.acoh, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1528);

// zpp2akod - atribut
if (o.xr.MoveToAttribute("zpp2akod","")) o.xr.Try(o.acoi, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1534);

// zpp3akod - atribut
if (o.xr.MoveToAttribute("zpp3akod","")) o.xr.Try(o.acoj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1540);

// zpp4akod - atribut
if (o.xr.MoveToAttribute("zpp4akod","")) o.xr.Try(o.acok, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1546);

// zpp5akod - atribut
if (o.xr.MoveToAttribute("zpp5akod","")) o.xr.Try(o.acol, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1552);

// zpp6akod - atribut
if (o.xr.MoveToAttribute("zpp6akod","")) o.xr.Try(o.acom, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1558);

// zpp7akod - atribut
if (o.xr.MoveToAttribute("zpp7akod","")) o.xr.Try(o.acon, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1564);

// zpp8akod - atribut
if (o.xr.MoveToAttribute("zpp8akod","")) o.xr.Try(o.acoo, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1570);

// zpp1apoc - atribut
if (o.xr.MoveToAttribute("zpp1apoc","")) o.xr.Try(o.acop, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1576);

// zpp2apoc - atribut
if (o.xr.MoveToAttribute("zpp2apoc","")) o.xr.Try(o.acoq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1581);

// zpp3apoc - atribut
if (o.xr.MoveToAttribute("zpp3apoc","")) o.xr.Try(o.acor, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1586);

// zpp4apoc - atribut
if (o.xr.MoveToAttribute("zpp4apoc","")) o.xr.Try(o.acos, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1591);

// zpp5apoc - atribut
if (o.xr.MoveToAttribute("zpp5apoc","")) o.xr.Try(o.acot, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1596);

// zpp6apoc - atribut
if (o.xr.MoveToAttribute("zpp6apoc","")) o.xr.Try(o.acou, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1601);

// zpp7apoc - atribut
if (o.xr.MoveToAttribute("zpp7apoc","")) o.xr.Try(o.acov, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1606);

// zpp8apoc - atribut
if (o.xr.MoveToAttribute("zpp8apoc","")) o.xr.Try(o.acow, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1611);

// zpp1ajed - atribut
if (o.xr.MoveToAttribute("zpp1ajed","")) o.xr.Try(o.acox, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1616);

// zpp2ajed - atribut
if (o.xr.MoveToAttribute("zpp2ajed","")) o.xr.Try(o.acoy, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1622);

// zpp3ajed - atribut
if (o.xr.MoveToAttribute("zpp3ajed","")) o.xr.Try(o.acoz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1628);

// zpp4ajed - atribut
if (o.xr.MoveToAttribute("zpp4ajed","")) o.xr.Try(o.acpa, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1634);

// zpp5ajed - atribut
if (o.xr.MoveToAttribute("zpp5ajed","")) o.xr.Try(o.acpb, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1640);

// zpp6ajed - atribut
if (o.xr.MoveToAttribute("zpp6ajed","")) o.xr.Try(o.acpc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1646);

// zpp7ajed - atribut
if (o.xr.MoveToAttribute("zpp7ajed","")) o.xr.Try(o.acpd, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1652);

// zpp8ajed - atribut
if (o.xr.MoveToAttribute("zpp8ajed","")) o.xr.Try(o.acpe, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1658);

// zpp1btxt - atribut
if (o.xr.MoveToAttribute("zpp1btxt","")) o.xr.Try(o.acpf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1664);

// zpp2btxt - atribut
if (o.xr.MoveToAttribute("zpp2btxt","")) o.xr.Try(o.acpg, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1669);

// zpp3btxt - atribut
if (o.xr.MoveToAttribute("zpp3btxt","")) o.xr.Try(o.acph, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1674);

// zpp4btxt - atribut
if (o.xr.MoveToAttribute("zpp4btxt","")) o.xr.Try(o.acpi, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1679);

// zpp5btxt - atribut
if (o.xr.MoveToAttribute("zpp5btxt","")) o.xr.Try(o.acpj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1684);

// zpp6btxt - atribut
if (o.xr.MoveToAttribute("zpp6btxt","")) o.xr.Try(o.acpk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1689);

// zpp7btxt - atribut
if (o.xr.MoveToAttribute("zpp7btxt","")) o.xr.Try(o.acpl, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1694);

// zpp8btxt - atribut
if (o.xr.MoveToAttribute("zpp8btxt","")) o.xr.Try(o.acpm, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1699);

// zpp1bkod - atribut
if (o.xr.MoveToAttribute("zpp1bkod","")) o.xr.Try(o.acpn, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1704);

// zpp2bkod - atribut
if (o.xr.MoveToAttribute("zpp2bkod","")) o.xr.Try(o.acpo, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1710);

// zpp3bkod - atribut
if (o.xr.MoveToAttribute("zpp3bkod","")) o.xr.Try(o.acpp, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1716);

// zpp4bkod - atribut
if (o.xr.MoveToAttribute("zpp4bkod","")) o.xr.Try(o.acpq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1722);

// zpp5bkod - atribut
if (o.xr.MoveToAttribute("zpp5bkod","")) o.xr.Try(o.acpr, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1728);

// zpp6bkod - atribut
if (o.xr.MoveToAttribute("zpp6bkod","")) o.xr.Try(o.acps, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1734);

// zpp7bkod - atribut
if (o.xr.MoveToAttribute("zpp7bkod","")) o.xr.Try(o.acpt, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1740);

// zpp8bkod - atribut
if (o.xr.MoveToAttribute("zpp8bkod","")) o.xr.Try(o.acpu, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1746);

// zpp1bpoc - atribut
if (o.xr.MoveToAttribute("zpp1bpoc","")) o.xr.Try(o.acpv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1752);

// zpp2bpoc - atribut
if (o.xr.MoveToAttribute("zpp2bpoc","")) o.xr.Try(o.acpw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1757);

// zpp3bpoc - atribut
if (o.xr.MoveToAttribute("zpp3bpoc","")) o.xr.Try(o.acpx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1762);

// zpp4bpoc - atribut
if (o.xr.MoveToAttribute("zpp4bpoc","")) o.xr.Try(o.acpy, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1767);

// zpp5bpoc - atribut
if (o.xr.MoveToAttribute("zpp5bpoc","")) o.xr.Try(o.acpz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1772);

// zpp6bpoc - atribut
if (o.xr.MoveToAttribute("zpp6bpoc","")) o.xr.Try(o.acqa, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1777);

// zpp7bpoc - atribut
if (o.xr.MoveToAttribute("zpp7bpoc","")) o.xr.Try(o.acqb, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1782);

// zpp8bpoc - atribut
if (o.xr.MoveToAttribute("zpp8bpoc","")) o.xr.Try(o.acqc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1787);

// zpp1bjed - atribut
if (o.xr.MoveToAttribute("zpp1bjed","")) o.xr.Try(o.acqd, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1792);

// zpp2bjed - atribut
if (o.xr.MoveToAttribute("zpp2bjed","")) o.xr.Try(o.acqe, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1798);

// zpp3bjed - atribut
if (o.xr.MoveToAttribute("zpp3bjed","")) o.xr.Try(o.acqf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1804);

// zpp4bjed - atribut
if (o.xr.MoveToAttribute("zpp4bjed","")) o.xr.Try(o.acqg, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1810);

// zpp5bjed - atribut
if (o.xr.MoveToAttribute("zpp5bjed","")) o.xr.Try(o.acqh, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1816);

// zpp6bjed - atribut
if (o.xr.MoveToAttribute("zpp6bjed","")) o.xr.Try(o.acqi, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1822);

// zpp7bjed - atribut
if (o.xr.MoveToAttribute("zpp7bjed","")) o.xr.Try(o.acqj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1828);

// zpp8bjed - atribut
if (o.xr.MoveToAttribute("zpp8bjed","")) o.xr.Try(o.acqk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1834);

// zpp1ctxt - atribut
if (o.xr.MoveToAttribute("zpp1ctxt","")) o.xr.Try(o.acql, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1840);

// zpp2ctxt - atribut
if (o.xr.MoveToAttribute("zpp2ctxt","")) o.xr.Try(o.acqm, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1845);

// zpp3ctxt - atribut
if (o.xr.MoveToAttribute("zpp3ctxt","")) o.xr.Try(o.acqn, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1850);

// zpp4ctxt - atribut
if (o.xr.MoveToAttribute("zpp4ctxt","")) o.xr.Try(o.acqo, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1855);

// zpp5ctxt - atribut
if (o.xr.MoveToAttribute("zpp5ctxt","")) o.xr.Try(o.acqp, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1860);

// zpp6ctxt - atribut
if (o.xr.MoveToAttribute("zpp6ctxt","")) o.xr.Try(o.acqq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1865);

// zpp7ctxt - atribut
if (o.xr.MoveToAttribute("zpp7ctxt","")) o.xr.Try(o.acqr, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1870);

// zpp8ctxt - atribut
if (o.xr.MoveToAttribute("zpp8ctxt","")) o.xr.Try(o.acqs, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1875);

// zpp1ckod - atribut
if (o.xr.MoveToAttribute("zpp1ckod","")) o.xr.Try(o.acqt, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1880);

// zpp2ckod - atribut
if (o.xr.MoveToAttribute("zpp2ckod","")) o.xr.Try(o.acqu, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1886);

// zpp3ckod - atribut
if (o.xr.MoveToAttribute("zpp3ckod","")) o.xr.Try(o.acqv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1892);

// zpp4ckod - atribut
if (o.xr.MoveToAttribute("zpp4ckod","")) o.xr.Try(o.acqw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1898);

// zpp5ckod - atribut
if (o.xr.MoveToAttribute("zpp5ckod","")) o.xr.Try(o.acqx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1904);

// zpp6ckod - atribut
if (o.xr.MoveToAttribute("zpp6ckod","")) o.xr.Try(o.acqy, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1910);

// zpp7ckod - atribut
if (o.xr.MoveToAttribute("zpp7ckod","")) o.xr.Try(o.acqz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1916);

// zpp8ckod - atribut
if (o.xr.MoveToAttribute("zpp8ckod","")) o.xr.Try(o.acra, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1922);

// zpp1cpoc - atribut
if (o.xr.MoveToAttribute("zpp1cpoc","")) o.xr.Try(o.acrb, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1928);

// zpp2cpoc - atribut
if (o.xr.MoveToAttribute("zpp2cpoc","")) o.xr.Try(o.acrc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1933);

// zpp3cpoc - atribut
if (o.xr.MoveToAttribute("zpp3cpoc","")) o.xr.Try(o.acrd, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1938);

// zpp4cpoc - atribut
if (o.xr.MoveToAttribute("zpp4cpoc","")) o.xr.Try(o.acre, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1943);

// zpp5cpoc - atribut
if (o.xr.MoveToAttribute("zpp5cpoc","")) o.xr.Try(o.acrf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1948);

// zpp6cpoc - atribut
if (o.xr.MoveToAttribute("zpp6cpoc","")) o.xr.Try(o.acrg, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1953);

// zpp7cpoc - atribut
if (o.xr.MoveToAttribute("zpp7cpoc","")) o.xr.Try(o.acrh, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1958);

// zpp8cpoc - atribut
if (o.xr.MoveToAttribute("zpp8cpoc","")) o.xr.Try(o.acri, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1963);

// zpp1cjed - atribut
if (o.xr.MoveToAttribute("zpp1cjed","")) o.xr.Try(o.acrj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1968);

// zpp2cjed - atribut
if (o.xr.MoveToAttribute("zpp2cjed","")) o.xr.Try(o.acrk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1974);

// zpp3cjed - atribut
if (o.xr.MoveToAttribute("zpp3cjed","")) o.xr.Try(o.acrl, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1980);

// zpp4cjed - atribut
if (o.xr.MoveToAttribute("zpp4cjed","")) o.xr.Try(o.acrm, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1986);

// zpp5cjed - atribut
if (o.xr.MoveToAttribute("zpp5cjed","")) o.xr.Try(o.acrn, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1992);

// zpp6cjed - atribut
if (o.xr.MoveToAttribute("zpp6cjed","")) o.xr.Try(o.acro, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1998);

// zpp7cjed - atribut
if (o.xr.MoveToAttribute("zpp7cjed","")) o.xr.Try(o.acrp, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2004);

// zpp8cjed - atribut
if (o.xr.MoveToAttribute("zpp8cjed","")) o.xr.Try(o.acrq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2010);

// zpp1dtxt - atribut
if (o.xr.MoveToAttribute("zpp1dtxt","")) o.xr.Try(o.acrr, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2016);

// zpp2dtxt - atribut
if (o.xr.MoveToAttribute("zpp2dtxt","")) o.xr.Try(o.acrs, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2021);

// zpp3dtxt - atribut
if (o.xr.MoveToAttribute("zpp3dtxt","")) o.xr.Try(o.acrt, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2026);

// zpp4dtxt - atribut
if (o.xr.MoveToAttribute("zpp4dtxt","")) o.xr.Try(o.acru, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2031);

// zpp5dtxt - atribut
if (o.xr.MoveToAttribute("zpp5dtxt","")) o.xr.Try(o.acrv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2036);

// zpp6dtxt - atribut
if (o.xr.MoveToAttribute("zpp6dtxt","")) o.xr.Try(o.acrw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2041);

// zpp7dtxt - atribut
if (o.xr.MoveToAttribute("zpp7dtxt","")) o.xr.Try(o.acrx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2046);

// zpp8dtxt - atribut
if (o.xr.MoveToAttribute("zpp8dtxt","")) o.xr.Try(o.acry, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2051);

// zpp1dkod - atribut
if (o.xr.MoveToAttribute("zpp1dkod","")) o.xr.Try(o.acrz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2056);

// zpp2dkod - atribut
if (o.xr.MoveToAttribute("zpp2dkod","")) o.xr.Try(o.acsa, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2062);

// zpp3dkod - atribut
if (o.xr.MoveToAttribute("zpp3dkod","")) o.xr.Try(o.acsb, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2068);

// zpp4dkod - atribut
if (o.xr.MoveToAttribute("zpp4dkod","")) o.xr.Try(o.acsc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2074);

// zpp5dkod - atribut
if (o.xr.MoveToAttribute("zpp5dkod","")) o.xr.Try(o.acsd, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2080);

// zpp6dkod - atribut
if (o.xr.MoveToAttribute("zpp6dkod","")) o.xr.Try(o.acse, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2086);

// zpp7dkod - atribut
if (o.xr.MoveToAttribute("zpp7dkod","")) o.xr.Try(o.acsf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2092);

// zpp8dkod - atribut
if (o.xr.MoveToAttribute("zpp8dkod","")) o.xr.Try(o.acsg, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2098);

// zpp1dpoc - atribut
if (o.xr.MoveToAttribute("zpp1dpoc","")) o.xr.Try(o.acsh, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2104);

// zpp2dpoc - atribut
if (o.xr.MoveToAttribute("zpp2dpoc","")) o.xr.Try(o.acsi, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2109);

// zpp3dpoc - atribut
if (o.xr.MoveToAttribute("zpp3dpoc","")) o.xr.Try(o.acsj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2114);

// zpp4dpoc - atribut
if (o.xr.MoveToAttribute("zpp4dpoc","")) o.xr.Try(o.acsk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2119);

// zpp5dpoc - atribut
if (o.xr.MoveToAttribute("zpp5dpoc","")) o.xr.Try(o.acsl, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2124);

// zpp6dpoc - atribut
if (o.xr.MoveToAttribute("zpp6dpoc","")) o.xr.Try(o.acsm, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2129);

// zpp7dpoc - atribut
if (o.xr.MoveToAttribute("zpp7dpoc","")) o.xr.Try(o.acsn, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2134);

// zpp8dpoc - atribut
if (o.xr.MoveToAttribute("zpp8dpoc","")) o.xr.Try(o.acso, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2139);

// zpp1djed - atribut
if (o.xr.MoveToAttribute("zpp1djed","")) o.xr.Try(o.acsp, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2144);

// zpp2djed - atribut
if (o.xr.MoveToAttribute("zpp2djed","")) o.xr.Try(o.acsq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2150);

// zpp3djed - atribut
if (o.xr.MoveToAttribute("zpp3djed","")) o.xr.Try(o.acsr, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2156);

// zpp4djed - atribut
if (o.xr.MoveToAttribute("zpp4djed","")) o.xr.Try(o.acss, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2162);

// zpp5djed - atribut
if (o.xr.MoveToAttribute("zpp5djed","")) o.xr.Try(o.acst, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2168);

// zpp6djed - atribut
if (o.xr.MoveToAttribute("zpp6djed","")) o.xr.Try(o.acsu, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2174);

// zpp7djed - atribut
if (o.xr.MoveToAttribute("zpp7djed","")) o.xr.Try(o.acsv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2180);

// zpp8djed - atribut
if (o.xr.MoveToAttribute("zpp8djed","")) o.xr.Try(o.acsw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2186);

// zpp1vtxt - atribut
if (o.xr.MoveToAttribute("zpp1vtxt","")) o.xr.Try(o.acsx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2192);

// zpp2vtxt - atribut
if (o.xr.MoveToAttribute("zpp2vtxt","")) o.xr.Try(o.acsy, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2197);

// zpp3vtxt - atribut
if (o.xr.MoveToAttribute("zpp3vtxt","")) o.xr.Try(o.acsz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2202);

// zpp4vtxt - atribut
if (o.xr.MoveToAttribute("zpp4vtxt","")) o.xr.Try(o.acta, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2207);

// zpp5vtxt - atribut
if (o.xr.MoveToAttribute("zpp5vtxt","")) o.xr.Try(o.actb, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2212);

// zpp6vtxt - atribut
if (o.xr.MoveToAttribute("zpp6vtxt","")) o.xr.Try(o.actc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2217);

// zpp7vtxt - atribut
if (o.xr.MoveToAttribute("zpp7vtxt","")) o.xr.Try(o.actd, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2222);

// zpp8vtxt - atribut
if (o.xr.MoveToAttribute("zpp8vtxt","")) o.xr.Try(o.acte, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2227);

// zpp1vkod - atribut
if (o.xr.MoveToAttribute("zpp1vkod","")) o.xr.Try(o.actf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2232);

// zpp2vkod - atribut
if (o.xr.MoveToAttribute("zpp2vkod","")) o.xr.Try(o.actg, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2238);

// zpp3vkod - atribut
if (o.xr.MoveToAttribute("zpp3vkod","")) o.xr.Try(o.acth, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2244);

// zpp4vkod - atribut
if (o.xr.MoveToAttribute("zpp4vkod","")) o.xr.Try(o.acti, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2250);

// zpp5vkod - atribut
if (o.xr.MoveToAttribute("zpp5vkod","")) o.xr.Try(o.actj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2256);

// zpp6vkod - atribut
if (o.xr.MoveToAttribute("zpp6vkod","")) o.xr.Try(o.actk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2262);

// zpp7vkod - atribut
if (o.xr.MoveToAttribute("zpp7vkod","")) o.xr.Try(o.actl, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2268);

// zpp8vkod - atribut
if (o.xr.MoveToAttribute("zpp8vkod","")) o.xr.Try(o.actm, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2274);

// zpp1vpoc - atribut
if (o.xr.MoveToAttribute("zpp1vpoc","")) o.xr.Try(o.actn, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2280);

// zpp2vpoc - atribut
if (o.xr.MoveToAttribute("zpp2vpoc","")) o.xr.Try(o.acto, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2285);

// zpp3vpoc - atribut
if (o.xr.MoveToAttribute("zpp3vpoc","")) o.xr.Try(o.actp, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2290);

// zpp4vpoc - atribut
if (o.xr.MoveToAttribute("zpp4vpoc","")) o.xr.Try(o.actq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2295);

// zpp5vpoc - atribut
if (o.xr.MoveToAttribute("zpp5vpoc","")) o.xr.Try(o.actr, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2300);

// zpp6vpoc - atribut
if (o.xr.MoveToAttribute("zpp6vpoc","")) o.xr.Try(o.acts, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2305);

// zpp7vpoc - atribut
if (o.xr.MoveToAttribute("zpp7vpoc","")) o.xr.Try(o.actt, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2310);

// zpp8vpoc - atribut
if (o.xr.MoveToAttribute("zpp8vpoc","")) o.xr.Try(o.actu, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2315);

// zpp1vjed - atribut
if (o.xr.MoveToAttribute("zpp1vjed","")) o.xr.Try(o.actv, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2320);

// zpp2vjed - atribut
if (o.xr.MoveToAttribute("zpp2vjed","")) o.xr.Try(o.actw, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2326);

// zpp3vjed - atribut
if (o.xr.MoveToAttribute("zpp3vjed","")) o.xr.Try(o.actx, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2332);

// zpp4vjed - atribut
if (o.xr.MoveToAttribute("zpp4vjed","")) o.xr.Try(o.acty, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2338);

// zpp5vjed - atribut
if (o.xr.MoveToAttribute("zpp5vjed","")) o.xr.Try(o.actz, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2344);

// zpp6vjed - atribut
if (o.xr.MoveToAttribute("zpp6vjed","")) o.xr.Try(o.acua, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2350);

// zpp7vjed - atribut
if (o.xr.MoveToAttribute("zpp7vjed","")) o.xr.Try(o.acub, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2356);

// zpp8vjed - atribut
if (o.xr.MoveToAttribute("zpp8vjed","")) o.xr.Try(o.acuc, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2362);

// zpdrogy - atribut
if (o.xr.MoveToAttribute("zpdrogy","")) o.xr.Try(o.acud, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2368);

// zptypumr - atribut
if (o.xr.MoveToAttribute("zptypumr","")) o.xr.Try(o.acue, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2374);

// zpvprtxt - atribut
if (o.xr.MoveToAttribute("zpvprtxt","")) o.xr.Try(o.acuf, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2380);

// zpvprakt - atribut
if (o.xr.MoveToAttribute("zpvprakt","")) o.xr.Try(o.acug, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2385);

// zpvprmis - atribut
if (o.xr.MoveToAttribute("zpvprmis","")) o.xr.Try(o.acuh, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2391);

// zpvprdat - atribut
if (o.xr.MoveToAttribute("zpvprdat","")) o.xr.Try(o.acui, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2397);

// zpvprdg - atribut
if (o.xr.MoveToAttribute("zpvprdg","")) o.xr.Try(o.acuj, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2402);

// zpitnaz - atribut
if (o.xr.MoveToAttribute("zpitnaz","")) o.xr.Try(o.acuk, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2407);

// zpitjm - atribut
if (o.xr.MoveToAttribute("zpitjm","")) o.xr.Try(o.acul, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2412);

// zpitprij - atribut
if (o.xr.MoveToAttribute("zpitprij","")) o.xr.Try(o.acum, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2417);

// zpittel - atribut
if (o.xr.MoveToAttribute("zpittel","")) o.xr.Try(o.acun, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2422);

// zpitic - atribut
if (o.xr.MoveToAttribute("zpitic","")) o.xr.Try(o.acuo, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2427);

// zpitpc - atribut
if (o.xr.MoveToAttribute("zpitpc","")) o.xr.Try(o.acup, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2432);

// zpitod - atribut
if (o.xr.MoveToAttribute("zpitod","")) o.xr.Try(o.acuq, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2437);

// zdapitva - atribut
if (o.xr.MoveToAttribute("zdapitva","")) o.xr.Try(o.acur, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2443);

// zcaspit - atribut
if (o.xr.MoveToAttribute("zcaspit","")) o.xr.Try(o.acus, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2448);

// zmispit - atribut
if (o.xr.MoveToAttribute("zmispit","")) o.xr.Try(o.acut, @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2453);


#endregion Xml atributy
// The attribute loop and the lookups leave the reader on an attribute. It must go back to the
// element before IsEmptyElement, Depth and Read are used, because those would otherwise describe
// the attribute.
o.xr.MoveToElement();
#region Xml elementy
// A self-closing element has no end tag, so there is nothing to read or skip inside it. An element
// written with separate start and end tags takes the branch below, even if it is empty.
if (!o.xr.IsEmptyElement) {
// o - objekt, ktery je plnen daty z XML
// d - hloubka elementu
int __d = o.xr.Depth;
// ObjectParsingStart is called in both branches so that it always pairs with the single
// ObjectParsingEnd below. It comes before the first Read, while the reader is still on this
// element.
o.xr.ObjectParsingStart(o.o);
// This moves to the first node inside the element. For an element with nothing inside, that is
// already its end tag.
o.xr.Read();
// The type allows no content, so anything other than an immediate end tag is reported against the
// type's declaration, whether it is a child element or text.
if (o.xr.NodeType != System.Xml.XmlNodeType.EndElement) {
// This reports only the first unexpected node. The rest of the content is skipped silently.
o.xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(o.xr) {
XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
XsdLineNr = 1449, });
// Reading goes on until the depth returns to that of this element, which lands on its own end tag.
// Everything nested inside, however deep, is skipped. If the input ends first, Read returns false
// and the loop stops there.
while (o.xr.Read() && o.xr.Depth != __d) { } 
}
} else o.xr.ObjectParsingStart(o.o);

// In both branches this steps past the element: past its end tag, or past the self-closing tag.
// The caller then starts on the following node. Leaving this out would make the caller see this
// element's end tag again.
o.xr.Read();
#endregion Xml elementy
// This closes the bracket opened by ObjectParsingStart, after all attributes and content of this
// element have been consumed.
o.xr.ObjectParsingEnd(o.o);
// The object is returned with whatever attributes were found. Attributes that were not present
// keep their initial values.
return o.o;
}
}
}
