/*
 * Extension methods on IWeixinMPClient for common calls. The token overload builds a request from
 * the app ID and secret and passes it to the client's request-based overload; the other methods
 * call static helpers and never use the client.
 */
using System.Threading.Tasks;
using Sellaro.Utility;

namespace Sellaro.WeixinMP
{
	/// <summary>
	/// 微信公众平台 API 客户端扩展方法
	/// </summary>
	public static class WeixinMPClientExtensions
	{
		/// <summary>
		/// 获取 Access Token
		/// </summary>
		public static async Task<Protocol.Common.CgiBinTokenResponse> CommonCgiBinToken(this IWeixinMPClient weixinMPClient, string appId, string secret)
		{
			// This calls the client's CgiBinTokenRequest overload, which sends a GET with both
			// values in the query string.
			return await weixinMPClient.CommonCgiBinToken(new Protocol.Common.CgiBinTokenRequest
			{
				AppId = appId,
				Secret = secret
			});
		}

		/// <summary>
		/// 生成签名
		/// </summary>
		public static string CommonSignature(this IWeixinMPClient weixinMPClient, string timestamp, string token, string nonce)
		{
			return SignatureHelper.Signature(timestamp, token, nonce);
		}

		/// <summary>
		/// 检查签名
		/// </summary>
		public static bool CommonVerifySignature(this IWeixinMPClient weixinMPClient, string timestamp, string token, string nonce, string signature)
		{
			// This recomputes the signature from the same three inputs and compares it with the
			// supplied one, ignoring case.
			return SignatureHelper.Signature(timestamp, token, nonce).EqualsIgnoreCase(signature, true);
		}

		/// <summary>
		/// 解析消息
		/// </summary>
		public static IRequestMessage MessageParse(this IWeixinMPClient weixinMPClient, string text)
		{
			// The client argument serves only as the extension target.
			return WeixinMPMessageParser.Parse(text);
		}
	}
}
