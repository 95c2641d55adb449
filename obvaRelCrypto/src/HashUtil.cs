/*
 * Hashes the given path with SHA-256 by delegating to a DataObject built around it.
 */
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1.Nist;

namespace obvaRel.Crypto
{
	public static class HashUtil
	{
		public static byte[] GetSha256(string path)
		{
			var dataObject=new DataObject{Path=path};
			return dataObject.ComputeHash(NistObjectIdentifiers.IdSha256);					
		}
	}
}
