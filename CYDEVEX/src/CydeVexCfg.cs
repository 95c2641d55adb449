/*
 * Static settings that choose how to reach a web service: by a certificate thumbprint or through a
 * proxy URL. Configure sets them, and EnsureConfigured checks them.
 */
using System;

namespace CYDEVEX
{
	public static class CydeVexCfg
	{
		public static bool UseProxy;
		public static string ProxyUrl;
		public static string CertThumbprint;

		public static bool IsConfigured()
		{
			return CertThumbprint != null || UseProxy;
		}

		public static void EnsureConfigured()
		{
			if (!IsConfigured())
				throw new Exception("Nastavte certifikát pro B2B službu VZP (Účet / Nastavení… / B2B VZP certifikát…)");
		}

		public static void Configure(string certThmbprint, string proxyUrl)
		{
			CertThumbprint = certThmbprint;
			if (!string.IsNullOrEmpty(proxyUrl))
			{
				try
				{
					new Uri(proxyUrl);
				}
				catch (Exception e)
				{
					throw new Exception("Chybná URL VZP B2B Proxy: " + proxyUrl + " " + e.Message);
				}
			}
			ProxyUrl = proxyUrl;
			// The thumbprint takes priority: the proxy is used only when a URL is given and no
			// thumbprint is.
			UseProxy = !string.IsNullOrEmpty(ProxyUrl) && string.IsNullOrEmpty(CertThumbprint);
		}
	}
}
