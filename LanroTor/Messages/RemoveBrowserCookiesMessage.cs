namespace LanroTor.Messages;

/// <summary>
/// 브라우저의 쿠키를 제거합니다.
/// </summary>
public class RemoveBrowserCookiesMessage
{
    
}
