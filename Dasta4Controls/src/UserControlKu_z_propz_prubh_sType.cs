/*
 * Adds a static text check to the partial control, built on Int64.TryParse.
 */
#pragma warning disable 1591
using System;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
	public partial class UserControlKu_z_propz_prubh_sType {
		/// <summary>
		/// The handler's TryParse is exposed as a string-to-bool delegate, so callers get no parsed
		/// value.
		/// </summary>
		static Func<string, bool> cislo = new BaseXsdSimpleTypeHandler<long>((string text, out long value) => {
			return Int64.TryParse(text, out value);
		}).TryParse;
	}
}
#pragma warning restore 1591
