/*
 * Collects GetHashSHA256 digests into one static buffer: for every added file a digest of the
 * whole file, and for PDFs also digests taken from each embedded signature. AddFile may be called
 * from any thread; it builds a local list first and appends it under the shared lock.
 * RunUploaderThread starts a single background worker that once a minute sends the whole buffer to
 * the eZpravaService TimestampHashes call and then empties it, so a digest can wait up to a minute
 * before it is uploaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using fenbeLix.selvenia.cz;
using obvaRel.Crypto;
using obvaRel.Util;
using PdfSharp;

namespace fenbeLix
{
    public static class ErsUtil
    {
        /// <summary>
        /// Pending digests shared by AddFile and the uploader thread; they are read and changed
        /// only while locker is held.
        /// </summary>
        private static readonly List<byte[]> DataGroup = new List<byte[]>();
        private static readonly object locker = new object();
        private static Thread _uploaderThread;

        public static void AddFile(byte[] content, string name)
        {
            var dataGroup = new List<byte[]>();
            if (name.ToLower().EndsWith(".pdf"))
                DigitalSignature.ParseSignatures(content, (data, encodedCms) =>
                {
                    // Each signature adds two digests, its signed data and its CMS blob after
                    // Cms.Normalize, ahead of the digest of the whole file.
                    dataGroup.AddRange(new[] {data, Cms.Normalize(encodedCms)}.Select(i => i.GetHashSHA256()));
                });
            dataGroup.Add(content.GetHashSHA256());

            lock (locker)
            {
                DataGroup.AddRange(dataGroup);
            }
        }

        public static void RunUploaderThread(X509Certificate2 wsCert)
        {
            // Only the first call starts a worker; later calls, even with another certificate,
            // return without effect.
            if (_uploaderThread != null)
                return;
            _uploaderThread = new Thread(o =>
            {
                try
                {
                    var proxy = new eZpravaService();
                    proxy.ClientCertificates.Add(wsCert);
                    while (true)
                    {
                        Thread.Sleep(60000);
                        try
                        {
                            lock (locker)
                            {
                                if (DataGroup.Count > 0)
                                {
                                    // The buffer is cleared only after this call returns, so if it
                                    // throws, the same digests plus any added meanwhile are sent
                                    // again next minute; AddFile blocks while the call holds the
                                    // lock.
                                    proxy.TimestampHashes(DataGroup.ToArray());   
                                    DataGroup.Clear();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Reached only if creating the proxy fails; the thread then ends and nothing
                    // more is uploaded.
                    Trace.WriteLine(ex.ToString());
                }
                
            })
            {
                // A background thread never keeps the process alive at exit.
                IsBackground = true,
                Name = "ErsUtil",
                Priority = ThreadPriority.BelowNormal
            };
            _uploaderThread.Start();
        }
    }
}
