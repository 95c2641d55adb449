/*
 * Resolves schema and DTD references in XML documents to local cached copies, downloading each one
 * once into a shared folder under common application data. ResolveUri lowercases the reference and
 * picks a download URL by its shape: numbered ds DTDs, other bare DTD names, or any other
 * .xsd/.dtd reference. It then returns a file URI to the cached copy. References that are not
 * schema or DTD files fall through to the standard URL resolver unchanged.
 */
using System;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Threading;

namespace Dasta
{
    /**
     * http://msdn.microsoft.com/en-us/library/system.xml.xmldocument.xmlresolver.aspx
     * */
    public class DastaDTDResolver: XmlUrlResolver
    {
        /// <summary>
        /// Creates the schema cache folder if it is missing and returns its full path, so callers
        /// can combine file names with it directly.
        /// </summary>
        public static string GetSchemaDir()
        {
            return Directory.CreateDirectory(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "medarchive" + Path.DirectorySeparatorChar + "Temp")).FullName;
        }

        /// <summary>
        /// The lowercased reference is used both for the download URL and the cache file name, so
        /// references differing only in case share one cached file; only the fallback path sees the
        /// original spelling.
        /// </summary>
        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            string originalUri = relativeUri ?? "";
            relativeUri = originalUri.ToLower();

            // Only this one host prefix is switched from http to https; other http references are
            // downloaded as written.
            if (relativeUri.StartsWith("http://ciselniky.dasta.mzcr.cz/xmlschema/"))
                relativeUri = relativeUri.Replace("http://", "https://");

            // Unanchored, so any reference containing a ds-number DTD name, or ending in .xsd or
            // .dtd, matches; only the first alternative fills the version group, e.g. "ds0316.dtd"
            // gives version "0316".
            Regex re = new Regex(@"ds(?<version>\d+)\.dtd|.+\.xsd|.+\.dtd", RegexOptions.IgnoreCase);
            if (re.IsMatch(relativeUri))
            {
                Group m = re.Match(relativeUri).Groups["version"];
                string fn = Path.GetFileName(relativeUri);

                string url = relativeUri;

                if (relativeUri.EndsWith(".dtd") && !relativeUri.StartsWith("ds") && !relativeUri.StartsWith("http"))
                {
                    url = "https://www.w3.org/2001/" + relativeUri;
                }
                else if (!relativeUri.StartsWith("http://") && !relativeUri.StartsWith("https://"))
                {
                    // Relative ds DTD names go to a fixed DTD host and get rebuilt from the
                    // version; any other relative schema is fetched by its file name alone from
                    // the schema host.
                    url = m.Success ?
                        "https://medarchive.example/ds3/dtd/ds" + m + ".dtd" :
                        "https://ciselniky.dasta.mzcr.cz/xmlschema/" + fn;
                }

                string dir = GetSchemaDir();
                // The cache key is only the file name, so equal file names from different URLs
                // share one cached copy.
                string path = Path.Combine(dir, m.Success ? "ds" + m + ".dtd" : fn);
                // A cached file is reused as is and never refreshed.
                if (!File.Exists(path))
                {
                    for (int i = 0; ; )
                    {
                        try
                        {
                            new WebClient().DownloadFile(url, path);
                            // Every exact occurrence of this xml:space attribute reference is
                            // removed from the downloaded text before later reads.
                            File.WriteAllText(path, File.ReadAllText(path).Replace(@"<xs:attribute ref=""xml:space"" />", ""));
                        }
                        catch (WebException e)
                        {
                            // An HTTP error status fails at once; only other network failures are
                            // retried, at most four attempts with a one minute wait between them.
                            if (e.Status == WebExceptionStatus.ProtocolError)
                                throw new Exception("Chyba pri stahovani: " + url, e);

                            i++;
                            if (i > 3)
                                throw e;

                            int interval = 60000;
                            System.Diagnostics.Trace.TraceWarning("Selhal pokus o stazeni " + url + " na cestu " + path + ". Dalsi pokus za " + interval + " ms. " + e.ToString());
                            Thread.Sleep(interval);
                            continue;
                        }
                        break;
                    }
                }

                // Returning a file URI makes the XML reader load the local copy instead of the
                // remote one.
                Uri r = new Uri(path);
                return r;
            }
            else
            {
                return base.ResolveUri(baseUri, originalUri);
            }
        }
    }
}
