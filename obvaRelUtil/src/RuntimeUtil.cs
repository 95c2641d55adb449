using System;
using System.IO;
using System.Diagnostics;  //Debug
using System.Threading;    //Thread
using System.Xml.Serialization;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace obvaRel.Util
{
    /// <summary>
    /// Utility class for runtime environment
    /// </summary>
    public class RuntimeUtil
    {
        /// <summary>
        /// Umozni zjistit, z teho kde je program spusten
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                try
                {
                    // Any failure is traced and null is returned, so callers must handle null.
                    return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                    return null;
                }
            }
        }

    }
}
