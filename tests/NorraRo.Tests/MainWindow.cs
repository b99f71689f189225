using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using YoutubeDownloader;
using YoutubeEngine;

namespace NorraRo.Tests
{
    /// <summary>
    /// FrmMain 을 프로그램처럼 띄우고(Xvfb), 처리기를 부르고, 뜨는 대화상자에 답한다.
    /// </summary>
    public class MainWindow : IDisposable
    {
        public readonly FrmMain Frm;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "nr-main-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// By default every dialog is left open until a test sets its own answer.
        /// </summary>
        Func<Form, bool> _answer = f => false;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it still runs while a handler is blocked
        /// inside ShowDialog.
        /// </summary>
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };

        public MainWindow(Action<string> prepare = null)
        {
            StandIn.Ensure();
            Directory.CreateDirectory(Dir);
            CommonInfo.DataFolder = Path.Combine(Dir, "Data");
            UpdateModule.CommonInfo.InstallFolder = Dir + "/";
            // 서비스 자리에는 인자 없이 곧 끝나는 프로그램
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "youtube-dl.exe"), Path.Combine(Dir, "YoutubeDownloaderService.exe"));
            // The form reads these values at start; the title test expects Ver and SiteNameEng
            // from here.
            using (var rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\NorraRo"))
            {
                rk.SetValue("SiteNameKor", "노라로"); rk.SetValue("SiteNameEng", "norraro"); rk.SetValue("Ver", "1.0.0");
                rk.SetValue("AutoUpdateByUser", "N"); rk.SetValue("InstallDate", "");
            }
            // Settings are saved before FrmMain is built so the form starts with them. Retry "2"
            // and Resolution "1" are checked by the tests.
            CommonInfo.SettingData = new SettingDataMod { Resolution = "1", VideoType = "0", AudioType = "0", Retry = "2", VideoDownloadFolder = Path.Combine(Dir, "video"), AudioDownloadFolder = Path.Combine(Dir, "audio") };
            Utils.SaveSetting();
            // prepare runs after the settings are saved and before the form exists, so it can seed
            // data files that the form then loads.
            prepare?.Invoke(Dir);

            _timer.Tick += (s, e) =>
            {
                // ToList takes a copy, because answering a dialog closes it and changes OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == Frm || !f.Visible) continue;
                    // A form with a private msgbox_text field counts as a message box. Tag marks
                    // it so its text is recorded once, even though it is seen on several ticks.
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && f.Tag == null)
                    {
                        f.Tag = "seen";
                        Boxes.Add((string)text.GetValue(f));
                    }
                    _answer(f);
                }
            };
            Frm = new FrmMain();
            Frm.Show();
            _timer.Start();
            // A short pump lets the form finish showing and run its start-up work.
            Pump(() => false, 300);
        }

        // 대화상자마다 answer 를 부른다 (메시지 상자는 Boxes 에 글이 남는다)
        public void Answer(Func<Form, bool> answer)
        {
            _answer = answer;
        }

        public static bool Reply(Form f, DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // value.
            f.DialogResult = result;
            return true;
        }

        // 대화상자의 단추를 누른다 (다음 대화상자가 뜰 수 있게 타이머 밖에서)
        public static bool Press(Form f, string button)
        {
            f.BeginInvoke(new MethodInvoker(Get<Button>(f, button).PerformClick));
            return true;
        }

        public void Pump(Func<bool> until, int ms = 15000)
        {
            // When time runs out this returns without failing; the caller's asserts then report
            // the problem.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                // DoEvents keeps the UI thread handling messages, including the timer ticks and
                // the workers' completion callbacks.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // 창의 작업 스레드가 모두 끝날 때까지 (바쁜 동안 온 요청은 버려진다)
        public void Idle()
        {
            // These are the form's private BackgroundWorker field names; renaming any of them
            // breaks Idle.
            var workers = new[] { "_bgWorker", "_bgBookListWorker", "_bgBookSubListWorker", "_bgDownListWorker" }.Select(n => Get<System.ComponentModel.BackgroundWorker>(n));
            Pump(() => workers.All(b => !b.IsBusy));
        }

        public void Call(string handler, object sender = null, EventArgs e = null)
        {
            // Unless given, handlers receive the form as sender and EventArgs.Empty.
            typeof(FrmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Frm, new[] { sender ?? Frm, e ?? EventArgs.Empty });
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Frm, field);
        }

        // 카드의 처리기 (그림 클릭, 삭제 등)
        public static void Click(Control card, string handler)
        {
            card.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { card, EventArgs.Empty });
        }

        public void Dispose()
        {
            // Yes answers the close question so that Close goes through; a No keeps the form open.
            Answer(f => Reply(f, DialogResult.Yes));
            Frm.Close();
            Frm.Dispose();
            _timer.Dispose();
        }
    }
}
