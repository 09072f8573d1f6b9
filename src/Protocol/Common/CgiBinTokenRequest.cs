using System.Net.Http;

namespace Sellaro.WeixinMP.Protocol.Common
{
	/// <summary>
	/// 获取Access Token请求参数
	/// </summary>
	public class CgiBinTokenRequest : JsonWeixinMPRequest<CgiBinTokenResponse>
	{
		/// <summary>
		/// 应用ID
		/// </summary>
		public string AppId { get; set; }

		/// <summary>
		/// 应用密钥
		/// </summary>
		public string Secret { get; set; }

		/// <summary>
		/// 获取Http请求方法
		/// </summary>
		public override HttpMethod GetHttpMethod()
		{
			// GET, because every parameter travels in the query string and the request has no
			// body.
			return HttpMethod.Get;
		}

		/// <summary>
		/// 获取Uri
		/// </summary>
		public override string GetUri()
		{
			// The grant type is always client_credential, and the app id and secret are appended
			// to the query exactly as given.
			return UrlHelper.CombineUrl("https://api.weixin.qq.com", "/cgi-bin/token?grant_type=client_credential&appid=" + AppId + "&secret=" + Secret);
		}
	}
}
