/*
 * Code-behind for a list view that records the path and type of each selected item and exposes
 * Refresh to queue the refresh button's command. A double-click does not change the path here.
 */
using System.Windows;
using System.Windows.Controls;
using FileSystemModels.Models;
using FileSystemModels.Models.FSItems.Base;

namespace ExplorerLib.Views
{
    /// <summary>
    /// Interaction logic for TreeListItemViewRemote.xaml
    /// </summary>
    public partial class TreeListItemViewRemote : UserControl
    {
        public TreeListItemViewRemote()
        {
            InitializeComponent();
        }

        public string SelectedPath { get; private set; }
        public FSItemType ItemType { get; private set; }

        public void Refresh()
        {
            // The command runs later on the UI thread, not inside this call.
            Dispatcher.InvokeAsync(() => RefreshButton.Command.Execute(null));
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection or a foreign item type keeps the earlier values.
            if ((sender as ListBox).SelectedItem is FileListView.ViewModels.LVItemViewModel item)
            {
                SelectedPath = item.ItemPath;
                ItemType = item.ItemType;
            }
        }
    }
}
