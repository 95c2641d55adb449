/*
 * Replaces every part of a message with a single zip archive part, writing each original part as
 * an entry of the same name, stamped with the current time. The archive is built in memory. It
 * uses the message password and the CompressionLevel field, and is then named by ZipFilename.
 */
using obvaRel.Messaging;
 
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System;

namespace obvaRel.Messaging.Zip 
{
  /// <summary>
  /// Packs message into Zip file. 
  /// Password is automatically encrypted by zip.
  /// if password is null, encryption is disabled
  /// </summary>
  public class ZipPacker : MsgTransducer
  {
    public string ZipFilename = "zprava.zip";
    /// <summary>
    /// Passed to SetLevel for the whole archive; 0 stores the data without deflating it.
    /// </summary>
    public int CompressionLevel = 0;

    public override void Transform(Msg m)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        using (ZipOutputStream zs = new ZipOutputStream(ms))
        {
          zs.Password = m.Password;

          zs.SetLevel(CompressionLevel);

          byte[] buffer = new byte[4096];

          foreach (Part part in m.Parts)
          {
            var entry = new ZipEntry(part.Name);
            entry.DateTime = DateTime.Now;

        
            zs.PutNextEntry(entry);

            using (MemoryStream tms = new MemoryStream(part.Data))
            {
              int sourceBytes;
              // Copies the part data in 4096-byte chunks. The last pass writes zero bytes once
              // Read returns 0.
              do
              {
                sourceBytes = tms.Read(buffer, 0, buffer.Length);
                zs.Write(buffer, 0, sourceBytes);

              } while (sourceBytes > 0);
            }
          }

          zs.Finish();
          zs.Close();
        }
        // The parts are cleared only after the archive is complete. ToArray still works on the
        // MemoryStream after it is closed.
        m.Parts.Clear();
        m.Parts.Add(new Part(){Name=ZipFilename, Data=ms.ToArray(), ContentType="application/zip"});
      }
    }
  }
}
