// CefSharp 대용(stand-in): Windows 전용 브라우저 엔진 CefSharp.WinForms 가 없는 곳에서 FrmMain 이
// 부르는 멤버만 가진다. 페이지는 그리지 않고 주소만 글자로 보여 주며, 읽어 들인 주소의 기록을 가진다.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public static class Cef
    {
        public static void EnableHighDPISupport()
        {
        }

        /// <summary>
        /// Ignores the settings and always returns true, while the real Cef.Initialize starts the
        /// browser process and can return false.
        /// </summary>
        public static bool Initialize(CefSharp.WinForms.CefSettings settings)
        {
            return true;
        }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings
    {
        public string Locale { get; set; }
    }

    public class ChromiumWebBrowser : Control
    {
        private readonly List<string> _history = new List<string>();
        private int _pos = -1;

        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        public ChromiumWebBrowser(string address)
        {
            BackColor = Color.White;
            Load(address);
        }

        public string Address { get; private set; }

        public bool CanGoBack { get { return _pos > 0; } }

        public bool CanGoForward { get { return _pos < _history.Count - 1; } }

        public void Load(string url)
        {
            _history.RemoveRange(_pos + 1, _history.Count - _pos - 1);
            _history.Add(url);
            Show(_history.Count - 1);
        }

        public void Back()
        {
            if (CanGoBack) Show(_pos - 1);
        }

        public void Forward()
        {
            if (CanGoForward) Show(_pos + 1);
        }

        private void Show(int pos)
        {
            _pos = pos;
            Address = _history[pos];
            Invalidate();
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(Address));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address, Font, new Point(4, 4), Color.DimGray);
        }
    }
}
