/*
 * Finds which PDF under a directory tree carries an attachment whose content hash matches a given
 * hash. Every hash it computes is remembered in a static cache keyed by byte content. Hits and
 * misses are both cached, a miss as null, so a repeated query for the same hash returns without
 * rescanning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using PdfSharp;
using System.Diagnostics;
using obvaRel.Util;

namespace fenbeLix
{
    public static class PdfArchiveUtil
    {
        public static string FindPdfByAttachment(string searchDir, string attachmentPath)
        {
            var crc = CryptoUtil.GetHashSHA256(File.ReadAllBytes(attachmentPath));
            return FindPdfByAttachmentHash(searchDir, crc);
        }

        private static Dictionary<byte[], string> Cache = new Dictionary<byte[], string>(new ByteArrayComparer());

        public static string FindPdfByAttachmentHash(string searchDir, byte[] hash)
        {
            try
            {
                if (Cache.ContainsKey(hash)) return Cache[hash];

                if (Directory.Exists(searchDir))
                {
                    var files = Directory.GetFiles(searchDir, "*.pdf", SearchOption.AllDirectories);
                    foreach (var pdfPath in files)
                    {
                        var atts = PdfAttachment.GetAttachments(File.ReadAllBytes(pdfPath));
                        // Where is lazy and Any stops at the first match, so only attachments up
                        // to the match are hashed. Each one is recorded against this file as it
                        // goes, and a later file holding the same attachment overwrites that
                        // entry.
                        var valid = atts.Where(a =>
                        {
                            var crc2 = CryptoUtil.GetHashSHA256(a.Contents);
                            Cache[crc2] = pdfPath;
                            return crc2.ArrayEquals(hash);
                        });
                        if (valid.Any())
                        {
                            return pdfPath;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            // Reached on no match or after a logged exception; storing null makes later calls with
            // this hash return null without scanning.
            Cache[hash] = null;
            return null;
        }
    }
}
