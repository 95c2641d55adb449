namespace Dasta4.Uzis
{
    using obvaRel.Util;


    public partial class CiselnikUzis
    {
        /// <summary>
        /// Root folder from which the code lists are loaded from disk.
        /// </summary>
        public string RootDir
        {
            // Reads the shared field rootDir with no check or default.
            get { return rootDir; }
            set { rootDir = value; }
        }
    }
}
