/*
 * Sets up a user control whose thirteen buttons take their ShowText captions from the
 * EMTranslation lookup as soon as the XAML has loaded.
 */
namespace WpfControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// OperationControl2.xaml 的交互逻辑
    /// </summary>
    public partial class OperationControl2 : UserControlTemplate
    {
        public OperationControl2()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because the bt_ fields are only assigned
            // once the XAML is loaded; calling it earlier would dereference null.
            InitTranslationTexts();
        }

        /// <summary>
        /// Each caption is looked up once during construction, so the text follows whatever
        /// language the lookup holds at that moment.
        /// </summary>
        private void InitTranslationTexts()
        {
            // Keys are the source-language names under the OperationPanel prefix.
            bt_Start.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.开始");
            bt_Pause.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.暂停");
            bt_Stop.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.停止");
            bt_RunBorder.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.走边框");
            bt_ToZero.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.回零");
            bt_Simulate.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.模拟");
            bt_Forward.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.前进");
            bt_Spin.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.空走");
            bt_RapidContinue.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.快速继续");
            bt_Back.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.回退");
            bt_Circulate.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.循环加工");
            bt_Resume.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.断点继续");
            bt_Locate.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.断点定位");
        }
    }
}
