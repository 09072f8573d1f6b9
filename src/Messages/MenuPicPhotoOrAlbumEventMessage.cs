namespace Sellaro.WeixinMP.Messages;

/// <summary>
/// 弹出拍照或者相册发图的事件推送
/// </summary>
public class MenuPicPhotoOrAlbumEventMessage:PhotoEventMessageAbstraction
{
    /// <summary>
    /// 初始化
    /// </summary>
    public MenuPicPhotoOrAlbumEventMessage()
	{
	}
}
