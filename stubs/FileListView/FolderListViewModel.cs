// Stand-in for the outside FileListView library's list view model: lists one folder read from disk.
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FileSystemModels.Models.FSItems.Base;

namespace FileListView.ViewModels
{
    /// <summary>
    /// The items of the folder at <see cref="CurrentPath"/>, listed anew by <see cref="RefreshCommand"/>.
    /// </summary>
    public class FolderListViewModel
    {
        public FolderListViewModel(string path)
        {
            CurrentPath = path;
            CurrentItems = new ObservableCollection<LVItemViewModel>();
            RefreshCommand = new RelayCommand(Refresh);
        }

        public string CurrentPath { get; set; }
        public ObservableCollection<LVItemViewModel> CurrentItems { get; private set; }
        public ICommand RefreshCommand { get; private set; }

        /// <summary>
        /// Lists the sub-folders, then the files, of the folder at CurrentPath; a path that names
        /// no folder leaves the list empty.
        /// </summary>
        private void Refresh()
        {
            CurrentItems.Clear();
            if (!Directory.Exists(CurrentPath))
                return;
            foreach (string folder in Directory.GetDirectories(CurrentPath))
                CurrentItems.Add(new LVItemViewModel(folder, FSItemType.Folder));
            foreach (string file in Directory.GetFiles(CurrentPath))
                CurrentItems.Add(new LVItemViewModel(file, FSItemType.File));
        }
    }
}
