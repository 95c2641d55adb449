/*
 * Copies a stream's remaining content into a new MemoryStream in 4096-byte chunks, synchronously
 * or asynchronously. The result is rewound so it is ready to read.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace obvaRel.Util
{
	public static class StreamUtil
	{
		public static MemoryStream ToMemoryStream(this Stream sr)
		{
			var targetStream = new MemoryStream();
			var buf = new byte[4096];
			int count;
			// Loops until Read returns 0 at end of stream. Only count bytes are written, so short
			// reads are handled.
			while ((count = sr.Read(buf, 0, buf.Length)) != 0)
				targetStream.Write(buf, 0, count);
			// Rewinds only the copy; the source stays at its end and is not disposed.
			targetStream.Position = 0;
			return targetStream;
		}

		public static async Task<MemoryStream> ToMemoryStreamAsync(this Stream sr)
		{
			var targetStream = new MemoryStream();
			var buf = new byte[4096];
			int count;
			while ((count = await sr.ReadAsync(buf, 0, buf.Length)) != 0)
				targetStream.Write(buf, 0, count);
			targetStream.Position = 0;
			return targetStream;
		}
	}
}
