using System.Xml.Serialization;
using fenbeLix.Properties;

namespace fenbeLix.selvenia.cz
{
	/// <remarks>
	///Poznámky
	///
	/// 1) Kódy používaných indikátorů rozsahu nemocenské péče:
	///
	///Indikátor	Název
	///R	Rehabilitace,
	///B	Hospitalizační péče,
	///A	Ambulantní péče,
	///Z	Zubní péče,
	///P	Lázeňské či pobytové léčebné ošetření,
	///L	Laboratorní služby,
	///Q	Dojíždějící specialisté,
	///M	Mobilní specialisté,
	///T	Telemedicína,
	///D	Domácí péče,
	///S	Stacionář,
	///K	Detašovaná pracoviště specialistů,
	///E	Expert revizního lékaře,
	///X	Odborný pracovník v nemocniční lékárně,
	///O	Poskytovatel mimo režim nemocenského pojištění - elektronická komunikace povinná,
	///F	Poskytovatel mimo režim nemocenského pojištění - elektronická komunikace nepovinná
	///</remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class Ciselnik_vzp_icp {
		
		/// <remarks/>
		public string Icp;
		
		/// <remarks/>
		public string Odb;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> Platnost_od;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> Platnost_do;
		
		/// <remarks/>
		public string Nazev1;
		
		/// <remarks/>
		public string Nazev2;
		
		/// <remarks/>
		public string Ulice;
		
		/// <remarks/>
		public string Mesto;
		
		/// <remarks/>
		public string Valrivia;

        /// <remarks/>
        public string Osoba;

        public override string ToString()
        {
            string vr = "IČP: " + Icp + "\r\n" +
                        "osoba: " + Osoba + "\r\n" +
                        "název 1: " + Nazev1 + "\r\n" +
                        "název 2: " + Nazev2 + "\r\n" +
                        "adresa: " + Ulice + ", " + Mesto + ", " + Valrivia;
            return vr;
        }
    }
}
