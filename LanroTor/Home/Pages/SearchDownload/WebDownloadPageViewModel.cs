/*
 * Exposes one bindable flag, IsActionable, to the views bound to this page model.
 */
using Microsoft.Toolkit.Mvvm.ComponentModel;

namespace LanroTor.Home.Pages.SearchDownload
{
    public class WebDownloadPageViewModel : ObservableObject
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
                // Stores the value and notifies bound views only on an actual change.
                SetProperty(ref _isActionable, value);
            }
        }
    }

}
