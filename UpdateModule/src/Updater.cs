using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

/// <summary>
/// Updater helper: start elevated process, replace exe after exit, download file with logging.
/// </summary>
public static class Updater
{
    // 로그 파일 경로 (임시폴더에 Updater.log)
    private static readonly string LogPath = Path.Combine(Path.GetTempPath(), "Updater.log");

    // 관리자 권한으로 다른 .exe 파일을 실행
    public static bool StartElevated(string exePath, string arguments = "")
    {
        try
        {
            if (string.IsNullOrWhiteSpace(exePath))
            {
                Log("StartElevated: exePath is null or empty.");
                return false;
            }

            if (!File.Exists(exePath))
            {
                Log("StartElevated: 파일을 찾을 수 없음: " + exePath);
                return false;
            }

            string workingDir = Path.GetDirectoryName(exePath);
            if (string.IsNullOrWhiteSpace(workingDir) || !Directory.Exists(workingDir))
            {
                workingDir = Environment.CurrentDirectory;
            }

            var psi = new ProcessStartInfo
            {
                FileName = exePath,
                Arguments = arguments,
                UseShellExecute = true,
                Verb = "runas",
                WorkingDirectory = workingDir,
            };

            Process.Start(psi);
            Log("StartElevated: 시작 성공: " + exePath + " " + arguments + " (WorkingDirectory=" + workingDir + ")");

            return true;
        }
        catch (Win32Exception w32)
        {
            Log(string.Format("StartElevated: Win32Exception (NativeErrorCode={0}) - {1}", w32.NativeErrorCode, w32.Message));
            return false;
        }
        catch (Exception ex)
        {
            Log("StartElevated: 예외 - " + ex.GetType().FullName + ": " + ex.Message + "\n" + ex.StackTrace);
            return false;
        }
    }

    // 새로 다운로드 된 파일로 기존 파일 교체
    public static bool ReplaceExeAfterExit(string targetExePath, string newExePath, int timeoutMs = 10000)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(targetExePath) || string.IsNullOrWhiteSpace(newExePath))
            {
                Log("ReplaceExeAfterExit: 경로가 올바르지 않음.");
                return false;
            }

            if (!File.Exists(newExePath))
            {
                Log("ReplaceExeAfterExit: 새 파일을 찾을 수 없음: " + newExePath);
                return false;
            }

            EnsureDirectoryForFile(targetExePath);

            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (IsFileLocked(targetExePath) && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(200);
            }

            if (IsFileLocked(targetExePath))
            {
                Log("ReplaceExeAfterExit: 대상 파일이 잠겨 있음 (타임아웃): " + targetExePath);
                return false;
            }

            if (!File.Exists(targetExePath))
            {
                try
                {
                    File.Copy(newExePath, targetExePath);
                    Log("ReplaceExeAfterExit: 대상이 없어 복사함: " + targetExePath);
                    return true;
                }
                catch (Exception ex)
                {
                    Log("ReplaceExeAfterExit: 대상이 없어 복사 시 예외: " + ex.GetType().FullName + ": " + ex.Message);
                    return false;
                }
            }

            try
            {
                File.SetAttributes(targetExePath, FileAttributes.Normal);
            }
            catch (Exception ex)
            {
                Log("ReplaceExeAfterExit: 대상 속성 변경 실패: " + ex.Message);
                // 계속 시도
            }

            string backup = targetExePath + ".bak";
            try
            {
                EnsureDirectoryForFile(backup);
                File.Replace(newExePath, targetExePath, backup, true);
                Log("ReplaceExeAfterExit: File.Replace 성공. 백업: " + backup);
                try { File.SetAttributes(targetExePath, FileAttributes.Normal); } catch { }
                TryDeleteFileSilent(backup);
                return true;
            }
            catch (UnauthorizedAccessException uaEx)
            {
                Log("ReplaceExeAfterExit: UnauthorizedAccessException(File.Replace): " + uaEx.Message);
            }
            catch (IOException ioEx)
            {
                Log("ReplaceExeAfterExit: IOException(File.Replace): " + ioEx.Message);
            }
            catch (Exception ex)
            {
                Log("ReplaceExeAfterExit: 예외(File.Replace): " + ex.GetType().FullName + ": " + ex.Message);
            }

            // 폴백: 이동 후 복사
            try
            {
                if (File.Exists(backup)) TryDeleteFileSilent(backup);
                File.Move(targetExePath, backup);
                try
                {
                    File.Copy(newExePath, targetExePath);
                }
                catch
                {
                    // 복사에 실패하면 백업해 둔 원래 파일을 되돌린다
                    File.Copy(backup, targetExePath, true);
                    throw;
                }
                TryDeleteFileSilent(backup);
                Log("ReplaceExeAfterExit: 폴백 복사 성공. 대상: " + targetExePath);
                return true;
            }
            catch (UnauthorizedAccessException uaEx)
            {
                Log("ReplaceExeAfterExit: UnauthorizedAccessException(폴백): " + uaEx.Message);
                return false;
            }
            catch (IOException ioEx)
            {
                Log("ReplaceExeAfterExit: IOException(폴백): " + ioEx.Message);
                return false;
            }
            catch (Exception ex)
            {
                Log("ReplaceExeAfterExit: 예외(폴백): " + ex.GetType().FullName + ": " + ex.Message);
                return false;
            }
        }
        catch (Exception ex)
        {
            Log("ReplaceExeAfterExit: 예외(최상위): " + ex.GetType().FullName + ": " + ex.Message);
            return false;
        }
    }

    // 지정한 URL 다운로드 -> 저장
    public static bool DownloadFileWithDetailedLogging(string url, string destinationPath, int timeoutMs = 30000)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(destinationPath))
            {
                Log("DownloadFileWithDetailedLogging: url 또는 destinationPath가 비어있음.");
                return false;
            }

            EnsureDirectoryForFile(destinationPath);

            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }
            catch { }

            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;

                var task = client.DownloadFileTaskAsync(new Uri(url), destinationPath);
                if (!task.Wait(timeoutMs))
                {
                    Log(string.Format("DownloadFileWithDetailedLogging: 타임아웃({0}ms) 발생: {1}", timeoutMs, url));
                    client.CancelAsync();
                    try
                    {
                        if (File.Exists(destinationPath)) File.Delete(destinationPath);
                    }
                    catch { }
                    return false;
                }
            }

            Log("DownloadFileWithDetailedLogging: 다운로드 성공: " + url + " -> " + destinationPath);
            return true;
        }
        catch (AggregateException aggr)
        {
            foreach (var inner in aggr.InnerExceptions)
            {
                Log("DownloadFileWithDetailedLogging: AggregateException.Inner: " + inner.GetType().FullName + ": " + inner.Message);
            }
            return false;
        }
        catch (WebException webEx)
        {
            string bodyText = null;
            try
            {
                if (webEx.Response != null)
                {
                    using (var sr = new StreamReader(webEx.Response.GetResponseStream() ?? Stream.Null, Encoding.UTF8))
                    {
                        bodyText = sr.ReadToEnd();
                    }
                }
            }
            catch (Exception exReadBody)
            {
                Log("DownloadFileWithDetailedLogging: 응답 본문 읽기 실패: " + exReadBody.GetType().FullName + ": " + exReadBody.Message);
            }

            Log(string.Format("DownloadFileWithDetailedLogging: WebException(Status={0}) {1}; ResponseBody={2}",
                webEx.Status, webEx.Message, bodyText ?? "<없음>"));
            return false;
        }
        catch (Exception ex)
        {
            Log("DownloadFileWithDetailedLogging: 예외: " + ex.GetType().FullName + ": " + ex.Message);
            return false;
        }
    }

    // 다음은 프로세스가 쓰고 있는 파일 수정 / 교체 불가능 -> 확인함
    private static bool IsFileLocked(string path)
    {
        if (string.IsNullOrWhiteSpace(path) || !File.Exists(path)) return false;
        try
        {
            using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                fs.Close();
            }
            return false;
        }
        catch (UnauthorizedAccessException) { return true; }
        catch (IOException) { return true; }
        catch (Exception ex)
        {
            Log("IsFileLocked: 예외: " + ex.GetType().FullName + ": " + ex.Message);
            return true;
        }
    }

    private static void TryDeleteFileSilent(string path)
    {
        try
        {
            if (File.Exists(path)) File.Delete(path);
        }
        catch (Exception ex)
        {
            Log("TryDeleteFileSilent: 삭제 실패 " + path + ": " + ex.Message);
        }
    }

    private static void EnsureDirectoryForFile(string filePath)
    {
        try
        {
            string dir = Path.GetDirectoryName(filePath);
            if (string.IsNullOrWhiteSpace(dir)) return;
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        }
        catch (Exception ex)
        {
            Log("EnsureDirectoryForFile: 디렉터리 생성 실패 " + filePath + ": " + ex.Message);
        }
    }

    // 로그 기록
    private static void Log(string message)
    {
        try
        {
            string dir = Path.GetDirectoryName(LogPath);
            if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
            {
                try { Directory.CreateDirectory(dir); } catch { }
            }
            File.AppendAllText(LogPath, DateTime.Now.ToString("o") + " | " + message + Environment.NewLine, Encoding.UTF8);
        }
        catch
        {
        }
    }
}
