// Stand-in for the outside WatermarkControlsLib: only the path box that ExplorerLib's views use.
using System.Windows.Controls;

namespace WatermarkControlsLib.Controls
{
    /// <summary>
    /// Stand-in path box: a <see cref="ComboBox"/> that takes typed text.
    /// </summary>
    public class WatermarkComboBox : ComboBox
    {
        public WatermarkComboBox()
        {
            IsEditable = true;
        }
    }
}
