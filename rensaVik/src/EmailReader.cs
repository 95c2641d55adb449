/*
 * Exception types that carry details of failures in parsing received files, sending by SMTP and
 * sending files, and of recipients that cannot be determined or are not registered.
 */
using System;
using System.Collections.Generic;
using fenbeLix;
using Dasta;

namespace rensaVik {
	public class EmailParsingException : Exception {
		public string Path;
		public DateTime Received;
	}

	public class SmtpSendingException : Exception {
		public string Path;
	}

	public class FileSendingException : Exception {
		public SendingError Typ;
		public string Path;
		public DastaBasicInfo Info;
		public List<string> IcpPrijemci;

		/// <summary>
		/// Stores the path, the parsed info and the recipient codes along with the inner exception.
		/// The message names the path, and Typ keeps its default value.
		/// </summary>
		public FileSendingException(string path, Exception innerException, DastaBasicInfo info, List<string> icpPrijemci)
			: base("Failed to send file: " + path, innerException) {
			Path = path;
			Info = info;
			IcpPrijemci = icpPrijemci;
		}
	}

	public class NekteriPrijemciNejsouRegistrovaniException : Exception {
		public NekteriPrijemciNejsouRegistrovaniException(string msg) : base(msg) { }
	}

	public class PrijemceNelzeUrciteException : Exception {
		public PrijemceNelzeUrciteException(string msg) : base(msg) { }
	}

	public class ZadnyPrijemceNeniRegistrovanException : Exception {
		public ZadnyPrijemceNeniRegistrovanException(string msg) : base(msg) { }
	}
}
