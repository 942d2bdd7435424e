// Stand-in for the maker's EMControlWithUnit library, which cannot be had here: a plain ComboBox.
using System.Windows.Controls;

namespace EMControlWithUnit
{
    public class ComBoxWithUnitAndNumPanel : ComboBox
    {
    }
}
