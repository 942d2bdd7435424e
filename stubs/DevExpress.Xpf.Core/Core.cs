// Stand-in for DevExpress's WPF controls, which are not served here: plain WPF controls under the
// names and XAML namespaces that the screens use. It draws no themes.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/bars", "DevExpress.Xpf.Bars")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// A button whose click opens PopupControl under it.
    /// </summary>
    public class DropDownButton : Button
    {
        public ContextMenu PopupControl { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            if (PopupControl != null)
            {
                PopupControl.PlacementTarget = this;
                PopupControl.Placement = PlacementMode.Bottom;
                PopupControl.IsOpen = true;
            }
        }
    }

    public class Theme
    {
        public static readonly Theme Office2019Black = new Theme();
    }

    public static class ThemeManager
    {
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.RegisterAttached("Theme", typeof(Theme), typeof(ThemeManager));

        /// <summary>
        /// Keeps the theme on the element; nothing is drawn from it.
        /// </summary>
        public static void SetTheme(DependencyObject element, Theme theme)
        {
            element.SetValue(ThemeProperty, theme);
        }
    }
}

namespace DevExpress.Xpf.Bars
{
    public class PopupMenu : ContextMenu
    {
    }

    /// <summary>
    /// A menu item whose Content is its caption.
    /// </summary>
    public class BarButtonItem : MenuItem
    {
        public object Content
        {
            get { return Header; }
            set { Header = value; }
        }
    }

    public class BarCheckItem : BarButtonItem
    {
        public BarCheckItem()
        {
            IsCheckable = true;
        }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class SpinEdit : TextBox
    {
    }
}
