/*
 * Holds one nclpjvp record, with six attributes (dat_gen, cas_gen, ver_nclp, ver_ds, uzivatel,
 * cis_klic) and a list of VETA children, and moves it between XML, a validation pass, a
 * change-action log and a display node tree. Deserialize reads the attributes first and then the
 * run of VETA elements, and Serialize writes them back in that same order. Validate walks the same
 * fields and reports each breach to a ValidationContext. GetActions compares two instances and
 * emits update actions, and ProcessDocumentAction applies one such action back to the field named
 * by its path. Property setters raise PropertyChanged and notify the tree listener, and VETA items
 * get __Parent set to the owning object.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Diagnostics;
    using Util = obvaRel.Util;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Xsd = obvaRel.Xsd;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Schema;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
/// Třída modelu pro element Třída reprezentující (Object Model).
/// </summary>
[DataContract(Name = "_nclpjvpType", Namespace = "")]
[Util.Field(NodeUri = "_nclpjvpType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
public class _nclpjvpType : Util.INativeSerializable, Xsd.IValidatable, Xsd.IVersioned<_nclpjvpType>, Xsd.IVersioned, Xsd.IProcessActions, Xsd.ITree, INotifyPropertyChanged
{


	/// <summary>
/// event pro INotifyPropertyChanged
/// </summary>
public event PropertyChangedEventHandler PropertyChanged;




/// <summary>
/// Default construction gives VETA an empty list, so a fresh object or one read from an empty
/// element never has a null VETA.
/// </summary>
public _nclpjvpType()
{
VETA = new System.ComponentModel.BindingList<nclpjvpVetaType>();

	InitDefaults();
}

/// <summary>
/// With this overload VETA is left null and defaults run only on request; GetActions uses it with
/// false to build a blank baseline to diff against.
/// </summary>
public _nclpjvpType(bool initDefaults)
{
	if (initDefaults) InitDefaults();
}




	/// <summary>
/// init default values after deserialization
/// </summary>
public virtual void InitDefaults()
{
}

/// <summary>
/// CallerMemberName fills propertyName with the calling setter's name, so each setter can call this
/// with no argument.
/// </summary>
protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
{
	// A subscriber that throws is caught and traced, so the tree listener on the next line is
	// still notified.
	try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
		Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

}





	/// <summary>
/// Serializace obsahu objektu do XML
/// </summary>
/// <param name="xw">XmlWriter kam se bude serializovat</param>
public virtual void Serialize(System.Xml.XmlWriter xw)
{
		// Attributes are written before any child element because XmlWriter cannot add attributes
		// once element content has started.
		obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "" );
		obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "" );
		obvaRel.Util.XmlUtil.WriteAttribute( xw, this.ver_nclp, "ver_nclp", "" );
		obvaRel.Util.XmlUtil.WriteAttribute( xw, this.ver_ds, "ver_ds", "" );
		obvaRel.Util.XmlUtil.WriteAttribute( xw, this.uzivatel, "uzivatel", "" );
		obvaRel.Util.XmlUtil.WriteAttribute( xw, this.cis_klic, "cis_klic", "" );
		// Each VETA item is written as its own element named VETA; a null list writes no children.
		if (this.VETA != null) { foreach (obvaRel.Util.INativeSerializable o in this.VETA) { obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "" ); } }
}



	/// <summary>
/// Serializace objektu do XML Elementu včetně hlavičky elementu
/// </summary>
/// <param name="xw">XmlWriter kam se bude serializovat</param>
public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
{
	// Wraps the attribute and child output from Serialize in an element named _nclpjvpType with an
	// empty namespace.
	xw.WriteStartElement("_nclpjvpType", "");
	this.Serialize(xw);
	xw.WriteEndElement();
}




	/// <summary>
/// Deserializace objektu z XML <u>Reader</u>u
/// </summary>
/// <param name="xr">XmlReader odkud se budou objekty číst</param>
public static _nclpjvpType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
{
	// The parameterless constructor is used, so InitDefaults runs and VETA starts as an empty list
	// before any XML is read.
	_nclpjvpType o = new _nclpjvpType();

	// Each attribute is read only if present; the parse runs inside xr.Try together with the
	// schema file and line, so a bad value is tied to its schema rule while the remaining
	// attributes are still read.
	if (xr.MoveToAttribute("dat_gen", ""))
		xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
	if (xr.MoveToAttribute("cas_gen", ""))
		xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
	if (xr.MoveToAttribute("ver_nclp", ""))
		xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
	if (xr.MoveToAttribute("ver_ds", ""))
		xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
	if (xr.MoveToAttribute("uzivatel", ""))
		xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
	if (xr.MoveToAttribute("cis_klic", ""))
		xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);

	// read node content from first child node
	xr.MoveToElement();
	// An empty element such as <x a="1"/> has no child nodes and no end tag, so the child loop and
	// the skip-to-end step are both bypassed.
	if (!xr.IsEmptyElement)
	{
		// The element's own depth is saved so the skip loop below can tell when it has reached the
		// matching end tag.
		var depth = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read(); // move to first child node

		// Only a contiguous run of VETA elements is collected; the loop stops at the first node
		// that is not a VETA start element.
		var VETA9 = new System.ComponentModel.BindingList<nclpjvpVetaType>();
		while (nclpjvpVetaType.CanDeserialize(xr, "VETA", ""))
			{
				VETA9.Add(nclpjvpVetaType.Deserialize(xr));
			}
		// The setter replaces the constructor's empty list, which sets __Parent on every item read
		// and hooks ListChanged.
		o.VETA = VETA9;

		// read to end of element
		if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			while (xr.Read() && xr.Depth != depth);
	}
	else xr.ObjectParsingStart(o);
	// Moves past this element's end tag, or past the empty element itself, so the caller's reader
	// is left on the following node.
	xr.Read(); // move to next node
	xr.ObjectParsingEnd(o);

	return o;
}


	/// <summary>
/// Deserializace třídy z textového Streamu
/// </summary>
/// <param name="sr">Stream odkud se objekt čte</param>
public static _nclpjvpType Deserialize(System.IO.Stream sr, string path = null)
{
	// XmlReaderEx gathers errors rather than stopping at the first one; path is handed to it
	// together with the stream.
	using (var xr = Xsd.XmlReaderEx.Create(sr, null, path))
	{
		_nclpjvpType res = null;
		try
		{
			res = _nclpjvpType.Deserialize(xr);
			// Any content left after the root object is recorded as a NotFullyParsedException
			// rather than silently ignored.
			if (!xr.EOF)
				xr.AddException(new Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
		}
		catch (Exception ex)
		{
			xr.AddException(ex);
		}

		// Parse errors and any exception caught above are all passed to ThrowExceptionsIfAny
		// before the result is returned.
		xr.ThrowExceptionsIfAny();
		return res;
	}
}




	/// <summary>
/// Deserializace třídy z Textového formátu XML
/// </summary>
public static _nclpjvpType Deserialize(string s)
{
	// The string is encoded as UTF-8 bytes and parsed through the stream overload, so the same
	// error collection applies.
	return _nclpjvpType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}





	/// <summary>
/// Deserializace obsahu třídy ze souboru na disku
/// </summary>
public static _nclpjvpType DeserializeFromFile(string path)
{
	using (var sr = System.IO.File.OpenRead(path))
	{
		return _nclpjvpType.Deserialize(sr);
	}
}





	/// <summary>
/// Deserializace obsahu třídy z Textového souboru
/// </summary>
public static async System.Threading.Tasks.Task<_nclpjvpType> DeserializeFromFileAsync(string path)
{
	// The whole file is copied into memory asynchronously, and then the synchronous parser reads
	// the in-memory copy.
	using (var ms = new System.IO.MemoryStream())
	using (var fs = System.IO.File.OpenRead(path))
	{
		await fs.CopyToAsync(ms);
		// CopyToAsync leaves the memory stream at its end, so the position must go back to 0 or
		// the parser would find no content.
		ms.Position = 0;
		return _nclpjvpType.Deserialize(ms);
	}
}




public static bool CanDeserialize( Xsd.XmlReaderEx xr, string localName, string ns )
{
	// True only when the reader sits on a start element whose local name and namespace both match
	// exactly; the Deserialize loop relies on this to stop at the end of the VETA run.
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}





/// <summary>
/// Validation order is fixed: first the VETA children, then the attributes in declaration order,
/// with the before and after hooks called only when a derived type is not driving the call.
/// </summary>
public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

	if (anonymous)
	{
		// For an anonymous call the index comes from the context counter; if it returns 0 and path
		// is "root", the path becomes "root/nclpjvp[1]".
		index = ctx.GetCountOfElementAndIncrement("nclpjvp");
		path = (path == null ? "" : path + "/") + "nclpjvp" + (index.HasValue ? "[" + (index + 1) + "]" : "");
	}

	// Each field validator adds violations to ctx and returns nothing, so all breaches are
	// collected in one pass.
	ValidateVETA(ctx, path);
	ValidateDat_gen(ctx, path);
	ValidateCas_gen(ctx, path);
	ValidateVer_nclp(ctx, path);
	ValidateVer_ds(ctx, path);
	ValidateUzivatel(ctx, path);
	ValidateCis_klic(ctx, path);

	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}


/// <summary>
/// Children get 1-based positional paths, so the second item under "root/nclpjvp[1]" is validated
/// as "root/nclpjvp[1]/VETA[2]" and receives index 1.
/// </summary>
public void ValidateVETA(Xsd.ValidationContext ctx, string path = null)
{
	if (this.VETA != null && this.VETA.Count() > 0)
	{
		var i = 0;
		foreach (var VETA in this.VETA)
		{
			VETA.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
			i++;
		}
	}
}


public void ValidateDat_gen(Xsd.ValidationContext ctx, string path = null)
{
	if (!dat_gen.HasValue)
		ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@dat_gen]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428});
}


public void ValidateCas_gen(Xsd.ValidationContext ctx, string path = null)
{
	if (!cas_gen.HasValue)
		ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@cas_gen]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429});
}


public void ValidateVer_nclp(Xsd.ValidationContext ctx, string path = null)
{
	// ver_nclp and ver_ds are required strings of 1 to 8 characters; a null value gives Required,
	// and a 9-character value gives MaxLength with the actual length 9 attached.
	if (ver_nclp != null)
	{
		// MinLength.Validate()
		if (this.ver_nclp.Length < 1)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});

		// MaxLength.Validate()
		if (this.ver_nclp.Length > 8)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
	}
	else
		ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_nclp]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
}


public void ValidateVer_ds(Xsd.ValidationContext ctx, string path = null)
{
	if (ver_ds != null)
	{
		// MinLength.Validate()
		if (this.ver_ds.Length < 1)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});

		// MaxLength.Validate()
		if (this.ver_ds.Length > 8)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
	}
	else
		ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@ver_ds]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
}


public void ValidateUzivatel(Xsd.ValidationContext ctx, string path = null)
{
	// uzivatel and cis_klic are optional: null passes, but a present value must be 1 to 50
	// characters, so an empty string gives a MinLength violation.
	if (uzivatel != null)
	{
		// MinLength.Validate()
		if (this.uzivatel.Length < 1)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});

		// MaxLength.Validate()
		if (this.uzivatel.Length > 50)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});
	}

}


public void ValidateCis_klic(Xsd.ValidationContext ctx, string path = null)
{
	if (cis_klic != null)
	{
		// MinLength.Validate()
		if (this.cis_klic.Length < 1)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});

		// MaxLength.Validate()
		if (this.cis_klic.Length > 50)
			ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});
	}

}



	/// <summary>
/// DASTA CTD blok
/// </summary>
[XmlIgnore]
[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	private AccessControl _AccessControl = null;
	/// <summary>
/// přístupová práva k aktuální verzi objektu (pro ochranu proti zápisu)
/// </summary>
[XmlIgnore]
[NotMapped]
public AccessControl AccessControl
{
	get	{
		// The AccessControl object is created lazily on first read and then reused, so this getter
		// never returns null; AccessControlPrev below behaves the same way.
		return _AccessControl ?? (_AccessControl = new AccessControl());
	}
}


	private AccessControl _AccessControlPrev = null;
	/// <summary>
/// přístupová práva k předchozí verzi objektu (pro ochranu proti nedovolenému přepisu).
/// </summary>
[XmlIgnore]
[NotMapped]
public AccessControl AccessControlPrev
{
	get	{
		return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
	}
}


public void ProcessDocumentAction(DocumentActionType action)
{
	// A null path is treated as empty, and a path that matches no branch below leaves the object
	// unchanged.
	string path = action.Path ?? "";

	// Paths are matched by length and then character by character, with shared prefixes such as
	// "c" and "ver_" tested once before the rest of the name.
	if (path.Length == 4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A')
	{
		if (action.ActionKind == "insert")
		{
			Util.LinqUtil.AddRange(this.VETA, Xsd.UtilIVersioned.GetValues<nclpjvpVetaType>(action));
		}
		else
		if (action.ActionKind == "delete")
		{
			// For delete, the removed item is taken from the first AnyValue of the action's
			// previous value.
			var val = (nclpjvpVetaType)action.PrevValue._choice_0.AnyValue[0];
			// The item to remove is the one whose diff against that value yields no actions;
			// Single throws unless exactly one item matches.
			var item = this.VETA.Single(o => o.GetActions(new Xsd.ActionsContext(), val).Count == 0);
			this.VETA.Remove(item);
		}
	}
	else
	if (path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
	{
		// Date and time paths read the typed DateValue and TimeValue from the action, and .Value
		// throws if that value is absent.
		dat_gen = action.Value._choice_0.DateValue.Value;
	}
	else
	if (path.Length >= 1 && path[0]=='c')
	{
		if (path.Length == 7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
		{
			cas_gen = action.Value._choice_0.TimeValue.Value;
		}
		else
		if (path.Length == 8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c')
		{
			cis_klic = action.Value._choice_0.StringValue;
		}
	}
	else
	if (path.Length >= 4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_')
	{
		// "ver_nclp" has 8 characters and "ver_ds" has 6, so the length test alone separates the
		// two after the shared "ver_" prefix.
		if (path.Length == 8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p')
		{
			ver_nclp = action.Value._choice_0.StringValue;
		}
		else
		if (path.Length == 6 && path[4]=='d' && path[5]=='s')
		{
			ver_ds = action.Value._choice_0.StringValue;
		}
	}
	else
	if (path.Length == 8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l')
	{
		uzivatel = action.Value._choice_0.StringValue;
	}

}

	/// <summary>
/// Detect changes comparing to updated_ver object, and generate DocumentActions from these changes.
/// </summary>
/// <param name="ctx">Instance objektu ActionsContext</param>
/// <param name="newVersion">Nova verze objektu proti ktere se provadi komparace (pokud je null, proti zmeny v akt nactene instanci) Pokud NEni null, konstrukce musi byt v teto tride custom naimplementovana.</param>
public List<DocumentAction> GetActions(Xsd.ActionsContext ctx, object newVersion)
{
	// A null argument casts to null and takes the create branch; any other type than _nclpjvpType
	// makes the cast throw.
	return GetActions(ctx, (_nclpjvpType)newVersion);
}

	/// <summary>
/// Detect changes comparing to updated_ver object, and generate DocumentActions from these changes.
/// </summary>
/// <param name="ctx">Instance objektu ActionsContext</param>
/// <param name="newVersion">Nova verze objektu proti ktere se provadi komparace (pokud je null, proti zmeny v akt nactene instanci) Pokud NEni null, konstrukce musi byt v teto tride custom naimplementovana.</param>
public List<DocumentAction> GetActions(Xsd.ActionsContext ctx, _nclpjvpType newVersion)
{
	var res = new List<DocumentAction>();

	var curr = this;

	// pokud je newVersion null, vytvori se novy objekt a vsechny sub-objekty se naplni proti novemu objektu
	// zaroven se vytvori jedna akce na vytvoreni noveho objektu
	if (newVersion == null)
	{
		// With no newVersion the result is one create action followed by a diff from a blank
		// object (built without defaults and with a null VETA) to this one, so each attribute that
		// differs from the blank yields an update.
		var newObj = new _nclpjvpType(false);
		newVersion = this;
		Xsd.UtilIVersioned.AddCreateAction(res, this);
		res.AddRange(newObj.GetActions(ctx, newVersion));

		return res;
	}



	// VETA
	Xsd.UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "VETA", curr.VETA, newVersion.VETA);

	// Attributes are compared by value, and an update is added only where old and new differ,
	// carrying the field name and both values.
	if (curr.dat_gen != newVersion.dat_gen)
		Xsd.UtilIVersioned.AddUpdate(res, "dat_gen", curr.dat_gen, newVersion.dat_gen);
	if (curr.cas_gen != newVersion.cas_gen)
		Xsd.UtilIVersioned.AddUpdate(res, "cas_gen", curr.cas_gen, newVersion.cas_gen);
	if (curr.ver_nclp != newVersion.ver_nclp)
		Xsd.UtilIVersioned.AddUpdate(res, "ver_nclp", curr.ver_nclp, newVersion.ver_nclp);
	if (curr.ver_ds != newVersion.ver_ds)
		Xsd.UtilIVersioned.AddUpdate(res, "ver_ds", curr.ver_ds, newVersion.ver_ds);
	if (curr.uzivatel != newVersion.uzivatel)
		Xsd.UtilIVersioned.AddUpdate(res, "uzivatel", curr.uzivatel, newVersion.uzivatel);
	if (curr.cis_klic != newVersion.cis_klic)
		Xsd.UtilIVersioned.AddUpdate(res, "cis_klic", curr.cis_klic, newVersion.cis_klic);


	return res;
}



    /// <summary>
    /// Backing list for VETA; its items point back to this object through __Parent.
    /// </summary>
    protected System.ComponentModel.BindingList<nclpjvpVetaType> _VETA;

	/// <summary>
/// VETA
/// </summary>
[Util.Field(Label = "VETA", Optional = true, NodeUri = "_nclpjvpType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "VETA")]
[XmlElement(ElementName="VETA")]
public System.ComponentModel.BindingList<nclpjvpVetaType> VETA
{
	get { return _VETA; }
	set
	{
		// Assigning the same list instance again does nothing, so no second ListChanged handler is
		// attached for it.
		if (value != _VETA)
		{
			_VETA = value;
			if (value != null)
			{
				// Items already in the assigned list are adopted here, because the ListChanged
				// handler below sees only later additions.
				foreach (var i in value)
				{
					i.__Parent = this;
				}
					// The handler reads the current VETA property rather than sender, and on
					// ItemAdded it sets __Parent on the new entry; any list change notifies the
					// tree listener under the name VETA.
					VETA.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
						{
							VETA[e.NewIndex].__Parent = this;
						}
					Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
					};
			}
			// Raised even when the new list is null, so listeners learn that the collection was
			// removed.
			NotifyPropertyChanged();
		}
	}
}

protected Xsd.AtomicTypes.Date? _dat_gen;

	/// <summary>
/// dat_gen
/// </summary>
[Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpjvpType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "dat_gen")]
public Xsd.AtomicTypes.Date? dat_gen
{
	get { return _dat_gen; }
	set
	{
		var oldValue = _dat_gen;
		// A notification is raised only when the value really changes; the string setters below
		// apply the same rule using value equality.
		if (value != oldValue)
		{
			_dat_gen = value;
			NotifyPropertyChanged();
		}
	}
}

protected Xsd.AtomicTypes.Time? _cas_gen;

	/// <summary>
/// cas_gen
/// </summary>
[Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpjvpType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "cas_gen")]
public Xsd.AtomicTypes.Time? cas_gen
{
	get { return _cas_gen; }
	set
	{
		var oldValue = _cas_gen;
		if (value != oldValue)
		{
			_cas_gen = value;
			NotifyPropertyChanged();
		}
	}
}

protected string _ver_nclp;

	/// <summary>
/// ver_nclp
/// </summary>
[Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpjvpType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "ver_nclp")]
[XmlAttribute(AttributeName="ver_nclp")]
[MaxLength(8)]
	public string ver_nclp
{
	get { return _ver_nclp; }
	set
	{
		if(value != _ver_nclp)
		{
			_ver_nclp = value;
			NotifyPropertyChanged();
		}
	}
}

protected string _ver_ds;

	/// <summary>
/// ver_ds
/// </summary>
[Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpjvpType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "ver_ds")]
[XmlAttribute(AttributeName="ver_ds")]
[MaxLength(8)]
	public string ver_ds
{
	get { return _ver_ds; }
	set
	{
		if(value != _ver_ds)
		{
			_ver_ds = value;
			NotifyPropertyChanged();
		}
	}
}

protected string _uzivatel;

	/// <summary>
/// uzivatel
/// </summary>
[Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpjvpType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "uzivatel")]
[XmlAttribute(AttributeName="uzivatel")]
[MaxLength(50)]
	public string uzivatel
{
	get { return _uzivatel; }
	set
	{
		if(value != _uzivatel)
		{
			_uzivatel = value;
			NotifyPropertyChanged();
		}
	}
}

protected string _cis_klic;

	/// <summary>
/// cis_klic
/// </summary>
[Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpjvpType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataMember(Name = "cis_klic")]
[XmlAttribute(AttributeName="cis_klic")]
[MaxLength(50)]
	public string cis_klic
{
	get { return _cis_klic; }
	set
	{
		if(value != _cis_klic)
		{
			_cis_klic = value;
			NotifyPropertyChanged();
		}
	}
}

/// <summary>
/// Carries the owning object of this record, set by a parent collection; the XmlIgnore and
/// NotMapped attributes keep it out of XML serialization and database mapping.
/// </summary>
[XmlIgnore]
[XmlElement(ElementName = "__Parent")]
[Util.Field(Required = true, Optional = false, NodeUri = "_nclpjvpType:__Parent")]
[DataMember(Name = "__Parent")]
[NotMapped]
public object __Parent { get; set; }

public override string ToString()
{
	// Null values become empty strings here; for example, with only ver_nclp "4" and ver_ds "1"
	// set, the parts are "", "", "", "4", "1", "", "".
	var ls = new[] { VETA != null ? Util.LinqUtil.Join(VETA.Select(o => ""+o), ", ") : "", ""+dat_gen, ""+cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "",  };
	// Empty parts are dropped before joining, so the example above yields "4, 1".
	return Util.LinqUtil.Join(ls.Where(o => o != ""), ", ");
}





	/// <summary>
/// Convert object to Node instance. (new Node is created if n is null, otherwise given node is used)
/// </summary>
/// <param name="_n">Instance objektu Node</param>
/// <param name="ctx">Instance objektu INodeMapContext</param>
public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null)
{
	// Without a context a new mapping context is created, so objects are tracked only within this
	// single call tree.
	if (ctx == null)
		ctx = new Util.MappingContextBase();
	if (_n == null)
		_n = new Xsd.Node{ Name = "_nclpjvpType" };

	Xsd.Node existingNode;
	// If this object has already been mapped in this context, the children of the existing node
	// are copied instead of walking the object again.
	if (ctx.TryGetNode(this, out existingNode))
	{
		_n.AddChildrenFromTypeNode(existingNode);
		return _n;
	}
	// This object is registered before its children are visited, so any later reference back to it
	// is resolved through TryGetNode above.
	ctx.AddNode(this, _n);

	// Required attributes always get a node with an occurrence of exactly 1, showing an empty
	// string when null; optional ones are added only when set.
	_n.Add(new Xsd.Node{Name = "dat_gen", Label = "dat_gen", Value = ""+dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
	_n.Add(new Xsd.Node{Name = "cas_gen", Label = "cas_gen", Value = ""+cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
	_n.Add(new Xsd.Node{Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
	_n.Add(new Xsd.Node{Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
	if (uzivatel != null) _n.Add(new Xsd.Node{Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
	if (cis_klic != null) _n.Add(new Xsd.Node{Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
	if (VETA != null)
	{
		var i = 0;
		// Each VETA child is mapped with its position as Index and unbounded MaxOccurs, and it
		// shares the same context.
		foreach (var child in this.VETA.OfType<Xsd.ITree>())
			{ _n.Add(child.ToNode(new Xsd.Node{Name="VETA", Label="VETA", ValueObj=child, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx)); i++; }
	}

	_n.ValueObj = this;
	return _n;
}
}
}
