/*
 * Base class for dialogs that the main window owns, shown centred over it and kept off the
 * taskbar, with a close handler.
 */
using System.Windows;

namespace LanroTor.Helpers;

public abstract class PopupWindow : Window
{
    public PopupWindow()
    {
        Owner = Application.Current.MainWindow;
        ShowInTaskbar = false;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
    }

    protected void OnLoaded(object sender, RoutedEventArgs e)
    {
    }

    protected void CloseButton_OnClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
