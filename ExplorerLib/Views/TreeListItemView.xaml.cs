/*
 * Code-behind for a list view: each selection change records the chosen item's path and type, and
 * a double-click on a folder copies that path into the path text box and queues the refresh
 * button's command. Refresh is public, so callers can trigger the same reload.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FileSystemModels.Models;
using FileSystemModels.Models.FSItems.Base;

namespace ExplorerLib.Views
{
    /// <summary>
    /// Interaction logic for TreeListItemView.xaml
    /// </summary>
    public partial class TreeListItemView : UserControl
    {
        public TreeListItemView()
        {
            InitializeComponent();
        }

        public string SelectedPath { get; private set; }
        public FSItemType ItemType { get; private set; }

        public void Refresh()
        {
            // InvokeAsync queues the command on the UI thread instead of running it inside the
            // current handler.
            Dispatcher.InvokeAsync(() => RefreshButton.Command.Execute(null));
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection, or an item of another type, leaves the previous path and type
            // in place.
            if ((sender as ListBox).SelectedItem is FileListView.ViewModels.LVItemViewModel item)
            {
                SelectedPath = item.ItemPath;
                ItemType = item.ItemType;
            }
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A folder opens in this view; a file, or no selection yet, does nothing.
            if (ItemType == FSItemType.Folder && SelectedPath != null)
            {
                // The text is set before the queued refresh runs, so the box already holds the
                // folder path by then.
                PathTextInput.Text = SelectedPath;
                Refresh();
            }
        }
    }
}
