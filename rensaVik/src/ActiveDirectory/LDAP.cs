/*
 * Checks a user's credentials against a directory. Search binds with the user's own name and
 * password and looks up their account with a filter from GetFilter, optionally requiring
 * membership in a group. AuthenticateUser turns a found entry into true and any failure into
 * false, and EscapeSearchFilter escapes the user-supplied parts of the filter. TestConnect runs
 * the same bind and search over a protocol-level connection and reports failure only by throwing.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace ActiveDirectory {
	public class LDAP {
		public string LdapPath = "LDAP://dc01.corp.example:389/DC=corp,DC=example";
		public string MemberOf = "CN=ADMIN,OU=MODPOJ,DC=corp,DC=example";

		/// <summary>
		/// Both fields are replaced by the arguments, so a null memberOf means no group
		/// requirement.
		/// </summary>
		public LDAP(string path, string memberOf = null) {
			LdapPath = path;
			MemberOf = memberOf;
		}

		/// <summary>
		/// Compares the group's path with each memberof value, ignoring case; an entry without the
		/// property is not a member.
		/// </summary>
		public static bool IsMemeberOf(SearchResult entry, string memberOf) {
			DirectoryEntry de = new DirectoryEntry(memberOf);
			var path = de.Path.ToLower();
			var memberof = entry.Properties["memberof"];
			if(memberof == null)
				return false;
			var groups = memberof.OfType<string>().Select(o => new DirectoryEntry(o)).ToArray();
			var ok = groups.Any(o => o.Path.ToLower() == path);
			return ok;
		}

		public static void TestConnect(
			string host,
			string distinguishedName,
			string username, string password, string memberOf = null
			) {


			// Uses LDAP version 3 over SSL with Negotiate authentication. Bind and search errors
			// reach the caller, and a search that finds no entry throws at Entries[0].
			LdapConnection connection = new LdapConnection(host);
			var options = connection.SessionOptions;
			options.ProtocolVersion = 3;
			options.SecureSocketLayer = true;
			connection.AuthType = AuthType.Negotiate;

			var credentials = new NetworkCredential(username, password);
			connection.Credential = credentials;
			try {
				connection.Bind(credentials);
				string filter = GetFilter(username, memberOf);
				var request = new SearchRequest(
					distinguishedName,
					filter,
					System.DirectoryServices.Protocols.SearchScope.Subtree);
				SearchResponse response = (SearchResponse)connection.SendRequest(request);
				var entry = response.Entries[0];
				var memberofAttribute = entry.Attributes["memberof"];
				var memberOfEntriesRaw = memberofAttribute.OfType<byte[]>().Select(o => Encoding.Default.GetString(o)).ToArray();
				var memberOfEntries = memberOfEntriesRaw.Select(o => new DirectoryEntry(o)).ToArray();
				if(options.SecureSocketLayer) {
					Console.WriteLine("SSL for encryption is enabled - SSL information:");
				}
			}
			catch(Exception) {
				throw;
			}
		}

		public SearchResult Search(string username, string password, string memberOf = null) {
			// A bind with a name and no password is anonymous, and the directory would answer it.
			if(string.IsNullOrEmpty(password))
				return null;
			// The directory entry carries the user's credentials, so FindOne throws or returns
			// null when they are wrong. Null also means the account is not in the required group.
			var directoryEntry = new DirectoryEntry(LdapPath, username, password);
			var searcher = new DirectorySearcher(directoryEntry);
			searcher.Filter = GetFilter(username, memberOf);
			Trace.WriteLine("LDAP.Search filter=" + searcher.Filter);
			searcher.ReferralChasing = ReferralChasingOption.All;
			var result = searcher.FindOne();
			return result;
		}

		/// <summary>
		/// For user "abc" with no group the result is
		/// "(&amp;(objectcategory=user)(sAMAccountName=abc))"; a group adds a third memberof term.
		/// </summary>
		public static string GetFilter(string username, string memberOf = null) {
			string io = "&";
			io += "(objectcategory=user)(sAMAccountName=" + EscapeSearchFilter(username) + ")";
			if(!string.IsNullOrEmpty(memberOf)) {
				io += "(memberof=" + EscapeSearchFilter(memberOf) + ")";
			}
			io = "(" + io + ")";
			return io;
		}

		/// <summary>
		/// Exceptions are logged and count as failed authentication.
		/// </summary>
		public bool AuthenticateUser(string username, string password) {
			try {
				bool ok;
				ok = Search(username, password, MemberOf) != null;
				return ok;
			}
			catch(Exception exception) {
				Trace.TraceError(exception.ToString());
				return false;
			}
		}

		/// <summary>
		/// Replaces filter special characters with a backslash and two hex digits, so "a*b" becomes
		/// "a\2ab"; all other characters pass through unchanged.
		/// </summary>
		public static string EscapeSearchFilter(string searchFilter) {
			StringBuilder io = new StringBuilder();
			for(int i = 0; i < searchFilter.Length; i++) {
				char c = searchFilter[i];
				switch(c) {
					case '\\':
						io.Append(@"\5c");
						break;
					case '*':
						io.Append(@"\2a");
						break;
					case '(':
						io.Append(@"\28");
						break;
					case ')':
						io.Append(@"\29");
						break;
					case '\u0000':
						io.Append(@"\00");
						break;
					case '/':
						io.Append(@"\2f");
						break;
					default:
						io.Append(c);
						break;
				}
			}

			return io.ToString();
		}
	}
}
