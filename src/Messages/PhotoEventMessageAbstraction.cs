namespace Sellaro.WeixinMP.Messages;

/// <summary>发图事件推送</summary>
public abstract class PhotoEventMessageAbstraction : IRequestMessage
{
	/// <summary>发送方帐号</summary>
	public string FromUserName { get; set; }

	/// <summary>图片的MD5值</summary>
	public string[] PicMd5Sums { get; set; }
}
