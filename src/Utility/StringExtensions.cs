using System;

namespace Sellaro.Utility;

/// <summary>字符串扩展方法</summary>
public static class StringExtensions
{
	/// <summary>忽略大小写比较</summary>
	public static bool EqualsIgnoreCase(this string value, string other, bool trim)
	{
		// Trimming applies to both sides, so " Abc" equals "abc " when trim is true, and two nulls
		// are equal.
		return string.Equals(trim ? value?.Trim() : value, trim ? other?.Trim() : other, StringComparison.OrdinalIgnoreCase);
	}
}
