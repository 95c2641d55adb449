/*
 * Holds the fixed tables that tie each supported DS message version to its NČLP version, its first
 * day of validity and its set of XSD schema files, and derives lookups from them. When the type
 * initializes, the field initializers build both tables. The static constructor then copies each
 * key into its VersionInfo.VerzeDs and chains the validity windows, so each version ends where the
 * next one, ordered by VersionToNumber, begins. SchemaLocations turns the space-separated file
 * lists into namespace and location pairs on first access and caches them. The Latest properties,
 * the NČLP list and the číselníky directory helpers all read VerzeDsToVerzeNclp, so one new entry
 * there reaches all of them.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DastaValidator
{
    /// <summary>
    /// Podporované verze DS a NČLP a XSD schémata pro formát XML zpráv
    /// </summary>
    public static class Versions
    {
        /// <summary>
        /// One supported DS version's validity window and matching NČLP version. The table sets
        /// only ValidFrom and VerzeNclp. VerzeDs and ValidTo are filled in by the static
        /// constructor, so on an instance created anywhere else they stay null.
        /// </summary>
        public class VersionInfo
        {
            /// <summary>
            /// First day this version applies. It also becomes the ValidTo of the version just
            /// below it in VersionToNumber order, so changing one entry's ValidFrom moves its
            /// predecessor's end as well.
            /// </summary>
            public DateTime ValidFrom;
            /// <summary>
            /// Set to the next version's ValidFrom, so consecutive windows share one boundary date.
            /// It stays null for the highest version, currently 4.26.04, because that version has
            /// no successor.
            /// </summary>
            public DateTime? ValidTo;
            /// <summary>
            /// NČLP version paired with this DS version, for example 2.86.01 for 4.26.04.
            /// GetCiselnikyDirByNclpVersion searches on this value and needs it to be distinct
            /// across the whole table.
            /// </summary>
            public string VerzeNclp;

            /// <summary>
            /// Copy of this entry's dictionary key, written once by the static constructor. It lets
            /// the values be sorted and handed out without their keys, as VerzeLatest does.
            /// </summary>
            public string VerzeDs;
        }

        /// <summary>
        /// Cache behind SchemaLocations. It is null until the getter's first call and the same
        /// instance is reused after that.
        /// </summary>
        private static Dictionary<string, SchemaLocation[]> _SchemaLocations;

        /// <summary>
        /// umístění XSD schémat pro jednotlivé verze DS
        /// </summary>
        public static Dictionary<string, SchemaLocation[]> SchemaLocations
        {
            // Builds the map lazily from SchemaVersions. That table has keys that
            // VerzeDsToVerzeNclp lacks, for example 4.22.01, 4.21.03 and 4.19.03, so schema
            // locations exist for versions that PodporovaneVerzeDs and the Latest properties never
            // report.
            get
            {
                // Only the first access builds the map. Every later access returns the same
                // dictionary, so entries a caller adds or replaces are seen by all other callers.
                if (_SchemaLocations == null)
                {
                    _SchemaLocations = new Dictionary<string, SchemaLocation[]>();
                    // Each file list is split on spaces with empty entries removed, because the
                    // names are separated by two spaces. The namespace uses the text before the
                    // first hyphen: ds_ip-4.15.02.xsd gives urn:cz-mzcr:ns:dasta:ds4:ds_ip, and
                    // the whole file name becomes Location. Add cannot meet a duplicate key here
                    // because the keys come from another dictionary.
                    foreach (var kvp in SchemaVersions)
                        _SchemaLocations.Add
                        (kvp.Key
                        , kvp.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(o => new SchemaLocation
                                        {
                                            Namespace = "urn:cz-mzcr:ns:dasta:ds4:" + o.Split('-')[0]
                                        ,   Location = o
                                        }
                                    )
                            .ToArray()
                        );
                }
                // Same cached dictionary on every call after the first.
                return _SchemaLocations;
            }
        }

        /// <summary>
        /// přiřazení verze NČLP a počátku platnosti k jednotlivým verzím DS
        /// </summary>
        public static readonly Dictionary<string, VersionInfo> VerzeDsToVerzeNclp =
            new Dictionary<string, VersionInfo>
            {
                {
                    "4.20.04"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.71.01"
                    ,   ValidFrom = new DateTime( 2020, 10, 1 )
                    }
                },
                {
                    "4.21.01"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.72.01"
                    ,   ValidFrom = new DateTime( 2020, 12, 31 )
                    }
                },
                {
                    "4.21.02"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.72.02"
                    ,   ValidFrom = new DateTime( 2021, 1, 26 )
                    }
                },
                {
                    "4.21.04"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.72.04"
                    ,   ValidFrom = new DateTime( 2021, 3, 1 )
                    }
                },
                {
                    "4.22.02"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.73.03"
                    ,   ValidFrom = new DateTime( 2021, 4, 20 )
                    }
                },
                {
                    "4.22.03"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.74.01"
                    ,   ValidFrom = new DateTime( 2021, 7, 1 )
                    }
                },
                {
                    "4.22.04"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.75.01"
                    ,   ValidFrom = new DateTime( 2021, 10, 1 )
                    }
                },
                {
                    "4.22.05"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.76.01"
                    ,   ValidFrom = new DateTime( 2021, 12, 31 )
                    }
                },
                {
                    "4.22.06"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.77.01"
                    ,   ValidFrom = new DateTime( 2022, 2, 11 )
                    }
                },
                {
                    "4.23.01"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.78.01"
                    ,   ValidFrom = new DateTime( 2022, 4, 1 )
                    }
                },
                {
                    "4.23.02"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.79.01"
                    ,   ValidFrom = new DateTime( 2022, 7, 1)
                    }
                },
                {
                    "4.23.03"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.80.01"
                    ,   ValidFrom = new DateTime( 2022, 10, 1)
                    }
                },
                {
                    "4.24.01"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.81.01"
                    ,   ValidFrom = new DateTime( 2023, 1, 1)
                    }
                },
                {
                    "4.25.01"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.82.01"
                    ,   ValidFrom = new DateTime( 2023, 2, 1)
                    }
                },
                {
                    "4.26.01"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.83.01"
                    ,   ValidFrom = new DateTime( 2023, 4, 1)
                    }
                },
                {
                    "4.26.02"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.84.01"
                    ,   ValidFrom = new DateTime( 2023, 6, 1)
                    }
                },
                {
                    "4.26.03"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.85.01"
                    ,   ValidFrom = new DateTime( 2023, 6, 30)
                    }
                },
                {
                    "4.26.04"
                ,   new VersionInfo
                    {
                        VerzeNclp = "2.86.01"
                    ,   ValidFrom = new DateTime( 2023, 12, 1)
                    }
                },
            };

        /// <summary>
        /// Picks the highest key by plain string comparison. This matches version order only
        /// because every key has the same 4.NN.NN shape with two-digit parts; the current result is
        /// 4.26.04. The Max is recomputed on each read.
        /// </summary>
        public static string VerzeDsLatest => VerzeDsToVerzeNclp.Keys.Max();

        /// <summary>
        /// Same value with a "0" in front, for example 04.26.04. Unlike WithLeadingZero, it does
        /// not check whether a zero is already there.
        /// </summary>
        public static string VerzeDsLatestWithLeadingZero => $"0{VerzeDsToVerzeNclp.Keys.Max()}";

        /// <summary>
        /// Adds a single leading "0" only when it is missing. "2.86.01" becomes "02.86.01",
        /// "02.86.01" comes back unchanged, and an empty string becomes "0". A null argument throws
        /// NullReferenceException at StartsWith.
        /// </summary>
        public static string WithLeadingZero( string s ) => s.StartsWith( "0" ) ? s : $"0{s}";

        /// <summary>
        /// NČLP version of the latest DS entry, currently 2.86.01. It is found by looking up
        /// VerzeDsLatest, so the Max runs again on each read.
        /// </summary>
        public static string VerzeNclpLatest => VerzeDsToVerzeNclp[ VerzeDsLatest ].VerzeNclp;

        /// <summary>
        /// Latest NČLP version with an unconditional "0" prefix, for example 02.86.01.
        /// </summary>
        public static string VerzeNclpLatestWithLeadingZero => $"0{VerzeDsToVerzeNclp[ VerzeDsLatest ].VerzeNclp}";

        /// <summary>
        /// Returns the shared table entry itself, not a copy. Its ValidTo is null because it is the
        /// last in the chain, and any change to its fields changes what every other caller sees.
        /// </summary>
        public static VersionInfo VerzeLatest => VerzeDsToVerzeNclp[ VerzeDsLatest ];

        /// <summary>
        /// Runs after all static field initializers, including SchemaVersions, and before any
        /// member is first used, so callers always see VerzeDs and ValidTo filled in. It sorts with
        /// VersionToNumber instead of using dictionary order, because Dictionary enumeration order
        /// is not guaranteed. For the current keys the numbers are 604, 611, 612 and so on up to
        /// 664, so 4.20.04 takes the ValidFrom of 4.21.01 as its ValidTo, and so on along the
        /// chain. The loop stops one short of the end, which leaves the last ValidTo null.
        /// </summary>
        static Versions()
        {
            // srovnati intervaly platnosti verzi

            // propagovat verzi DS do prvků slovníku
            foreach ( var kvp in VerzeDsToVerzeNclp )
                kvp.Value.VerzeDs = kvp.Key;

            // seřadit podle čísla verze
            var verzeOrdered = VerzeDsToVerzeNclp.Values
                .OrderBy( o=> VersionToNumber( o.VerzeDs ) )
                .ToArray();

            // 'ValidTo' je rovno 'ValidFrom' následující verze
            for ( var i = 0; i < verzeOrdered.Length - 1; i++ )
                verzeOrdered[ i ].ValidTo = verzeOrdered[ i+1 ].ValidFrom;
        }

        /// <summary>
        /// názvy souborů XSD schémat DASTA pro sledované verze DS
        /// </summary>
        private static Dictionary<string, string> SchemaVersions =
            new Dictionary<string, string>
            {
                {
                    "4.26.04"
                ,   "ds_dasta-4.03.27.xsd  ds_ip-4.15.02.xsd  ds_idu-4.11.03.xsd  ds_idu_nkr-4.02.11.xsd  ds_idu_nrar-4.01.21.xsd  ds_idu_nrki-4.02.02.xsd  ds_idu_nrlud-4.01.15.xsd  ds_idu_nrnar-4.03.07.xsd  ds_idu_nrpot-4.02.03.xsd  ds_idu_nrrod-4.02.01.xsd  ds_idu_nrvv-4.01.20.xsd  ds_idu_nor-4.01.13.xsd  ds_ilb-4.01.28.xsd  ds_ilc-4.01.28.xsd  ds_ido-4.02.36.xsd  ds_type-4.02.18.xsd  ds_cistype-4.01.11.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.26.03"
                ,   "ds_dasta-4.03.27.xsd  ds_ip-4.15.01.xsd  ds_idu-4.11.03.xsd  ds_idu_nkr-4.02.11.xsd  ds_idu_nrar-4.01.21.xsd  ds_idu_nrki-4.01.22.xsd  ds_idu_nrlud-4.01.15.xsd  ds_idu_nrnar-4.03.06.xsd  ds_idu_nrpot-4.02.03.xsd  ds_idu_nrrod-4.01.20.xsd  ds_idu_nrvv-4.01.20.xsd  ds_idu_nor-4.01.13.xsd  ds_ilb-4.01.28.xsd  ds_ilc-4.01.28.xsd  ds_ido-4.02.34.xsd  ds_type-4.02.18.xsd  ds_cistype-4.01.11.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.26.02"
                ,   "ds_dasta-4.03.27.xsd  ds_ip-4.14.02.xsd  ds_idu-4.11.03.xsd  ds_idu_nkr-4.02.11.xsd  ds_idu_nrar-4.01.21.xsd  ds_idu_nrki-4.01.22.xsd  ds_idu_nrlud-4.01.15.xsd  ds_idu_nrnar-4.03.06.xsd  ds_idu_nrpot-4.02.03.xsd  ds_idu_nrrod-4.01.20.xsd  ds_idu_nrvv-4.01.20.xsd  ds_idu_nor-4.01.13.xsd  ds_ilb-4.01.28.xsd  ds_ilc-4.01.28.xsd  ds_ido-4.02.34.xsd  ds_type-4.02.18.xsd  ds_cistype-4.01.11.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.26.01"
                ,   "ds_dasta-4.03.26.xsd  ds_ip-4.14.01.xsd  ds_idu-4.11.02.xsd  ds_idu_nkr-4.02.10.xsd  ds_idu_nrar-4.01.20.xsd  ds_idu_nrki-4.01.21.xsd  ds_idu_nrlud-4.01.14.xsd  ds_idu_nrnar-4.03.05.xsd  ds_idu_nrpot-4.02.02.xsd  ds_idu_nrrod-4.01.19.xsd  ds_idu_nrvv-4.01.19.xsd  ds_idu_nor-4.01.12.xsd  ds_ilb-4.01.27.xsd  ds_ilc-4.01.27.xsd  ds_ido-4.02.33.xsd  ds_type-4.02.17.xsd  ds_cistype-4.01.10.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.25.01"
                ,   "ds_dasta-4.03.26.xsd  ds_ip-4.13.01.xsd  ds_idu-4.11.02.xsd  ds_idu_nkr-4.02.10.xsd  ds_idu_nrar-4.01.20.xsd  ds_idu_nrki-4.01.21.xsd  ds_idu_nrlud-4.01.14.xsd  ds_idu_nrnar-4.03.05.xsd  ds_idu_nrpot-4.02.02.xsd  ds_idu_nrrod-4.01.19.xsd  ds_idu_nrvv-4.01.19.xsd  ds_idu_nor-4.01.12.xsd  ds_ilb-4.01.27.xsd  ds_ilc-4.01.27.xsd  ds_ido-4.02.32.xsd  ds_type-4.02.17.xsd  ds_cistype-4.01.10.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.24.01"
                ,   "ds_dasta-4.03.25.xsd  ds_ip-4.12.04.xsd  ds_idu-4.11.01.xsd  ds_idu_nkr-4.02.09.xsd  ds_idu_nrar-4.01.19.xsd  ds_idu_nrki-4.01.20.xsd  ds_idu_nrlud-4.01.13.xsd  ds_idu_nrnar-4.03.04.xsd  ds_idu_nrpot-4.02.01.xsd  ds_idu_nrrod-4.01.18.xsd  ds_idu_nrvv-4.01.18.xsd  ds_idu_nor-4.01.11.xsd  ds_ilb-4.01.26.xsd  ds_ilc-4.01.26.xsd  ds_ido-4.02.31.xsd  ds_type-4.02.16.xsd  ds_cistype-4.01.09.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.23.03"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.12.03.xsd  ds_idu-4.10.03.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.19.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.03.03.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.17.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.30.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.23.02"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.12.02.xsd  ds_idu-4.10.03.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.19.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.03.02.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.16.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.29.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.23.01"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.12.01.xsd  ds_idu-4.10.03.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.19.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.03.02.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.16.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.28.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.06"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.11.04.xsd  ds_idu-4.10.02.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.19.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.03.02.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.16.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.27.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.05"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.11.04.xsd  ds_idu-4.10.02.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.19.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.03.01.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.16.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.27.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.04"
                ,   "ds_dasta-4.03.24.xsd  ds_ip-4.11.03.xsd  ds_idu-4.10.02.xsd  ds_idu_nkr-4.02.08.xsd  ds_idu_nrar-4.01.18.xsd  ds_idu_nrki-4.01.18.xsd  ds_idu_nrlud-4.01.12.xsd  ds_idu_nrnar-4.02.14.xsd  ds_idu_nrpot-4.01.16.xsd  ds_idu_nrrod-4.01.17.xsd  ds_idu_nrvv-4.01.16.xsd  ds_idu_nor-4.01.10.xsd  ds_ilb-4.01.25.xsd  ds_ilc-4.01.25.xsd  ds_ido-4.02.26.xsd  ds_type-4.02.15.xsd  ds_cistype-4.01.08.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.03"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.11.02.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.09.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.25.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.02"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.11.01.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.09.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.24.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.22.01"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.11.01.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.09.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.24.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.21.04"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.10.06.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.09.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.23.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.21.03"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.10.06.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.08.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.23.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.21.02"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.10.05.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.08.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.22.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.21.01"
                ,   "ds_dasta-4.03.23.xsd  ds_ip-4.10.04.xsd  ds_idu-4.10.01.xsd  ds_idu_nkr-4.02.07.xsd  ds_idu_nrar-4.01.17.xsd  ds_idu_nrki-4.01.17.xsd  ds_idu_nrlud-4.01.11.xsd  ds_idu_nrnar-4.02.13.xsd  ds_idu_nrpot-4.01.15.xsd  ds_idu_nrrod-4.01.16.xsd  ds_idu_nrvv-4.01.15.xsd  ds_idu_nor-4.01.08.xsd  ds_ilb-4.01.24.xsd  ds_ilc-4.01.24.xsd  ds_ido-4.02.21.xsd  ds_type-4.02.14.xsd  ds_cistype-4.01.07.xsd  ds_cisidu-4.03.05.xsd"
                }
            ,   {
                    "4.20.04"
                ,   "ds_dasta-4.03.22.xsd  ds_ip-4.10.03.xsd  ds_idu-4.09.02.xsd  ds_idu_nkr-4.02.06.xsd  ds_idu_nrar-4.01.16.xsd  ds_idu_nrki-4.01.16.xsd  ds_idu_nrlud-4.01.10.xsd  ds_idu_nrnar-4.02.12.xsd  ds_idu_nrpot-4.01.14.xsd  ds_idu_nrrod-4.01.15.xsd  ds_idu_nrvv-4.01.14.xsd  ds_idu_nor-4.01.07.xsd  ds_ilb-4.01.23.xsd  ds_ilc-4.01.23.xsd  ds_ido-4.02.20.xsd  ds_type-4.02.13.xsd  ds_cistype-4.01.06.xsd  ds_cisidu-4.03.04.xsd"
                }
            ,   {
                    "4.20.03"
                ,   "ds_dasta-4.03.21.xsd  ds_ip-4.10.02.xsd  ds_idu-4.09.02.xsd  ds_idu_nkr-4.02.05.xsd  ds_idu_nrar-4.01.15.xsd  ds_idu_nrki-4.01.15.xsd  ds_idu_nrlud-4.01.10.xsd  ds_idu_nrnar-4.02.12.xsd  ds_idu_nrpot-4.01.14.xsd  ds_idu_nrrod-4.01.15.xsd  ds_idu_nrvv-4.01.14.xsd  ds_idu_nor-4.01.07.xsd  ds_ilb-4.01.23.xsd  ds_ilc-4.01.23.xsd  ds_ido-4.02.19.xsd  ds_type-4.02.13.xsd  ds_cistype-4.01.06.xsd  ds_cisidu-4.03.04.xsd"
                }
            ,   {
                    "4.20.02"
                ,   "ds_dasta-4.03.21.xsd  ds_ip-4.10.02.xsd  ds_idu-4.09.01.xsd  ds_idu_nkr-4.02.04.xsd  ds_idu_nrar-4.01.14.xsd  ds_idu_nrki-4.01.14.xsd  ds_idu_nrlud-4.01.10.xsd  ds_idu_nrnar-4.02.11.xsd  ds_idu_nrpot-4.01.13.xsd  ds_idu_nrrod-4.01.14.xsd  ds_idu_nrvv-4.01.13.xsd  ds_idu_nor-4.01.06.xsd  ds_ilb-4.01.23.xsd  ds_ilc-4.01.23.xsd  ds_ido-4.02.19.xsd  ds_type-4.02.13.xsd  ds_cistype-4.01.06.xsd  ds_cisidu-4.03.03.xsd"
                }
            ,   {
                    "4.20.01"
                ,   "ds_dasta-4.03.21.xsd  ds_ip-4.10.01.xsd  ds_idu-4.09.01.xsd  ds_idu_nkr-4.02.04.xsd  ds_idu_nrar-4.01.14.xsd  ds_idu_nrki-4.01.14.xsd  ds_idu_nrlud-4.01.10.xsd  ds_idu_nrnar-4.02.11.xsd  ds_idu_nrpot-4.01.13.xsd  ds_idu_nrrod-4.01.14.xsd  ds_idu_nrvv-4.01.13.xsd  ds_idu_nor-4.01.06.xsd  ds_ilb-4.01.23.xsd  ds_ilc-4.01.23.xsd  ds_ido-4.02.18.xsd  ds_type-4.02.13.xsd  ds_cistype-4.01.06.xsd  ds_cisidu-4.03.03.xsd"
                }
            ,   {
                    "4.19.03"
                ,   "ds_dasta-4.03.20.xsd  ds_ip-4.09.03.xsd  ds_idu-4.08.13.xsd  ds_idu_nkr-4.02.03.xsd  ds_idu_nrar-4.01.13.xsd  ds_idu_nrki-4.01.13.xsd  ds_idu_nrlud-4.01.09.xsd  ds_idu_nrnar-4.02.10.xsd  ds_idu_nrpot-4.01.12.xsd  ds_idu_nrrod-4.01.13.xsd  ds_idu_nrvv-4.01.12.xsd  ds_idu_nor-4.01.05.xsd  ds_ilb-4.01.22.xsd  ds_ilc-4.01.22.xsd  ds_ido-4.02.17.xsd  ds_type-4.02.12.xsd  ds_cistype-4.01.05.xsd  ds_cisidu-4.03.02.xsd"
                }
                };

        /// <summary>
        /// NČLP versions from the table plus 2.73.02, which has no DS entry. Union removes
        /// duplicates, keeps the table values first and appends 2.73.02. Each read builds a new
        /// array. Because 2.73.02 has no DS key, GetCiselnikyDirByNclpVersion throws for it.
        /// </summary>
        public static string[] VerzeNclp => VerzeDsToVerzeNclp.Values
                .Select( o => o.VerzeNclp )
                .Union( new[] { "2.73.02" } )
                .ToArray();

        /// <summary>
        /// název adresáře číselníků pro zadanou verzi DS
        /// </summary>
        public static string GetCiselnikyDirByDsVersion(string verzeDs) => $"ciselniky_ds0{verzeDs.Replace(".","")}";

        /// <summary>
        /// Maps an NČLP version back to its DS key and then reuses GetCiselnikyDirByDsVersion,
        /// which removes the dots and adds a prefix. For example, 2.86.01 finds 4.26.04 and gives
        /// ciselniky_ds042604. The DS variant accepts any string without checking the table.
        /// </summary>
        public static string GetCiselnikyDirByNclpVersion( string verzeNclp )
        {
            // An unknown version, including null, stops here with a plain Exception whose message
            // names the version, before Single can throw its own less specific error.
            if ( !VerzeDsToVerzeNclp.Any( kvp => kvp.Value.VerzeNclp == verzeNclp ) )
                throw new Exception( "Neznámá verze NČLP: " + verzeNclp );

            // Single needs exactly one match. The check above rules out zero matches, and the
            // table's NČLP values are all distinct, so this succeeds for any input that passed the
            // check. A duplicated NČLP value would make it throw InvalidOperationException.
            var verzeDs = VerzeDsToVerzeNclp.Single( kvp => kvp.Value.VerzeNclp == verzeNclp ).Key;
            return GetCiselnikyDirByDsVersion( verzeDs );
        }

        /// <summary>
        /// Podporované verze XML zpráv
        /// </summary>
        public static string[] PodporovaneVerzeDs => VerzeDsToVerzeNclp.Keys
            .OrderBy( o => o )
            .ToArray();

        /// <summary>
        /// převod čísla verze na číslo pro srovnání
        /// </summary>
        /// <remarks>
        /// komponenty verze se sečtou s váhou mocnin deseti, poslední komponenta má váhu 1, například:
        /// 4.20.04 -> 604
        /// </remarks>
        /// <param name="s">číslo verze</param>
        /// <returns>číslo verze pro číselné porovnání</returns>
        public static int VersionToNumber( string s )
        {
            // Running total that becomes the comparison number.
            var i = 0;
            // Weight of the current part. It starts at 1 for the last part and grows tenfold per
            // step toward the first part.
            var j = 1;
            // A null input fails here with NullReferenceException. A string without dots gives one
            // part, which is parsed as it is.
            var cs = s.Split( '.' );
            // Walks the parts from last to first so the weights rise toward the leading part.
            for ( var k = cs.Length - 1; k >= 0; k-- )
            {
                // int.Parse throws FormatException on a non-numeric part, such as an empty part
                // from two adjacent dots. Parts are not limited to one digit, so for 4.21.01 the
                // middle part adds 210 onto the leading part's 400.
                i = i + j * int.Parse( cs[ k ] );
                j = j * 10;
            }
            // For 4.26.04 the result is 4 + 260 + 400 = 664, and for 4.21.01 it is 1 + 210 + 400 =
            // 611. The static constructor sorts the table by these numbers.
            return i;
        }
    }
}
