/*
 * Expands each part whose content type is exactly "application/zip" into one new part per file
 * entry, decrypting with the message password. Each new part links back to its archive through
 * Parent and gets a MIME type guessed from the entry name. The archive part itself is then
 * removed.
 */
using obvaRel.Messaging;
 
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using obvaRel.Util;
using System.Linq;

namespace obvaRel.Messaging.Zip
{
  public class ZipUnpacker : MsgTransducer
  {
    private void Unpack(Msg m, Part part)
    {
      using (MemoryStream ms = new MemoryStream(part.Data))
      {
        ZipFile metafile = new ZipFile(ms);

        metafile.Password = m.Password;

        foreach (ZipEntry ze in metafile)
        {
          // Directory entries yield no part. File entries keep their full path as the part Name.
          if (ze.IsDirectory) continue;

          using (MemoryStream outMs = new MemoryStream())
          {
            int sourceBytes;
            byte[] buffer = new byte[4096];

            Stream zis = metafile.GetInputStream(ze);
            do
            {
              sourceBytes = zis.Read(buffer, 0, buffer.Length);
              outMs.Write(buffer, 0, sourceBytes);
            } while (sourceBytes > 0);

            m.Parts.Add(new Part() { 
              Parent = part,
              Name = ze.Name, 
              Data = outMs.ToArray(), 
              ContentType = MimeTypes.GetMimeTypeFromPath(ze.Name) 
            });
          }
        }
      }
    }

    public override void Transform(Msg m)
    {
      // The matching parts are copied to an array first, because Unpack adds to m.Parts while it
      // runs. Zip parts produced by this pass are not unpacked again.
      Part[] zipParts = m.Parts.Where(p=>p.ContentType=="application/zip").ToArray();
      for (int x=0; x<zipParts.Length; x++)
      {
        var sp = zipParts[x];
        Unpack(m, sp);
        // The archive part is removed after its entries are added. Its children still hold it as
        // Parent.
        m.Parts.Remove(sp);
      }
    }
  }
}
