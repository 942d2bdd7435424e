/*
 * Sets the captions of two buttons and the tooltip of an indicator from LM.Inst.GTT keys. It then
 * shows bt_Focus only when IsManualFocus is false, reading that setting once in the constructor.
 */
using EMParameter;
using EMTranslation;
using System.Windows.Controls;

namespace WpfControls
{
    /// <summary>
    /// Round.xaml 的交互逻辑
    /// </summary>
    public partial class Round : UserControlTemplate
    {
        public Round()
        {
            InitializeComponent();

            InitTranslationTexts();
            if (!AuxiliaryConfig.auxiliaryParaConfig.auxiliaryParameter.IsManualFocus)
            {
                bt_Focus.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // Hidden keeps the button's layout space, so neighbouring controls do not shift
                // when manual focus is on.
                bt_Focus.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void InitTranslationTexts()
        {
            this.bt_Preview.ShowText = LM.Inst.GTT("OperationPanel.预览");
            this.bt_WorkLock.ShowText = LM.Inst.GTT("OperationPanel.加工锁定");
            this.light_RemoteConnected.ToolTip = LM.Inst.GTT("OperationPanel.手柄连接状态指示灯");
        }
    }
}
