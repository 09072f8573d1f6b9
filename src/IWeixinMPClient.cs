using System.Threading.Tasks;

namespace Sellaro.WeixinMP;

/// <summary>微信公众平台 API 客户端</summary>
public interface IWeixinMPClient
{
	/// <summary>获取 Access Token</summary>
	Task<Protocol.Common.CgiBinTokenResponse> CommonCgiBinToken(Protocol.Common.CgiBinTokenRequest request);
}
