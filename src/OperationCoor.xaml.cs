/*
 * Builds the control's XAML-defined interface, then sets the captions of its bar items and button
 * from strings returned by LM.Inst.GTT for keys under the OperationPanel prefix.
 */
using DevExpress.Xpf.Bars;
using EMTranslation;
using System.Windows;
using System.Windows.Controls;

namespace WpfControls
{
    /// <summary>
    /// OperationCoor.xaml 的交互逻辑
    /// </summary>
    public partial class OperationCoor : UserControlTemplate
    {
        public OperationCoor()
        {
            // Must run before InitTranslationTexts, because the named bar items are created here
            // and would still be null otherwise.
            InitializeComponent();
            InitTranslationTexts();
        }

        void InitTranslationTexts()
        {
            barButtonItem_SetZero.Content = LM.Inst.GTT("OperationPanel.设置当前位置为零点");
            barCheckItem_FloatingCoor.Content = LM.Inst.GTT("OperationPanel.浮动坐标系");
            // The nine work-coordinate items look up one shared key and differ only by the
            // appended space and digit, so item 3 shows the returned text followed by " 3".
            barCheckItem_WorkCoor1.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 1";
            barCheckItem_WorkCoor2.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 2";
            barCheckItem_WorkCoor3.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 3";
            barCheckItem_WorkCoor4.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 4";
            barCheckItem_WorkCoor5.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 5";
            barCheckItem_WorkCoor6.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 6";
            barCheckItem_WorkCoor7.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 7";
            barCheckItem_WorkCoor8.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 8";
            barCheckItem_WorkCoor9.Content = LM.Inst.GTT("OperationPanel.工件坐标系") + " 9";
            barCheckItem_VirtualMultiStation.Content = LM.Inst.GTT("OperationPanel.虚拟多工位");
            barCheckItem_ExternalCoor.Content = LM.Inst.GTT("OperationPanel.外部坐标系");
            // Uses the same key as barCheckItem_FloatingCoor, so the button and that item get
            // identical text here.
            bt_Coor.Content = LM.Inst.GTT("OperationPanel.浮动坐标系");
        }
    }
}
