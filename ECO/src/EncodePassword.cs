/*
 * Hashes the password's UTF-8 bytes with SHA-1. It returns the 20-byte digest as 40 lowercase hex
 * characters with no separators.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ECO
{
	public class EncodePassword
	{
		public EncodePassword ()
		{
		}

		public static string GetPassword (string password)
		{
			UTF8Encoding encoding = new UTF8Encoding ();
			byte[] b = encoding.GetBytes (password);
			byte[] hash = (CryptoConfig.CreateFromName ("SHA1") as HashAlgorithm).ComputeHash (b);
			string hashedString = BitConverter.ToString (hash).Replace ("-", string.Empty).ToLower ();
			return hashedString; 
		}
	}
}
