/*
 * Stores messages as files named by GUID in six folders under RootDirName\Icp (received, to_send,
 * sent, draft, cached, failure), acting both as the message store and as an IMessageSender that
 * only queues. SaveMessage routes a Zprava to a folder by its state; queued files are listed by
 * GetMessagesToSend and then moved by MarkMessageAsSent or MarkMessageAsFailure. Every folder
 * except to_send spreads files into subfolders named after the first two GUID characters, while
 * decrypted copies sit flat in the cached folder under the same file name. LoadMessage prefers a
 * cached copy and fills the cache on first load.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;

namespace fenbeLix
{
    public class FileMessageStore : IMessageStore, IMessageSender
    {
        /// <summary>
        /// Counters raised on each move into sent and on each newly stored received message;
        /// nothing here resets them.
        /// </summary>
        public int FilesSentNr = 0;
        public int FilesReceivedNr = 0;
        public string Icp;
        public event Action NewMessagesRequested;
        public event Action<object> MessageToSendAdded;
        public string DirEmlReceived;
        public string DirEmlToSend;
        public string DirEmlSent;
        public string DirEmlDraft;
        public string DirEmlCached;
        public string DirEmlFailure;

        public Ucet AktivniUcet;

        /// <summary>
        /// The constructor reads this to build every folder path, and virtual dispatch reaches a
        /// derived override even during base construction.
        /// </summary>
        public virtual string RootDirName
        {
            get { return "eml"; }
        }

        public virtual string FileExtension
        {
            get { return ".eml"; }
        }

        public bool UseCommonAppData;
        /// <summary>
        /// Cap on paths returned by GetMessagesToSend; zero or a negative value also means no cap.
        /// </summary>
        public int MaxFilesPerCall = Int32.MaxValue;

        /// <summary>
        /// Passed to ToMessageData when a Zprava is written to to_send.
        /// </summary>
        public bool SendCopyToSelf;

        public FileMessageStore(Ucet ucet, bool useCommonAppData = false)
        {
            UseCommonAppData = useCommonAppData;
            Icp = ucet.Icp;
            AktivniUcet = ucet;

            // With Icp 123 this gives eml\123\received under the base folder chosen by
            // useCommonAppData.
            DirEmlReceived = CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\received", useCommonAppData);
            DirEmlToSend = CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\to_send", useCommonAppData);
            DirEmlSent = CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\sent", useCommonAppData);
            DirEmlDraft = CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\draft", useCommonAppData);
            DirEmlCached = CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\cached", useCommonAppData);
            DirEmlFailure =
                CommonApplicationData.CreateFolder(RootDirName + "\\" + Icp + "\\failure", useCommonAppData);
        }

        private void WriteFile(string path, byte[] data)
        {
            File.WriteAllBytes(path, data);
        }

        private bool StoreZprava(Zprava z, string dir, bool cached=false)
        {
            // Folders other than to_send keep the message's raw bytes; to_send holds freshly built
            // outgoing data.
            var data = z.RawMessage;
            if (dir == DirEmlToSend)
            {
                data = z.ToMessageData(SendCopyToSelf);
            }

            var path = GetPath(z.Id, dir);

            // An existing file with the same GUID counts as a duplicate: nothing is overwritten,
            // and false tells callers such as StoreReceivedMessage not to count it.
            if (File.Exists(path))
            {
                Trace.WriteLine("Message with ID " + z.Id + " already exists.");
                return false;
            }
            // With null data no file is written, yet the call still returns true.
            if (data != null)
                WriteFile(path, data);
            // Only received messages are cached at store time.
            if (cached)
                WriteCached(GetCachedPath(path), z);
            return true;
        }

        private void WriteCached(string path, Zprava z)
        {
            // Skips messages without decrypted content and never overwrites an existing cached
            // copy.
            if (z.RawMessageDecrypted != null && !File.Exists(path))
                WriteFile(GetCachedPath(path), z.RawMessageDecrypted);
        }

        /// <summary>
        /// Drops the subfolder: for a GUID starting 3f, both received\3f\&lt;guid&gt;.eml and
        /// sent\3f\&lt;guid&gt;.eml map to cached\&lt;guid&gt;.eml.
        /// </summary>
        public string GetCachedPath(string path)
        {
            return Path.Combine(DirEmlCached, Path.GetFileName(path));
        }
        
        /// <summary>
        /// Any state other than delivered, queued or sent throws.
        /// </summary>
        public void SaveMessage(Zprava z)
        {
            Trace.WriteLine("FileMessageStore.SaveMessage: " + z);
            if (z.Stav == StavZpravy.Doruceno)
                StoreReceivedMessage(z);
            else if (z.Stav == StavZpravy.KOdeslani)
                AddMessageToSend(z);
            else if (z.Stav == StavZpravy.Odeslano)
                StoreSentMessage(z);
            else throw new Exception("Neocekavany stav zpravy: " + z.Stav);
        }

        private void StoreSentMessage(Zprava z)
        {
            StoreZprava(z, DirEmlSent);
        }
        
        /// <summary>
        /// Throws FormatException if the file name is not a GUID.
        /// </summary>
        public static Guid GetIdFromPath(string path)
        {
            return new Guid(Path.GetFileNameWithoutExtension(path));
        }

        /// <summary>
        /// Example: a GUID starting 3f gives received\3f\&lt;guid&gt;.eml, but in to_send the file
        /// sits directly in the folder, which the flat Directory.GetFiles listing in
        /// GetMessagesToSend relies on. The directory is created even when the caller only probes
        /// for a file.
        /// </summary>
        public string GetPath(Guid msgId, string dir)
        {
            var guid = msgId.ToString();
            var d = dir;
            if (dir != DirEmlToSend)
                d = Path.Combine(dir, guid.Substring(0, 2));
            Directory.CreateDirectory(d);
            d = Path.Combine(d, guid + FileExtension);
            return d;
        }


        public string GetPathById(Guid msgId, bool cached)
        {
            // Search order decides which copy wins when the same GUID is in several folders: draft
            // first, failure last.
            var paths = new[] {DirEmlDraft, DirEmlReceived, DirEmlSent, DirEmlToSend, DirEmlFailure};

            foreach (var dir in paths)
            {
                var path = GetPath(msgId, dir);

                // Within each folder the cached decrypted copy is preferred over the stored raw
                // file.
                if (cached)
                {
                    var cachedPath = GetCachedPath(path);
                    if (File.Exists(cachedPath))
                    {
                        return cachedPath;
                    }
                }
                if (File.Exists(path))
                {
                    return path;
                }
            }

            throw new Exception("Zprava s id " + msgId + " nenalezena.");
        }

        private bool IsCached(string path)
        {
            // Prefix test on the full path; paths built by GetCachedPath always start with
            // DirEmlCached.
            return path.StartsWith(DirEmlCached);
        }

        /// <summary>
        /// With cached true a cached decrypted file may be parsed instead of the original; either
        /// way the bytes are decoded with the active account's certificate.
        /// </summary>
        public virtual Zprava LoadMessage(Guid msgId, bool cached=true)
        {
            var path = GetPathById(msgId, cached);
            var bytes = File.ReadAllBytes(path);
            var retval = SmimeTransducer.FromMailMessage2(bytes, AktivniUcet.Cert);

            // The first load from an original file stores its decrypted content, so later loads
            // read the cached copy.
            if (!IsCached(path))
            {
                string cachedPath = GetCachedPath(path);
                WriteCached(cachedPath, retval);
            }

            return retval;
        }

        #region "IMessageSender"
        /// <summary>
        /// No connection is needed, because sending here only means queuing a file.
        /// </summary>
        public void Connect()
        {
        }

        public void SendMessage(object message)
        {
            AddMessageToSend(message);
        }

        public void Disconnect()
        {
        }

        public bool CanSend(object message)
        {
            return true;
        }

        #endregion

        #region "IMessageStore"

        public bool CanStore(object msg)
        {
            return msg is Zprava || msg is EmailFile;
        }

        /// <summary>
        /// Counts only newly written messages; a duplicate returns false.
        /// </summary>
        public bool StoreReceivedMessage(object msg)
        {
            var z = msg as Zprava;
            if (StoreZprava(z, DirEmlReceived, true))
            {
                FilesReceivedNr++;
                return true;
            }

            return false;
        }

        public void AddMessageToSend(object msg)
        {
            var z = msg as Zprava;
            if (z == null)
                throw new Exception("Unknown message type: " + msg.GetType());
            // Subscribers are notified only when a new file was written, not for a duplicate ID.
            if (StoreZprava(z, DirEmlToSend))
                MessageToSendAdded?.Invoke(z);
        }

        public void AddMessageAsConcept(object msg)
        {
            var z = msg as Zprava;
            if (z == null)
                throw new Exception("Unknown message type: " + msg.GetType());
            StoreZprava(z, DirEmlDraft);
        }

        private bool IsValidFileName(string path)
        {
            try
            {
                Guid.Parse(Path.GetFileNameWithoutExtension(path));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(path + ": " + ex);
                return false;
            }
            return true;
        }

        public object[] GetMessagesToSend()
        {
            try
            {
                // Lets subscribers queue more messages before the folder is read; their failures
                // are only logged, so the listing still happens.
                NewMessagesRequested?.Invoke();
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            var paths = Directory.GetFiles(DirEmlToSend);
            var list = new System.Collections.Generic.List<string>();
            // Files whose name is not a GUID are moved to failure, so they are neither returned
            // now nor seen again.
            foreach (var path in paths)
                if (IsValidFileName(path))
                    list.Add(path);
                else
                {
                    var failurePath = Path.Combine(DirEmlFailure, Path.GetFileName(path));
                    File.Move(path, failurePath);
                }
                    
            // Example: 250 valid files and MaxFilesPerCall 100 return the first 100 in
            // Directory.GetFiles order; the rest stay for later calls.
            if(list.Count>MaxFilesPerCall && MaxFilesPerCall>0)
                list = list.Take(MaxFilesPerCall).ToList();

            return list.Select(o => new EmailFile() {Path = o}).ToArray();
        }

        public void MarkMessageAsSent(object msg)
        {
            string path;

            Guid id;
            var path1 = "";
            var f = msg as EmailFile;
            if (f != null)
            {
                try
                {
                    // A non-GUID name does not stop the move: a random ID names the destination
                    // instead.
                    id = new Guid(Path.GetFileNameWithoutExtension(f.Path));
                }
                catch (Exception x)
                {
                    id = Guid.NewGuid();
                    Trace.WriteLine("Random id=" + id + " generated because of " + x);
                }
                path1 = f.Path;
            }
            else
            {
                id = (msg as Zprava).Id;
                // A Zprava is expected in the flat to_send folder under its own ID.
                path1 = GetPath(id, DirEmlToSend);
            }

            // The sent path goes through MakeUnique before the move; f.Path is then updated so the
            // caller's EmailFile points at the new location.
            path = GetPath(id, DirEmlSent).MakeUnique();
            File.Move(path1, path);
            if (f != null)
                f.Path = path;
            FilesSentNr++;
        }

        public void MarkMessageAsFailure(object msg)
        {
            Guid id;
            string path1 = "";
            var f = msg as EmailFile;
            var z = msg as Zprava;
            // Raw bytes have no file yet: their ID comes from GuidFromMd5 of the content, and the
            // bytes are written straight into failure.
            var bytes = msg as byte[];
            if (f != null)
            {
                // Unlike MarkMessageAsSent, a non-GUID file name throws here.
                id = new Guid(Path.GetFileNameWithoutExtension(f.Path));
                path1 = f.Path;
            }
            else if (z != null)
            {
                id = z.Id;
                path1 = GetPath(id, DirEmlToSend);
            }
            else if (bytes != null)
                id = bytes.GuidFromMd5();
            else
            {
                Trace.WriteLine("FileMessageStore.MarkMessageAsFailure: invalid msg argument: " + msg);
                return;
            }

            var path = GetPath(id, DirEmlFailure).MakeUnique();
            if (bytes != null)
            {
                Trace.WriteLine("FileMessageStore.MarkMessageAsFailure: writing " + bytes.Length + " bytes to " + path);
                bytes.WriteAllBytesAtomic(path);
            }
            else
            {
                // A missing source file is only logged; nothing is thrown.
                if (File.Exists(path1))
                    File.Move(path1, path);
                else
                    Trace.WriteLine("FileMessageStore.MarkMessageAsFailure: path doesn't exist: " + path1);
            }
        }

        #endregion

        public void DeleteMessage(object msg)
        {
            var z = msg as Zprava;
            if (z == null)
                throw new Exception("Unknown message type: " + msg.GetType());
            DeleteMessage(z.Id);
        }

        public void DeleteMessage(Guid id)
        {
            // Looks up the original rather than a cached copy, then also removes the cached copy
            // if one exists.
            var path = GetPathById(id, false);
            Trace.WriteLine("FileMessageStore.DeleteMessage: " + path);
            File.Delete(path);
            var cvp = GetCachedPath(path);
            if (cvp != path)
            if(File.Exists(cvp))
                File.Delete(cvp);
        }

    }
}
