namespace LanroTor.Messages;

/// <summary>
/// 모닥담 팝업을 다시 불러와야할때 보냅니다
/// </summary>
public class ReloadNorraroPopupMessage
{
}
