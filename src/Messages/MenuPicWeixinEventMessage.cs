namespace Sellaro.WeixinMP.Messages;

/// <summary>
/// 弹出微信相册发图器的事件推送
/// </summary>
public class MenuPicWeixinEventMessage:PhotoEventMessageAbstraction
{
    /// <summary>
    /// 初始化
    /// </summary>
    public MenuPicWeixinEventMessage()
	{
	}
}
