/*
 * Declares the separator names, the input formats of a key item and the methods a key can be
 * produced with.
 */
using System.Security.Cryptography;

namespace BKeyGenerator
{
	enum SeperatorType
	{
		Leerzeichen,
		Punkt,
		Komma,
		Semikolon,
		Doppelpunkt,
		Minus,
		Unterstrich,
		Raute,
		Plus,
		Tilde,
		Stern,
		Schraegstrich,
		UmgedrehterSchraegstrich,
		Hoch
	}
	public enum BKeyItemType
	{
		Text,
		Hex,
		Numeric,
		Binary,
		Octal,
		Base64
	}
	public enum BKeyCryptoType
	{
		MD5,
		SHA,
		RIP,
		AES
	}
}
