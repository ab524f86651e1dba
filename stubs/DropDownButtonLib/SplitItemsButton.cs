// Stand-in for the outside DropDownButtonLib: only the refresh button that ExplorerLib's views use.
using System.Windows.Controls;

namespace DropDownButtonLib.Controls
{
    /// <summary>
    /// Stand-in refresh button: a plain <see cref="Button"/> whose Command the views execute.
    /// </summary>
    public class SplitItemsButton : Button
    {
    }
}
