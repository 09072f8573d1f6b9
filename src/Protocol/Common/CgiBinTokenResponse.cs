using System.Text.Json.Serialization;

namespace Sellaro.WeixinMP.Protocol.Common;

/// <summary>获取Access Token响应</summary>
public class CgiBinTokenResponse
{
	/// <summary>Access Token</summary>
	[JsonPropertyName("access_token")]
	public string AccessToken { get; set; }

	/// <summary>有效秒数</summary>
	[JsonPropertyName("expires_in")]
	public int ExpiresIn { get; set; }
}
