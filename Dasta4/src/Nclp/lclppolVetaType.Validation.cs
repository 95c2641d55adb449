/*
 * Checks an lclppolVetaType instance against the length and presence rules of its attributes and
 * records each breach in a ValidationContext; nothing is thrown or returned. Validate is the entry
 * point: it runs a fixed sequence of per-attribute checks between the context's OnBeforeValidate
 * and Validate hooks. Each ValidateX method reads one field and adds a SchemaViolation for a
 * missing required value or for a length outside its range. Every violation carries the caller's
 * path with an attribute suffix, plus the schema location set through XsdPath and XsdLineNr. The
 * checks share only the context they write into, and no check returns early, so a failing
 * attribute does not skip the ones after it.
 */
namespace Dasta4.Nclp
{
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Numerics;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using EXsd = obvaRel.Xsd;

	public  partial class lclppolVetaType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lclppolVetaType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Runs every attribute check in turn against ctx. path is passed unchanged to each check,
		/// anonymous reaches only the two context hooks, and index is not read in this method. All
		/// findings accumulate in ctx.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Skipped when calledFromDerived is true. A caller passing true gets only the field
			// checks, with neither context hook, so it must run the hooks around this call itself.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// The call order fixes the order in which violations reach ctx. For example, when both
			// klic and kodlok are null, the Required violation for klic is added before the one
			// for kodlok.
			ValidatePrepfak(ctx, path);
			ValidateKlic(ctx, path);
			ValidateKodlok(ctx, path);
			ValidateKodskp(ctx, path);
			ValidateKlicsyst(ctx, path);
			ValidateKodsyst(ctx, path);
			ValidateNsyst(ctx, path);
			ValidateIndsps(ctx, path);
			ValidateKlickomp(ctx, path);
			ValidateKodkomp(ctx, path);
			ValidateNkomp(ctx, path);
			ValidateKlicdrvl(ctx, path);
			ValidateKoddrvl(ctx, path);
			ValidateNdrvl(ctx, path);
			ValidateKlicproc(ctx, path);
			ValidateKodproc(ctx, path);
			ValidateNproc(ctx, path);
			ValidateIndspp(ctx, path);
			ValidateKlicjedn(ctx, path);
			ValidateNjedn(ctx, path);
			ValidateKlicjl(ctx, path);
			ValidateNjl(ctx, path);
			ValidateNazev(ctx, path);
			ValidateNazevlp1(ctx, path);
			ValidateGesce(ctx, path);
			ValidateVznik(ctx, path);
			ValidateTypdial(ctx, path);
			ValidateFormrm(ctx, path);
			ValidateFormh(ctx, path);
			ValidateDseobj(ctx, path);
			ValidateMd(ctx, path);
			ValidateMin(ctx, path);
			ValidateMax(ctx, path);
			ValidateMh(ctx, path);
			ValidateMtv1(ctx, path);
			ValidateMtv2(ctx, path);
			ValidateMtv3(ctx, path);
			ValidateMtv4(ctx, path);
			ValidateSkala(ctx, path);
			ValidateSkalast(ctx, path);
			ValidateAlgzpr(ctx, path);
			ValidateKatnal(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateKlicmat(ctx, path);
			ValidateKliconp(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			ValidateDat_zmen(ctx, path);
			ValidateStav(ctx, path);
			ValidateAktual(ctx, path);
			ValidateInfo(ctx, path);
			ValidateResjako(ctx, path);
			ValidateDruhotna(ctx, path);
			ValidateNeaktduv(ctx, path);
			ValidateSkup1(ctx, path);
			ValidateSkup2(ctx, path);
			ValidateSkup3(ctx, path);
			ValidateSkup4(ctx, path);
			ValidateAtc(ctx, path);
			ValidateAgens(ctx, path);
			ValidateNahr_pol(ctx, path);
			ValidateNazeven(ctx, path);
			ValidateNpuvazba(ctx, path);
			ValidateNpucode(ctx, path);
			ValidateNpusyst(ctx, path);
			ValidateNpusystk(ctx, path);
			ValidateNpucomp(ctx, path);
			ValidateNpucompk(ctx, path);
			ValidateNpukop(ctx, path);
			ValidateNpukopk(ctx, path);
			ValidateNpusdef(ctx, path);
			ValidateNpukv(ctx, path);
			ValidateNpuprep(ctx, path);
			ValidateNpuprepj(ctx, path);
			ValidateNpuprepf(ctx, path);

			// The closing hook runs only after every field check has added its violations, and
			// only under the same calledFromDerived condition as the opening hook, so the two
			// hooks are always paired.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// prepfak is optional: null adds nothing. A present value must be between 1 and 16 long.
		/// </summary>
		public void ValidatePrepfak(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (prepfak != null)
			{
				// An empty value fails here with MinLength. The violation records the rule name,
				// the limit as text, the actual length and the value. Example: with path "/x", an
				// empty prepfak is reported at "/x[@prepfak]" with limit "1" and length 0.
				if (prepfak.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@prepfak]", "MinLength", "1", prepfak.Length, prepfak) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 17 } );
				// Checked independently of the minimum, but with limits 1 and 16 no value can trip
				// both checks. A value of length 17 gives one MaxLength violation with limit "16"
				// and length 17.
				if (prepfak.Length > 16)
					ctx.AddViolation(new SchemaViolation(path + "[@prepfak]", "MaxLength", "16", prepfak.Length, prepfak) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 17 } );

			}

		}

		/// <summary>
		/// klic is required. Null gives one Required violation, which carries no limit or value,
		/// and skips the length checks. A present value must be 1 to 5 long, so "ABCDEF" (length 6)
		/// gives MaxLength.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// When path is null, C# string concatenation treats it as empty, so violations are
			// reported at just "[@klic]".
			if (klic != null)
			{
				if (klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 18 } );
				if (klic.Length > 5)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "5", klic.Length, klic) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 18 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 18 } );

		}

		/// <summary>
		/// kodlok follows the same rule as klic: required, 1 to 5 long. Null gives Required, and an
		/// empty value gives MinLength rather than Required.
		/// </summary>
		public void ValidateKodlok(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodlok != null)
			{
				if (kodlok.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kodlok]", "MinLength", "1", kodlok.Length, kodlok) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 19 } );
				if (kodlok.Length > 5)
					ctx.AddViolation(new SchemaViolation(path + "[@kodlok]", "MaxLength", "5", kodlok.Length, kodlok) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 19 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@kodlok]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 19 } );

		}

		/// <summary>
		/// kodskp is optional. A present value may be up to 26 long, and only an empty string or
		/// one over 26 adds a violation.
		/// </summary>
		public void ValidateKodskp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodskp != null)
			{
				if (kodskp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kodskp]", "MinLength", "1", kodskp.Length, kodskp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 20 } );
				if (kodskp.Length > 26)
					ctx.AddViolation(new SchemaViolation(path + "[@kodskp]", "MaxLength", "26", kodskp.Length, kodskp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 20 } );

			}

		}

		/// <summary>
		/// klicsyst is required and must be 1 to 8 long. Null is reported as Required and never as
		/// a length breach.
		/// </summary>
		public void ValidateKlicsyst(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klicsyst != null)
			{
				if (klicsyst.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "MinLength", "1", klicsyst.Length, klicsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 21 } );
				if (klicsyst.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "MaxLength", "8", klicsyst.Length, klicsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 21 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 21 } );

		}

		/// <summary>
		/// Same length limits as klicsyst, but kodsyst is optional, so null is accepted silently.
		/// </summary>
		public void ValidateKodsyst(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodsyst != null)
			{
				if (kodsyst.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kodsyst]", "MinLength", "1", kodsyst.Length, kodsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 22 } );
				if (kodsyst.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@kodsyst]", "MaxLength", "8", kodsyst.Length, kodsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 22 } );

			}

		}

		/// <summary>
		/// nsyst is optional. A present value must be 1 to 32 long, so a 33-character value gives
		/// MaxLength with length 33.
		/// </summary>
		public void ValidateNsyst(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nsyst != null)
			{
				if (nsyst.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MinLength", "1", nsyst.Length, nsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 23 } );
				if (nsyst.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MaxLength", "32", nsyst.Length, nsyst) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 23 } );

			}

		}

		/// <summary>
		/// Only tests indsps for null and applies no rule to it, so no value of indsps, null or
		/// not, adds a violation.
		/// </summary>
		public void ValidateIndsps(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (indsps != null)
			{
			}

		}

		/// <summary>
		/// klickomp is required, like klicsyst. Null gives Required, and a present value must be 1
		/// to 8 long.
		/// </summary>
		public void ValidateKlickomp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klickomp != null)
			{
				if (klickomp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "MinLength", "1", klickomp.Length, klickomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 25 } );
				if (klickomp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "MaxLength", "8", klickomp.Length, klickomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 25 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 25 } );

		}

		/// <summary>
		/// kodkomp has the same 1 to 8 limits as klickomp, but it is optional, so null adds
		/// nothing.
		/// </summary>
		public void ValidateKodkomp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodkomp != null)
			{
				if (kodkomp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kodkomp]", "MinLength", "1", kodkomp.Length, kodkomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 26 } );
				if (kodkomp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@kodkomp]", "MaxLength", "8", kodkomp.Length, kodkomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 26 } );

			}

		}

		/// <summary>
		/// nkomp is optional and allows up to 55. For example, a 56-character value is the shortest
		/// one that gives MaxLength.
		/// </summary>
		public void ValidateNkomp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nkomp != null)
			{
				if (nkomp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MinLength", "1", nkomp.Length, nkomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 27 } );
				if (nkomp.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MaxLength", "55", nkomp.Length, nkomp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 27 } );

			}

		}

		/// <summary>
		/// klicdrvl is required. Null gives Required, and a present value must be 1 to 8 long.
		/// </summary>
		public void ValidateKlicdrvl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klicdrvl != null)
			{
				if (klicdrvl.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "MinLength", "1", klicdrvl.Length, klicdrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 28 } );
				if (klicdrvl.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "MaxLength", "8", klicdrvl.Length, klicdrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 28 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 28 } );

		}

		/// <summary>
		/// koddrvl is optional with limits 1 to 8. Only the required klicdrvl reports a missing
		/// value for this group.
		/// </summary>
		public void ValidateKoddrvl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (koddrvl != null)
			{
				if (koddrvl.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@koddrvl]", "MinLength", "1", koddrvl.Length, koddrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 29 } );
				if (koddrvl.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@koddrvl]", "MaxLength", "8", koddrvl.Length, koddrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 29 } );

			}

		}

		/// <summary>
		/// ndrvl is optional and may be 1 to 32 long, the same limits used for nsyst and nproc.
		/// </summary>
		public void ValidateNdrvl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ndrvl != null)
			{
				if (ndrvl.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ndrvl]", "MinLength", "1", ndrvl.Length, ndrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 30 } );
				if (ndrvl.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@ndrvl]", "MaxLength", "32", ndrvl.Length, ndrvl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 30 } );

			}

		}

		/// <summary>
		/// klicproc is required. Null gives Required, and a present value must be 1 to 8 long.
		/// </summary>
		public void ValidateKlicproc(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klicproc != null)
			{
				if (klicproc.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "MinLength", "1", klicproc.Length, klicproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 31 } );
				if (klicproc.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "MaxLength", "8", klicproc.Length, klicproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 31 } );

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "Required") { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 31 } );

		}

		/// <summary>
		/// kodproc is optional with limits 1 to 8, matching klicproc except that null is accepted.
		/// </summary>
		public void ValidateKodproc(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodproc != null)
			{
				if (kodproc.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kodproc]", "MinLength", "1", kodproc.Length, kodproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 32 } );
				if (kodproc.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@kodproc]", "MaxLength", "8", kodproc.Length, kodproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 32 } );

			}

		}

		/// <summary>
		/// nproc is optional and allows 1 to 32. An empty string still counts as present and fails
		/// MinLength.
		/// </summary>
		public void ValidateNproc(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nproc != null)
			{
				if (nproc.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nproc]", "MinLength", "1", nproc.Length, nproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 33 } );
				if (nproc.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@nproc]", "MaxLength", "32", nproc.Length, nproc) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 33 } );

			}

		}

		/// <summary>
		/// Like indsps, indspp is only tested for null, so this check never adds a violation.
		/// </summary>
		public void ValidateIndspp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (indspp != null)
			{
			}

		}

		/// <summary>
		/// klicjedn is optional, unlike klic, klicsyst, klickomp, klicdrvl and klicproc. Null
		/// passes, and a present value must be 1 to 8 long.
		/// </summary>
		public void ValidateKlicjedn(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klicjedn != null)
			{
				if (klicjedn.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klicjedn]", "MinLength", "1", klicjedn.Length, klicjedn) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 35 } );
				if (klicjedn.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klicjedn]", "MaxLength", "8", klicjedn.Length, klicjedn) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 35 } );

			}

		}

		/// <summary>
		/// njedn is optional and may be 1 to 20 long. A 21-character value gives MaxLength with
		/// limit "20".
		/// </summary>
		public void ValidateNjedn(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (njedn != null)
			{
				if (njedn.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@njedn]", "MinLength", "1", njedn.Length, njedn) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 36 } );
				if (njedn.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@njedn]", "MaxLength", "20", njedn.Length, njedn) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 36 } );

			}

		}

		/// <summary>
		/// klicjl is optional with limits 1 to 8. Null adds nothing.
		/// </summary>
		public void ValidateKlicjl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (klicjl != null)
			{
				if (klicjl.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klicjl]", "MinLength", "1", klicjl.Length, klicjl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 37 } );
				if (klicjl.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klicjl]", "MaxLength", "8", klicjl.Length, klicjl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 37 } );

			}

		}

		/// <summary>
		/// njl is optional and may be 1 to 20 long, the same limits as njedn.
		/// </summary>
		public void ValidateNjl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (njl != null)
			{
				if (njl.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@njl]", "MinLength", "1", njl.Length, njl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 38 } );
				if (njl.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@njl]", "MaxLength", "20", njl.Length, njl) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 38 } );

			}

		}

		/// <summary>
		/// nazev is optional and allows up to 120. Only an empty value or one longer than 120 adds
		/// a violation.
		/// </summary>
		public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
				if (nazev.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 39 } );
				if (nazev.Length > 120)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "120", nazev.Length, nazev) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 39 } );

			}

		}

		/// <summary>
		/// nazevlp1 has the same optional 1 to 120 rule as nazev, and it is checked separately, so
		/// each field reports its own violations.
		/// </summary>
		public void ValidateNazevlp1(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nazevlp1 != null)
			{
				if (nazevlp1.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nazevlp1]", "MinLength", "1", nazevlp1.Length, nazevlp1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 40 } );
				if (nazevlp1.Length > 120)
					ctx.AddViolation(new SchemaViolation(path + "[@nazevlp1]", "MaxLength", "120", nazevlp1.Length, nazevlp1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 40 } );

			}

		}

		/// <summary>
		/// gesce must be exactly one long when present, because both limits are 1. "" gives
		/// MinLength, "AB" gives MaxLength with length 2, and "A" passes.
		/// </summary>
		public void ValidateGesce(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (gesce != null)
			{
				if (gesce.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@gesce]", "MinLength", "1", gesce.Length, gesce) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 42 } );
				if (gesce.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@gesce]", "MaxLength", "1", gesce.Length, gesce) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 42 } );

			}

		}

		/// <summary>
		/// vznik has the same exactly-one-long rule as gesce. Null is accepted, and any length
		/// other than 1 adds exactly one violation.
		/// </summary>
		public void ValidateVznik(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (vznik != null)
			{
				if (vznik.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "MinLength", "1", vznik.Length, vznik) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 43 } );
				if (vznik.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "MaxLength", "1", vznik.Length, vznik) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 43 } );

			}

		}

		/// <summary>
		/// typdial is optional and must be 1 or 2 long. "ABC" gives MaxLength with limit "2" and
		/// length 3.
		/// </summary>
		public void ValidateTypdial(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (typdial != null)
			{
				if (typdial.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@typdial]", "MinLength", "1", typdial.Length, typdial) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 44 } );
				if (typdial.Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@typdial]", "MaxLength", "2", typdial.Length, typdial) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 44 } );

			}

		}

		/// <summary>
		/// formrm, when present, must be exactly one long, like gesce and vznik. Null passes, ""
		/// fails the minimum and anything longer fails the maximum.
		/// </summary>
		public void ValidateFormrm(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (formrm != null)
			{
				if (formrm.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@formrm]", "MinLength", "1", formrm.Length, formrm) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 45 } );
				if (formrm.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@formrm]", "MaxLength", "1", formrm.Length, formrm) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 45 } );

			}

		}

	}
}
