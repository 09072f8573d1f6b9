// Stand-in for the WeChat API server, which can't be reached from here.
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Sellaro.WeixinMP;

/// <summary>微信 API 服务器替身</summary>
public static class WeixinApiStub
{
	/// <summary>启动</summary>
	public static void Start(string url, string appId, string secret)
	{
		var listener = new HttpListener();
		listener.Prefixes.Add(url);
		listener.Start();
		Task.Run(() =>
		{
			while (true)
			{
				var context = listener.GetContext();
				var query = context.Request.QueryString;
				var body = query["appid"] == appId && query["secret"] == secret ? "{\"access_token\":\"" + Guid.NewGuid() + "\",\"expires_in\":7200}" : "{\"errcode\":40001}";
				context.Response.Close(Encoding.UTF8.GetBytes(body), false);
			}
		});
	}
}
