using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace UpdateModule
{
    public class Utils
    {
        //네트워크 init, 프로그램 설치확인
        public static void InitUpdate()
        {
            // 프로그램의 버전을 확인
            if (Directory.Exists(CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\") == false)
            {
                Directory.CreateDirectory(CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\");
            }

            CommonInfo.ProgramInfoFileFull = CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\" + CommonInfo.ProgramInfoFile;
            CommonInfo.UpdateInfoFileFull = CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\" + CommonInfo.UpdateInfoFile;
            CommonInfo.UpdateDescFileFull = CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\" + CommonInfo.UpdateDescFile;
            CommonInfo.UpdateDataFileFull = CommonInfo.InstallFolder + CommonInfo.InfoDataFolder + "\\" + CommonInfo.UpdateDataFile;

            try
            {
                Utils.LoadProgramInfo();
            }
            catch (Exception ex)
            {
                UpdateLog.Error("InitUpdate: 레지스트리(HKCU\\SOFTWARE\\NorraRo) 읽기 실패", ex);
                throw;
            }

            CommonInfo.UpdateInfoUrlEx = System.String.Format(CommonInfo.UpdateInfoUrl, CommonInfo.ProgramInfo.SiteNameEng);
            CommonInfo.UpdateDescUrlEx = System.String.Format(CommonInfo.UpdateDescUrl, CommonInfo.ProgramInfo.SiteNameEng);
            CommonInfo.UpdateDataUrlEx = System.String.Format(CommonInfo.UpdateDataUrl, CommonInfo.ProgramInfo.SiteNameEng);
            {
                try
                {
                    WebClient wclient = new WebClient();
                    wclient.DownloadFile(CommonInfo.UpdateInfoUrlEx, CommonInfo.UpdateInfoFileFull);
                    Utils.LoadUpdateInfo();
                    UpdateLog.Info("InitUpdate 성공: 현재=" + CommonInfo.ProgramInfo.Ver + ", 서버=" + CommonInfo.UpdateInfo.Ver);
                }
                catch (Exception ex)
                {
                    UpdateLog.Error("InitUpdate: 업데이트 정보 다운로드/해석 실패 url=" + CommonInfo.UpdateInfoUrlEx, ex);
                    throw;
                }
            }
        }

        //인터넷 연결 가능 여부 확인
        public static bool IsInternetConnected()
        {
            try
            {
                WebClient wClient = new WebClient();
                string result = wClient.DownloadString("http://www.msftncsi.com/ncsi.txt");

                if (result != "Microsoft NCSI")
                    return false;

                System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry("dns.msftncsi.com");

                if (host.AddressList.Count() < 0)
                    return false;
                else if (host.AddressList[0].ToString() != "131.107.255.255")
                    return false;
            }
            catch (Exception ex)
            {
                UpdateLog.Error("IsInternetConnected 실패 (msftncsi 확인)", ex);
                return false;
            }

            return true;
        }

        //로컬에서 설치 된 정보
        //레지스트리에 저장
        public static void LoadProgramInfo()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\NorraRo", true))
            {
                CommonInfo.ProgramInfo.SiteNameKor = rk.GetValue("SiteNameKor").ToString();
                CommonInfo.ProgramInfo.SiteNameEng = rk.GetValue("SiteNameEng").ToString();
                CommonInfo.ProgramInfo.Ver = rk.GetValue("Ver").ToString();
                CommonInfo.ProgramInfo.AutoUpdate = rk.GetValue("AutoUpdateByUser").ToString();
                if (rk.GetValue("InstallDate").ToString() == "")
                {
                    CommonInfo.ProgramInfo.InstallDate = System.DateTime.Now;
                    rk.SetValue("InstallDate", CommonInfo.ProgramInfo.InstallDate.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                    CommonInfo.ProgramInfo.InstallDate = Convert.ToDateTime(rk.GetValue("InstallDate").ToString());
            }
        }
        public static void SaveProgramInfo()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\NorraRo", true))
            {
                rk.SetValue("SiteNameKor", CommonInfo.ProgramInfo.SiteNameKor);
                rk.SetValue("SiteNameEng", CommonInfo.ProgramInfo.SiteNameEng);
                rk.SetValue("Ver", CommonInfo.ProgramInfo.Ver);
                rk.SetValue("AutoUpdateByUser", CommonInfo.ProgramInfo.AutoUpdate);
                rk.SetValue("InstallDate", CommonInfo.ProgramInfo.InstallDate.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        //네트워크에서 최신 버젼 정보 Load
        //네트워크에서 다운로드
        public static void LoadUpdateInfo()
        {
            String strJson = ReadFile(CommonInfo.UpdateInfoFileFull);
            if (strJson != "")
            {
                CommonInfo.UpdateInfo = JsonConvert.DeserializeObject<UpdateInfoMod>(strJson);
                try
                {
                    File.Delete(CommonInfo.UpdateInfoFileFull);
                }
                catch { }
            }
            else
                CommonInfo.UpdateInfo = new UpdateInfoMod();
        }
        public static void LoadUpdateDesc()
        {
            String desc = ReadFile(CommonInfo.UpdateDescFileFull);
            if (desc != "")
            {
                CommonInfo.UpdateDesc = desc;
                File.Delete(CommonInfo.UpdateDescFileFull);
            }
            else
                CommonInfo.UpdateDesc = "";
        }
        public static void SaveUpdateInfo()
        {
            WriteFile(JsonConvert.SerializeObject(CommonInfo.UpdateInfo), CommonInfo.UpdateInfoFileFull);
        }

        //파일저장
        public static void WriteFile(String conts, String fileName)
        {
            File.WriteAllText(fileName, conts);
        }

        //파일 읽기
        public static String ReadFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    return File.ReadAllText(fileName);
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        //프로그램 버젼 비교(로컬 버젼과 네트워크 상의 버젼 비교)
        public static bool CheckUpdate()
        {
            Boolean isNeedUpdate =
                (CommonInfo.ProgramInfo.Ver != CommonInfo.UpdateInfo.Ver
                    && CommonInfo.ProgramInfo.InstallDate >= CommonInfo.UpdateInfo.FromDate
                    && CommonInfo.ProgramInfo.InstallDate <= CommonInfo.UpdateInfo.ToDate);

            UpdateLog.Info("CheckUpdate 결과=" + isNeedUpdate
                + " | 현재Ver=" + CommonInfo.ProgramInfo.Ver + ", 서버Ver=" + CommonInfo.UpdateInfo.Ver
                + ", InstallDate=" + CommonInfo.ProgramInfo.InstallDate.ToString("yyyy-MM-dd HH:mm:ss")
                + ", FromDate=" + CommonInfo.UpdateInfo.FromDate.ToString("yyyy-MM-dd HH:mm:ss")
                + ", ToDate=" + CommonInfo.UpdateInfo.ToDate.ToString("yyyy-MM-dd HH:mm:ss")
                + ", UpdateYN=" + CommonInfo.UpdateInfo.UpdateYN
                + ", AutoUpdate(user)=" + CommonInfo.ProgramInfo.AutoUpdate
                + ", AutoUpdateByAdmin=" + CommonInfo.UpdateInfo.AutoUpdateByAdmin);

            return isNeedUpdate;
        }

        //프로그램 다운로드 & 설치
        public async static Task RunNorraroUpdate(bool isAuto, ProgressBar bar = null)
        {
            try
            {
                if (!isAuto)
                {
                    try
                    {
                        //자동실행모드가 아닐시에는 자동실행모드를 종료 시킨다
                        var processName = "YoutubeDownloaderService";
                        var p = System.Diagnostics.Process.GetProcessesByName(processName);

                        if (p.Length > 0)
                            p[0].Kill();
                    }
                    catch (Exception ex) { }
                }

                {
                    var processName = "NorraRo";
                    var p = System.Diagnostics.Process.GetProcessesByName(processName);

                    if (p.Length > 0)
                        p[0].Kill();
                }

                // Download Server Version
                WebClient wclient = new WebClient();
                wclient.DownloadProgressChanged += new DownloadProgressChangedEventHandler((s, d) =>
                {
                    double bytesIn = d.BytesReceived;
                    double totalBytes = d.TotalBytesToReceive;
                    if (bar != null)
                        bar.Invoke(new MethodInvoker(() =>
                        {
                            bar.Maximum = (int)totalBytes;
                            bar.Value = (int)bytesIn;
                        }));

                });

                await wclient.DownloadFileTaskAsync(new Uri(CommonInfo.UpdateDataUrlEx), CommonInfo.UpdateDataFileFull);

                // 프로그램 파일 압축 해제(덮어쓰기)
                using (ZipArchive archive = ZipFile.OpenRead(CommonInfo.UpdateDataFileFull))
                {
                    String baseFolder = Path.GetFullPath(CommonInfo.InstallFolder);
                    if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        baseFolder += Path.DirectorySeparatorChar;

                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        try
                        {
                            String target = Path.GetFullPath(Path.Combine(baseFolder, entry.FullName));
                            if (!target.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                                throw new InvalidDataException("Zip entry is outside the install folder: " + entry.FullName);

                            String dir = Path.GetDirectoryName(target);
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            // 폴더 항목은 폴더만 만든다
                            if (entry.Name == "")
                                continue;
                            entry.ExtractToFile(target, true);
                        }
                        catch (PathTooLongException)
                        {
                            throw;
                        }
                    }
                }

                File.Delete(CommonInfo.UpdateDataFileFull);
            }
            catch (Exception ex)
            {
                UpdateLog.Error("RunNorraroUpdate 실패 url=" + CommonInfo.UpdateDataUrlEx + ", file=" + CommonInfo.UpdateDataFileFull, ex);
                throw;
            }
        }

        //Sponsor 프로그램 실행
        public static void RunSponProgram(UpdateTreeNode snode)
        {
            try
            {
                if (CommonInfo.UpdateInfo.Sponsors != null)
                {
                    List<UpdateSponsorMod> sponsors = new List<UpdateSponsorMod>();
                    foreach (TreeNode node in snode.Nodes)
                    {
                        var cNode = node as UpdateTreeNode;
                        if (cNode != null && cNode.Checked == true)
                        {
                            sponsors.Add(cNode.sponsorMod);
                        }
                    }

                    if (sponsors.Count > 0)
                    {
                        UpdateSponsor(sponsors);
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateLog.Error("RunSponProgram 실패", ex);
                throw;
            }
        }

        //Update Sponsor
        public static void UpdateSponsor(List<UpdateSponsorMod> Sponsors)
        {
            if (Sponsors == null) return;

            foreach (var sponsorMod in Sponsors)
            {
                UpdateLog.Info("UpdateSponsor 처리: Sponsor=" + sponsorMod.Sponsor + ", Type=" + sponsorMod.SponsorType
                    + ", Url=" + sponsorMod.UpdateFileUrl + ", LocalFolder=" + sponsorMod.LocalFolder + ", ExecOption=" + sponsorMod.ExecOption);
                if (sponsorMod.SponsorType == "FILE")
                {
                    // Download Server Version
                    WebClient wclient = new WebClient();

                    String localFolder = "";
                    if (sponsorMod.LocalFolder.ToUpper() == "%DOWNLOADS%")
                        localFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\DOWNLOADS";
                    else
                        localFolder = sponsorMod.LocalFolder;

                    // 받을 파일은 주소의 마지막 이름으로, localFolder 안에 둔다
                    string lastPath = sponsorMod.UpdateFileUrl.Split('/', '\\').Last();
                    String downloadFile = Path.Combine(localFolder, lastPath);
                    if (!Directory.Exists(localFolder))
                    {
                        Directory.CreateDirectory(localFolder);
                    }

                    wclient.DownloadFile(sponsorMod.UpdateFileUrl, downloadFile);


                    try
                    {
                        Process.Start(downloadFile, sponsorMod.ExecOption);
                        Utils.AddSponsorInfo(sponsorMod.Sponsor);
                    }
                    catch (Exception e)
                    {
                        UpdateLog.Error("UpdateSponsor 실행 실패: " + downloadFile, e);
                    }

                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        #region << 서버로 전송 >>
        //접속 정보
        public static void AddConnInfo(EnumDataType dtype)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection post = new System.Collections.Specialized.NameValueCollection();
                post["data01"] = dtype.ToString();                      //등록 데이터타입
                post["data02"] = GetMac();                      //MAC ADDRESS
                post["data03"] = CommonInfo.ProgramInfo.SiteNameKor;   //사이트명
                WebClient client = new WebClient();
                client.UploadValues(CommonInfo.AddRunInfoUrl, post);
            }
            catch
            {
            }
        }

        public static void AddSponsorInfo(string sponsorName)
        {
            System.Collections.Specialized.NameValueCollection post = new System.Collections.Specialized.NameValueCollection();
            post["data01"] = EnumDataType.Sponsor.ToString();       //등록 데이터타입
            post["data02"] = sponsorName;                   //스폰서명
            post["data03"] = GetMac();                      //MAC ADDRESS
            post["data04"] = CommonInfo.ProgramInfo.SiteNameKor;   //사이트명
            WebClient client = new WebClient();
            client.UploadValues(CommonInfo.AddRunInfoUrl, post);
        }

        //MAC 주소 
        public static string GetMac()
        {
            return NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();
        }
        #endregion
    }
}
