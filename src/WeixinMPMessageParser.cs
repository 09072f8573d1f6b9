/*
 * Turns pushed XML into a photo-event message chosen by its Event element, then fills in the
 * sender and every picture MD5.
 */
using System.Linq;
using System.Xml.Linq;
using Sellaro.WeixinMP.Messages;

namespace Sellaro.WeixinMP;

/// <summary>消息解析器</summary>
public static class WeixinMPMessageParser
{
	/// <summary>解析消息</summary>
	public static IRequestMessage Parse(string text)
	{
		var root = XElement.Parse(text);
		// A missing Event element casts to null, so it falls to the default branch like any
		// unknown event.
		PhotoEventMessageAbstraction message = (string)root.Element("Event") switch
		{
			"pic_sysphoto" => new MenuPicSysPhotoEventMessage(),
			"pic_photo_or_album" => new MenuPicPhotoOrAlbumEventMessage(),
			"pic_weixin" => new MenuPicWeixinEventMessage(),
			_ => null
		};
		message?.FromUserName = (string)root.Element("FromUserName");
		// Descendants finds PicMd5Sum at any depth, including inside SendPicsInfo/PicList/item.
		message?.PicMd5Sums = root.Descendants("PicMd5Sum").Select(e => e.Value).ToArray();
		return message;
	}
}
