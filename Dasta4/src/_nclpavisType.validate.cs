/*
 * Checks every klic key in the NCLPAVIS table against the validators of two other fields,
 * skalaType.algoritmus and nclpskalVetaType.algskal, and writes each key that fails to Trace.
 * Nothing is thrown.
 */
using System.Diagnostics;
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;


namespace Dasta4
{
	namespace Nclp
	{
		public partial class _nclpavisType
		{
			public static void ValidateKeys()
			{
				var skalaObj = new skalaType();
				foreach (var obj in DataProvider.CiselnikNclp.NCLPAVIS.VETA)
				{
					var key = obj.klic;
					skalaObj.algoritmus = key;
					// A fresh context per key keeps one key's violations out of the next key's
					// report.
					var ctx = new ValidationContext();
					skalaObj.ValidateAlgoritmus(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:algoritmus: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPAVIS.klic: " + obj.klic + ")");
				}
				var nclpskalVetaObj = new nclpskalVetaType();
				foreach (var obj in DataProvider.CiselnikNclp.NCLPAVIS.VETA)
				{
					var key = obj.klic;
					nclpskalVetaObj.algskal = key;
					var ctx = new ValidationContext();
					nclpskalVetaObj.ValidateAlgskal(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("nclpskalVetaType:algskal: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPAVIS.klic: " + obj.klic + ")");
				}
			}
		}
	}
}
