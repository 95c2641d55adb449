using System;
using System.IO;
using obvaRel.Controls;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace obvaRel.Dvd {
public class SyncMessage {
    public byte[] Data;
    public string Html;
    public string[] Recipients;
    public string Subject;
}

/// <summary>
/// Stores files into folders based on their type, after they have version,
/// so it is possible to use file timestamp to display them in proper order.
/// </summary>
public class VersionedDocumentStore {
    public string RootDir;

    public Action<string[]> NewFilesReceived;

    public VersionedDocumentStore(string rootDir) {
        RootDir = rootDir;
    }

    public string[] GetDirectories(string type) {
        return Directory.GetDirectories(Path.Combine(RootDir, type));
    }

    /// <summary>
    /// Maps "name.ext" to RootDir/ext/name, e.g. "a.b.zip" gives RootDir/zip/a.b; a name without
    /// extension lands directly under RootDir/name.
    /// </summary>
    public string GetDir(string fileName) {
        var tail = Path.GetExtension(fileName).Trim('.');
        var head = Path.GetFileNameWithoutExtension(fileName);

        var msgDir = Path.Combine(RootDir, tail, head);

        return msgDir;
    }

    public string CreateDir(string fileName) {
        var msgDir = GetDir(fileName);
        // CreateDirectory does nothing if the folder already exists, so storing the same name
        // again reuses its folder.
        Directory.CreateDirectory(msgDir);
        return msgDir;
    }

    public void Store(string fileName, byte[] data) {
        var dir = CreateDir(fileName);

        var ret = Document.ReceiveCompressed(data, dir);

        // Called only when a handler is set; it receives whatever ReceiveCompressed returns.
        if (NewFilesReceived != null) {
            NewFilesReceived(ret);
        }
    }
}
}
