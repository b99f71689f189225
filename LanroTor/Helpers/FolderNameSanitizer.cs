/*
 * Turns a name into a usable file or folder name by replacing invalid path characters and '%' with
 * underscores.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace LanroTor.Helpers;

internal class FolderNameSanitizer
{
    public static string MakeValidFileName(string name)
    {
        var invalidChars = Path.GetInvalidFileNameChars().ToList();
        invalidChars.Add('%');
        
        var invalidRegStr = Regex.Escape(new string(invalidChars.ToArray()));
        // Each run of invalid characters becomes one "_", and trailing dots do too, so "a<>b.."
        // becomes "a_b_".
        var regexPattern = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidRegStr);
        return Regex.Replace(name, regexPattern, "_");
    }
}
