using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using obvaRel.Util;

namespace Dasta4
{
    public partial class CiselnikDs
    {
        /// <summary>
        /// Exposes the field rootDir as the root folder for loading code-list data.
        /// </summary>
        public string RootDir { get => rootDir; set => rootDir = value; }
    }
}
