/*
 * Keeps an in-memory index of DASTA files grouped by patient RC, backed by two append-only
 * tab-separated text files in RootDir. The constructor creates the folder, loads or creates the
 * archive id, and rebuilds the dictionaries from the text files. AddFile reads a new file, records
 * it in memory and appends lines to the files. Query then returns a patient's or a date range's
 * files newest first, optionally keeping one file per event date. IndexLock guards AddFile, the
 * date Query and the dictionary swap in Load. Subscribers learn about patients not seen before
 * through the two events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using obvaRel.Util;
using obvaRel.Crypto;
using Dasta;

namespace Dasta
{
    public class DastaIndex
    {
        /// <summary>
        /// Raised once per new RC, with the names read from that file.
        /// </summary>
        public delegate void NewPatientFoundDlg(string rc, string jmeno, string prijmeni);
        /// <summary>
        /// Raised with a whole batch, by AddFiles for the patients it added and by Reload for every
        /// known patient.
        /// </summary>
        public delegate void NewPatientsFoundDlg(List<DastaPatient> patients);

        /// <summary>
        /// One indexed file. Dbi stays null until ReadInfo runs. OdesilatelIcp, Size and Sha256 are
        /// only filled when the entry is loaded from a file-list line with at least eight columns;
        /// AddFile writes them to disk but leaves them unset in memory.
        /// </summary>
        public class DastaFile
        {
            public DateTime DatumUdalosti { get; set; }
            public DateTime DatumVysledku { get; set; }
            public string Path { get; set; }
            public string Nazev { get; set; }
            public string OdesilatelIcp { get; set; }
            public string Sha256 { get; set; }
            public int? Size { get; set; }

            public DastaBasicInfo Dbi { get; set; }

            public void ReadInfo()
            {
                Dbi = DastaReader.ReadBasicInfo(Path);
            }
        }

        public class DastaPatient
        {
            public string Rc;
            public string Jmeno;
            public string Prijmeni;
        }

        public event NewPatientFoundDlg NewPatientFound;
        public event NewPatientsFoundDlg NewPatientsFound;

        /// <summary>
        /// Patients by RC; the first name pair seen for an RC is kept.
        /// </summary>
        private Dictionary<string, DastaPatient> PatientByRc = new Dictionary<string, DastaPatient>();
        /// <summary>
        /// Used as a set of every path already recorded; values are always null.
        /// </summary>
        private Dictionary<string, string> FileList = new Dictionary<string, string>();
        private Dictionary<string, List<DastaFile>> FilesByRc = new Dictionary<string, List<DastaFile>>(); //RC => DastaFile
        private readonly object IndexLock = new object();

        /// <summary>
        /// Columns per line: path, RC, event date, result date, name, sender, byte length, SHA-256.
        /// A non-DASTA file is written as its path followed by four empty fields.
        /// </summary>
        private string FileListName = "index_v2.txt";
        private string FileListPath { get { return Path.Combine(RootDir, FileListName); } }

        private string PatientListName = "patients_v1.txt";
        private string PatientListPath { get { return Path.Combine(RootDir, PatientListName); } }

        public Guid ArchiveId;
        public string RootDir;

        public const string SharedIndexFolderName = "dasta_index_shared";

        /// <summary>
        /// True once the file list exists, which happens after the first AddFile appends to it; the
        /// constructor does not create it.
        /// </summary>
        public bool Inited()
        {
            return File.Exists(Path.Combine(RootDir, FileListName));
        }

        /// <summary>
        /// Collects newly found patients into one list and raises NewPatientsFound once at the end,
        /// even when the list is empty; NewPatientFound is not raised for these paths.
        /// </summary>
        public void AddFiles(string[] paths)
        {
            NewPatientFoundDlg nenf = null;
            List<DastaPatient> addedPatients = new List<DastaPatient>();
            foreach (string path in paths)
            {
                string localPath = path;
                if (nenf == null)
                    nenf = (rc, jmeno, prijmeni) =>
                        addedPatients.Add(new DastaPatient() { Rc = rc, Jmeno = jmeno, Prijmeni = prijmeni });
                AddFile(localPath, nenf);
            }

            if (NewPatientsFound != null)
                NewPatientsFound(addedPatients);
        }

        public bool AddFile(string path)
        {
            return AddFile(path, NewPatientFound);
        }

        /// <summary>
        /// Up to ten attempts with about five seconds between them. If every attempt fails, the
        /// method returns without throwing and the line is not written.
        /// </summary>
        private void AppendWithRetry(string fileName, string txt)
        {
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    File.AppendAllText(fileName, txt);
                    break;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Retry " + i + " after " + ex.ToString());
                    Thread.Sleep(4892);
                }
            }
        }

        /// <summary>
        /// Returns true only when the path was not yet known and was processed, whether it is DASTA
        /// or not. It returns false when the path is already indexed or any step throws. Paths are
        /// compared as exact strings. The callback runs while IndexLock is held.
        /// </summary>
        public bool AddFile(string path, NewPatientFoundDlg newPatientFound)
        {
            try
            {
                lock (IndexLock)
                {
                    if (!FileList.ContainsKey(path))
                    {
                        // The whole file is read once and reused for detection, the length column
                        // and the hash.
                        byte[] data = File.ReadAllBytes(path);
                        if (DastaReader.IsDasta(data))
                        {
                            DastaBasicInfo dbi = DastaReader.ReadBasicInfo(path);
                            // Marks the path as seen before the patient and file entries are
                            // added.
                            FileList.Add(path, null);

                            if (!PatientByRc.ContainsKey(dbi.RC))
                            {
                                PatientByRc.Add(dbi.RC, new DastaPatient() { Rc = dbi.RC, Jmeno = dbi.Jmeno, Prijmeni = dbi.Prijmeni });
                                // A patient line is appended only for an RC not yet in memory, so
                                // each RC is written once per loaded index.
                                AppendWithRetry(
                                    Path.Combine(RootDir, PatientListName),
                                    String.Join("\t", new[] { dbi.RC, dbi.Jmeno, dbi.Prijmeni }) + "\r\n");
                                if (newPatientFound != null)
                                    newPatientFound(dbi.RC, dbi.Jmeno, dbi.Prijmeni);
                            }

                            if (!FilesByRc.ContainsKey(dbi.RC))
                                FilesByRc.Add(dbi.RC, new List<DastaFile>());

                            // Missing dates fall back to the file's last write time, so every
                            // entry has both dates for sorting and filtering.
                            DateTime datumUdalosti = dbi.DatumUdalosti ?? new FileInfo(path).LastWriteTime;
                            DateTime datumVysledku = dbi.DatumVysledku ?? new FileInfo(path).LastWriteTime;
                            FilesByRc[dbi.RC].Add(new DastaFile()
                            {
                                Path = path,
                                DatumUdalosti = datumUdalosti,
                                DatumVysledku = datumVysledku,
                                Nazev = dbi.Nazev
                            });

                            string sha256 = Cms.GetSha256(data).ToStringEx();
                            AppendWithRetry(
                                Path.Combine(RootDir, FileListName), 
                                new[] { path, dbi.RC, datumUdalosti.ToString(), datumVysledku.ToString(), 
                                    (dbi.Nazev ?? "").Replace("\t"," "), dbi.OdesilatelIcp, "" + data.Length, sha256 }.Join("\t") + "\r\n");
                        }
                        else
                        {
                            // An empty RC column lets LoadFileList mark this path as seen without
                            // indexing it.
                            AppendWithRetry(
                                Path.Combine(RootDir, FileListName),
                                string.Join("\t", new[] { path, "", "", "", "" }) + "\r\n");
                        }

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(path + " " + e.ToString());
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns files from all patients whose event date lies within both bounds, inclusive.
        /// Each patient's stored list is sorted in place, newest event first and then newest
        /// result. With grouping, only the first file of each run of equal event dates counts, and
        /// the run is per patient. For example, two files with event date D and results R1 later
        /// than R2 yield only the R1 file, if D is in range.
        /// </summary>
        public List<DastaFile> Query(DateTime datumUdalostiOd, DateTime datumUdalostiDo, bool readBasicInfo = false, bool groupByDatumUdalosti = true)
        {

            List<DastaFile> ret = new List<DastaFile>();

            lock (IndexLock)
            foreach (KeyValuePair<string, List<DastaFile>> pair in FilesByRc)
            {
                List<DastaFile> files = pair.Value;
                files.Sort((DastaFile a, DastaFile b) =>
                    b.DatumUdalosti.CompareTo(a.DatumUdalosti) == 0 ? b.DatumVysledku.CompareTo(a.DatumVysledku) : b.DatumUdalosti.CompareTo(a.DatumUdalosti));

                DateTime lastDate = DateTime.MinValue;
                foreach (DastaFile file in files)
                {
                    if (!groupByDatumUdalosti || lastDate != file.DatumUdalosti)
                    {
                        if (file.DatumUdalosti >= datumUdalostiOd && file.DatumUdalosti <= datumUdalostiDo)
                            ret.Add(file);                    
                        lastDate = file.DatumUdalosti;
                    }
                }
            }

            // Reading basic info happens after the lock is released and may touch every returned
            // file on disk.
            if (readBasicInfo)
                ReadBasicInfo(ret);

            return ret;
        }

        /// <summary>
        /// Null or empty RC throws; the RC is trimmed and matched exactly. An unknown RC yields an
        /// empty list. Sorting and grouping follow the date Query, without a date filter, and the
        /// result is a new list.
        /// </summary>
        public List<DastaFile> Query(string rc, bool readBasicInfo = false, bool groupByDatumUdalosti = true)
        {
            if (string.IsNullOrEmpty(rc))
                throw new Exception("RC je prazdne.");

            rc = rc.Trim();

            if (FilesByRc.ContainsKey(rc))
            {
                List<DastaFile> files = FilesByRc[rc];
                files.Sort((DastaFile a, DastaFile b) =>
                    b.DatumUdalosti.CompareTo(a.DatumUdalosti) == 0 ? b.DatumVysledku.CompareTo(a.DatumVysledku) : b.DatumUdalosti.CompareTo(a.DatumUdalosti));

                List<DastaFile> unique = new List<DastaFile>();

                DateTime lastDate = DateTime.MinValue;
                foreach (DastaFile file in files)
                    if (!groupByDatumUdalosti || lastDate != file.DatumUdalosti)
                    {
                        unique.Add(file);
                        lastDate = file.DatumUdalosti;
                    }

                if (readBasicInfo)
                    ReadBasicInfo(unique);

                return unique;
            }

            return new List<DastaFile>();
        }

        /// <summary>
        /// A file whose info cannot be read is traced and keeps its previous Dbi.
        /// </summary>
        private void ReadBasicInfo(List<DastaFile> files)
        {
            foreach (DastaFile file in files)
            {
                try
                {
                    file.ReadInfo();
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Fills the given per-RC dictionary and returns the set of seen paths. A line with fewer
        /// than two columns, or a DASTA line with fewer than four, throws inside the try and is
        /// skipped after tracing. The first line for a path wins and later duplicates are ignored.
        /// </summary>
        private Dictionary<string, string> LoadFileList(Dictionary<string, List<DastaFile>> filesByRc)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();

            if (File.Exists(FileListPath))
            {
                foreach (string l in FileUtil.ReadAllLinesShared(FileListPath, 10))
                {
                    try
                    {
                        string[] s = l.Split('\t');
                        string path = s[0];
                        string rc = s[1];

                        // Non-DASTA paths are remembered as seen but get no file entry.
                        if (String.IsNullOrEmpty(rc))
                        {
                            lock (ret)
                                if (!ret.ContainsKey(path))
                                    ret.Add(path, null);
                            continue;
                        }

                        DateTime datumUdalosti = DateTimeUtil.ParseDateTime(s[2]);
                        DateTime datumVysledku = DateTimeUtil.ParseDateTime(s[3]);
                        string nazev = "";
                        string odesilatelIcp = null;
                        int? size = null;
                        string sha256 = null;
                        if (s.Length > 4)
                            nazev = s[4];
                        // Sender, size and hash are read only when a line has eight or more
                        // columns; a five-column line keeps just the name.
                        if (s.Length > 7)
                        {
                            odesilatelIcp = s[5];
                            size = Int32.Parse(s[6]);
                            sha256 = s[7];
                        }

                        lock (ret)
                            if (!ret.ContainsKey(path))
                            {
                                ret.Add(path, null);

                                if (!filesByRc.ContainsKey(rc))
                                    filesByRc.Add(rc, new List<DastaFile>());

                                DastaFile f = new DastaFile();
                                f.Path = path;
                                f.DatumUdalosti = datumUdalosti;
                                f.DatumVysledku = datumVysledku;
                                f.Nazev = nazev;
                                f.OdesilatelIcp = odesilatelIcp;
                                f.Size = size;
                                f.Sha256 = sha256;
                                filesByRc[rc].Add(f);
                            }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Lines with fewer than three columns are skipped. For a duplicate RC the first line is
        /// kept and the later one is traced.
        /// </summary>
        private Dictionary<string, DastaPatient> LoadPatientList()
        {
            Dictionary<string, DastaPatient> ret = new Dictionary<string, DastaPatient>();

            if (File.Exists(PatientListPath))
            {
                foreach (string l in FileUtil.ReadAllLinesShared(PatientListPath, 10))
                {
                    string[] s = l.Split('\t');
                    if (s.Length < 3)
                        continue;
                    string rc = s[0];
                    string jmeno = s[1];
                    string prijmeni = s[2];
                    if (!ret.ContainsKey(rc))
                        ret.Add(rc, new DastaPatient() { Rc = rc, Jmeno = jmeno, Prijmeni = prijmeni });
                    else
                        System.Diagnostics.Trace.WriteLine("DastaIndex.LoadPatientList: Duplikovane RC " + rc);
                }
            }

            return ret;
        }

        /// <summary>
        /// Both text files are parsed into new dictionaries outside the lock, then swapped in
        /// together under it. Locked readers see either the old index or the new one, never a
        /// half-loaded one.
        /// </summary>
        private void Load()
        {
            Dictionary<string, List<DastaFile>> filesByRc = new Dictionary<string, List<DastaFile>>();
            Dictionary<string, string> fileList = LoadFileList(filesByRc);
            Dictionary<string, DastaPatient> patientByRc = LoadPatientList();

            lock (IndexLock)
            {
                FilesByRc = filesByRc;
                FileList = fileList;
                PatientByRc = patientByRc;
            }
        }

        /// <summary>
        /// Subscribers receive every known patient, not only new ones.
        /// </summary>
        public void Reload()
        {
            Load();
            if (NewPatientsFound != null)
                NewPatientsFound(PatientByRc.Values.ToList());
        }

        private void ClearIndexes()
        {
            PatientByRc.Clear();
            FileList.Clear();
            FilesByRc.Clear();
        }

        /// <summary>
        /// A new GUID overwrites the id file and becomes ArchiveId.
        /// </summary>
        private void WriteId(string path)
        {
            Guid id = Guid.NewGuid();
            File.WriteAllText(path, "" + id);
            ArchiveId = id;
        }

        /// <summary>
        /// An unparsable id file is replaced with a new id. Any other failure is only traced and
        /// leaves ArchiveId unchanged.
        /// </summary>
        private void EnsureId()
        {
            try
            {
                string idPath = Path.Combine(RootDir, "archive_id.txt");
                if (File.Exists(idPath))
                {
                    try
                    {
                        string data = File.ReadAllText(idPath);
                        ArchiveId = Guid.Parse(data);
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine(e.ToString());
                        WriteId(idPath);
                    }
                }
                else
                {
                    WriteId(idPath);
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// The folder must exist before EnsureId writes the id file and before Load reads the text
        /// files.
        /// </summary>
        public DastaIndex(string rootDir)
        {
            RootDir = rootDir;

            Directory.CreateDirectory(RootDir);
            EnsureId();
            Load();
        }

        /// <summary>
        /// Clears memory and deletes both text files, so Inited returns false afterwards; the
        /// archive id file is kept.
        /// </summary>
        public void DeleteIndex()
        {
            ClearIndexes();
            File.Delete(FileListPath);
            File.Delete(PatientListPath);
        }
    }
}
