/*
 * Declares a private nested class inside ku_zType that has no methods, only sixteen public string
 * fields. Every value, including the lower and upper reference bounds and the ordering field, is
 * kept as raw text, so any conversion or comparison must happen where the fields are read.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;  
using obvaRel.Xsd;
using obvaRel.Util;
     
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	public partial class ku_zType
	{
        private class LabRow
        {
            public string Nazev;
            public string Hodnota;
            public string RefMezDolni;
            public string RefMezHorni;
            public string Jednotka;
            public string Pozn;
            public string KlicNclp;
            public string System;
            public string Komponenta;
            public string Material;
            public string DruhVeliciny;
            public string Procedura;
            public string Agens;
            public string Kategorie;
            public string KategorieLogickePoradi;
            public string InterpretacniGraf;
        }
	}
}
