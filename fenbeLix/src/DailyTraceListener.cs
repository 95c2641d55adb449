/*
 * Appends trace output to one log file per day in a folder supplied by CommonApplicationData, and
 * zips older logs on background threads. All instances share one static writer, file name, date
 * and lock, so the first instance opens the file and later instances reuse it. Each write takes
 * the lock and first calls CheckRollover, which opens a new file when the date changes and then
 * starts compression. Compression zips each .log file in the folder whose name does not start with
 * the current day's prefix, then deletes the original.
 */
namespace fenbeLix {
    using Dasta4;
    using obvaRel.Util;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Security.Principal;

    public class DailyTraceListener : TraceListener {
        /// <summary>
        /// This path serves only as a template: its folder, base name and extension shape every
        /// generated file name, and no file is written at this exact path.
        /// </summary>
        private static string _LogFileLocation = "";
        private static string _LogFolder;
        private static string _CurrentLogFile;
        /// <summary>
        /// Holds a prefix of the form base_yyyyMMdd that all of today's files share; compression
        /// skips any file starting with it.
        /// </summary>
        private static string _FileNameInvariant;
        /// <summary>
        /// Holds the day the open file belongs to; CheckRollover compares it with today's date.
        /// </summary>
        private static DateTime _CurrentDate;
        private static StreamWriter _TraceWriter;
        /// <summary>
        /// Guards the static writer and file state for every instance.
        /// </summary>
        private static object _locker = new object();

        public static string LogFolder {
            get {
                return CommonApplicationData.CreateFolder(@"logs", UseCommonFolder);
            }
        }
        public static string CurrentLogFile {
            get {
                return _CurrentLogFile;
            }
        }

        /// <summary>
        /// The folder is read into _LogFolder only when an instance first opens the writer, so
        /// changing this flag afterwards does not move the log.
        /// </summary>
        public static bool UseCommonFolder = true;

        public DailyTraceListener() {
            lock (_locker) {
                // Only the first instance opens a file, or the first one created after Dispose has
                // cleared the writer.
                if (_TraceWriter == null) {
                    _LogFolder = LogFolder;
                    _LogFileLocation = Path.Combine(_LogFolder, @"trace.log");
                    _CurrentLogFile = GenerateFileName();
                    Console.WriteLine("DailyTraceListener.CurrentLogFile: " + _CurrentLogFile);
                    // OpenOrCreate does not truncate the file, and seeking to the end makes new
                    // writes append. FileShare.ReadWrite lets others read the log while it is
                    // open.
                    var _fileStream = new FileStream(_CurrentLogFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                    _fileStream.Position = _fileStream.Length;
                    _TraceWriter = new StreamWriter(_fileStream);
                }
                // If starting the compression thread fails, the error is ignored so that
                // construction still succeeds.
                try {
                    CompressOldLogs();
                } catch { }
            }
        }

        public override void Write(string message)                                              // This overrides the Write method in 
        {                                                                                       //  the base TraceListener class.
            WriteLine(message, false, "Info");
        }

        public override void Write(string message, string category) {
            WriteLine(message, false, category);
        }

        public override void WriteLine(string message) {                                        // This overrides the WriteLine method.
            WriteLine(message, true, "Info");
        }

        public override void WriteLine(string message, string category) {
            WriteLine(message, true, category);
        }

        public override void TraceEvent(TraceEventCache eventCache,
                                        string source,
                                        TraceEventType eventType,
                                        int id,
                                        string message) {
            // Concatenating the enum with "" yields its name, such as Warning, which becomes the
            // category. The eventCache, source and id values are not written.
            WriteLine(message, eventType + "");
        }

        /// <summary>
        /// When newLine is true, the line gets the prefix |category|time|user| and a line end. When
        /// it is false, the message is written raw, so Write("a") followed by WriteLine("b") yields
        /// a followed by the prefix and b on one line.
        /// </summary>
        public void WriteLine(string message, bool newLine, string category = "Info") {
            string lineBeginning;

            lock (_locker) {
                // Rolling over before each write keeps every line in the file for the day it was
                // written. It also reopens a writer if Dispose has cleared it.
                CheckRollover();

                if (newLine) {
                    //Create the start of the line
                    lineBeginning =
                        "|" +
                        category + "|" +
                        System.DateTime.Now.ToString("d.M.yyyy H:mm:ss.fff") + "|" +
                        WindowsIdentity.GetCurrent().Name + "|";

                    _TraceWriter.WriteLine(lineBeginning + message);
                } else
                    _TraceWriter.Write(message);
            }
        }

        private string GenerateFileName() {

            _CurrentDate = DateTime.Today;
            // With trace.log, the prefix is trace_ followed by today's date as yyyyMMdd. An
            // underscore, the time as HHmmssfff and .log complete the name, and MakeUnique is then
            // applied to the full path.
            _FileNameInvariant = Path.GetFileNameWithoutExtension(_LogFileLocation) + "_" + _CurrentDate.ToString("yyyyMMdd");
            var file = Path.Combine(Path.GetDirectoryName(_LogFileLocation),
                _FileNameInvariant + "_" +
                DateTime.Now.ToString("HHmmssfff") + Path.GetExtension(_LogFileLocation));
            file = FileUtil.MakeUnique(file);
            return file;
        }

        private void CheckRollover() {
            // This is also true when the writer is null, so a write after Dispose opens a new
            // file.
            if (_TraceWriter == null || _CurrentDate.CompareTo(System.DateTime.Today) != 0) {
                if (_TraceWriter != null)
                    _TraceWriter.Close();
                _CurrentLogFile = GenerateFileName();
                _TraceWriter = new StreamWriter(_CurrentLogFile, true);
                // Once the date has changed, _FileNameInvariant carries the new day, so the
                // previous day's files no longer match it and become eligible for zipping.
                CompressOldLogs();
            }
        }

        private void CompressOldLogs() {
            // The work runs on its own thread without the lock, so callers do not wait for
            // zipping.
            new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(o => _CompressOldLogs())).Start();
        }

        private void _CompressOldLogs() {
            var logFiles = Directory.GetFiles(_LogFolder, "*.log");
            foreach (var fileToCompress in logFiles) {
                // This skips today's files, including the one that is currently open.
                if (Path.GetFileName(fileToCompress).StartsWith(_FileNameInvariant))
                    continue;
                try {
                    // Each log becomes name.log.zip with a single entry. The *.log pattern keeps
                    // these .zip outputs from being picked up again.
                    using (var fsOut = File.Create(fileToCompress + ".zip")) {
                        using (var s = new ZipOutputStream(fsOut)) {

                            s.SetLevel(5); // 0-9, 9 being the highest level of compression

                            byte[] buffer = new byte[4096];

                            // uses the Path class to manipulate the path
                            var entry = new ZipEntry(Path.GetFileName(fileToCompress));
                            // Setup the entry data as required.

                            // Crc and size are handled by the library for seakable streams
                            // so no need to do them here.

                            // Could also use the last write time or similar for the file.
                            entry.DateTime = DateTime.Now;
                            s.PutNextEntry(entry);

                            using (var fs = FileUtil.OpenRead(fileToCompress)) {
                                // Using a fixed size buffer here makes no noticeable difference for output
                                // but keeps a lid on memory usage.
                                int sourceBytes;
                                do {
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    s.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }

                            // Finish/Close arent needed strictly as the using statement does this automatically
                            // Finish is important to ensure trailing information for a Zip file is appended.  Without this
                            // the created file would be invalid.
                            s.Finish();

                            // Close is important to wrap things up and unlock the file.
                            s.Close();
                        }
                    }
                    // The original is deleted only after its zip has been written. Any exception
                    // for a file is swallowed and the loop moves on, leaving that log in place.
                    File.Delete(fileToCompress);
                } catch (Exception) {
                }
            }
        }

        public override void Flush() {
            lock (_locker) {
                if (_TraceWriter != null) {
                    _TraceWriter.Flush();
                }
            }
        }
        /// <summary>
        /// Closing sets the shared writer to null, which affects every instance; a later write
        /// reopens a file through CheckRollover.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                lock (_locker) {
                    if (_TraceWriter != null) {
                        _TraceWriter.Close();
                        _TraceWriter = null;
                    }
                }
            }
        }
    }
}
