using System;
using System.IO;
using Microsoft.Win32;
using Xunit;
using UpdateModule;

namespace NorraRo.Tests
{
    /// <summary>
    /// Tests in this collection run one at a time, since they all write the same current-user
    /// registry key.
    /// </summary>
    [Collection("registry")]
    public class UpdateTests
    {
        public UpdateTests()
        {
            StandIn.Ensure();
            // A fresh GUID-named folder keeps separate test runs from sharing install files.
            CommonInfo.InstallFolder = Path.Combine(Path.GetTempPath(), "nr-install-" + Guid.NewGuid().ToString("N")) + "/";
            using (var rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\NorraRo"))
            {
                rk.SetValue("SiteNameKor", "노라로");
                rk.SetValue("SiteNameEng", "norraro");
                rk.SetValue("Ver", "1.0.0");
                rk.SetValue("AutoUpdateByUser", "Y");
                // Left empty so the test can check that InitUpdate writes an install date.
                rk.SetValue("InstallDate", "");
            }
        }

        [Fact]
        public void InitUpdateReadsRegistryAndServerInfo()
        {
            Utils.InitUpdate();
            Assert.Equal("norraro", CommonInfo.ProgramInfo.SiteNameEng);
            Assert.Equal("1.0.0", CommonInfo.ProgramInfo.Ver);
            Assert.Equal("2.0.0", CommonInfo.UpdateInfo.Ver);
            Assert.Equal("FILE", CommonInfo.UpdateInfo.Sponsors[0].SponsorType);
            Assert.EndsWith("update_file_norraro.zip", CommonInfo.UpdateDataUrlEx);
            // 비어 있던 설치일이 기록된다
            using (var rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\NorraRo"))
                Assert.NotEqual("", rk.GetValue("InstallDate").ToString());
        }
    }
}
