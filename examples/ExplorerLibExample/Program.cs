using System;
using System.IO;
using System.Windows;
using System.Windows.Controls.Primitives;
using ExplorerLib.Views;
using FileListView.ViewModels;

namespace ExplorerLibExample
{
    public static class Program
    {
        /// <summary>
        /// Shows both views side by side, each listing the folder given as the first argument
        /// (the current folder when none is given).
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            var view = new TreeListItemView { DataContext = new FolderListViewModel(folder) };
            var remote = new TreeListItemViewRemote { DataContext = new FolderListViewModel(folder) };
            var panel = new UniformGrid { Columns = 2 };
            panel.Children.Add(view);
            panel.Children.Add(remote);
            view.Refresh();
            remote.Refresh();
            new Application().Run(new Window { Title = "ExplorerLib", Content = panel });
        }
    }
}
