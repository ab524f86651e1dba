// Stand-in for the outside FileListView library: only the list item that ExplorerLib's views use.
using FileSystemModels.Models.FSItems.Base;

namespace FileListView.ViewModels
{
    /// <summary>
    /// An item of the list: a file-system path and its kind.
    /// </summary>
    public class LVItemViewModel
    {
        public LVItemViewModel(string itemPath, FSItemType itemType)
        {
            ItemPath = itemPath;
            ItemType = itemType;
        }

        public string ItemPath { get; private set; }
        public FSItemType ItemType { get; private set; }
    }
}
