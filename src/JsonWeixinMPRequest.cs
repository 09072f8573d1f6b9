using System.Net.Http;

namespace Sellaro.WeixinMP;

/// <summary>JSON 请求</summary>
public abstract class JsonWeixinMPRequest<TResponse>
{
	/// <summary>获取Http请求方法</summary>
	public abstract HttpMethod GetHttpMethod();

	/// <summary>获取Uri</summary>
	public abstract string GetUri();
}
