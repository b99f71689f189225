/*
 * Starts a program with the shell's runas verb so Windows asks for elevation, and returns false
 * with an error box instead of throwing on a Win32 failure.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

public static class ProcessHelper
{
    public static bool TryStartElevated(string fileName, string args = "")
    {
        try
        {
            // Verbs only apply when UseShellExecute is true; declining the UAC prompt also raises
            // the Win32Exception caught below.
            Process.Start(new ProcessStartInfo(fileName, args)
            {
                Verb = "runas",
                UseShellExecute = true,
            });
            return true;
        }
        catch (Win32Exception ex)
        {
            MessageBox.Show("프로세스 실행 실패: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
