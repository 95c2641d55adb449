/*
 * Indexes X509Certificate2 objects by serial number, subject key identifier and lowercased email.
 * AddRange fills a set and three dictionaries in one pass. Each Find method rebuilds its
 * dictionary's key format and returns null on no match. FindBySerialNumber also requires an issuer
 * equivalent to the given X509Name.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Math;

namespace obvaRel.Crypto
{
	/// <summary>
	/// Najde certifikát, který nejlépe odpovídá danému X509...
	/// </summary>
	public class CertSearcher
	{
		/// <summary>
		/// Holds each distinct certificate; the dictionaries below keep only the last certificate
		/// added under a given key.
		/// </summary>
		private readonly HashSet<X509Certificate2> _certsSet = new HashSet<X509Certificate2>();
		private readonly Dictionary<string,X509Certificate2> _certsBySerialNumber = new Dictionary<string, X509Certificate2>();
		private readonly Dictionary<string,X509Certificate2> _certsByEmail = new Dictionary<string, X509Certificate2>();
		private readonly Dictionary<string, X509Certificate2> _certsBySubjectKeyIdentifier = new Dictionary<string, X509Certificate2>();

		public int Count
		{
			get
			{
				return _certsSet.Count;
			}
		}
		public HashSet<X509Certificate2> Certs
		{
			get { return _certsSet; }
		}

		#region Ctors...
		public CertSearcher()
		{
		}
		public CertSearcher(IEnumerable<X509Certificate2> certs)
		{
			AddRange(certs);			
		}

		#endregion
		public void AddRange(IEnumerable<X509Certificate2> certs)
		{
			foreach(var c in certs)
			{
				_certsSet.Add(c);
				_certsBySerialNumber[c.SerialNumber]=c;

				var ext = c.Extensions["2.5.29.14"];
				if(ext!=null)
				{
					var x=BitConverter.ToString(ext.RawData).Replace("-", string.Empty);
					_certsBySubjectKeyIdentifier[x]=c;
				}
				var email=c.GetNameInfo(X509NameType.EmailName, false);
				if(!string.IsNullOrEmpty(email))
					_certsByEmail[email.ToLowerInvariant()]=c;
			}
		}

		public X509Certificate2 FindBySerialNumber(BigInteger serialNumber, X509Name issuerName)
		{
			// Builds the key as uppercase hex left-padded with zeros to 32 characters, e.g. 255
			// becomes 30 zeros followed by "FF".
			var serialHex=serialNumber.ToString(16).ToUpperInvariant().PadLeft(32, '0');
			X509Certificate2 c;
			if(_certsBySerialNumber.TryGetValue(serialHex, out c))
			{
				var issuerName2=new X509Name(c.Issuer);
				if(issuerName2.Equivalent(issuerName))
					return c;
			}
			return null;
		}

		public X509Certificate2 FindBySubjectKeyIdentifier(byte[] skiBytes)
		{
			var x=BitConverter.ToString(skiBytes).Replace("-", string.Empty);
			X509Certificate2 c;
			_certsBySubjectKeyIdentifier.TryGetValue(x, out c);
			return c;
		}

		public X509Certificate2 FindByEmail(string email)
		{
			X509Certificate2 c;
			_certsByEmail.TryGetValue(email.ToLowerInvariant(), out c);
			return c;
		}

		/// <summary>
		/// Throws a plain Exception if any stored certificate cannot be found again by serial and
		/// issuer, by SKI or by email.
		/// </summary>
		public void Test()
		{
			foreach(var c in _certsSet)
			{
				var serial=new BigInteger(c.SerialNumber, 16);
				if(FindBySerialNumber(serial, new X509Name(c.Issuer))==null)
					throw new Exception();
				if(FindBySubjectKeyIdentifier(c.Extensions["2.5.29.14"].RawData)==null)
					throw new Exception();
				if(FindByEmail(c.GetNameInfo(X509NameType.EmailName, false))==null)
					throw new Exception();
			}
		}
	}
}
