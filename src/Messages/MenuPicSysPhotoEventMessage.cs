namespace Sellaro.WeixinMP.Messages;

/// <summary>
/// 弹出系统拍照发图的事件推送
/// </summary>
public class MenuPicSysPhotoEventMessage:PhotoEventMessageAbstraction
{
    /// <summary>
    /// 初始化
    /// </summary>
    public MenuPicSysPhotoEventMessage()
	{
	}
}
