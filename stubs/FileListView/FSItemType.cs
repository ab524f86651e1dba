// Stand-in for the outside FileSystemModels library: only the item kinds that ExplorerLib's views use.
namespace FileSystemModels.Models.FSItems.Base
{
    /// <summary>
    /// The kind of a file-system item.
    /// </summary>
    public enum FSItemType
    {
        Folder,
        File
    }
}
