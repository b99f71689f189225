using System.IO;
using System.Linq;
using System.Windows;

using System.Windows.Shapes;

namespace LanroTor.Helpers;

/// <summary>
/// 파일이 이미 존재하는 경우 다운로드 방식을 선정하기 위해, 이미 존재하는 파일 경로를 문의하여 리턴해주는 클래스
/// </summary>
internal static class DownloadConflictResolver
{
    /// <summary>
    /// 파일 이름 충돌을 해결하고 최종 파일 이름을 반환합니다.
    /// 
    /// - 충돌이 없으면 원래 이름을 반환합니다.
    /// - 사용자가 덮어쓰기를 선택하면 원래 이름을 반환합니다.
    /// - 새 이름으로 저장을 선택하면 번호가 붙은 새로운 파일 이름을 반환합니다.
    /// - 사용자가 취소를 선택하면 null을 반환합니다.
    /// </summary>
    public static string? ResolveFile(string folder, string name, string extension)
    {
        // When nothing clashes, no question is asked.
        if (!FileExists(folder, name, extension))
            return name;

        var result = Ask(
            $"같은 이름의 파일이 이미 있습니다.\n\n{name}{extension}\n\n" +
            "예 : 덮어쓰기\n" +
            "아니요 : 새 이름으로 저장\n" +
            "취소 : 다운로드 취소",
            "파일 중복");

        switch (result)
        {
            case MessageBoxResult.Yes:
                return name;
            case MessageBoxResult.No:
                // Numbering starts at 1 and takes the first free slot, for example "clip (1)" and
                // then "clip (2)". The loop has no upper bound and ends only on a free name.
                int index = 1;
                while (true)
                {
                    var newName = $"{name} ({index})";
                    // Uses the same check as the first test, so language-tagged .vtt files also
                    // count as taken.
                    if (!FileExists(folder, newName, extension))
                        return newName;
                    index++;
                }
        }

        // Cancel, or any other result, returns null.
        return null;
    }
    
    /// <summary>
    /// 폴더 이름 충돌을 해결하고 최종 폴더 이름을 반환합니다.
    /// 
    /// - 충돌이 없으면 원래 이름을 반환합니다.
    /// - 사용자가 덮어쓰기를 선택하면 원래 이름을 반환합니다.
    /// - 사용자가 새 폴더 이름으로 저장을 선택하면 번호가 붙은 새로운 폴더 이름을 반환합니다.
    /// - 사용자가 취소를 선택하면 null을 반환합니다.
    /// </summary>
    public static string? ResolveFolder(string parentFolder, string name)
    {
        // An existing but empty folder counts as no clash, so its name is reused without asking.
        if (!FolderHasContent(Path.Combine(parentFolder, name)))
            return name;

        var result = Ask(
            $"같은 이름의 폴더가 이미 있습니다.\n\n{Path.Combine(parentFolder, name)}\n\n" +
            "예 : 덮어쓰기\n" +
            "아니요 : 새 폴더 이름으로 저장\n" +
            "취소 : 다운로드 취소",
            "폴더 중복");

        switch (result)
        {
            case MessageBoxResult.Yes:
                return name;
            case MessageBoxResult.No:
                int index = 1;
                while (true)
                {
                    var newName = $"{name} ({index})";
                    // Any existing folder counts as taken here, empty or not.
                    if (!Directory.Exists(Path.Combine(parentFolder, newName)))
                        return newName;
                    index++;
                }
        }

        return null;
    }
    
    
    
    
    /// <summary>
    /// 사용자에게 파일 중복에 대한 문의를 보냅니다
    /// </summary>
    private static MessageBoxResult Ask(string message, string caption)
    {
        // Cancel is the default button, and closing the box also gives Cancel, so both make the
        // callers return null.
        return MessageBox.Show(
            message,
            caption,
            MessageBoxButton.YesNoCancel,
            MessageBoxImage.Question,
            MessageBoxResult.Cancel);
    }

    /// <summary>
    /// 파일 이름이 이미 존재하는지 체크합니다
    /// </summary>
    private static bool FileExists(string folder, string name, string extension)
    {
        // 정상 파일
        if (File.Exists(Path.Combine(folder, name + extension)))
            return true;

        // ✔ 자막 특수 처리 (.vtt는 언어 코드가 파일명에 붙음)
        if (extension == ".vtt" &&
            Directory.Exists(folder) &&
            Directory.EnumerateFiles(folder, name + ".*.vtt").Any())
        {
            // Directory.Exists comes first because EnumerateFiles throws when the folder is
            // missing.
            return true;
        }

        return false;
    }
    
    /// <summary>
    /// 주어진 경로의 폴더가 비어 있지 않고, 파일이 하나라도 있는지 체크합니다
    /// </summary>
    private static bool FolderHasContent(string folder)
    {
        // The existence check comes first because enumeration throws on a missing path; any file
        // or subfolder counts as content.
        return Directory.Exists(folder) && Directory.EnumerateFileSystemEntries(folder).Any();
    }
}
