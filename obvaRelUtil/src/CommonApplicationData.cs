/*
 * Works out a per-application data folder, either machine-wide or per user, and creates it if it
 * is missing. The path is the base folder, then CompanyFolderName, then the requested name. The
 * static fields are shared, process-wide settings that every CreateFolder call reads, so they must
 * be set before the first call. New common folders go through CreateCommonFolder, which lets the
 * built-in Users group modify their contents.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Configuration;

/// <summary>
/// Zpristupní systémové uživatelské a aplikační adresáře
/// </summary>
public class CommonApplicationData
{


    /// <summary>
    /// Vola se mimo MSI vytvareni, tato trida nemuze volat tridy z adresare Util
    /// </summary>
    /// <param name="folderName">
    /// ve stejnem adresari 
    /// </param>
    /// <returns></returns>
    public static string CreateFolder(string folderName, bool common = true)
    {
        // If both flags are set, DontUseUserFolder wins and the common folder is used whatever the
        // caller asked for.
        if (DontUseUserFolder)
            common = true;
        else if (DontUseCommonFolder)
            common = false;

        Environment.SpecialFolder f = common ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData;

        string folder = Environment.GetFolderPath(f);

        // An empty path is treated as a missing profile folder for the current account.
        if (string.IsNullOrEmpty(folder))
            throw new Exception($"Adresář {f} uživatele {WindowsIdentity.GetCurrent().Name} neexistuje. Přihlaste se pod tímto účtem aby byl vytvořen.");

        // The custom bases replace only the system folder; CompanyFolderName and folderName are
        // still appended below them.
        if (common && !string.IsNullOrEmpty(CustomBaseSharedFolder))
        folder = CustomBaseSharedFolder;

        if (!common && !string.IsNullOrEmpty(CustomBaseFolder))
            folder = CustomBaseFolder;

        // This setting is applied after CustomBaseSharedFolder and overrides it; environment
        // variables such as %ProgramData% are expanded.
        if (common && CheckForCommonApplicationDataOverride)
        {
            string cmd = ConfigurationManager.AppSettings["CommonApplicationData"];
            if (!string.IsNullOrEmpty(cmd))
                folder = Environment.ExpandEnvironmentVariables(cmd);
        }

        // Example: base C:\ProgramData and folderName "Logs" give
        // C:\ProgramData\<CompanyFolderName>\Logs.
        string dir = Path.Combine(folder, CompanyFolderName);
        dir = Path.Combine(dir, folderName);
        if (!Directory.Exists(dir))
        {
            if (common)
                CreateCommonFolder(dir);
            else
                Directory.CreateDirectory(dir);
        }




        return dir;



    }


    private static void CreateCommonFolder(string dir)
    {
        // Any failure to create the folder or set its rule is swallowed, and CreateFolder still
        // returns the path.
        try
        {

            // The state is read before CreateDirectory, so the access rule is added only when this
            // call created the folder.
            bool exists = Directory.Exists(dir);
            DirectoryInfo di = Directory.CreateDirectory(dir);
            if (!exists)
            {
                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                bool modified;
                DirectorySecurity sec = di.GetAccessControl();
                // InheritOnly makes the rule apply to files and subfolders created inside the
                // folder, not to the folder entry itself.
                FileSystemAccessRule r = new FileSystemAccessRule(everyone, FileSystemRights.Modify, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
                sec.ModifyAccessRule(AccessControlModification.Add, r, out modified);
                di.SetAccessControl(sec);

            }
        }

        catch (Exception)
        {
        }
    }

    public static string CompanyFolderName = "belroLix";
    public static bool CheckForCommonApplicationDataOverride = true;
    public static string CustomBaseSharedFolder;
    public static string CustomBaseFolder;
    public static bool DontUseCommonFolder;
    public static bool DontUseUserFolder;
}
