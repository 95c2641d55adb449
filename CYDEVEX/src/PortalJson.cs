using System;

namespace CYDEVEX
{
	// JSON shapes of the insurer's portal that VzpPoint reads.

	public class JsonSession
	{
		public string logonSessionId;
	}

	public class Messages
	{
		public Message[] items;
		public bool canLoadMore;
	}

	public class Message
	{
		public int id;
		public string title;
		public string created;
		public MessageFile[] files;
		/// <summary>created parsed; not part of the JSON.</summary>
		public DateTime? CreatedTyped;
	}

	public class MessageFile
	{
		public int id;
		public string name;
		/// <summary>The downloaded attachment; not part of the JSON.</summary>
		public byte[] data;
	}

	public class VersionedDocument
	{
		public int id;
		public DownloadableDocument latestVersion;
	}

	public class VersionedDocumentHistory
	{
		public int id;
		public DownloadableDocument[] versions;
	}

	public class DownloadableDocument
	{
		public DocumentFile[] files;
		/// <summary>Paths of the files unpacked from the downloaded archive; not part of the JSON.</summary>
		public string[] extractedPaths;
	}

	public class DocumentFile
	{
		public string name;
		public string uri;
	}
}
