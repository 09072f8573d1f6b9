/*
 * Joins two URL pieces with exactly one slash, so "a/" and "/b" give "a/b".
 */
namespace Sellaro.WeixinMP;

/// <summary>Url 帮助类</summary>
public static class UrlHelper
{
	/// <summary>合并 Url</summary>
	public static string CombineUrl(string baseUrl, string path)
	{
		return baseUrl.TrimEnd('/') + "/" + path.TrimStart('/');
	}
}
