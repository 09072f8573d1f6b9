namespace Sellaro.WeixinMP;

/// <summary>推送消息</summary>
public interface IRequestMessage
{
}
