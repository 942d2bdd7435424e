/*
 * Builds the lower operation panel, picks its font from the current language and lets callers
 * resize the column that holds the user buttons.
 */
namespace WpfControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// OperationPanelWpfBottom.xaml 的交互逻辑
    /// </summary>
    public partial class OperationPanelWpfBottom : UserControlTemplate
    {
        public OperationPanelWpfBottom()
        {
            this.InitializeComponent();
            FontFamily = new FontFamily(EMTranslation.LM.Inst.GetFontFromLanguage());
        }

        /// <summary>
        /// This sets a fixed pixel width, replacing any star or auto sizing set in the XAML; a
        /// negative or NaN width makes GridLength throw.
        /// </summary>
        public void SetUserBtnsColWidth(double width)
        {
            UserBtnsCol.Width = new GridLength(width);
        }
    }
}
