/*
 * Sends API requests through one HttpClient shared by every instance, optionally redirecting them
 * to ApiUrl, and deserializes the JSON reply.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Sellaro.WeixinMP.Protocol.Common;

namespace Sellaro.WeixinMP;

/// <summary>微信公众平台 API 客户端</summary>
public class WeixinMPClient : IWeixinMPClient
{
	private static readonly HttpClient HttpClient = new();

	/// <summary>API 地址</summary>
	public string ApiUrl { get; set; }

	/// <inheritdoc/>
	public async Task<CgiBinTokenResponse> CommonCgiBinToken(CgiBinTokenRequest request)
	{
		var uri = ApiUrl == null ? request.GetUri() : UrlHelper.CombineUrl(ApiUrl, new Uri(request.GetUri()).PathAndQuery);
		var response = await HttpClient.SendAsync(new HttpRequestMessage(request.GetHttpMethod(), uri));
		return await response.Content.ReadFromJsonAsync<CgiBinTokenResponse>();
	}
}
