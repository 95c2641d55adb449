/*
 * Holds the shared NCLP, UZIS and DS code-list objects in static fields. InitByVersion maps
 * version strings to subdirectories of dataDir and passes them to Init, which builds all three
 * objects and loads v_nclp.xml into the DS code list. If that file is absent, Init first runs
 * InitLatest.
 */
using Dasta4.Uzis;
using System.IO;
using System.Xml.XPath;
using obvaRel.Xsd.AtomicTypes;
using DastaValidator;
namespace Dasta4 {
    /// <summary>
    /// Poskytuje fasádu k číselníkovým datům aplikace.
    /// </summary>
    public static class DataProvider {
        /// <summary>
        /// Makes InitLatest run at most once. It is set only after vp.Init returns, so an exception
        /// there leaves it false and a later call retries.
        /// </summary>
        static bool _initedLatest = false;
        #region CiselnikyNclp
        public static Nclp.CiselnikNclp CiselnikNclp;
        #endregion
        #region CiselnikyUzis
        public static Uzis.CiselnikUzis CiselnikUzis;
        #endregion
        #region CiselnikDs
        public static Dasta4.CiselnikDs CiselnikDs;
        #endregion
        /// <summary>
        /// Metoda vytvoři instance ciselniku dle pozadovane verze ds a nclp
        /// </summary>
        public static void InitByVersion(string dataDir, string verzeDs, string verzeNclp) {
            var subDirDs = Versions.GetCiselnikyDirByDsVersion(verzeDs);
            var subDirNclp = Versions.GetCiselnikyDirByNclpVersion(verzeNclp);
            var dirDs = Path.Combine(dataDir, subDirDs);
            var dirNclp = Path.Combine(dataDir, subDirNclp);
            Init(dataDir, dirDs, dirNclp);
        }
        public static void Init(string dataDir, string dirDs, string dirNclp) {
            CiselnikNclp = new Nclp.CiselnikNclp() { RootDir = dirNclp };
            CiselnikUzis = new CiselnikUzis() { RootDir = dirDs };
            CiselnikDs = new CiselnikDs() { RootDir = dirDs };


            // v_nclp.xml always comes from the latest DS version's directory, not from dirDs,
            // whatever DS version was requested.
            var subDirDs = Versions.GetCiselnikyDirByDsVersion(Versions.VerzeDsLatest);
            var vnclpfile = Path.Combine(dataDir, subDirDs, "v_nclp.xml");
            // InitLatest initializes the validation profile for the latest versions, with update
            // checking. Deserialization below runs whether or not the file now exists.
            if (!File.Exists(vnclpfile))
                InitLatest(checkForUpdate: true, dataDir: dataDir);

            CiselnikDs._V_NCLP = _v_nclpType.DeserializeFromFile(vnclpfile);
        }

        public static void InitLatest(bool checkForUpdate = true, string dataDir = null) {
            if (_initedLatest)
                return;
            // Without a data directory, a common application-data folder named DS4 is used.
            if (dataDir == null) dataDir = CommonApplicationData.CreateFolder(@"DS4", true);
            Dasta4ValidationProfileBase vp = new Dasta4ValidationProfileBase();
            vp.Init(dataDir, Versions.VerzeDsLatest, Versions.VerzeNclpLatest, checkForUpdate);
            _initedLatest = true;
        }
    }
}
