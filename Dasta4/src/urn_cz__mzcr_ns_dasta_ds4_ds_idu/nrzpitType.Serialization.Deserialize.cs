/*
 * Reads one XML element into a new nrzpitType. The static Deserialize first checks every attribute
 * name on the element against a fixed set and reports unknown names through the reader. It then
 * copies each known attribute that is present into the matching property, converting some values
 * through Date.Parse and others through BigInteger.Parse. Next it returns the reader to the
 * element, reporting and skipping any content found inside it. The reader is shared state
 * throughout: each step depends on where the previous one left it, and ObjectParsingStart and
 * ObjectParsingEnd bracket the element's body on that same reader before the object is returned.
 */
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
/// Expects xr to be on the start tag of the element to read, because it begins with
/// MoveToFirstAttribute and later relies on the element's IsEmptyElement and Depth. Problems in the
/// markup are handed to xr.AddException with a schema path and line, not thrown by this method. A
/// caller therefore gets an object back even from an element with stray attributes or content, and
/// whether those reports surface depends on the reader. On return the reader has moved past the
/// whole element and sits on whatever node follows it.
/// </summary>
public static nrzpitType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
// Each attribute is read inside xr.Try with its schema line, into a new nrzpitType (obj)
// created after the attribute-name check.
#region Xml atributy
if ( xr.MoveToFirstAttribute() ) {
// Each key is a namespace URI, a colon, then a local name, so an entry that begins with a bare
// colon stands for an attribute in no namespace. An unprefixed attribute such as zpitva gives the
// key ":zpitva" and passes. The same local name under a prefix bound to some namespace puts that
// URI before the colon and is reported. The set is built anew on each call, and only when the
// element has at least one attribute. Every name here has its own lookup further down, so the two
// must be changed together when an attribute is added or dropped.
HashSet<string> xsdIgnored = new HashSet<string>() {":zpitva", ":zpnahrad", ":zpntxt", ":zpsdel", ":zpitdaum", ":zpitcasum", ":zpitodhad", ":zpp1atxt", ":zpp2atxt", ":zpp3atxt", ":zpp4atxt", ":zpp5atxt", ":zpp6atxt", ":zpp7atxt", ":zpp8atxt", ":zpp1akod", ":zpp2akod", ":zpp3akod", ":zpp4akod", ":zpp5akod", ":zpp6akod", ":zpp7akod", ":zpp8akod", ":zpp1apoc", ":zpp2apoc", ":zpp3apoc", ":zpp4apoc", ":zpp5apoc", ":zpp6apoc", ":zpp7apoc", ":zpp8apoc", ":zpp1ajed", ":zpp2ajed", ":zpp3ajed", ":zpp4ajed", ":zpp5ajed", ":zpp6ajed", ":zpp7ajed", ":zpp8ajed", ":zpp1btxt", ":zpp2btxt", ":zpp3btxt", ":zpp4btxt", ":zpp5btxt", ":zpp6btxt", ":zpp7btxt", ":zpp8btxt", ":zpp1bkod", ":zpp2bkod", ":zpp3bkod", ":zpp4bkod", ":zpp5bkod", ":zpp6bkod", ":zpp7bkod", ":zpp8bkod", ":zpp1bpoc", ":zpp2bpoc", ":zpp3bpoc", ":zpp4bpoc", ":zpp5bpoc", ":zpp6bpoc", ":zpp7bpoc", ":zpp8bpoc", ":zpp1bjed", ":zpp2bjed", ":zpp3bjed", ":zpp4bjed", ":zpp5bjed", ":zpp6bjed", ":zpp7bjed", ":zpp8bjed", ":zpp1ctxt", ":zpp2ctxt", ":zpp3ctxt", ":zpp4ctxt", ":zpp5ctxt", ":zpp6ctxt", ":zpp7ctxt", ":zpp8ctxt", ":zpp1ckod", ":zpp2ckod", ":zpp3ckod", ":zpp4ckod", ":zpp5ckod", ":zpp6ckod", ":zpp7ckod", ":zpp8ckod", ":zpp1cpoc", ":zpp2cpoc", ":zpp3cpoc", ":zpp4cpoc", ":zpp5cpoc", ":zpp6cpoc", ":zpp7cpoc", ":zpp8cpoc", ":zpp1cjed", ":zpp2cjed", ":zpp3cjed", ":zpp4cjed", ":zpp5cjed", ":zpp6cjed", ":zpp7cjed", ":zpp8cjed", ":zpp1dtxt", ":zpp2dtxt", ":zpp3dtxt", ":zpp4dtxt", ":zpp5dtxt", ":zpp6dtxt", ":zpp7dtxt", ":zpp8dtxt", ":zpp1dkod", ":zpp2dkod", ":zpp3dkod", ":zpp4dkod", ":zpp5dkod", ":zpp6dkod", ":zpp7dkod", ":zpp8dkod", ":zpp1dpoc", ":zpp2dpoc", ":zpp3dpoc", ":zpp4dpoc", ":zpp5dpoc", ":zpp6dpoc", ":zpp7dpoc", ":zpp8dpoc", ":zpp1djed", ":zpp2djed", ":zpp3djed", ":zpp4djed", ":zpp5djed", ":zpp6djed", ":zpp7djed", ":zpp8djed", ":zpp1vtxt", ":zpp2vtxt", ":zpp3vtxt", ":zpp4vtxt", ":zpp5vtxt", ":zpp6vtxt", ":zpp7vtxt", ":zpp8vtxt", ":zpp1vkod", ":zpp2vkod", ":zpp3vkod", ":zpp4vkod", ":zpp5vkod", ":zpp6vkod", ":zpp7vkod", ":zpp8vkod", ":zpp1vpoc", ":zpp2vpoc", ":zpp3vpoc", ":zpp4vpoc", ":zpp5vpoc", ":zpp6vpoc", ":zpp7vpoc", ":zpp8vpoc", ":zpp1vjed", ":zpp2vjed", ":zpp3vjed", ":zpp4vjed", ":zpp5vjed", ":zpp6vjed", ":zpp7vjed", ":zpp8vjed", ":zpdrogy", ":zptypumr", ":zpvprtxt", ":zpvprakt", ":zpvprmis", ":zpvprdat", ":zpvprdg", ":zpitnaz", ":zpitjm", ":zpitprij", ":zpittel", ":zpitic", ":zpitpc", ":zpitod", ":zdapitva", ":zcaspit", ":zmispit"};
// The loop visits each attribute once, and MoveToNextAttribute returns false after the last one.
// Namespace declarations such as xmlns and xmlns:p, which XmlReader exposes as attributes in the
// xmlns namespace, are skipped before the set is consulted. So is anything in the XML Schema
// instance namespace, such as xsi:type or xsi:nil, so these never count as unexpected. The
// comparison is exact and case-sensitive under the default string comparer: ZPITVA gives
// ":ZPITVA", which is not in the set. The loop itself does not stop after a report, so each stray
// attribute gets its own.
do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !xsdIgnored.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
XsdLineNr = 1449, });
 } while (xr.MoveToNextAttribute()); }
// zpitva - atribut
var obj = new nrzpitType();
// The instance is created only after the attribute check, just before the first handler runs,
// because the handlers fill it through obj. Each lookup uses the empty namespace, to match the set
// above. An attribute that is absent is skipped, so its property keeps its initial value. Try gets
// the schema line of that attribute's own declaration. The lookups run in this fixed order
// whatever order the attributes have in the document.
if (xr.MoveToAttribute("zpitva","")) xr.Try(() => obj.zpitva = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1450);

// zpnahrad - atribut
if (xr.MoveToAttribute("zpnahrad","")) xr.Try(() => obj.zpnahrad = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1456);

// zpntxt - atribut
if (xr.MoveToAttribute("zpntxt","")) xr.Try(() => obj.zpntxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1462);

// zpsdel - atribut
if (xr.MoveToAttribute("zpsdel","")) xr.Try(() => obj.zpsdel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1467);

// zpitdaum - atribut
if (xr.MoveToAttribute("zpitdaum","")) xr.Try(() => obj.zpitdaum = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1472);

// zpitcasum - atribut
if (xr.MoveToAttribute("zpitcasum","")) xr.Try(() => obj.zpitcasum = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1477);

// zpitodhad - atribut
if (xr.MoveToAttribute("zpitodhad","")) xr.Try(() => obj.zpitodhad = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1482);

// zpp1atxt - atribut
if (xr.MoveToAttribute("zpp1atxt","")) xr.Try(() => obj.zpp1atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1488);

// zpp2atxt - atribut
if (xr.MoveToAttribute("zpp2atxt","")) xr.Try(() => obj.zpp2atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1493);

// zpp3atxt - atribut
if (xr.MoveToAttribute("zpp3atxt","")) xr.Try(() => obj.zpp3atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1498);

// zpp4atxt - atribut
if (xr.MoveToAttribute("zpp4atxt","")) xr.Try(() => obj.zpp4atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1503);

// zpp5atxt - atribut
if (xr.MoveToAttribute("zpp5atxt","")) xr.Try(() => obj.zpp5atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1508);

// zpp6atxt - atribut
if (xr.MoveToAttribute("zpp6atxt","")) xr.Try(() => obj.zpp6atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1513);

// zpp7atxt - atribut
if (xr.MoveToAttribute("zpp7atxt","")) xr.Try(() => obj.zpp7atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1518);

// zpp8atxt - atribut
if (xr.MoveToAttribute("zpp8atxt","")) xr.Try(() => obj.zpp8atxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1523);

// zpp1akod - atribut
if (xr.MoveToAttribute("zpp1akod","")) xr.Try(() => obj.zpp1akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1528);

// zpp2akod - atribut
if (xr.MoveToAttribute("zpp2akod","")) xr.Try(() => obj.zpp2akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1534);

// zpp3akod - atribut
if (xr.MoveToAttribute("zpp3akod","")) xr.Try(() => obj.zpp3akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1540);

// zpp4akod - atribut
if (xr.MoveToAttribute("zpp4akod","")) xr.Try(() => obj.zpp4akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1546);

// zpp5akod - atribut
if (xr.MoveToAttribute("zpp5akod","")) xr.Try(() => obj.zpp5akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1552);

// zpp6akod - atribut
if (xr.MoveToAttribute("zpp6akod","")) xr.Try(() => obj.zpp6akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1558);

// zpp7akod - atribut
if (xr.MoveToAttribute("zpp7akod","")) xr.Try(() => obj.zpp7akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1564);

// zpp8akod - atribut
if (xr.MoveToAttribute("zpp8akod","")) xr.Try(() => obj.zpp8akod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1570);

// zpp1apoc - atribut
if (xr.MoveToAttribute("zpp1apoc","")) xr.Try(() => obj.zpp1apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1576);

// zpp2apoc - atribut
if (xr.MoveToAttribute("zpp2apoc","")) xr.Try(() => obj.zpp2apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1581);

// zpp3apoc - atribut
if (xr.MoveToAttribute("zpp3apoc","")) xr.Try(() => obj.zpp3apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1586);

// zpp4apoc - atribut
if (xr.MoveToAttribute("zpp4apoc","")) xr.Try(() => obj.zpp4apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1591);

// zpp5apoc - atribut
if (xr.MoveToAttribute("zpp5apoc","")) xr.Try(() => obj.zpp5apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1596);

// zpp6apoc - atribut
if (xr.MoveToAttribute("zpp6apoc","")) xr.Try(() => obj.zpp6apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1601);

// zpp7apoc - atribut
if (xr.MoveToAttribute("zpp7apoc","")) xr.Try(() => obj.zpp7apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1606);

// zpp8apoc - atribut
if (xr.MoveToAttribute("zpp8apoc","")) xr.Try(() => obj.zpp8apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1611);

// zpp1ajed - atribut
if (xr.MoveToAttribute("zpp1ajed","")) xr.Try(() => obj.zpp1ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1616);

// zpp2ajed - atribut
if (xr.MoveToAttribute("zpp2ajed","")) xr.Try(() => obj.zpp2ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1622);

// zpp3ajed - atribut
if (xr.MoveToAttribute("zpp3ajed","")) xr.Try(() => obj.zpp3ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1628);

// zpp4ajed - atribut
if (xr.MoveToAttribute("zpp4ajed","")) xr.Try(() => obj.zpp4ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1634);

// zpp5ajed - atribut
if (xr.MoveToAttribute("zpp5ajed","")) xr.Try(() => obj.zpp5ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1640);

// zpp6ajed - atribut
if (xr.MoveToAttribute("zpp6ajed","")) xr.Try(() => obj.zpp6ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1646);

// zpp7ajed - atribut
if (xr.MoveToAttribute("zpp7ajed","")) xr.Try(() => obj.zpp7ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1652);

// zpp8ajed - atribut
if (xr.MoveToAttribute("zpp8ajed","")) xr.Try(() => obj.zpp8ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1658);

// zpp1btxt - atribut
if (xr.MoveToAttribute("zpp1btxt","")) xr.Try(() => obj.zpp1btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1664);

// zpp2btxt - atribut
if (xr.MoveToAttribute("zpp2btxt","")) xr.Try(() => obj.zpp2btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1669);

// zpp3btxt - atribut
if (xr.MoveToAttribute("zpp3btxt","")) xr.Try(() => obj.zpp3btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1674);

// zpp4btxt - atribut
if (xr.MoveToAttribute("zpp4btxt","")) xr.Try(() => obj.zpp4btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1679);

// zpp5btxt - atribut
if (xr.MoveToAttribute("zpp5btxt","")) xr.Try(() => obj.zpp5btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1684);

// zpp6btxt - atribut
if (xr.MoveToAttribute("zpp6btxt","")) xr.Try(() => obj.zpp6btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1689);

// zpp7btxt - atribut
if (xr.MoveToAttribute("zpp7btxt","")) xr.Try(() => obj.zpp7btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1694);

// zpp8btxt - atribut
if (xr.MoveToAttribute("zpp8btxt","")) xr.Try(() => obj.zpp8btxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1699);

// zpp1bkod - atribut
if (xr.MoveToAttribute("zpp1bkod","")) xr.Try(() => obj.zpp1bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1704);

// zpp2bkod - atribut
if (xr.MoveToAttribute("zpp2bkod","")) xr.Try(() => obj.zpp2bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1710);

// zpp3bkod - atribut
if (xr.MoveToAttribute("zpp3bkod","")) xr.Try(() => obj.zpp3bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1716);

// zpp4bkod - atribut
if (xr.MoveToAttribute("zpp4bkod","")) xr.Try(() => obj.zpp4bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1722);

// zpp5bkod - atribut
if (xr.MoveToAttribute("zpp5bkod","")) xr.Try(() => obj.zpp5bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1728);

// zpp6bkod - atribut
if (xr.MoveToAttribute("zpp6bkod","")) xr.Try(() => obj.zpp6bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1734);

// zpp7bkod - atribut
if (xr.MoveToAttribute("zpp7bkod","")) xr.Try(() => obj.zpp7bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1740);

// zpp8bkod - atribut
if (xr.MoveToAttribute("zpp8bkod","")) xr.Try(() => obj.zpp8bkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1746);

// zpp1bpoc - atribut
if (xr.MoveToAttribute("zpp1bpoc","")) xr.Try(() => obj.zpp1bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1752);

// zpp2bpoc - atribut
if (xr.MoveToAttribute("zpp2bpoc","")) xr.Try(() => obj.zpp2bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1757);

// zpp3bpoc - atribut
if (xr.MoveToAttribute("zpp3bpoc","")) xr.Try(() => obj.zpp3bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1762);

// zpp4bpoc - atribut
if (xr.MoveToAttribute("zpp4bpoc","")) xr.Try(() => obj.zpp4bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1767);

// zpp5bpoc - atribut
if (xr.MoveToAttribute("zpp5bpoc","")) xr.Try(() => obj.zpp5bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1772);

// zpp6bpoc - atribut
if (xr.MoveToAttribute("zpp6bpoc","")) xr.Try(() => obj.zpp6bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1777);

// zpp7bpoc - atribut
if (xr.MoveToAttribute("zpp7bpoc","")) xr.Try(() => obj.zpp7bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1782);

// zpp8bpoc - atribut
if (xr.MoveToAttribute("zpp8bpoc","")) xr.Try(() => obj.zpp8bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1787);

// zpp1bjed - atribut
if (xr.MoveToAttribute("zpp1bjed","")) xr.Try(() => obj.zpp1bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1792);

// zpp2bjed - atribut
if (xr.MoveToAttribute("zpp2bjed","")) xr.Try(() => obj.zpp2bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1798);

// zpp3bjed - atribut
if (xr.MoveToAttribute("zpp3bjed","")) xr.Try(() => obj.zpp3bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1804);

// zpp4bjed - atribut
if (xr.MoveToAttribute("zpp4bjed","")) xr.Try(() => obj.zpp4bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1810);

// zpp5bjed - atribut
if (xr.MoveToAttribute("zpp5bjed","")) xr.Try(() => obj.zpp5bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1816);

// zpp6bjed - atribut
if (xr.MoveToAttribute("zpp6bjed","")) xr.Try(() => obj.zpp6bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1822);

// zpp7bjed - atribut
if (xr.MoveToAttribute("zpp7bjed","")) xr.Try(() => obj.zpp7bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1828);

// zpp8bjed - atribut
if (xr.MoveToAttribute("zpp8bjed","")) xr.Try(() => obj.zpp8bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1834);

// zpp1ctxt - atribut
if (xr.MoveToAttribute("zpp1ctxt","")) xr.Try(() => obj.zpp1ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1840);

// zpp2ctxt - atribut
if (xr.MoveToAttribute("zpp2ctxt","")) xr.Try(() => obj.zpp2ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1845);

// zpp3ctxt - atribut
if (xr.MoveToAttribute("zpp3ctxt","")) xr.Try(() => obj.zpp3ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1850);

// zpp4ctxt - atribut
if (xr.MoveToAttribute("zpp4ctxt","")) xr.Try(() => obj.zpp4ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1855);

// zpp5ctxt - atribut
if (xr.MoveToAttribute("zpp5ctxt","")) xr.Try(() => obj.zpp5ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1860);

// zpp6ctxt - atribut
if (xr.MoveToAttribute("zpp6ctxt","")) xr.Try(() => obj.zpp6ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1865);

// zpp7ctxt - atribut
if (xr.MoveToAttribute("zpp7ctxt","")) xr.Try(() => obj.zpp7ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1870);

// zpp8ctxt - atribut
if (xr.MoveToAttribute("zpp8ctxt","")) xr.Try(() => obj.zpp8ctxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1875);

// zpp1ckod - atribut
if (xr.MoveToAttribute("zpp1ckod","")) xr.Try(() => obj.zpp1ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1880);

// zpp2ckod - atribut
if (xr.MoveToAttribute("zpp2ckod","")) xr.Try(() => obj.zpp2ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1886);

// zpp3ckod - atribut
if (xr.MoveToAttribute("zpp3ckod","")) xr.Try(() => obj.zpp3ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1892);

// zpp4ckod - atribut
if (xr.MoveToAttribute("zpp4ckod","")) xr.Try(() => obj.zpp4ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1898);

// zpp5ckod - atribut
if (xr.MoveToAttribute("zpp5ckod","")) xr.Try(() => obj.zpp5ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1904);

// zpp6ckod - atribut
if (xr.MoveToAttribute("zpp6ckod","")) xr.Try(() => obj.zpp6ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1910);

// zpp7ckod - atribut
if (xr.MoveToAttribute("zpp7ckod","")) xr.Try(() => obj.zpp7ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1916);

// zpp8ckod - atribut
if (xr.MoveToAttribute("zpp8ckod","")) xr.Try(() => obj.zpp8ckod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1922);

// zpp1cpoc - atribut
if (xr.MoveToAttribute("zpp1cpoc","")) xr.Try(() => obj.zpp1cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1928);

// zpp2cpoc - atribut
if (xr.MoveToAttribute("zpp2cpoc","")) xr.Try(() => obj.zpp2cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1933);

// zpp3cpoc - atribut
if (xr.MoveToAttribute("zpp3cpoc","")) xr.Try(() => obj.zpp3cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1938);

// zpp4cpoc - atribut
if (xr.MoveToAttribute("zpp4cpoc","")) xr.Try(() => obj.zpp4cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1943);

// zpp5cpoc - atribut
if (xr.MoveToAttribute("zpp5cpoc","")) xr.Try(() => obj.zpp5cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1948);

// zpp6cpoc - atribut
if (xr.MoveToAttribute("zpp6cpoc","")) xr.Try(() => obj.zpp6cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1953);

// zpp7cpoc - atribut
if (xr.MoveToAttribute("zpp7cpoc","")) xr.Try(() => obj.zpp7cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1958);

// zpp8cpoc - atribut
if (xr.MoveToAttribute("zpp8cpoc","")) xr.Try(() => obj.zpp8cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1963);

// zpp1cjed - atribut
if (xr.MoveToAttribute("zpp1cjed","")) xr.Try(() => obj.zpp1cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1968);

// zpp2cjed - atribut
if (xr.MoveToAttribute("zpp2cjed","")) xr.Try(() => obj.zpp2cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1974);

// zpp3cjed - atribut
if (xr.MoveToAttribute("zpp3cjed","")) xr.Try(() => obj.zpp3cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1980);

// zpp4cjed - atribut
if (xr.MoveToAttribute("zpp4cjed","")) xr.Try(() => obj.zpp4cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1986);

// zpp5cjed - atribut
if (xr.MoveToAttribute("zpp5cjed","")) xr.Try(() => obj.zpp5cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1992);

// zpp6cjed - atribut
if (xr.MoveToAttribute("zpp6cjed","")) xr.Try(() => obj.zpp6cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 1998);

// zpp7cjed - atribut
if (xr.MoveToAttribute("zpp7cjed","")) xr.Try(() => obj.zpp7cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2004);

// zpp8cjed - atribut
if (xr.MoveToAttribute("zpp8cjed","")) xr.Try(() => obj.zpp8cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2010);

// zpp1dtxt - atribut
if (xr.MoveToAttribute("zpp1dtxt","")) xr.Try(() => obj.zpp1dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2016);

// zpp2dtxt - atribut
if (xr.MoveToAttribute("zpp2dtxt","")) xr.Try(() => obj.zpp2dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2021);

// zpp3dtxt - atribut
if (xr.MoveToAttribute("zpp3dtxt","")) xr.Try(() => obj.zpp3dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2026);

// zpp4dtxt - atribut
if (xr.MoveToAttribute("zpp4dtxt","")) xr.Try(() => obj.zpp4dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2031);

// zpp5dtxt - atribut
if (xr.MoveToAttribute("zpp5dtxt","")) xr.Try(() => obj.zpp5dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2036);

// zpp6dtxt - atribut
if (xr.MoveToAttribute("zpp6dtxt","")) xr.Try(() => obj.zpp6dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2041);

// zpp7dtxt - atribut
if (xr.MoveToAttribute("zpp7dtxt","")) xr.Try(() => obj.zpp7dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2046);

// zpp8dtxt - atribut
if (xr.MoveToAttribute("zpp8dtxt","")) xr.Try(() => obj.zpp8dtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2051);

// zpp1dkod - atribut
if (xr.MoveToAttribute("zpp1dkod","")) xr.Try(() => obj.zpp1dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2056);

// zpp2dkod - atribut
if (xr.MoveToAttribute("zpp2dkod","")) xr.Try(() => obj.zpp2dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2062);

// zpp3dkod - atribut
if (xr.MoveToAttribute("zpp3dkod","")) xr.Try(() => obj.zpp3dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2068);

// zpp4dkod - atribut
if (xr.MoveToAttribute("zpp4dkod","")) xr.Try(() => obj.zpp4dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2074);

// zpp5dkod - atribut
if (xr.MoveToAttribute("zpp5dkod","")) xr.Try(() => obj.zpp5dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2080);

// zpp6dkod - atribut
if (xr.MoveToAttribute("zpp6dkod","")) xr.Try(() => obj.zpp6dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2086);

// zpp7dkod - atribut
if (xr.MoveToAttribute("zpp7dkod","")) xr.Try(() => obj.zpp7dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2092);

// zpp8dkod - atribut
if (xr.MoveToAttribute("zpp8dkod","")) xr.Try(() => obj.zpp8dkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2098);

// zpp1dpoc - atribut
if (xr.MoveToAttribute("zpp1dpoc","")) xr.Try(() => obj.zpp1dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2104);

// zpp2dpoc - atribut
if (xr.MoveToAttribute("zpp2dpoc","")) xr.Try(() => obj.zpp2dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2109);

// zpp3dpoc - atribut
if (xr.MoveToAttribute("zpp3dpoc","")) xr.Try(() => obj.zpp3dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2114);

// zpp4dpoc - atribut
if (xr.MoveToAttribute("zpp4dpoc","")) xr.Try(() => obj.zpp4dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2119);

// zpp5dpoc - atribut
if (xr.MoveToAttribute("zpp5dpoc","")) xr.Try(() => obj.zpp5dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2124);

// zpp6dpoc - atribut
if (xr.MoveToAttribute("zpp6dpoc","")) xr.Try(() => obj.zpp6dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2129);

// zpp7dpoc - atribut
if (xr.MoveToAttribute("zpp7dpoc","")) xr.Try(() => obj.zpp7dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2134);

// zpp8dpoc - atribut
if (xr.MoveToAttribute("zpp8dpoc","")) xr.Try(() => obj.zpp8dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2139);

// zpp1djed - atribut
if (xr.MoveToAttribute("zpp1djed","")) xr.Try(() => obj.zpp1djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2144);

// zpp2djed - atribut
if (xr.MoveToAttribute("zpp2djed","")) xr.Try(() => obj.zpp2djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2150);

// zpp3djed - atribut
if (xr.MoveToAttribute("zpp3djed","")) xr.Try(() => obj.zpp3djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2156);

// zpp4djed - atribut
if (xr.MoveToAttribute("zpp4djed","")) xr.Try(() => obj.zpp4djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2162);

// zpp5djed - atribut
if (xr.MoveToAttribute("zpp5djed","")) xr.Try(() => obj.zpp5djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2168);

// zpp6djed - atribut
if (xr.MoveToAttribute("zpp6djed","")) xr.Try(() => obj.zpp6djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2174);

// zpp7djed - atribut
if (xr.MoveToAttribute("zpp7djed","")) xr.Try(() => obj.zpp7djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2180);

// zpp8djed - atribut
if (xr.MoveToAttribute("zpp8djed","")) xr.Try(() => obj.zpp8djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2186);

// zpp1vtxt - atribut
if (xr.MoveToAttribute("zpp1vtxt","")) xr.Try(() => obj.zpp1vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2192);

// zpp2vtxt - atribut
if (xr.MoveToAttribute("zpp2vtxt","")) xr.Try(() => obj.zpp2vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2197);

// zpp3vtxt - atribut
if (xr.MoveToAttribute("zpp3vtxt","")) xr.Try(() => obj.zpp3vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2202);

// zpp4vtxt - atribut
if (xr.MoveToAttribute("zpp4vtxt","")) xr.Try(() => obj.zpp4vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2207);

// zpp5vtxt - atribut
if (xr.MoveToAttribute("zpp5vtxt","")) xr.Try(() => obj.zpp5vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2212);

// zpp6vtxt - atribut
if (xr.MoveToAttribute("zpp6vtxt","")) xr.Try(() => obj.zpp6vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2217);

// zpp7vtxt - atribut
if (xr.MoveToAttribute("zpp7vtxt","")) xr.Try(() => obj.zpp7vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2222);

// zpp8vtxt - atribut
if (xr.MoveToAttribute("zpp8vtxt","")) xr.Try(() => obj.zpp8vtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2227);

// zpp1vkod - atribut
if (xr.MoveToAttribute("zpp1vkod","")) xr.Try(() => obj.zpp1vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2232);

// zpp2vkod - atribut
if (xr.MoveToAttribute("zpp2vkod","")) xr.Try(() => obj.zpp2vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2238);

// zpp3vkod - atribut
if (xr.MoveToAttribute("zpp3vkod","")) xr.Try(() => obj.zpp3vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2244);

// zpp4vkod - atribut
if (xr.MoveToAttribute("zpp4vkod","")) xr.Try(() => obj.zpp4vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2250);

// zpp5vkod - atribut
if (xr.MoveToAttribute("zpp5vkod","")) xr.Try(() => obj.zpp5vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2256);

// zpp6vkod - atribut
if (xr.MoveToAttribute("zpp6vkod","")) xr.Try(() => obj.zpp6vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2262);

// zpp7vkod - atribut
if (xr.MoveToAttribute("zpp7vkod","")) xr.Try(() => obj.zpp7vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2268);

// zpp8vkod - atribut
if (xr.MoveToAttribute("zpp8vkod","")) xr.Try(() => obj.zpp8vkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2274);

// zpp1vpoc - atribut
if (xr.MoveToAttribute("zpp1vpoc","")) xr.Try(() => obj.zpp1vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2280);

// zpp2vpoc - atribut
if (xr.MoveToAttribute("zpp2vpoc","")) xr.Try(() => obj.zpp2vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2285);

// zpp3vpoc - atribut
if (xr.MoveToAttribute("zpp3vpoc","")) xr.Try(() => obj.zpp3vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2290);

// zpp4vpoc - atribut
if (xr.MoveToAttribute("zpp4vpoc","")) xr.Try(() => obj.zpp4vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2295);

// zpp5vpoc - atribut
if (xr.MoveToAttribute("zpp5vpoc","")) xr.Try(() => obj.zpp5vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2300);

// zpp6vpoc - atribut
if (xr.MoveToAttribute("zpp6vpoc","")) xr.Try(() => obj.zpp6vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2305);

// zpp7vpoc - atribut
if (xr.MoveToAttribute("zpp7vpoc","")) xr.Try(() => obj.zpp7vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2310);

// zpp8vpoc - atribut
if (xr.MoveToAttribute("zpp8vpoc","")) xr.Try(() => obj.zpp8vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2315);

// zpp1vjed - atribut
if (xr.MoveToAttribute("zpp1vjed","")) xr.Try(() => obj.zpp1vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2320);

// zpp2vjed - atribut
if (xr.MoveToAttribute("zpp2vjed","")) xr.Try(() => obj.zpp2vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2326);

// zpp3vjed - atribut
if (xr.MoveToAttribute("zpp3vjed","")) xr.Try(() => obj.zpp3vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2332);

// zpp4vjed - atribut
if (xr.MoveToAttribute("zpp4vjed","")) xr.Try(() => obj.zpp4vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2338);

// zpp5vjed - atribut
if (xr.MoveToAttribute("zpp5vjed","")) xr.Try(() => obj.zpp5vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2344);

// zpp6vjed - atribut
if (xr.MoveToAttribute("zpp6vjed","")) xr.Try(() => obj.zpp6vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2350);

// zpp7vjed - atribut
if (xr.MoveToAttribute("zpp7vjed","")) xr.Try(() => obj.zpp7vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2356);

// zpp8vjed - atribut
if (xr.MoveToAttribute("zpp8vjed","")) xr.Try(() => obj.zpp8vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2362);

// zpdrogy - atribut
if (xr.MoveToAttribute("zpdrogy","")) xr.Try(() => obj.zpdrogy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2368);

// zptypumr - atribut
if (xr.MoveToAttribute("zptypumr","")) xr.Try(() => obj.zptypumr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2374);

// zpvprtxt - atribut
if (xr.MoveToAttribute("zpvprtxt","")) xr.Try(() => obj.zpvprtxt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2380);

// zpvprakt - atribut
if (xr.MoveToAttribute("zpvprakt","")) xr.Try(() => obj.zpvprakt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2385);

// zpvprmis - atribut
if (xr.MoveToAttribute("zpvprmis","")) xr.Try(() => obj.zpvprmis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2391);

// zpvprdat - atribut
if (xr.MoveToAttribute("zpvprdat","")) xr.Try(() => obj.zpvprdat = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2397);

// zpvprdg - atribut
if (xr.MoveToAttribute("zpvprdg","")) xr.Try(() => obj.zpvprdg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2402);

// zpitnaz - atribut
if (xr.MoveToAttribute("zpitnaz","")) xr.Try(() => obj.zpitnaz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2407);

// zpitjm - atribut
if (xr.MoveToAttribute("zpitjm","")) xr.Try(() => obj.zpitjm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2412);

// zpitprij - atribut
if (xr.MoveToAttribute("zpitprij","")) xr.Try(() => obj.zpitprij = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2417);

// zpittel - atribut
if (xr.MoveToAttribute("zpittel","")) xr.Try(() => obj.zpittel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2422);

// zpitic - atribut
if (xr.MoveToAttribute("zpitic","")) xr.Try(() => obj.zpitic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2427);

// zpitpc - atribut
if (xr.MoveToAttribute("zpitpc","")) xr.Try(() => obj.zpitpc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2432);

// zpitod - atribut
if (xr.MoveToAttribute("zpitod","")) xr.Try(() => obj.zpitod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2437);

// zdapitva - atribut
if (xr.MoveToAttribute("zdapitva","")) xr.Try(() => obj.zdapitva = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2443);

// zcaspit - atribut
if (xr.MoveToAttribute("zcaspit","")) xr.Try(() => obj.zcaspit = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2448);

// zmispit - atribut
if (xr.MoveToAttribute("zmispit","")) xr.Try(() => obj.zmispit = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 2453);


#endregion Xml atributy
// After the lookups the reader may be left on whichever attribute was found last. A successful
// MoveToAttribute moves onto the attribute, and a failed one leaves the position as it was.
// IsEmptyElement, Depth and Read below all need the reader on the element node itself, so this
// call must stay before them. Depth read on an attribute, for instance, is one more than the
// element's, and the skip loop would then stop too early, on the first child. If the element had
// no attributes, the reader never left it and this call changes nothing.
xr.MoveToElement();
#region Xml elementy
// A self-closing tag such as <x/> has IsEmptyElement true and no separate end tag, so there is
// nothing inside to read and the else branch only opens the object. A start and end tag pair such
// as <x></x> counts as not empty even with nothing between the tags, so it takes this branch.
// There the first Read is expected to land directly on the end tag.
if (!xr.IsEmptyElement) {
// o - objekt, ktery je plnen daty z XML
// d - hloubka elementu
int __d = xr.Depth;
// ObjectParsingStart is called on both branches before the reader moves into the body.
// ObjectParsingEnd after the final Read is its partner on either path, so any early return or new
// branch added in between must still keep the two paired for the same obj. Because this call comes
// before the first Read, the unexpected-node report below is made while obj is between the two
// calls.
xr.ObjectParsingStart(obj);
// Moves from the start tag to the first node inside the element; for an element with no content,
// that node is its own end tag. Text or a child element lands here instead. Whether whitespace or
// comments between the tags appear as nodes depends on the reader's settings, so an element like
// <x> </x> may or may not be reported.
xr.Read();
// Nothing may sit between this element's tags: any node other than the end tag counts as an error.
// Only this first node is checked, because the loop below then skips the rest without further
// checks. A body with three child elements therefore still produces exactly one report.
if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
XsdLineNr = 1449, });
// Skips everything up to this element's end tag, which is the next node back at depth __d: an end
// tag has the same depth as its start tag, and all content lies deeper. Example: an element at
// depth 2 holding <a><b/></a>. The first Read left the reader on <a> at depth 3; the loop then
// visits <b> at 4 and </a> at 3, and stops on the end tag at 2. The condition does all the work,
// so the loop body is empty. The loop also stops if Read returns false at the end of the input,
// which leaves the reader at end of file.
while (xr.Read() && xr.Depth != __d) { } 
}
} else xr.ObjectParsingStart(obj);

// Both branches leave the reader on the last node that belongs to this element: the self-closing
// tag itself, or the element's end tag. One Read steps past it, so the caller finds the reader on
// whatever follows and can continue its own loop without meeting this element again. Without this
// step, the caller would still see this element's end tag, or, for a self-closing tag, the element
// itself.
xr.Read();
#endregion Xml elementy
// Closes what ObjectParsingStart opened for obj, after the reader has already left the element. It
// runs on every path that reaches this point: an empty element, an element with no content, or one
// whose content was reported and skipped.
xr.ObjectParsingEnd(obj);
// The object is returned even when attributes or content were reported, with absent attributes
// left at their initial values. Any value whose parse failed inside xr.Try was not assigned, so
// that property also keeps its initial value.
return obj;
}
}
}
