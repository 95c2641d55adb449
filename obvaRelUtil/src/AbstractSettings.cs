/*
 * Turns the runtime settings subclass into XML bytes and writes them to disk, optionally keeping
 * the previous file as a ".bcp" backup. Loading reads the main file and falls back to that backup
 * when reading or deserializing fails.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;

namespace obvaRel.Util
{
  public abstract class AbstractSettings
  {
    public byte[] Serialize()
    {
      using (MemoryStream stream = new MemoryStream())
      {
        // Uses GetType() rather than the abstract base type, so the members of the runtime
        // subclass are written.
        XmlSerializer serializer = new XmlSerializer(GetType());
        serializer.Serialize(stream, this);
        return stream.ToArray();
      }
    }

    #region Save

    public void SafeSave(string path)
    {
      if (File.Exists(path))
      {
        string bcp = path + ".bcp";
        // File.Move throws if the target already exists, so the older backup is deleted first;
        // only one backup generation is kept.
        if (File.Exists(bcp))
          File.Delete(bcp);
        File.Move(path, bcp);
      }

      byte[] data = Serialize();
      FileUtil.WriteAllBytesAtomic(path, data);
    }

    public void UnSafeSave(string path)
    {
      byte[] data = Serialize();
      FileUtil.WriteAllBytesAtomic(path, data);
    }

    public static T SafeLoad<T>(string path)
    {
      if (File.Exists(path) || File.Exists(path + ".bcp"))
      {
        try
        {
          // This line is also reached when only the backup exists; the read then fails and control
          // moves to the backup.
          return Deserialize<T>(File.ReadAllBytes(path));
        }
        catch (Exception ex0)
        {
          Trace.TraceError(ex0.ToString());
          try
          {
            return Deserialize<T>(File.ReadAllBytes(path + ".bcp"));
          }
          catch (Exception ex1)
          {
            Trace.TraceError(ex1.ToString());
            // When both reads fail, the main file's error is the one rethrown.
            throw ex0;
          }
        }
      }
      else
        throw new FileNotFoundException(path);
    }

    #endregion

    #region Load

    public static T Deserialize<T>(byte[] data)
    {
      using (MemoryStream stream = new MemoryStream(data))
      {
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        return (T)serializer.Deserialize(stream);
      }
    }
    public static T Deserialize<T>(String filename)
    {
      return Deserialize<T>(File.ReadAllBytes(filename));
    }

    #endregion
  }
}
