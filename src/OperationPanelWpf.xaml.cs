/*
 * Builds a panel whose font family is chosen from the current language.
 */
namespace WpfControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;


    /// <summary>
    /// OperationPanelWpf.xaml 的交互逻辑
    /// </summary>
    public partial class OperationPanelWpf : UserControlTemplate
    {
        public OperationPanelWpf()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent and overrides any FontFamily set in the XAML.
            FontFamily = new FontFamily(EMTranslation.LM.Inst.GetFontFromLanguage());
        }
    }
}
