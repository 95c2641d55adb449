/*
 * Exposes the blood-pressure and pulse strings as numbers parsed with the current culture, or null
 * when parsing fails.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	public partial class fyznalType
	{
		public double? TkSyst { get { return double.TryParse(tk_syst, out double v) ? v : default(double?); } }
		public double? TkDia { get { return double.TryParse(tk_diast, out double v) ? v : default(double?); } }
		public double? Tf { get { return double.TryParse(pulz, out double v) ? v : default(double?); } }
	}
}
