/*
 * Sorts timestamp, token and nonce ordinally, joins them, and returns the lowercase hex SHA-1 of
 * the UTF-8 bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Sellaro.WeixinMP;

/// <summary>签名帮助类</summary>
public static class SignatureHelper
{
	/// <summary>生成签名</summary>
	public static string Signature(string timestamp, string token, string nonce)
	{
		var parts = new[] { timestamp, token, nonce };
		// Sorting makes argument order irrelevant, so ("1409304348","weixin","xxxxxx") hashes
		// "1409304348weixinxxxxxx".
		Array.Sort(parts, StringComparer.Ordinal);
		return Convert.ToHexStringLower(SHA1.HashData(Encoding.UTF8.GetBytes(string.Concat(parts))));
	}
}
