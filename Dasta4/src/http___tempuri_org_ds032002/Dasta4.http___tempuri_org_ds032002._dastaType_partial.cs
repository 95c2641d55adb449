/*
 * Runs as the last step of CopyTo into the other namespace's _dastaType, replacing both version
 * attributes just copied from this instance.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
	using DastaValidator;
	using obvaRel.Xsd;


	public partial class _dastaType {
		private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType dest, MappingContext ctx)
		{
			// These assignments overwrite the source values, so the destination always carries the
			// Versions values whatever this instance held.
			dest.verze_ds = Versions.VerzeDsLatestWithLeadingZero;
			dest.verze_nclp = Versions.VerzeNclpLatestWithLeadingZero;
		}
	}
}
