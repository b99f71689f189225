/*
 * Code-behind for a page that sorts and filters a list of downloaded records in place. Each button
 * handler clears the previous sort or filter on the default collection view of DownloadRecords'
 * items source before adding its own, so at most one title sort and one extension filter apply at
 * a time.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Button = System.Windows.Controls.Button;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;
using LanroTor.Home.Pages.DownloadedList;
using System.Net.Http;
using LanroTor.Models;
using System.Windows.Data;

namespace LanroTor.Home.Pages
{
    /// <summary>
    /// DownloadedListPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DownloadedListPage : UserControl
    {
        /// <summary>
        /// Set on the first Loaded event, because WPF raises Loaded again when the control
        /// re-enters the visual tree, and a second reset would wipe the sort or filter the user
        /// picked.
        /// </summary>
        bool _isInitialized;
        public DownloadedListPage()
        {
            InitializeComponent();
        }

        private void Rect1_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the clicked button's own context menu above it on a normal click;
            // PlacementTarget ties the menu's position to that button.
            var button = sender as Button;
            var menu = button.ContextMenu;
            menu.PlacementTarget = button;
            menu.Placement = PlacementMode.Top;
            menu.IsOpen = true;
        }

        private void DownloadRecords_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_isInitialized)
                return;
            _isInitialized = true;

            ClearAllSort();
            ClearAllFilter();
        }

        private void DefaultSort_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSort();
        }

        private void AscSort_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSort();
            // Clearing first leaves exactly one sort key, and the property is looked up by name at
            // runtime, so the string must match the record's property.
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).SortDescriptions.Add(
                new SortDescription()
                {
                    PropertyName = "Title",  // 속성명입니다. 문자열로 명시해 주어야 하죠.
                    Direction = ListSortDirection.Ascending  // ASC 인 경우 Ascending, DESC 인 경우 Descending
                });
        }

        private void DescSort_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSort();
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).SortDescriptions.Add(
                new SortDescription()
                {
                    PropertyName = "Title",  // 속성명입니다. 문자열로 명시해 주어야 하죠.
                    Direction = ListSortDirection.Descending  // ASC 인 경우 Ascending, DESC 인 경우 Descending
                });
        }

        private void NoFilter_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllFilter();
        }

        private void VideoFilter_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllFilter();
            // Assigning Filter replaces any earlier predicate: a record stays visible only if its
            // Path ends with mp4, so a.mp4 shows and a.mp3 is hidden.
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).Filter =
                o => (o as DownloadRecord).Path.EndsWith("mp4");
        }

        private void AudioFilter_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllFilter();
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).Filter =
                o => (o as DownloadRecord).Path.EndsWith("mp3");
        }

        private void ClearAllSort()
        {
            // The default view is shared by every control bound to the same collection, so these
            // resets reach all of them.
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).SortDescriptions.Clear();
        }

        private void ClearAllFilter()
        {
            CollectionViewSource.GetDefaultView(DownloadRecords.ItemsSource).Filter = null;
        }

        private void DownloadedListPage_OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs the view model's OnLoaded command each time the page becomes visible, and does
            // nothing on hide; DataContext must be a DownloadedListPageViewModel.
            if ((bool)e.NewValue)
            {
                (this.DataContext as DownloadedListPageViewModel).OnLoaded.Execute(null);
            }
        }
    }
}
