/*
 * Converts one lclppolVetaType record into a Node tree with one child node per field, so the
 * record can be walked or serialized as a generic tree. ToNode takes an optional target node and a
 * shared INodeMap, which remembers which instances already have a node. A second visit to an
 * instance that is already registered returns a stub that points at the first node, so repeated or
 * cyclic references are not expanded again. Required fields always get a child, and optional
 * fields get one only when they hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Path = System.IO.Path;
namespace Dasta4.Nclp
{
    /// <summary>
    /// Record lclppolVetaType
    /// </summary>
    public partial class lclppolVetaType : INativeSerializable, IValidatable, IVersioned<lclppolVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
    	/// <summary>
    	/// Convert this instance to node.
    	/// </summary>
    	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    	{
    		// Without a context from the caller, a fresh one is made for this call alone, so
    		// repeats are only detected within it; pass one shared ctx across several ToNode calls
    		// to detect instances reached from different parents.
    		ctx = ctx ?? new MappingContextBase();
    		// A caller may pass its own node to fill, for example one already named and placed by
    		// a parent; otherwise a new node named after the type is created, and the field
    		// children are added to whichever node is used.
    		_n = _n ?? new Node { Name = @"lclppolVetaType" };
    		{
    			// The inner block only limits the scope of _z1 to this lookup.
    			Node _z1;
    			// If this instance was already mapped, the node being returned gets TypeNode set
    			// to the earlier node and no children. Example: the same record reached twice with
    			// one ctx yields node A with all fields the first time, then node B with
    			// B.TypeNode == A and nothing else.
    			if(ctx.TryGetNode(this, out _z1)) { _n.TypeNode = _z1; return _n; }
    			// Registration happens before any child is added, so a nested ToNode on the same
    			// ctx that meets this instance again stops at the lookup above instead of
    			// recursing.
    			ctx.AddNode(this, _n);
    		}
    		// Each child node follows one pattern: Name and Label are the field name, Value is
    		// display text, and ValueObj is the raw field value. MinOccurs and MaxOccurs record
    		// whether the field is required (1..1) or optional (0..1). The cast to object makes
    		// the null test plain reference equality, and for a nullable value type a missing
    		// value boxes to null and is skipped.
    		if(((object)prepfak != null)) _n.Add(new Node { Name = @"prepfak", Label = @"prepfak", Value = (prepfak ?? ""), ValueObj = prepfak, MinOccurs = 0, MaxOccurs = 1 });
    		// Required fields such as klic are added with no null test, so the child always
    		// exists; a null value gives an empty Value string and a null ValueObj.
    		_n.Add(new Node { Name = @"klic", Label = @"klic", Value = (klic ?? ""), ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
    		// kodlok is the second required key; the order of the Add calls fixes the order of
    		// children in the tree, so keep it when inserting fields.
    		_n.Add(new Node { Name = @"kodlok", Label = @"kodlok", Value = (kodlok ?? ""), ValueObj = kodlok, MinOccurs = 1, MaxOccurs = 1 });
    		if(((object)kodskp != null)) _n.Add(new Node { Name = @"kodskp", Label = @"kodskp", Value = (kodskp ?? ""), ValueObj = kodskp, MinOccurs = 0, MaxOccurs = 1 });
    		_n.Add(new Node { Name = @"klicsyst", Label = @"klicsyst", Value = (klicsyst ?? ""), ValueObj = klicsyst, MinOccurs = 1, MaxOccurs = 1 });
    		if(((object)kodsyst != null)) _n.Add(new Node { Name = @"kodsyst", Label = @"kodsyst", Value = (kodsyst ?? ""), ValueObj = kodsyst, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nsyst != null)) _n.Add(new Node { Name = @"nsyst", Label = @"nsyst", Value = (nsyst ?? ""), ValueObj = nsyst, MinOccurs = 0, MaxOccurs = 1 });
    		// Non-string fields like indsps get their Value from ToString; the null test in front
    		// means ToString runs only when a value exists.
    		if(((object)indsps != null)) _n.Add(new Node { Name = @"indsps", Label = @"indsps", Value = (indsps).ToString(), ValueObj = indsps, MinOccurs = 0, MaxOccurs = 1 });
    		_n.Add(new Node { Name = @"klickomp", Label = @"klickomp", Value = (klickomp ?? ""), ValueObj = klickomp, MinOccurs = 1, MaxOccurs = 1 });
    		if(((object)kodkomp != null)) _n.Add(new Node { Name = @"kodkomp", Label = @"kodkomp", Value = (kodkomp ?? ""), ValueObj = kodkomp, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nkomp != null)) _n.Add(new Node { Name = @"nkomp", Label = @"nkomp", Value = (nkomp ?? ""), ValueObj = nkomp, MinOccurs = 0, MaxOccurs = 1 });
    		// klicdrvl is required like klic, klicsyst and klickomp, and follows the same
    		// always-add rule with an empty-string fallback.
    		_n.Add(new Node { Name = @"klicdrvl", Label = @"klicdrvl", Value = (klicdrvl ?? ""), ValueObj = klicdrvl, MinOccurs = 1, MaxOccurs = 1 });
    		if(((object)koddrvl != null)) _n.Add(new Node { Name = @"koddrvl", Label = @"koddrvl", Value = (koddrvl ?? ""), ValueObj = koddrvl, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)ndrvl != null)) _n.Add(new Node { Name = @"ndrvl", Label = @"ndrvl", Value = (ndrvl ?? ""), ValueObj = ndrvl, MinOccurs = 0, MaxOccurs = 1 });
    		_n.Add(new Node { Name = @"klicproc", Label = @"klicproc", Value = (klicproc ?? ""), ValueObj = klicproc, MinOccurs = 1, MaxOccurs = 1 });
    		if(((object)kodproc != null)) _n.Add(new Node { Name = @"kodproc", Label = @"kodproc", Value = (kodproc ?? ""), ValueObj = kodproc, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nproc != null)) _n.Add(new Node { Name = @"nproc", Label = @"nproc", Value = (nproc ?? ""), ValueObj = nproc, MinOccurs = 0, MaxOccurs = 1 });
    		// indspp is handled the same way as indsps: optional, and turned into text with
    		// ToString only when present.
    		if(((object)indspp != null)) _n.Add(new Node { Name = @"indspp", Label = @"indspp", Value = (indspp).ToString(), ValueObj = indspp, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)klicjedn != null)) _n.Add(new Node { Name = @"klicjedn", Label = @"klicjedn", Value = (klicjedn ?? ""), ValueObj = klicjedn, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)njedn != null)) _n.Add(new Node { Name = @"njedn", Label = @"njedn", Value = (njedn ?? ""), ValueObj = njedn, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)klicjl != null)) _n.Add(new Node { Name = @"klicjl", Label = @"klicjl", Value = (klicjl ?? ""), ValueObj = klicjl, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)njl != null)) _n.Add(new Node { Name = @"njl", Label = @"njl", Value = (njl ?? ""), ValueObj = njl, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nazev != null)) _n.Add(new Node { Name = @"nazev", Label = @"nazev", Value = (nazev ?? ""), ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nazevlp1 != null)) _n.Add(new Node { Name = @"nazevlp1", Label = @"nazevlp1", Value = (nazevlp1 ?? ""), ValueObj = nazevlp1, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)gesce != null)) _n.Add(new Node { Name = @"gesce", Label = @"gesce", Value = (gesce ?? ""), ValueObj = gesce, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)vznik != null)) _n.Add(new Node { Name = @"vznik", Label = @"vznik", Value = (vznik ?? ""), ValueObj = vznik, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)typdial != null)) _n.Add(new Node { Name = @"typdial", Label = @"typdial", Value = (typdial ?? ""), ValueObj = typdial, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)formrm != null)) _n.Add(new Node { Name = @"formrm", Label = @"formrm", Value = (formrm ?? ""), ValueObj = formrm, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)formh != null)) _n.Add(new Node { Name = @"formh", Label = @"formh", Value = (formh ?? ""), ValueObj = formh, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)dseobj != null)) _n.Add(new Node { Name = @"dseobj", Label = @"dseobj", Value = (dseobj ?? ""), ValueObj = dseobj, MinOccurs = 0, MaxOccurs = 1 });
    		// md, min, max and mh are the optional numeric-style fields here, all shown as text
    		// through ToString under the null guard.
    		if(((object)md != null)) _n.Add(new Node { Name = @"md", Label = @"md", Value = (md).ToString(), ValueObj = md, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)min != null)) _n.Add(new Node { Name = @"min", Label = @"min", Value = (min).ToString(), ValueObj = min, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)max != null)) _n.Add(new Node { Name = @"max", Label = @"max", Value = (max).ToString(), ValueObj = max, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)mh != null)) _n.Add(new Node { Name = @"mh", Label = @"mh", Value = (mh).ToString(), ValueObj = mh, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)mtv1 != null)) _n.Add(new Node { Name = @"mtv1", Label = @"mtv1", Value = (mtv1 ?? ""), ValueObj = mtv1, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)mtv2 != null)) _n.Add(new Node { Name = @"mtv2", Label = @"mtv2", Value = (mtv2 ?? ""), ValueObj = mtv2, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)mtv3 != null)) _n.Add(new Node { Name = @"mtv3", Label = @"mtv3", Value = (mtv3 ?? ""), ValueObj = mtv3, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)mtv4 != null)) _n.Add(new Node { Name = @"mtv4", Label = @"mtv4", Value = (mtv4 ?? ""), ValueObj = mtv4, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skala != null)) _n.Add(new Node { Name = @"skala", Label = @"skala", Value = (skala ?? ""), ValueObj = skala, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skalast != null)) _n.Add(new Node { Name = @"skalast", Label = @"skalast", Value = (skalast ?? ""), ValueObj = skalast, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)algzpr != null)) _n.Add(new Node { Name = @"algzpr", Label = @"algzpr", Value = (algzpr ?? ""), ValueObj = algzpr, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)katnal != null)) _n.Add(new Node { Name = @"katnal", Label = @"katnal", Value = (katnal ?? ""), ValueObj = katnal, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)poradi != null)) _n.Add(new Node { Name = @"poradi", Label = @"poradi", Value = (poradi ?? ""), ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)klicmat != null)) _n.Add(new Node { Name = @"klicmat", Label = @"klicmat", Value = (klicmat ?? ""), ValueObj = klicmat, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)kliconp != null)) _n.Add(new Node { Name = @"kliconp", Label = @"kliconp", Value = (kliconp ?? ""), ValueObj = kliconp, MinOccurs = 0, MaxOccurs = 1 });
    		// plati_od, plati_do and dat_zmen are optional and rendered with the default ToString
    		// of their type, so the text format follows the current culture settings where that
    		// type depends on them.
    		if(((object)plati_od != null)) _n.Add(new Node { Name = @"plati_od", Label = @"plati_od", Value = (plati_od).ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)plati_do != null)) _n.Add(new Node { Name = @"plati_do", Label = @"plati_do", Value = (plati_do).ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)dat_zmen != null)) _n.Add(new Node { Name = @"dat_zmen", Label = @"dat_zmen", Value = (dat_zmen).ToString(), ValueObj = dat_zmen, MinOccurs = 0, MaxOccurs = 1 });
    		// stav is required and has no null test or fallback, so its Value is whatever ToString
    		// returns for the field.
    		_n.Add(new Node { Name = @"stav", Label = @"stav", Value = (stav).ToString(), ValueObj = stav, MinOccurs = 1, MaxOccurs = 1 });
    		// aktual is treated the same way as stav: always added, with its text taken directly
    		// from ToString.
    		_n.Add(new Node { Name = @"aktual", Label = @"aktual", Value = (aktual).ToString(), ValueObj = aktual, MinOccurs = 1, MaxOccurs = 1 });
    		// From here to the end, every field is an optional string: it is skipped when null and
    		// otherwise copied into both Value and ValueObj.
    		if(((object)info != null)) _n.Add(new Node { Name = @"info", Label = @"info", Value = (info ?? ""), ValueObj = info, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)resjako != null)) _n.Add(new Node { Name = @"resjako", Label = @"resjako", Value = (resjako ?? ""), ValueObj = resjako, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)druhotna != null)) _n.Add(new Node { Name = @"druhotna", Label = @"druhotna", Value = (druhotna ?? ""), ValueObj = druhotna, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)neaktduv != null)) _n.Add(new Node { Name = @"neaktduv", Label = @"neaktduv", Value = (neaktduv ?? ""), ValueObj = neaktduv, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skup1 != null)) _n.Add(new Node { Name = @"skup1", Label = @"skup1", Value = (skup1 ?? ""), ValueObj = skup1, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skup2 != null)) _n.Add(new Node { Name = @"skup2", Label = @"skup2", Value = (skup2 ?? ""), ValueObj = skup2, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skup3 != null)) _n.Add(new Node { Name = @"skup3", Label = @"skup3", Value = (skup3 ?? ""), ValueObj = skup3, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)skup4 != null)) _n.Add(new Node { Name = @"skup4", Label = @"skup4", Value = (skup4 ?? ""), ValueObj = skup4, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)atc != null)) _n.Add(new Node { Name = @"atc", Label = @"atc", Value = (atc ?? ""), ValueObj = atc, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)agens != null)) _n.Add(new Node { Name = @"agens", Label = @"agens", Value = (agens ?? ""), ValueObj = agens, MinOccurs = 0, MaxOccurs = 1 });
    		// Field names containing an underscore, such as nahr_pol, are used unchanged as both
    		// Name and Label.
    		if(((object)nahr_pol != null)) _n.Add(new Node { Name = @"nahr_pol", Label = @"nahr_pol", Value = (nahr_pol ?? ""), ValueObj = nahr_pol, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)nazeven != null)) _n.Add(new Node { Name = @"nazeven", Label = @"nazeven", Value = (nazeven ?? ""), ValueObj = nazeven, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npuvazba != null)) _n.Add(new Node { Name = @"npuvazba", Label = @"npuvazba", Value = (npuvazba ?? ""), ValueObj = npuvazba, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npucode != null)) _n.Add(new Node { Name = @"npucode", Label = @"npucode", Value = (npucode ?? ""), ValueObj = npucode, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npusyst != null)) _n.Add(new Node { Name = @"npusyst", Label = @"npusyst", Value = (npusyst ?? ""), ValueObj = npusyst, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npusystk != null)) _n.Add(new Node { Name = @"npusystk", Label = @"npusystk", Value = (npusystk ?? ""), ValueObj = npusystk, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npucomp != null)) _n.Add(new Node { Name = @"npucomp", Label = @"npucomp", Value = (npucomp ?? ""), ValueObj = npucomp, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npucompk != null)) _n.Add(new Node { Name = @"npucompk", Label = @"npucompk", Value = (npucompk ?? ""), ValueObj = npucompk, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npukop != null)) _n.Add(new Node { Name = @"npukop", Label = @"npukop", Value = (npukop ?? ""), ValueObj = npukop, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npukopk != null)) _n.Add(new Node { Name = @"npukopk", Label = @"npukopk", Value = (npukopk ?? ""), ValueObj = npukopk, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npusdef != null)) _n.Add(new Node { Name = @"npusdef", Label = @"npusdef", Value = (npusdef ?? ""), ValueObj = npusdef, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npukv != null)) _n.Add(new Node { Name = @"npukv", Label = @"npukv", Value = (npukv ?? ""), ValueObj = npukv, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npuprep != null)) _n.Add(new Node { Name = @"npuprep", Label = @"npuprep", Value = (npuprep ?? ""), ValueObj = npuprep, MinOccurs = 0, MaxOccurs = 1 });
    		if(((object)npuprepj != null)) _n.Add(new Node { Name = @"npuprepj", Label = @"npuprepj", Value = (npuprepj ?? ""), ValueObj = npuprepj, MinOccurs = 0, MaxOccurs = 1 });
    		// npuprepf is the last child, so callers that index children by position see it at the
    		// end of the list.
    		if(((object)npuprepf != null)) _n.Add(new Node { Name = @"npuprepf", Label = @"npuprepf", Value = (npuprepf ?? ""), ValueObj = npuprepf, MinOccurs = 0, MaxOccurs = 1 });
    		// ValueObj on the container is set only after all children are added, and only on this
    		// full path; the early return above leaves it unset on the stub node.
    		_n.ValueObj = this;
    		// The node returned is the one passed in when given, so a caller can ignore the result
    		// and keep using its own reference.
    		return _n;
    	}
    }


}
