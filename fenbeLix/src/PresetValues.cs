/*
 * Holds a set of preset values. Icp, DatumAktivace and the name and address fields are plain
 * storage, while Nastaveno, Email, IcpLaboratore and Poznamka raise PropertyChanged on every
 * assignment, even when the value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Email;


namespace fenbeLix
{
	public class PresetValues : INotifyPropertyChanged
	{
		public string Osoba;

		public string Nazev1;
		public string Nazev2;

		public string Ulice;
		public string Mesto;
		public string Valrivia;

		bool _nastaveno;
		string _email;
		string _icpLaboratore;
		string _poznamka;

		public string Icp { get; set; }
		public DateTime? DatumAktivace { get; set; }

		public bool Nastaveno { get { return _nastaveno; } set { _nastaveno = value; NotifyPropertyChanged("Nastaveno"); } }
		public string Email { get { return _email; } set { _email = value; NotifyPropertyChanged("Email"); } }
		public string IcpLaboratore { get { return _icpLaboratore; } set { _icpLaboratore = value; NotifyPropertyChanged("IcpLaboratore"); } }
		public string Poznamka { get { return _poznamka; } set { _poznamka = value; NotifyPropertyChanged("Poznamka"); } }

		/// <summary>
		/// Joins seven parts in a fixed order with ", " between them, and a null part becomes
		/// empty, so Icp "1" with every other part null gives "1, , , , , , ".
		/// </summary>
		public string FullName { get { return Icp + ", " + Osoba + ", " + Nazev1 + ", " + Nazev2 + ", " + Ulice + ", " + Mesto + ", " + Valrivia; } }

		public event PropertyChangedEventHandler PropertyChanged = null;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Copying the handler first means a subscriber removed between the check and the call
			// cannot lead to a null invocation.
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
