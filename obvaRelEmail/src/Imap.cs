/*
 * Implements an IMAP client on top of TcpClient: it connects (TLS unless the port is 143), logs
 * in, then sends tagged commands and reads each response up to its tagged completion line. Connect
 * must run first, because it creates the stream and reader that every command uses and seeds the
 * shared Tag counter. SendCmd raises Tag by one before each command, and ReadLines stops at the
 * first line beginning with that same Tag. Higher-level calls build on this pair, such as
 * selecting mailboxes, fetching UIDs, flags or bodies, searching and expunging old mail, appending
 * and IDLE waiting. ReadLines and IsNewMessageAvailable share the isNewMsgAvailable flag so that
 * an EXISTS notice seen outside IDLE is reported on the next IDLE call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Authentication;
using System.IO;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Threading;
using System.Linq;
using obvaRel.Util;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;

namespace obvaRel.Email
{
	public class Imap : TcpClient
	{
		/// <summary>
		/// 33 minutes, set as both the send and the receive timeout in the constructor, so a
		/// blocked read, including one during IDLE, gives up after this long.
		/// </summary>
		private const int Timeout_ms = 33 * 60 * 1000; // see RFC2177

		/// <summary>
		/// Always replaced by the constructor argument; 143 selects a plain stream in Connect and
		/// any other value selects TLS.
		/// </summary>
		private int Port = 993;
		private string Username;
		private string Password;
		private string Host;
		/// <summary>
		/// Cached by SelectOutbox once a sent mailbox is found; while it is null, every
		/// SelectOutbox call searches the mailbox list again.
		/// </summary>
		private string OutboxPath;
		/// <summary>
		/// Set by SelectMailbox from the UIDNEXT value in the SELECT response, or -1 if no line
		/// carried it.
		/// </summary>
		int _uidNext;

		public Action<string> LogCallback;

		/// <summary>
		/// Returns null when the connection is plain or Connect has not run, because the stream is
		/// then not an SslStream.
		/// </summary>
		public X509Certificate2 ServerCert
		{
			get
			{
				var sslStream = stream as SslStream;
				if (sslStream == null) return null;

				var cert = sslStream.RemoteCertificate;
				return new X509Certificate2(cert);
			}
		}

		private Stream stream;
		private StreamReader sr;
		/// <summary>
		/// Shared counter: SendCmd and SelectMailbox increment it before writing, and ReadLines
		/// waits for a line starting with its current value plus a space. Zero makes ReadLines
		/// return after a single line.
		/// </summary>
		private int Tag = 0;
		/// <summary>
		/// Filled by Connect while Tag is 0, so it holds exactly the first line the server sends.
		/// </summary>
		public string[] ServerBanner;

		public Imap(string host, ushort port, string username, string password)
		{
			Host = host;
			Port = port;
			Username = username;
			Password = password;

			SendTimeout = Timeout_ms;
			ReceiveTimeout = Timeout_ms;
		}

		#region debug

		/// <summary>
		/// Exceptions from the callback go to Trace, so a failing logger cannot interrupt a command
		/// exchange.
		/// </summary>
		private void Log(string msg)
		{
			if (LogCallback != null)
			{
				try
				{
					LogCallback(msg);
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
			}
		}

		private void LogLine(string msg)
		{
			Log(msg + "\r\n");
		}

		#endregion

		#region Mailbox

		/// <summary>
		/// Any surrounding quotes are trimmed from the name before it is quoted again. Every
		/// response line is checked for UIDNEXT, e.g. "* OK [UIDNEXT 4392] Predicted next UID"
		/// gives 4392.
		/// </summary>
		public int SelectMailbox(string box)
		{
			Write((Tag = Tag + 1) + " SELECT \"" + box.Trim('"') + "\"\r\n");
			_uidNext = -1;
			ReadLines(s =>
				{
					if (!string.IsNullOrEmpty(s))
					{
						Match match = rUidNext.Match(s);
						if (match.Success)
							_uidNext = int.Parse(match.Groups["uidnext"].Value);
					}
				});
			return _uidNext;
		}

		public int GetInboxUidNext()
		{
			SelectInbox();
			return _uidNext;
		}

		private Regex rUidNext = new Regex("uidnext\\s+(?<uidnext>\\d+)",
			RegexOptions.Compiled | RegexOptions.IgnoreCase);

		public int SelectInbox()
		{
			return SelectMailbox("INBOX");
		}

		#endregion

		/// <summary>
		/// Certificate validation accepts the server only when there are no SSL policy errors, and
		/// TLS 1.0 to 1.2 are offered.
		/// </summary>
		public void Connect()
		{
			Connect(Host, Port);
			if (Port == 143) // NoSSL so far only
			{
				stream = GetStream();
			}
			else
			{
				SslStream ssl = new SslStream(GetStream(), false,
					new RemoteCertificateValidationCallback((sender, certificate, chain, errors) => errors == SslPolicyErrors.None));
				ssl.AuthenticateAsClient(Host, null, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
				stream = ssl;
			}
			sr = new StreamReader(stream, Encoding.ASCII);

			Tag = 0;
			// The greeting carries no tag, so Tag is 0 here to make ReadLines take just one line.
			ServerBanner = ReadLines();

			// Random.Next(0, 10000000) yields 0..9999999, so the first tag falls in
			// 1000000..10999999 and later commands count up from it.
			Tag = 1000000 + new Random().Next(0, 10000000);
			// With a null Username no login is sent and the session stays unauthenticated.
			if (Username != null)
			{
				Write(Tag + " LOGIN \"" + QuoteString(Username) + "\" \"" + QuoteString(Password) + "\"\r\n");
				// 1000000+ OK LOGIN completed
				string[] resp = ReadLines();
				// ReadLines already throws on a non-OK tagged line; this check also rejects an
				// empty response.
				if (resp.Length == 0 || !Regex.IsMatch(resp[resp.Length - 1], Tag + " OK.*"))
					throw new Exception("Login failed:\r\n" + string.Join("\r\n", resp));
			}
		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped, so the added escape characters are
		/// not doubled again: a"b\ becomes a\"b\\, and null becomes an empty string.
		/// </summary>
		private static string QuoteString(string value)
		{
			return (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		/// <summary>
		/// Any close error is ignored, so this can be called on a broken or unopened connection.
		/// </summary>
		public void DisconnectStream()
		{
			try
			{
				GetStream().Close();
				Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends LOGOUT and reads its reply before closing; any failure is only traced.
		/// </summary>
		public void Disconnect()
		{
			try
			{
				SendCmd("logout");
				ReadLines();
				DisconnectStream();
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Imap.Disconnect Exception: " + ex.Message);
			}
		}

		#region Commands

		/// <summary>
		/// The invariant culture keeps month abbreviations in English (dd-MMM-yyyy), which IMAP
		/// date syntax requires. Numbers after "* SEARCH " are parsed as UIDs; a bare "* SEARCH"
		/// with no hits lacks the trailing space and yields an empty array.
		/// </summary>
		public uint[] SearchBefore(DateTime date)
		{
			SendCmd("uid search before " + date.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture));

			string[] lines = ReadLines();
			var ret = (from line in lines
				where line.StartsWith("* SEARCH ")
				from num in line.Substring("* SEARCH ".Length).Split(' ')
				select uint.Parse(num)).ToArray();

			return ret;
		}

		/// <summary>
		/// EXPUNGE removes every message in the selected mailbox that carries \Deleted, not only
		/// those flagged by this call.
		/// </summary>
		public void Delete(uint[] uids)
		{
			if (!uids.Any())
				return;

			SendCmd("uid store " + LinqUtil.Join((from o in uids select o.ToString()),
				                  ",") + " +FLAGS.SILENT (\\Deleted)");
			ReadLines();
			SendCmd("expunge");
			ReadLines();
		}

		/// <summary>
		/// Fetches only the Content-Type header for UIDs from lastSeenUid+1 upward, and the final
		/// tagged line is skipped. Each FETCH line sets the current uid, and a later line that
		/// mentions an S/MIME marker adds that uid. For n:* a server returns the highest message
		/// even when its UID is below n, hence the uid &gt; lastSeenUid test.
		/// </summary>
		public uint[] FetchSmimeUids(uint lastSeenUid)
		{
			SendCmd("uid fetch " + (lastSeenUid + 1) +
			        ":* (BODY.PEEK[HEADER.FIELDS (content-type)])");
			string[] lines = ReadLines();

			Regex rUid = new Regex(@"\* \d+ FETCH \(.*UID (?<uid>\d+)", RegexOptions.IgnoreCase);

			var uids = new List<uint>();
			uint uid = 0;
			int uids_cnt = 0;
			for (int i = 0; i < lines.Length-1; i++)
			{
				Match m = rUid.Match(lines[i]);
				if (!m.Success)
				{
					if (IsUnilateral(lines[i]))
						continue;

					if (lines[i].Contains("smime") || lines[i].Contains("p7m") || lines[i].Contains("p7s") ||
					    lines[i].Contains("application/pkcs7-mime"))
					{
						if (uid > lastSeenUid)
							uids.Add(uid);
					}
				}
				else
				{
					uid = uint.Parse(m.Groups["uid"].Value);
					uids_cnt++;
				}
			}

			return uids.ToArray();
		}

		/// <summary>
		/// For any command containing "login" in any case, the escaped password is replaced by ***
		/// before it is logged or put in an exception.
		/// </summary>
		private string SanitizeCmd(string cmd)
		{
			cmd = cmd ?? "";
			if (!string.IsNullOrEmpty(Password) && cmd.ToLower().Contains("login"))
				return cmd.Replace(QuoteString(Password), "***");
			else
				return cmd;
		}

		/// <summary>
		/// Lines whose UID does not come before FLAGS fail the regex, but they still count as
		/// unilateral because rUnilateral includes FETCH, so they are skipped rather than rejected.
		/// </summary>
		public MsgRef[] FetchUidsEx(uint lastSeenUid)
		{
			string cmd = "uid fetch " + (lastSeenUid + 1) + ":* (flags)";
			SendCmd(cmd);
			string[] lines = ReadLines();

			// System flags (\Seen) and keywords ($Junk) stand space-separated; a keyword counts as
			// UserDefined.
			Regex rUid = new Regex(@"\* \d+ FETCH \(.*UID (?<uid>\d+).*?FLAGS\s+\(((\\(?<flag>[^\s)]+)|(?<keyword>[^\s)]+))\s*)*\).*\)$",
				RegexOptions.IgnoreCase);

			var uids = new List<MsgRef>();
			for (int i = 0; i < lines.Length - 1; i++)
			{
				var m = rUid.Match(lines[i]);
				if (!m.Success)
				{
					if (IsUnilateral(lines[i]))
						continue;
					throw new Exception("Invalid response: " + lines[i] + " (latest command: " + SanitizeCmd(cmd) + ")");
				}
					
				// Example: "* 3 FETCH (UID 16 FLAGS (\Seen $Junk))" gives Uid 16 with Seen |
				// UserDefined.
				uint uid = uint.Parse(m.Groups["uid"].Value);
				if (uid > lastSeenUid)
				{
					MessageFlags flags = MessageFlags.None;

					if (m.Groups["flag"] != null)
					{
						foreach (Capture flag in m.Groups["flag"].Captures)
						{
							// Enum.Parse is case-sensitive and maps the flag name without its
							// backslash, so \Seen becomes Seen; a system flag that has no enum
							// member throws ArgumentException.
							flags |= (MessageFlags)Enum.Parse(typeof (MessageFlags), flag.Value);
						}
					}
					if (m.Groups["keyword"].Success)
						flags |= MessageFlags.UserDefined;

					uids.Add(new MsgRef {Uid = uid, Flags = flags});
				}
			}

			// Trace lists at most the first 100 UIDs and gives the total and last UID when there
			// are more.
			if (uids.Count > 0 && uids.Count < 100)
				Trace.WriteLine("Imap.FetchUids: " + Username + " lastSeenUid: " + lastSeenUid + " New uids: (" +
				                string.Join(", ", (from o in uids select o.ToString()).ToArray()) + ")");
			else if (uids.Count >= 100)
				Trace.WriteLine("Imap.FetchUids: " + Username + " lastSeenUid: " + lastSeenUid + " New uids: (" +
				                string.Join(", ", (from o in uids.Take(100) select o.ToString()).ToArray()) +
				                ", ...[server returned " + uids.Count + " uids in total, last is " +
				                uids.Last().Uid + "])");
			return uids.ToArray();
		}

		/// <summary>
		/// Same exchange as FetchUidsEx, but only the UIDs above lastSeenUid are kept.
		/// </summary>
		public uint[] FetchUids(uint lastSeenUid)
		{
			string cmd = "uid fetch " + (lastSeenUid + 1) + ":* (flags)";
			SendCmd(cmd);
			string[] lines = ReadLines();

			Regex rUid = new Regex(@"\* \d+ FETCH \(.*UID (?<uid>\d+).*\)$", RegexOptions.IgnoreCase);

			var uids = new List<uint>();
			for (int i = 0; i < lines.Length - 1; i++)
			{
				Match m = rUid.Match(lines[i]);
				if (!m.Success)
				{
					if (IsUnilateral(lines[i]))
						continue;
					throw new Exception("Invalid response: " + lines[i] + " (latest command: " + SanitizeCmd(cmd) + ")");
				}

				uint uid = uint.Parse(m.Groups["uid"].Value);
				if (uid > lastSeenUid) 
					uids.Add(uid);
			}

			if (uids.Count > 0 && uids.Count < 100)
				Trace.WriteLine("Imap.FetchUids: " + Username + " lastSeenUid: " + lastSeenUid + " New uids: (" +
				                string.Join(", ", (from o in uids select o.ToString()).ToArray()) + ")");
			else if (uids.Count >= 100)
				Trace.WriteLine("Imap.FetchUids: " + Username + " lastSeenUid: " + lastSeenUid + " New uids: (" +
				                string.Join(", ", (from o in uids.Take(100) select o.ToString()).ToArray()) +
				                ", ...[server returned " + uids.Count + " uids in total])");

			return uids.ToArray();
		}

		private void LogIdle(string msg)
		{
			LogLine(msg);
		}

		/// <summary>
		/// Set by ReadLines when an EXISTS line arrives after IDLE has been used at least once, and
		/// consumed by the next IsNewMessageAvailable call.
		/// </summary>
		private bool isNewMsgAvailable = false;
		private bool idleUsedAtLeastOnce = false;
		/// <summary>
		/// Serialises the two writers of DONE, the timeout thread and the read callback, so DONE is
		/// sent at most once per IDLE.
		/// </summary>
		private object doneSentLock = new object();

		/// <summary>
		/// IMAP IDLE, see RFC 2177.
		/// Not every IMAP server is RFC 2177 compatible - see ReadLines,
		/// it returns "* OK Still here" responses as well.
		/// </summary>
		/// <returns></returns>
		public bool IsNewMessageAvailable()
		{
			// Once set, ReadLines begins recording EXISTS lines seen outside IDLE in
			// isNewMsgAvailable.
			idleUsedAtLeastOnce = true;

			// "isNewMsgAvailable" is a member variable that 
			// expresses a not-yet-handled "new messages" response from the server. 
			// This is the case where we came to ReadLines in idle mode after the refresh
			// already timed out and the DONE has already been sent.

			if (isNewMsgAvailable)
			{
				isNewMsgAvailable = false;
				return true;
			}

			// example of the exchanged lines:
			// 842 LOGIN *
			// 842 OK LOGIN completed
			// A0185 idle
			// + idling
			// * 4 EXISTS        <--- new message available
			// * 3 FETCH (UID 16 FLAGS (\Seen))
			// ...<idle refresh> (could get here multiple times)
			// t0 DONE
			// A0185 OK idle completed

			var doneSent = false;
			var msgAvailable = false; // only accessed in doneSentLock here

			// The server ends IDLE only after DONE, replying with a line tagged like this command,
			// which is what lets ReadLines below return.
			SendCmd("idle");

			// Signalled only when an EXISTS line arrives, so that the refresh thread does not also
			// send DONE.
			var mre = new ManualResetEvent(false);
			var thread = new Thread(o =>
			{
				try
				{
					LogIdle(DateTime.Now + @" Imap.IsNewMessageAvailable IDLE refresh thread started " + Username);

					bool stopped = mre.WaitOne(TimeSpan.FromMinutes(5)); // some sources say that IDLE would terminate after time-out anyway, but let's not rely on that :)
					// No EXISTS within five minutes: DONE ends this IDLE round and the method
					// returns false, so a caller loops to start a fresh IDLE.
					if (!stopped)
					{
						lock (doneSentLock)
						{
							if (!doneSent)
							{
								LogIdle(DateTime.Now + @" Imap.IsNewMessageAvailable IDLE DONE after timeout " + Username);

								Write("done\r\n");
								doneSent = true;
							}
						}
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
			}) {IsBackground = true, Name = "Imap IDLE refresh"};

			thread.Start();

			// waiting on message refresh
			LogIdle(DateTime.Now + @" Imap.IsNewMessageAvailable IDLE waiting... " + Username);
			try
			{
				// The callback runs for each line before ReadLines checks it for the tag, so DONE
				// can be sent while the read is still waiting.
				ReadLines(s =>
				{
					lock (doneSentLock)
					{
						if (!doneSent && !string.IsNullOrEmpty(s) && IsUnilateral(s))
						{
							if (s.ToLower().Contains("exists"))
							{
								LogIdle(DateTime.Now + @" Imap.IsNewMessageAvailable IDLE new message, sending DONE " +
								        Username);

								Write("done\r\n");
								doneSent = true;
								msgAvailable = true;
								mre.Set();
							}
						}
						else
						{
							LogIdle(DateTime.Now + @" Imap.IsNewMessageAvailable IDLE " + Username + @" response " +
							        s);
						}
					}
				});
			}
			catch (Exception ex)
			{
				// A read failure or timeout is only traced; the method then returns whatever
				// msgAvailable holds.
				Trace.WriteLine("IsNewMessageAvailable waiting on IMAP IDLE ended with " + ex);
			}
			finally
			{
				try
				{
					thread.Abort();
				}
				catch
				{
				}
			}

			// ReadLines set the flag for the same EXISTS line already reported through
			// msgAvailable; clearing it keeps the next call from reporting that message twice.
			isNewMsgAvailable = false; // this must be here
			return msgAvailable;
		}

		/// <summary>
		/// Encoding.ASCII.GetString turns each byte into one char, so s.Length equals the byte
		/// count used in the {n} literal. The literal is written only after the server's "+"
		/// continuation line.
		/// </summary>
		public void Append(byte[] msg, string mailbox = "SENT")
		{
			string s = Encoding.ASCII.GetString(msg);
			SendCmd("APPEND \"" + mailbox + "\" (\\Seen) {" + s.Length + "}");
			ReadLines(line =>
				{
					if (IsCommandContinuationRequest(line))
						Write(s + "\r\n");
				});
		}

		public void CreateMailbox(Mailbox m)
		{
			// The path is sent as is, without quotes or escaping.
			SendCmd("create " + m.Path);
			ReadLines();
		}

		public void CreateMailbox(string name)
		{
			CreateMailbox(new Mailbox {Path = name});
		}

		public Mailbox[] ListMailboxes()
		{
			// Needs at least one flag inside the parentheses, and optional quotes around the path
			// are stripped. Example: * LIST (\HasNoChildren \Sent) "/" "Sent Items" gives Path
			// "Sent Items" and Flags ["\HasNoChildren", "\Sent"].
			var rList = new Regex(
				@"\* LIST \(((?<flag>\\[^\)\s]+)\s?)+\) \S+ ""?(?<path>.*?)""?$", RegexOptions.IgnoreCase);
			SendCmd("list \"\" \"*\"");
			var res = new List<Mailbox>();
			string[] lines = ReadLines();
			for (int i = 0; i < lines.Length - 1; i++)
			{
				Match m = rList.Match(lines[i]);
				if (!m.Success)
				{
					if (IsUnilateral(lines[i]))
						continue;
					// A line that neither matches nor is unilateral, such as one with an empty
					// "()" flag list, aborts the whole listing.
					throw new Exception("Invalid response: " + lines[i]);
				}
				CaptureCollection flags = m.Groups["flag"].Captures;
				var mb = new Mailbox {Path = m.Groups["path"].Value, Flags = new string[flags.Count]};
				for (int j = 0; j < flags.Count; j++) mb.Flags[j] = flags[j].Value;
				res.Add(mb);
			}
			return res.ToArray();
		}

		/// <summary>
		/// Not anchored at the end: it matches any "* &lt;number&gt; EXISTS|RECENT|FETCH|EXPUNGE"
		/// start, so a FETCH line with data also counts as unilateral.
		/// </summary>
		private static Regex rUnilateral = new Regex
			(@"\*\s+\d+\s+(EXISTS|RECENT|FETCH|EXPUNGE)", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		private bool IsUnilateral(string line)
		{
			return !string.IsNullOrEmpty(line) && rUnilateral.IsMatch(line);
		}

		private static Regex rCommandContinuationRequest = new Regex
			(@"^\+", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		private bool IsCommandContinuationRequest(string line)
		{
			return rCommandContinuationRequest.IsMatch(line);
		}

		/// <summary>
		/// Lists the mailboxes on every call even when OutboxPath is cached. The first mailbox with
		/// the \Sent flag, or one named "sent" in any case, wins.
		/// </summary>
		public int SelectOutbox()
		{
			Mailbox[] mailboxes = ListMailboxes();
			if (OutboxPath == null)
			{
				foreach (var o in mailboxes)
				{
					if (Array.Exists(o.Flags, fl => fl == @"\Sent") ||
					    ((o.Path ?? "").Trim('"').ToLower() == "sent"))
					{
						OutboxPath = o.Path;
						break;
					}
				}
			}
			if (string.IsNullOrEmpty(OutboxPath))
				throw new Exception(@"Couldn't find any mailbox with \Sent flag.");
			return SelectMailbox(OutboxPath);
		}

		/// <summary>
		/// body content will be automatically unescaped
		/// </summary>
		public string[] FetchMessageLines(uint uid)
		{
			// lines[0] is the "* n FETCH ... {size}" header and the last line is the tagged
			// completion, so a single-line response means no message has that UID and null is
			// returned.
			SendCmd("uid fetch " + uid + " (body.peek[])");
			string[] lines = ReadLines();
			if (lines.Length == 1)
				return null;
			else
			{
				var ret = new List<string>();

				// find the last line with close parenthesis before the tagged completion line,
				// whose text may hold parentheses too (e.g. "OK Fetch completed (0.001 secs).")
				int end = lines.Length;
				int end_chars = lines.Length;
				// Scans backwards from the line before the completion, but not down to the header
				// at index 0, for the line that holds the closing parenthesis.
				for (int i = lines.Length - 2; i > 0; i--)
				{
					string l = lines[i];
					if (l.IndexOf(')') > -1)
					{
						end = i;
						end_chars = lines[i].IndexOf(')');
						break;
					}
				}

				for (int i = 1; i <= end; i++)
				{
					string line = lines[i];
					if (IsUnilateral(line))
						continue;

					if (i == end)
					{
						// trim everything from ')' including, because this is the last line - we must remove IMAP continuation
						if (end_chars > 0) // there could be right before \r\n " UID 123 )" etc.
						{
							// A space before the ')' means FETCH items follow the body on that
							// line, so the cut moves to that space; " UID 123)" thus contributes
							// nothing, and neither does a line that is just ")".
							int space_before_close_par = line.IndexOf(' ');
							if (space_before_close_par > -1 && space_before_close_par < end_chars)
								end_chars = space_before_close_par;
							if (end_chars > 0) ret.Add(line.Substring(0, end_chars));
						}
					}
					else ret.Add(line);
				}

				string[] final = ret.ToArray();

				// the last line could be the tagged completion, something like
				// "29849 OK UID FETCH completed" - strip from the first space until the end; a body line stays whole
				if (final.Length > 0)
				{
					int latest_space = final[final.Length - 1].IndexOf(' ');
					if (latest_space > -1 && final[final.Length - 1].StartsWith(Tag + " "))
						final[final.Length - 1] = final[final.Length - 1].Substring(0, latest_space);
				}

				return final;
			}
		}

		/// <summary>
		/// body content will be automatically unescaped
		/// </summary>
		public byte[] FetchMessageBytes(uint uid)
		{
			// Lines are rejoined with CRLF and without a trailing CRLF.
			string[] lines = FetchMessageLines(uid);
			if (lines == null) throw new Exception("Message with UID " + uid + " doesn't exist.");
			return Encoding.ASCII.GetBytes(String.Join("\r\n", lines));
		}

		#endregion

		/// <summary>
		/// Uses the local date minus days; SEARCH BEFORE compares dates without times. At most 1000
		/// messages are deleted per call, and false means more were found, so the caller should
		/// call again.
		/// </summary>
		public bool DeleteMessagesOlderThan(int days)
		{
			SelectInbox();
			uint[] uids = SearchBefore(DateTime.Now.AddDays(-days));

			if (uids.Length == 0)
				Trace.WriteLine("Imap.DeleteMessagesOlderThan(" + days + "): none found");
			else if (uids.Length > 0 && uids.Length < 100)
				Trace.WriteLine("Imap.DeleteMessagesOlderThan(" + days + "): " + Username + " uids: (" +
				                string.Join(", ", (from o in uids select o.ToString()).ToArray()) + ")");
			else if (uids.Length >= 100)
				Trace.WriteLine("Imap.DeleteMessagesOlderThan(" + days + "): " + Username + " uids: (" +
				                string.Join(", ", (from o in uids.Take(100) select o.ToString()).ToArray()) +
				                ", ...[server returned " + uids.Length + " uids in total, last is " + uids.Last() +
				                "])");

			bool ret = uids.Length <= 1000;
			if (uids.Length > 0) Delete(uids.Take(1000).ToArray());
			return ret;
		}

		/// <summary>
		/// Interactive loop that never returns. An empty input sends nothing but still waits for a
		/// line carrying the current tag; only read errors are printed, while a failed write
		/// propagates.
		/// </summary>
		public void CommandLoop(Action<string> logCallback)
		{
			LogCallback = logCallback;
			Connect();
			while (true)
			{
				string s = Console.ReadLine();
				if (s != "") SendCmd(s);
				try
				{
					string[] resp = ReadLines();
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.ToString());
				}
			}
		}

		#region Basic stuff

		public void SendCmd(string cmd)
		{
			Write((Tag = Tag + 1) + " " + cmd + "\r\n");
		}

		/// <summary>
		/// Fails when Connect has not run or the stream cannot be written. The raw command is kept
		/// in latestCmd for error messages.
		/// </summary>
		private void Write(string str)
		{
			if (stream != null && stream.CanWrite)
			{
				latestCmd = str; // only for informational purposes (exceptions)
				byte[] ba = Encoding.ASCII.GetBytes(str);
				stream.Write(ba, 0, ba.Length);
				Log(">>> " + SanitizeCmd(str));
			}
			else throw new Exception("IMAP write failed.");
		}

		/// <summary>
		/// Reads raw bytes directly from the stream rather than through sr. Reading stops once a
		/// chunk ends in CRLF and the last line in the buffer starts with the tag. The buffer is
		/// then split on CRLF into parallel string and byte arrays, each byte cast to one char.
		/// </summary>
		public string[] ReadLinesAsBytes(ref byte[][] _dataLines, Action<string> onNewLine = null)
		{
			var response = new List<string>();
			var data = new List<byte[]>();

			using (var ms = new MemoryStream())
			{
				byte[] buffer = new byte[4096];
				int read = 0;
				while ((read = stream.Read(buffer, 0, buffer.Length)) != 0)
				{
					ms.Write(buffer, 0, read);
					// Reads until the tagged completion line, as ReadLines does.
					if (read >= 2 && buffer[read - 2] == '\r' && buffer[read - 1] == '\n')
					{
						byte[] all = ms.GetBuffer();
						// Walks back from the final CRLF to the previous LF to find where the last
						// line starts.
						int start = (int)ms.Length - 2;
						while (start > 0 && all[start - 1] != '\n') start--;
						if (Encoding.ASCII.GetString(all, start, (int)ms.Length - start).StartsWith(Tag + " ")) break;
					}
				}
				byte[] bytes = ms.ToArray();

				var curString = new StringBuilder();
				var curData = new List<byte>();

				for (int i = 0; i < bytes.Length; i++)
				{
					if (i + 1 == bytes.Length ||
					    (bytes[i] == '\r' && bytes[i + 1] == '\n'))
					{
						response.Add(curString.ToString());
						data.Add(curData.ToArray());
						curString.Clear();
						curData.Clear();
						i++;
					}
					else
					{
						curString.Append((char)bytes[i]);
						curData.Add(bytes[i]);
					}
				}

				_dataLines = data.ToArray();
				return response.ToArray();
			}
		}

		// A typical server sends unilateral lines such as:
		// * 2346 EXISTS
		// * 5 RECENT
		// * OK [UNSEEN 2247] Message 2247 is first unseen
		// * OK [UIDVALIDITY 1228305890] UIDs valid
		// ... plus a "Still here" every few minutes during IDLE

		/// <summary>
		/// Read lines until we get the equivalent of the "<Tag> OK ...." or "<Tag> NO ...."
		/// </summary>
		/// <returns></returns>
		public string[] ReadLines(Action<string> onNewLine = null)
		{
			// Reads through sr until a line starts with the tag and a space, or after one line
			// when Tag is 0. A closed connection (null line) throws.
			List<string> res = new List<string>();
			string tagHead = Tag + " ";

			string x;
			do
			{
				x = sr.ReadLine();

				if (x == null)
					throw new Exception("Imap.ReadLines: server returned null");

				res.Add(x);
				LogLine("<<< " + x);

				// this must be invoked before start checking for tag, because ReadLines can "wait" when IDLE is in progress
				if (onNewLine != null)
					onNewLine(x);

				// NEW MESSAGE CHECK
				if (IsUnilateral(x) && x.ToLower().Contains("exists") && idleUsedAtLeastOnce)
				{
					isNewMsgAvailable = true;
				}
			} while (Tag != 0 && !x.Substring(0, Math.Min(x.Length, tagHead.Length)).Equals(tagHead) /* No tag when Tag ==
                                                                                                       0*/);

			// The final line must be "<tag> OK"; NO or BAD throws. The * and + alternatives can
			// only pass in the Tag 0 case, where the single line is the greeting.
			if (!Regex.IsMatch(x, "^((" + tagHead + "OK\\b)|\\*|\\+)",
				RegexOptions.IgnoreCase)) // * and + for the initial server greeting
				throw new Exception("Invalid response: " + x + " (latest command: " + SanitizeCmd(latestCmd) + ")");

			return res.ToArray();
		}

		private string latestCmd;

		/// <summary>
		/// Reads all data currently available on the stream into memory first, so that
		/// big responses are not truncated, and then splits it into lines.
		/// </summary>
		/// <returns></returns>
		private string[] ReadLines2()
		{
			MemoryStream ms = new MemoryStream();

			// read to a copy MemoryStream so that we can set stream position
			byte[] buffer = new byte[4096];
			int read;
			while (true)
			{
				read = stream.Read(buffer, 0, buffer.Length);
				ms.Write(buffer, 0, read);
				if (read < buffer.Length)
				{
					break;
				}
			}

			ms.Position = 0;
			StreamReader sr = new StreamReader(ms);

			List<string> res = new List<string>();
			string tagHead = Tag + "";

			string x;
			do
			{
				x = sr.ReadLine();

				if (x == null)
					break; // better let it return with what's available

				res.Add(x);
			} while (Tag != 0 && !x.Substring(0, Math.Min(x.Length, tagHead.Length)).Equals(tagHead) /* No tag when Tag ==
                                                                                                       0*/);

			if (!Regex.IsMatch(x, @"\S+\sOK\b", RegexOptions.IgnoreCase))
				throw new Exception(x);

			return res.ToArray();
		}

		#endregion

		/// <summary>
		/// Flags keep their leading backslash as sent in the LIST response.
		/// </summary>
		public class Mailbox
		{
			public string[] Flags;
			public string Path;
		}

		/// <summary>
		/// Member names match IMAP system flag names without the backslash, which is what lets
		/// FetchUidsEx use Enum.Parse; UserDefined stands for any keyword.
		/// </summary>
		[Flags]
		public enum MessageFlags
		{
			None = 0,
			Seen = 1 << 0,
			Answered = 1 << 1,
			Flagged = 1 << 2,
			Deleted = 1 << 3,
			Draft = 1 << 4,
			Recent = 1 << 5,
			UserDefined = 1 << 6
		}

		/// <summary>
		/// ToString gives just the UID, which is what the Trace lines in FetchUidsEx print;
		/// InternalDate is not filled by FetchUidsEx.
		/// </summary>
		public class MsgRef
		{
			public uint Uid;
			public MessageFlags Flags;
			public DateTime InternalDate;

			public override string ToString()
			{
				return "" + Uid;
			}
		}
	}
}
