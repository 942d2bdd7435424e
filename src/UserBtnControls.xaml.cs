/*
 * An empty subclass whose constructor only loads its XAML and base styles.
 */
namespace WpfControls
{
    /// <summary>
    /// UserBtnControls.xaml 的交互逻辑
    /// </summary>
    public partial class UserBtnControls : UserControlTemplate
    {
        public UserBtnControls()
        {
            InitializeComponent();
        }
    }
}
