/*
 * Holds process-wide static settings for the updater, shared by every caller through static
 * fields. Three URL templates and a service URL come from the application's appSettings and fall
 * back to built-in defaults. Local folder and file names sit alongside slots for the installed
 * program info, the downloaded update info and its description text. Each template repeats the {0}
 * placeholder, so one String.Format argument fills both spots.
 */
using System;

namespace UpdateModule
{
    public class CommonInfo
    {
        /// <summary>
        /// A missing appSettings key yields null, which makes ?? pick the default; a key present
        /// with an empty value stays empty.
        /// </summary>
        public static String UpdateInfoUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateInfoUrl"] ?? "https://updates.example/{0}/update_info_{0}.data";
        public static String UpdateDescUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateDescUrl"] ?? "https://updates.example/{0}/update_desc_{0}.data";
        public static String UpdateDataUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateDataUrl"] ?? "https://updates.example/{0}/update_file_{0}.zip";
        public static string AddRunInfoUrl = System.Configuration.ConfigurationManager.AppSettings["AddRunInfoUrl"] ?? "https://service.example/MainService.aspx";

        // 공통
        public static string InstallFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + "\\AppData\\Local\\Norraro\\";
        public static string UpdateInfoUrlEx = "";       // 파일 다운로드 주소
        public static string UpdateDescUrlEx = "";       // 파일 다운로드 주소
        public static string UpdateDataUrlEx = "";       // 파일 다운로드 주소
        public static string InfoDataFolder = "\\InfoData";
        public static string ProgramInfoFile = "programInfo.data";
        public static string UpdateInfoFile = "updateInfo.data";
        public static string UpdateDescFile = "updateDesc.data";
        public static string UpdateDataFile = "updateData.zip";

        /// <summary>
        /// These full-path slots start empty and hold no path until something assigns them.
        /// </summary>
        public static string ProgramInfoFileFull = "";
        public static string UpdateInfoFileFull = "";
        public static string UpdateDescFileFull = "";
        public static string UpdateDataFileFull = "";

        /// <summary>
        /// Static instances are shared process-wide, so a change made by one caller is seen by all
        /// others.
        /// </summary>
        public static ProInfoMod ProgramInfo = new ProInfoMod(); // 로컬에서 설치 된 정보
        public static UpdateInfoMod UpdateInfo = new UpdateInfoMod();      // 다운 받은 업데이트 정보
        public static string UpdateDesc = "";                   // 다운 받은 업데이트 정보
    }
}
