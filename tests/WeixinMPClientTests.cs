/*
 * Checks the client's token call against a local HTTP listener, its signature helpers against a
 * fixed worked example, and message parsing for known and unknown events.
 */
using System.Threading.Tasks;
using Sellaro.WeixinMP.Messages;
using Xunit;

namespace Sellaro.WeixinMP.Tests;

public class WeixinMPClientTests
{
	private readonly WeixinMPClient client = new();

	[Fact]
	public async Task TokenComesFromApi()
	{
		// The listener replies with expires_in 7200 only when appid is "app" and secret is
		// "secret".
		WeixinApiStub.Start("http://localhost:5123/", "app", "secret");
		client.ApiUrl = "http://localhost:5123";
		Assert.Equal(7200, (await client.CommonCgiBinToken("app", "secret")).ExpiresIn);
	}

	[Fact]
	public void SignatureVerifies()
	{
		// These values sort to "1409304348weixinxxxxxx" before hashing.
		var signature = client.CommonSignature("1409304348", "weixin", "xxxxxx");
		Assert.Equal("97c02f162124a44cb4168c5fc4854717e148d004", signature);
		// Verification is expected to accept swapped token and nonce and an uppercase signature,
		// but to reject a changed timestamp.
		Assert.True(client.CommonVerifySignature("1409304348", "xxxxxx", "weixin", signature.ToUpper()));
		Assert.False(client.CommonVerifySignature("1409304349", "weixin", "xxxxxx", signature));
	}

	[Fact]
	public void ParseGivesMessageClass()
	{
		var message = (MenuPicWeixinEventMessage)client.MessageParse("<xml><Event>pic_weixin</Event><SendPicsInfo><PicList><item><PicMd5Sum>abc</PicMd5Sum></item></PicList></SendPicsInfo></xml>");
		Assert.Equal(new[] { "abc" }, message.PicMd5Sums);
		Assert.Null(client.MessageParse("<xml><Event>subscribe</Event></xml>"));
	}
}
