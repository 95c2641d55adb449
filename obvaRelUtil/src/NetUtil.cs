using System;
using System.IO;
using System.Net;

namespace obvaRel.Util
{
    public static class NetUtil
    {
        /// <summary>
        /// The body of url, or null when the server answers 304 Not Modified to an
        /// If-Modified-Since of lastModified (none is sent for null or DateTime.MinValue).
        /// </summary>
        public static byte[] DownloadIfModified(string url, DateTime? lastModified)
        {
            DateTime serverTime;
            return DownloadIfModified(url, lastModified, out serverTime);
        }

        /// <summary>
        /// Downloads url into path when the server copy is newer than the file (or there is no
        /// file) and gives the file the server's time; false when nothing was downloaded.
        /// </summary>
        public static bool DownloadIfModified(string url, string path)
        {
            DateTime serverTime;
            var data = DownloadIfModified(url, File.Exists(path) ? File.GetLastWriteTime(path) : null, out serverTime);
            if (data == null) return false;
            FileUtil.WriteAllBytesAtomic(path, data);
            File.SetLastWriteTime(path, serverTime);
            return true;
        }

        static byte[] DownloadIfModified(string url, DateTime? lastModified, out DateTime serverTime)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            if (lastModified.HasValue && lastModified.Value > DateTime.MinValue) request.IfModifiedSince = lastModified.Value;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    serverTime = response.LastModified;
                    return ms.ToArray();
                }
            }
            catch (WebException e) when ((e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotModified)
            {
                serverTime = lastModified ?? DateTime.MinValue;
                return null;
            }
        }
    }
}
