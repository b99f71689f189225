/*
 * Code-behind for the video-lists page. It opens the create, update and download dialogs, and it
 * sorts or filters the VideoLists items through their default collection view without changing the
 * view model's data. Each sort or filter handler first clears any sort and filter the view already
 * holds, so only one applies at a time. The first Loaded of the sort/filter panel resets the view
 * once.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Home.Pages._4.NorraroLists;
using LanroTor.Messages;
using LanroTor.Models;
using LanroTor.Pages._4.NorraroLists;
using LanroTor.ViewModels;

namespace LanroTor.Home.Pages.NorraroLists
{
    public partial class NorraroListsPage : UserControl
    {
        /// <summary>
        /// Loaded can fire again when the panel re-enters the visual tree. This flag limits the
        /// reset to the first time.
        /// </summary>
        private bool _isInitialized = false;

        public NorraroListsPage()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.RegisterAll(this);
        }

        private void CreateVideoList_OnClick(object sender, RoutedEventArgs e)
        {
            var popup = new CreateListPopup();
            popup.ShowDialog();
        }

        private void SortFilterPanel_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_isInitialized == true)
            {
                return;
            }

            _isInitialized = true;

            // Nulls are passed because DefaultView_OnClick uses neither argument.
            DefaultView_OnClick(null, null);
        }

        private void DefaultView_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSortAndFilter();
        }

        private void AscSort_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSortAndFilter();
            // GetDefaultView returns the same view the control displays for this source, so a sort
            // description added here reorders what is on screen.
            var view = CollectionViewSource.GetDefaultView(VideoLists.ItemsSource);
            view.SortDescriptions.Add(new System.ComponentModel.SortDescription()
            {
                PropertyName = nameof(VideoList.Name),
                Direction = System.ComponentModel.ListSortDirection.Ascending
            });
        }

        private void DescSort_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSortAndFilter();
            var view = CollectionViewSource.GetDefaultView(VideoLists.ItemsSource);
            view.SortDescriptions.Add(new System.ComponentModel.SortDescription()
            {
                PropertyName = nameof(VideoList.Name),
                Direction = System.ComponentModel.ListSortDirection.Descending
            });
        }

        private void FilterHasDownload_OnClick(object sender, RoutedEventArgs e)
        {
            ClearAllSortAndFilter();
            var view = CollectionViewSource.GetDefaultView(VideoLists.ItemsSource);
            // Keeps a list only if at least one of its videos has DownloadStatus Completed. A list
            // with no videos fails Any and is hidden.
            view.Filter = o => (o as VideoList).Videos.Any(v => v.DownloadStatus == Models.DownloadStatus.Completed);
        }

        private void ClearAllSortAndFilter()
        {
            var view = CollectionViewSource.GetDefaultView(VideoLists.ItemsSource);
            // Setting Filter to null shows every item again. Clearing SortDescriptions returns the
            // items to source order.
            view.Filter = null;
            view.SortDescriptions.Clear();
        }

        private void UpdateVideoList_OnClick(object sender, RoutedEventArgs e)
        {
            var popup = new UpdateListPopup();
            popup.ShowDialog();
        }

        private void ContextButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the button's own ContextMenu above it on a normal click, since WPF otherwise
            // opens a context menu only on right-click.
            var openButton = sender as Button;
            var openButtonContextMenu = openButton.ContextMenu;
            openButtonContextMenu.PlacementTarget = openButton;
            openButtonContextMenu.Placement = PlacementMode.Top;
            openButtonContextMenu.IsOpen = true;
        }

        private void DownloadAllButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Nothing happens until a list is selected. A list with videos opens the download-all
            // dialog, and an empty list opens a notice dialog instead.
            var dataContext = (NorraroListsPageViewModel)DataContext;
            if (dataContext.SelectedVideoList is null) 
            {
                return;
            }

            if (dataContext.SelectedVideoList.Videos.Any())
            {
                var popup = new AllDownloadPopup();
                popup.ShowDialog();
            }
            else
            {
                var popup = new ListEmptyPopup();
                popup.ShowDialog();
            }
        }
    }
}
