using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace rensaVik
{
	/// <summary>
	/// Přihlásí účet Windows (LogonUser) a do Leave za něj vlákno vystupuje. Mono přihlášení Windows
	/// nemá (advapi32): tam zůstává uživatel, který program spustil, a jiný účet se nepřebírá.
	/// </summary>
	public class WrapperImpersonationContext
	{
		const int LOGON32_LOGON_INTERACTIVE = 2;
		const int LOGON32_PROVIDER_DEFAULT = 0;

		[DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool CloseHandle(IntPtr handle);

		IntPtr _token;
		WindowsImpersonationContext _context;

		public static WrapperImpersonationContext Impersonate(string domain, string username, string password)
		{
			var res = new WrapperImpersonationContext();
			if (Type.GetType("Mono.Runtime") != null)
				return res;
			if (!LogonUser(username, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, out res._token))
				throw new Win32Exception(Marshal.GetLastWin32Error());
			res._context = WindowsIdentity.Impersonate(res._token);
			return res;
		}

		public void Leave()
		{
			if (_context == null)
				return;
			_context.Undo();
			CloseHandle(_token);
		}
	}
}
