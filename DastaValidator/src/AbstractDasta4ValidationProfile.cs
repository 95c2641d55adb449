/*
 * Prepares a validation profile: it resolves code-list directories from version strings,
 * optionally downloads and unpacks them as zip archives, and lets the subclass load data through
 * InitInternal. Init must run before the profile is used. After loading, it finds the public
 * fields whose names end in "_Validator" and fills them with previous-version profiles, reusing
 * one shared PrevVersions list across the whole chain. The Set*ValidationProfile methods join
 * GetRules with GetDefaultRules and narrow each ITypeBound's rules with a filter. Setting Ctx
 * copies the context to every profile in PrevVersions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace DastaValidator
{
    public class AbstractDasta4ValidationProfile : ValidationProfile
    {
        public Versions.VersionInfo VersionInfo;

        public virtual ITypeBound[] GetRules()
        {
            throw new NotImplementedException();
        }

        public string DirCiselnikyDs { get; set; }

        public string DirCiselnikyNclp { get; set; }

        private ValidationContext _ctx;

        public override ValidationContext Ctx
        {
            get
            {
                return _ctx;
            }
            set
            {
                _ctx = value;
                // This writes the backing field directly rather than the setter, so it does not
                // recurse; because Init shares one PrevVersions list, one assignment reaches the
                // whole chain.
                foreach (var profile in this.PrevVersions)
                    profile._ctx = value;
            }
        }

        protected List<AbstractDasta4ValidationProfile> PrevVersions = new List<AbstractDasta4ValidationProfile>();

        /// <summary>
        /// When PrevVersions is already filled, each field receives the one instance whose exact
        /// runtime type equals the field type, and Single throws if there is no match or more than
        /// one. Otherwise one instance per field is created with its parameterless constructor and
        /// recorded in the list.
        /// </summary>
        private void InitPrevVerions()
        {
            Type type = GetType();
            var fields = type.GetFields();
            var pis = fields.Where(o => o.Name.EndsWith("_Validator")).ToArray();
            AbstractDasta4ValidationProfile prev;
            if (this.PrevVersions.Any())
            {
                foreach (var pi in pis)
                {
                    prev = this.PrevVersions.Single(o => o.GetType() == pi.FieldType);
                    pi.SetValue(this, prev);
                }
            }
            else
            {
                foreach (var pi in pis)
                {
                    prev = Activator.CreateInstance(pi.FieldType) as AbstractDasta4ValidationProfile;
                    pi.SetValue(this, prev);

                    this.PrevVersions.Add(prev);
                }
            }
        }

        public void Init(string root, string versionDs, string versionNclp, bool checkForUpdate = true)
        {
            string dirDs = Versions.GetCiselnikyDirByDsVersion(versionDs);
            string dirNclp = Versions.GetCiselnikyDirByNclpVersion(versionNclp);

            if (checkForUpdate)
            {
                DownloadFiles(root, dirDs);
                // When both versions map to the same directory, this skips a second download of
                // it.
                if (dirDs != dirNclp)
                    DownloadFiles(root, dirNclp);
            }

            this.DirCiselnikyDs = Path.Combine(root, dirDs);
            this.DirCiselnikyNclp = Path.Combine(root, dirNclp);

            this.InitInternal(root, this.DirCiselnikyDs, this.DirCiselnikyNclp);

            // The top profile creates the previous-version instances first. Each of them then
            // receives the same list, so its own "_Validator" fields resolve to those shared
            // instances instead of new ones.
            InitPrevVerions();
            foreach (AbstractDasta4ValidationProfile previousVersion in this.PrevVersions)
            {
                previousVersion.DirCiselnikyDs = DirCiselnikyDs;
                previousVersion.InitInternal(root, this.DirCiselnikyDs, this.DirCiselnikyNclp);
                previousVersion.PrevVersions = this.PrevVersions;
                previousVersion.InitPrevVerions();
            }
        }

        protected virtual void InitInternal(string dataDir, string dirDs, string dirNclp)
        {
            throw new System.NotImplementedException();
        }

        public void SetCustomValidationProfile(Func<IRule, bool> filter, string profileName = null)
        {
            this.Name = profileName;

            // Union drops duplicate rule bounds that appear in both sequences.
            TypeValidations = GetRules().Union(GetDefaultRules()).ToArray();
            foreach (ITypeBound bound in TypeValidations)
                bound.ProfileRules(filter);
        }

        public void SetBasicValidationProfile(bool filterRulesByValidFrom = false)
        {
            this.Name = "Základní";

            TypeValidations = GetRules().Union(GetDefaultRules()).ToArray();
            // The basic profile keeps only rules that have no Profile set.
            foreach (ITypeBound bound in TypeValidations)
                bound.ProfileRules((IRule r) => r.Profile == null);

            if (filterRulesByValidFrom)
                SetRulesDateValid();
        }

        public void SetPatientSummaryValidationProfile(bool filterRulesByValidFrom = false)
        {
            this.Name = "Patient summary";

            TypeValidations = GetRules().Union(GetDefaultRules()).ToArray();

            if (filterRulesByValidFrom)
                SetRulesDateValid();
        }

        private void SetRulesDateValid()
        {
            // The filter keeps rules with no ValidFrom, or with a ValidFrom on or before
            // VersionInfo.ValidFrom. For example, a rule from 2021 is dropped for a version valid
            // from 2020. VersionInfo must be set before this runs.
            foreach (ITypeBound bound in TypeValidations)
                bound.ProfileRules((IRule r) => r.ValidFrom <= this.VersionInfo.ValidFrom || r.ValidFrom == null);
        }

        public static string DownloadFiles(string dataDir, string dirname)
        {
            Directory.CreateDirectory(dataDir);

            string dir = Path.Combine(dataDir, dirname);

            string zip = Path.Combine(dataDir, dirname + ".zip");
            string url = "https://data.example/ds4/data/" + dirname + ".zip";

            try
            {
                bool res = NetUtil.DownloadIfModified(url, zip);

                // The archive is unpacked when DownloadIfModified returns true, or when the target
                // directory is missing or empty.
                if (res || !Directory.Exists(dir) || Directory.GetFiles(dir).Length == 0)
                {
                    Directory.CreateDirectory(dir);
                    ZipUtil.Decompress(zip, dataDir, true, true);
                }

                return dir;
            }
            catch (System.Net.WebException exc)
            {
                // On a network failure, an existing non-empty directory is used as it is;
                // otherwise the error is wrapped together with the URL.
                if (!Directory.Exists(dir) || Directory.GetFiles(dir).Length == 0)
                    throw new Exception("Nepodařilo se stáhnout sadu číselníků " + url, exc);
                else
                    return dir;
            }
        }
    }

}
