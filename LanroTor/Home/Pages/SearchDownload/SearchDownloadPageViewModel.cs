/*
 * Exposes one bindable flag, IsActionable, to the views bound to this page model.
 */
using Microsoft.Toolkit.Mvvm.ComponentModel;

namespace LanroTor.Home.Pages.SearchDownload
{
    public class SearchDownloadPageViewModel : ObservableObject
    {
        private bool _isActionable;

        public bool IsActionable
        {
            get
            {
                return _isActionable;
            }
            set
            {
                // SetProperty stores the value and raises PropertyChanged only when it differs
                // from the current one.
                SetProperty(ref _isActionable, value);
            }
        }
    }

}
