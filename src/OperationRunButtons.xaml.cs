/*
 * Sets up a control with three labels whose captions come from the translation lookup after the
 * XAML loads.
 */
namespace WpfControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// OperationRunButtons.xaml 的交互逻辑
    /// </summary>
    public partial class OperationRunButtons : UserControlTemplate
    {
        public OperationRunButtons()
        {
            this.InitializeComponent();
            // This reads named elements created by InitializeComponent, so it must come after that
            // call.
            InitTranslationTexts();
        }

        private void InitTranslationTexts()
        {
            text_IsStep.Text = EMTranslation.LM.Inst.GTT("OperationPanel.步进");
            text_IsFast.Text = EMTranslation.LM.Inst.GTT("OperationPanel.快速");
            text_IsJog.Text = EMTranslation.LM.Inst.GTT("OperationPanel.点动切割");
        }
    }
}
