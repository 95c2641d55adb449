/*
 * Checks optional attributes of nrzzType against schema facets and adds block and access-control
 * data that is kept out of XML and mapping. Each Validate method inspects one field and returns
 * early when it is null, so an absent attribute is never reported. A failed rule does not throw;
 * it adds a SchemaViolation to the shared ValidationContext, so one pass can collect every
 * problem. Each violation carries the attribute path, the rule name, the expected facet, the
 * actual value and the schema location.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<nrzzType>
	{



		#region Validate functions

/// <summary>
/// The value must be a single digit from 1 to 6, so "3" passes while "0", "7" and "12" are each
/// reported.
/// </summary>
public void ValidateZp3vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp3vjed != null)
	{
        // string.Concat turns the field into text before matching. Because .NET's $ also matches
        // before one final newline, "3\n" still passes.
        if (!Regex.IsMatch(string.Concat(@zp3vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            // The path gets "[@zp3vjed]" appended, and both the actual and raw arguments are the
            // field value itself.
            ctx.AddViolation(new SchemaViolation(path + "[@zp3vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp3vjed, this.@zp3vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1373
            });
        }
        
    }
}

public void ValidateZp4vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp4vjed != null)
	{
        if (!Regex.IsMatch(string.Concat(@zp4vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zp4vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp4vjed, this.@zp4vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1379
            });
        }
        
    }
}

public void ValidateZp5vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp5vjed != null)
	{
        if (!Regex.IsMatch(string.Concat(@zp5vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zp5vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp5vjed, this.@zp5vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1385
            });
        }
        
    }
}

public void ValidateZp6vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp6vjed != null)
	{
        if (!Regex.IsMatch(string.Concat(@zp6vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zp6vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp6vjed, this.@zp6vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1391
            });
        }
        
    }
}

/// <summary>
/// This follows the same 1 to 6 digit rule; only the reported attribute name and schema location
/// differ from the neighbouring validators.
/// </summary>
public void ValidateZp7vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp7vjed != null)
	{
        if (!Regex.IsMatch(string.Concat(@zp7vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zp7vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp7vjed, this.@zp7vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1397
            });
        }
        
    }
}

public void ValidateZp8vjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zp8vjed != null)
	{
        if (!Regex.IsMatch(string.Concat(@zp8vjed), @"^([1-6])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zp8vjed]", "Pattern", "@\"^([1-6])$\"", this.@zp8vjed, this.@zp8vjed)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1403
            });
        }
        
    }
}

public void ValidateZdrogy(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zdrogy != null)
	{
        // The field is matched directly as a string, and only "1" or "2" is accepted.
        if (!Regex.IsMatch(this.@zdrogy ?? "", @"^([1-2])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zdrogy]", "Pattern", "@\"^([1-2])$\"", this.@zdrogy, this.@zdrogy)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1409
            });
        }
        
    }
}

public void ValidateZtypumr(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@ztypumr != null)
	{
        // An empty string passes this check. "AB" is reported with actual value 2 against the
        // limit "1".
        if (this.@ztypumr.Length > 1)
        {
            // For length rules, the actual argument is the length rather than the text, and the
            // text follows as the raw value.
            ctx.AddViolation(new SchemaViolation(path + "[@ztypumr]", "MaxLength", "1", this.@ztypumr.Length, this.@ztypumr)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1415
            });
        }
        
    }
}

public void ValidateZvptxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zvptxt != null)
	{
        // An empty string is reported here with actual value 0, because only null skips
        // validation.
        if (this.@zvptxt.Length < 1)
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zvptxt]", "MinLength", "1", this.@zvptxt.Length, this.@zvptxt)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1421
            });
        }
        
        // This check runs independently of the minimum check, but at most one of the two can fire
        // for a given length.
        if (this.@zvptxt.Length > 100)
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zvptxt]", "MaxLength", "100", this.@zvptxt.Length, this.@zvptxt)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1421
            });
        }
        
    }
}

public void ValidateZvpakt(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zvpakt != null)
	{
        // Exactly one character from 0 to 9 is accepted, so "10" or "" each produce a Pattern
        // violation.
        if (!Regex.IsMatch(this.@zvpakt ?? "", @"^([0-9])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zvpakt]", "Pattern", "@\"^([0-9])$\"", this.@zvpakt, this.@zvpakt)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1426
            });
        }
        
    }
}

public void ValidateZvpmist(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zvpmist != null)
	{
        if (!Regex.IsMatch(this.@zvpmist ?? "", @"^([0-9])$", RegexOptions.Singleline))
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zvpmist]", "Pattern", "@\"^([0-9])$\"", this.@zvpmist, this.@zvpmist)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1432
            });
        }
        
    }
}

public void ValidateZvpdat(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zvpdat != null)
	{
        
    }
}

public void ValidateZvpdg(obvaRel.Xsd.ValidationContext ctx, string path = null)
{
	if (this.@zvpdg != null)
	{
        // Together with the maximum check, this keeps the value between 1 and 4 characters long.
        if (this.@zvpdg.Length < 1)
        {
            ctx.AddViolation(new SchemaViolation(path + "[@zvpdg]", "MinLength", "1", this.@zvpdg.Length, this.@zvpdg)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1443
            });
        }
        
        if (this.@zvpdg.Length > 4)
        {
            // For example, "A12B5" has length 5 and is reported as a MaxLength violation with
            // limit "4".
            ctx.AddViolation(new SchemaViolation(path + "[@zvpdg]", "MaxLength", "4", this.@zvpdg.Length, this.@zvpdg)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                XsdLineNr = 1443
            });
        }
        
    }
}

		#endregion
		/// <summary>
		/// This field backs Block, and nothing else in this file reads or writes it.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			// Block is excluded from XML and mapping, and reads and writes the _block field directly.
			get { return this._block; }
			set { this._block = value; }
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// The AccessControl object is created on first read and kept, so later reads return
			// the same object. There is no setter, so it can only be changed through its own
			// members.
			get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// This works like AccessControl but holds a separate instance, so changes to one never
			// show up in the other.
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
    }
}
