/*
 * Checks the zp-numbered attributes of nrzzType against schema facets, with one public method for
 * each attribute. Each method reads one property and skips it when it is null or has no value.
 * Otherwise it adds a SchemaViolation to the given ValidationContext and does not throw, so one
 * pass can collect several problems. Four kinds of rule appear: a single digit from 1 to 6 for the
 * djed and vjed fields, a length of 1 to 100 for vtxt, a length of 1 to 4 for vkod, and at most
 * three digits for vpoc. The methods share no state and can run in any order.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Numerics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	/// <summary>
	/// Popis datového rozhraní a kontrolní vazby k LPZ - List o prohlídce zemřelého.
	/// Type
	/// urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType
	/// *nrz:nrzz - list o prohlídce zemřelého - LPZ
	/// </summary>
	public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		public void ValidateZp2djed(ValidationContext ctx, string path = null)
		{
			// An unset nullable counts as an absent attribute and produces no violation, so only
			// present values are checked.
			if (this.zp2djed.HasValue) {
				// The anchors ^ and $ force the whole string form to be a single character in 1-6.
				// For example, 4 gives "4" and passes, while 0, 7 and 12 each add one "Pattern"
				// violation. The violation carries the pattern text plus the offending value,
				// which is passed twice, and a schema file and line for tracing the rule.
				if (!Regex.IsMatch(this.zp2djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp2djed]", "Pattern", @"@""^([1-6])$""", this.zp2djed, this.zp2djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1191 });
				}
		}
		/// <summary>
		/// Same single-digit 1-6 rule as the other djed checks, applied to zp3djed. Only the
		/// attribute name and schema line differ.
		/// </summary>
		public void ValidateZp3djed(ValidationContext ctx, string path = null)
		{
			if (this.zp3djed.HasValue) {
				// For a value of 6, "6" matches and nothing is added; a value of 60 gives "60",
				// which fails the single-character anchor and adds a violation.
				if (!Regex.IsMatch(this.zp3djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp3djed]", "Pattern", @"@""^([1-6])$""", this.zp3djed, this.zp3djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1197 });
				}
		}
		/// <summary>
		/// Applies the one-digit 1-6 pattern to zp4djed. An unset value is skipped.
		/// </summary>
		public void ValidateZp4djed(ValidationContext ctx, string path = null)
		{
			if (this.zp4djed.HasValue) {
				if (!Regex.IsMatch(this.zp4djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp4djed]", "Pattern", @"@""^([1-6])$""", this.zp4djed, this.zp4djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1203 });
				}
		}
		/// <summary>
		/// Applies the one-digit 1-6 pattern to zp5djed. The result goes into ctx, not into a
		/// return value.
		/// </summary>
		public void ValidateZp5djed(ValidationContext ctx, string path = null)
		{
			if (this.zp5djed.HasValue) {
				if (!Regex.IsMatch(this.zp5djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp5djed]", "Pattern", @"@""^([1-6])$""", this.zp5djed, this.zp5djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1209 });
				}
		}
		/// <summary>
		/// Applies the one-digit 1-6 pattern to zp6djed, with the same skip-when-unset rule.
		/// </summary>
		public void ValidateZp6djed(ValidationContext ctx, string path = null)
		{
			if (this.zp6djed.HasValue) {
				if (!Regex.IsMatch(this.zp6djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp6djed]", "Pattern", @"@""^([1-6])$""", this.zp6djed, this.zp6djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1215 });
				}
		}
		public void ValidateZp7djed(ValidationContext ctx, string path = null)
		{
			if (this.zp7djed.HasValue) {
				if (!Regex.IsMatch(this.zp7djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp7djed]", "Pattern", @"@""^([1-6])$""", this.zp7djed, this.zp7djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1221 });
				}
		}
		/// <summary>
		/// Applies the one-digit 1-6 pattern to zp8djed, the last of the djed series in this group.
		/// </summary>
		public void ValidateZp8djed(ValidationContext ctx, string path = null)
		{
			if (this.zp8djed.HasValue) {
				if (!Regex.IsMatch(this.zp8djed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp8djed]", "Pattern", @"@""^([1-6])$""", this.zp8djed, this.zp8djed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1227 });
				}
		}
		/// <summary>
		/// Checks that zp1vtxt, when present, is between 1 and 100 characters long. Length counts
		/// UTF-16 code units, so a character outside the Basic Multilingual Plane counts as two.
		/// </summary>
		public void ValidateZp1vtxt(ValidationContext ctx, string path = null)
		{
			// The cast to object makes this a plain reference test that no overloaded equality
			// operator can change. A null string is treated as absent and is not checked.
			if ((object)this.zp1vtxt != null) {
				// An empty string is present but too short: "" adds one "MinLength" violation with
				// measured length 0. The violation reports the length rather than the text as the
				// measured value.
				if (this.zp1vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp1vtxt]", "MinLength", "1", this.zp1vtxt.Length, this.zp1vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1233 });
				// A 101-character text adds one "MaxLength" violation. Because the two bounds
				// cannot both fail, any single value yields at most one violation here.
				if (this.zp1vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp1vtxt]", "MaxLength", "100", this.zp1vtxt.Length, this.zp1vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1233 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp2vtxt. Null skips both checks.
		/// </summary>
		public void ValidateZp2vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp2vtxt != null) {
				if (this.zp2vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp2vtxt]", "MinLength", "1", this.zp2vtxt.Length, this.zp2vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1238 });
				if (this.zp2vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp2vtxt]", "MaxLength", "100", this.zp2vtxt.Length, this.zp2vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1238 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp3vtxt, with the same null skip and empty-string
		/// failure.
		/// </summary>
		public void ValidateZp3vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp3vtxt != null) {
				if (this.zp3vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp3vtxt]", "MinLength", "1", this.zp3vtxt.Length, this.zp3vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1243 });
				if (this.zp3vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp3vtxt]", "MaxLength", "100", this.zp3vtxt.Length, this.zp3vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1243 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp4vtxt.
		/// </summary>
		public void ValidateZp4vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp4vtxt != null) {
				if (this.zp4vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp4vtxt]", "MinLength", "1", this.zp4vtxt.Length, this.zp4vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1248 });
				if (this.zp4vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp4vtxt]", "MaxLength", "100", this.zp4vtxt.Length, this.zp4vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1248 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp5vtxt.
		/// </summary>
		public void ValidateZp5vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp5vtxt != null) {
				if (this.zp5vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp5vtxt]", "MinLength", "1", this.zp5vtxt.Length, this.zp5vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1253 });
				if (this.zp5vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp5vtxt]", "MaxLength", "100", this.zp5vtxt.Length, this.zp5vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1253 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp6vtxt.
		/// </summary>
		public void ValidateZp6vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp6vtxt != null) {
				if (this.zp6vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp6vtxt]", "MinLength", "1", this.zp6vtxt.Length, this.zp6vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1258 });
				if (this.zp6vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp6vtxt]", "MaxLength", "100", this.zp6vtxt.Length, this.zp6vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1258 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp7vtxt.
		/// </summary>
		public void ValidateZp7vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp7vtxt != null) {
				if (this.zp7vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp7vtxt]", "MinLength", "1", this.zp7vtxt.Length, this.zp7vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1263 });
				if (this.zp7vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp7vtxt]", "MaxLength", "100", this.zp7vtxt.Length, this.zp7vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1263 });
				}
		}
		/// <summary>
		/// Applies the 1-100 length rule to zp8vtxt. The min and max violations share one schema
		/// line because both facets belong to the same attribute rule.
		/// </summary>
		public void ValidateZp8vtxt(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp8vtxt != null) {
				if (this.zp8vtxt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp8vtxt]", "MinLength", "1", this.zp8vtxt.Length, this.zp8vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1268 });
				if (this.zp8vtxt.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@zp8vtxt]", "MaxLength", "100", this.zp8vtxt.Length, this.zp8vtxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1268 });
				}
		}
		/// <summary>
		/// Checks that zp1vkod, when present, has 1 to 4 characters. Only length is tested, not
		/// which characters are used.
		/// </summary>
		public void ValidateZp1vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp1vkod != null) {
				// "" fails with "MinLength" and length 0. A code such as "A12" with length 3
				// passes both checks.
				if (this.zp1vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp1vkod]", "MinLength", "1", this.zp1vkod.Length, this.zp1vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1273 });
				// A five-character value such as "ABCDE" adds one "MaxLength" violation reporting
				// 5 against the limit of 4.
				if (this.zp1vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp1vkod]", "MaxLength", "4", this.zp1vkod.Length, this.zp1vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1273 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp2vkod. A null code is skipped.
		/// </summary>
		public void ValidateZp2vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp2vkod != null) {
				if (this.zp2vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp2vkod]", "MinLength", "1", this.zp2vkod.Length, this.zp2vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1279 });
				if (this.zp2vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp2vkod]", "MaxLength", "4", this.zp2vkod.Length, this.zp2vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1279 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp3vkod.
		/// </summary>
		public void ValidateZp3vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp3vkod != null) {
				if (this.zp3vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp3vkod]", "MinLength", "1", this.zp3vkod.Length, this.zp3vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1285 });
				if (this.zp3vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp3vkod]", "MaxLength", "4", this.zp3vkod.Length, this.zp3vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1285 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp4vkod.
		/// </summary>
		public void ValidateZp4vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp4vkod != null) {
				if (this.zp4vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp4vkod]", "MinLength", "1", this.zp4vkod.Length, this.zp4vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1291 });
				if (this.zp4vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp4vkod]", "MaxLength", "4", this.zp4vkod.Length, this.zp4vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1291 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp5vkod.
		/// </summary>
		public void ValidateZp5vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp5vkod != null) {
				if (this.zp5vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp5vkod]", "MinLength", "1", this.zp5vkod.Length, this.zp5vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1297 });
				if (this.zp5vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp5vkod]", "MaxLength", "4", this.zp5vkod.Length, this.zp5vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1297 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp6vkod.
		/// </summary>
		public void ValidateZp6vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp6vkod != null) {
				if (this.zp6vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp6vkod]", "MinLength", "1", this.zp6vkod.Length, this.zp6vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1303 });
				if (this.zp6vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp6vkod]", "MaxLength", "4", this.zp6vkod.Length, this.zp6vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1303 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp7vkod.
		/// </summary>
		public void ValidateZp7vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp7vkod != null) {
				if (this.zp7vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp7vkod]", "MinLength", "1", this.zp7vkod.Length, this.zp7vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1309 });
				if (this.zp7vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp7vkod]", "MaxLength", "4", this.zp7vkod.Length, this.zp7vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1309 });
				}
		}
		/// <summary>
		/// Applies the 1-4 length rule to zp8vkod.
		/// </summary>
		public void ValidateZp8vkod(ValidationContext ctx, string path = null)
		{
			if ((object)this.zp8vkod != null) {
				if (this.zp8vkod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zp8vkod]", "MinLength", "1", this.zp8vkod.Length, this.zp8vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1315 });
				if (this.zp8vkod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@zp8vkod]", "MaxLength", "4", this.zp8vkod.Length, this.zp8vkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1315 });
				}
		}
		/// <summary>
		/// Checks that zp1vpoc, when set, has no more than three digits in its string form. There
		/// is no lower bound, so a value printing as "0" passes.
		/// </summary>
		public void ValidateZp1vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp1vpoc.HasValue) {
				// Removing every non-digit with \D means signs and separators are not counted. A
				// value printing as "-250" counts 3 digits and passes, while "1000" counts 4 and
				// adds one "TotalDigits" violation. The violation reports that digit count. The
				// replacement is computed a second time when building the violation, and both
				// results are equal.
				if (Regex.Replace(this.zp1vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp1vpoc]", "TotalDigits", "3", Regex.Replace(this.zp1vpoc.ToString(), @"\D", string.Empty).Length, this.zp1vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1321 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp2vpoc. An unset value is skipped.
		/// </summary>
		public void ValidateZp2vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp2vpoc.HasValue) {
				if (Regex.Replace(this.zp2vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp2vpoc]", "TotalDigits", "3", Regex.Replace(this.zp2vpoc.ToString(), @"\D", string.Empty).Length, this.zp2vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1326 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp3vpoc.
		/// </summary>
		public void ValidateZp3vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp3vpoc.HasValue) {
				if (Regex.Replace(this.zp3vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp3vpoc]", "TotalDigits", "3", Regex.Replace(this.zp3vpoc.ToString(), @"\D", string.Empty).Length, this.zp3vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1331 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp4vpoc.
		/// </summary>
		public void ValidateZp4vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp4vpoc.HasValue) {
				if (Regex.Replace(this.zp4vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp4vpoc]", "TotalDigits", "3", Regex.Replace(this.zp4vpoc.ToString(), @"\D", string.Empty).Length, this.zp4vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1336 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp5vpoc.
		/// </summary>
		public void ValidateZp5vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp5vpoc.HasValue) {
				if (Regex.Replace(this.zp5vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp5vpoc]", "TotalDigits", "3", Regex.Replace(this.zp5vpoc.ToString(), @"\D", string.Empty).Length, this.zp5vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1341 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp6vpoc.
		/// </summary>
		public void ValidateZp6vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp6vpoc.HasValue) {
				if (Regex.Replace(this.zp6vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp6vpoc]", "TotalDigits", "3", Regex.Replace(this.zp6vpoc.ToString(), @"\D", string.Empty).Length, this.zp6vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1346 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp7vpoc.
		/// </summary>
		public void ValidateZp7vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp7vpoc.HasValue) {
				if (Regex.Replace(this.zp7vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp7vpoc]", "TotalDigits", "3", Regex.Replace(this.zp7vpoc.ToString(), @"\D", string.Empty).Length, this.zp7vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1351 });
				}
		}
		/// <summary>
		/// Applies the three-digit limit to zp8vpoc. A value printing as "999" is the largest
		/// positive one that passes.
		/// </summary>
		public void ValidateZp8vpoc(ValidationContext ctx, string path = null)
		{
			if (this.zp8vpoc.HasValue) {
				if (Regex.Replace(this.zp8vpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zp8vpoc]", "TotalDigits", "3", Regex.Replace(this.zp8vpoc.ToString(), @"\D", string.Empty).Length, this.zp8vpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1356 });
				}
		}
		/// <summary>
		/// Checks that zp1vjed, when set, prints as exactly one digit from 1 to 6. This is the same
		/// pattern as the djed checks, with its own schema line.
		/// </summary>
		public void ValidateZp1vjed(ValidationContext ctx, string path = null)
		{
			if (this.zp1vjed.HasValue) {
				// For example, 1 passes, while 0 or 9 each add one "Pattern" violation naming
				// "[@zp1vjed]" under the caller's prefix.
				if (!Regex.IsMatch(this.zp1vjed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp1vjed]", "Pattern", @"@""^([1-6])$""", this.zp1vjed, this.zp1vjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1361 });
				}
		}
		/// <summary>
		/// Applies the one-digit 1-6 pattern to zp2vjed. An unset value adds nothing to ctx.
		/// </summary>
		public void ValidateZp2vjed(ValidationContext ctx, string path = null)
		{
			if (this.zp2vjed.HasValue) {
				if (!Regex.IsMatch(this.zp2vjed.ToString() ?? "", "^([1-6])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zp2vjed]", "Pattern", @"@""^([1-6])$""", this.zp2vjed, this.zp2vjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1367 });
				}
		}
	}
}
