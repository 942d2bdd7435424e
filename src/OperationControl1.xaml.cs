/*
 * Sets up an operation panel whose buttons show captions fetched from the translation manager, and
 * controls three popup menus. Each menu is toggled by its own trigger: a click on bt_MarkPoint for
 * menuPop1, a click on bt_Gas for menuPop2, and a right-button release on bt_Follow for menuPop3.
 * Clicking any item button inside a menu closes that menu. The laser button and its drop-down part
 * redraw their outline paths whenever they resize. The laser button gets rounded left corners and
 * is open on the right, and the drop-down is the mirror image, rounded on the right and open on
 * the left.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace WpfControls
{
    /// <summary>
    /// OperationControl1.xaml 的交互逻辑
    /// </summary>
    public partial class OperationControl1 : UserControlTemplate
    {
        public OperationControl1()
        {
            InitializeComponent();
            // Captions are assigned once here, in the language active at construction time.
            InitTranslationTexts();
            //设备1
            btn_MemoryZero.Click += HidePop1;
            btn_MaintainPos.Click += HidePop1;
            btn_Mark1.Click += HidePop1;
            btn_Mark2.Click += HidePop1;
            btn_Mark3.Click += HidePop1;
            btn_Mark4.Click += HidePop1;
            btn_Mark5.Click += HidePop1;
            btn_Mark6.Click += HidePop1;

            //设备2
            btn_Air.Click += HidePop2;
            btn_Nitrogen.Click += HidePop2;
            btn_Oxygen.Click += HidePop2;

            //设备3
            bt_Follow.MouseRightButtonUp += Bt_Follow_MouseRightButtonUp;
            btn_Follow02.Click += HidePop3;
            btn_Follow03.Click += HidePop3;
            btn_Follow05.Click += HidePop3;
            btn_Follow08.Click += HidePop3;
            btn_Follow10.Click += HidePop3;
            btn_Follow20.Click += HidePop3;
            btn_Follow30.Click += HidePop3;
            btn_Follow40.Click += HidePop3;
            btn_Follow50.Click += HidePop3;
            btn_Follow60.Click += HidePop3;
        }

        private void InitTranslationTexts()
        {
            btn_MemoryZero.Content = EMTranslation.LM.Inst.GTT("OperationPanel.记忆零点");
            btn_MaintainPos.Content = EMTranslation.LM.Inst.GTT("OperationPanel.维护位置");
            // Mark captions share one translated word followed by a space and a fixed number from
            // 1 to 6.
            btn_Mark1.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 1";
            btn_Mark2.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 2";
            btn_Mark3.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 3";
            btn_Mark4.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 4";
            btn_Mark5.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 5";
            btn_Mark6.Content = EMTranslation.LM.Inst.GTT("FormFunctionView.标记") + " 6";
            btn_Air.Content = EMTranslation.LM.Inst.GTT("OperationPanel.空气");
            btn_Nitrogen.Content = EMTranslation.LM.Inst.GTT("OperationPanel.氮气");
            btn_Oxygen.Content = EMTranslation.LM.Inst.GTT("OperationPanel.氧气");
            bt_Follow.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.跟随");
            bt_Blow.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.吹气");
            bt_OpticalShutter.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.光闸");
            bt_RedLight.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.红光");
            bt_Laser.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.激光");
            bt_MarkCoor.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.标记坐标");
            bt_BackToMark.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.返回标记");
            bt_MarkPoint.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.记忆零点");
            bt_Gas.ShowText = EMTranslation.LM.Inst.GTT("OperationPanel.空气");
            // Follow captions append a literal height in millimetres to the translated prefix, so
            // the numeric part is never translated.
            btn_Follow02.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "0.2mm";
            btn_Follow03.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "0.3mm";
            btn_Follow05.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "0.5mm";
            btn_Follow08.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "0.8mm";
            btn_Follow10.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "1.0mm";
            btn_Follow20.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "2.0mm";
            btn_Follow30.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "3.0mm";
            btn_Follow40.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "4.0mm";
            btn_Follow50.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "5.0mm";
            btn_Follow60.Content = EMTranslation.LM.Inst.GTT("OperationPanel.随动到") + "6.0mm";
        }

        private void Bt_Follow_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Toggling rather than opening lets a second right-click close the menu.
            menuPop3.IsOpen = !menuPop3.IsOpen;
        }

        private void HidePop3(object sender, RoutedEventArgs e)
        {
            menuPop3.IsOpen = false;
        }

        private void HidePop1(object sender, RoutedEventArgs e)
        {
            menuPop1.IsOpen = false;
        }

        private void HidePop2(object sender, RoutedEventArgs e)
        {
            menuPop2.IsOpen = false;
        }

        private void bt_MarkPoint_Click(object sender, RoutedEventArgs e)
        {
            menuPop1.IsOpen = !menuPop1.IsOpen;
        }

        private void bt_Gas_Click(object sender, RoutedEventArgs e)
        {
            menuPop2.IsOpen = !menuPop2.IsOpen;
        }

        /// <summary>
        /// Redraws the outline so the rounded corners follow the current size. Example with w=100,
        /// h=40, r=8: M100,0 L8,0 A8,8 0 0 0 0,8 L0,32 A8,8 0 0 0 8,40 L100,40. That traces top,
        /// rounded top-left, left edge, rounded bottom-left and bottom, leaving the right side
        /// open.
        /// </summary>
        private void bt_Laser_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double w = bt_Laser.ActualWidth;
            double h = bt_Laser.ActualHeight;
            double r = 8;
            // Invariant formatting keeps '.' as the decimal separator, because in cultures that
            // use ',' the coordinate list would be misread by Geometry.Parse.
            string path = FormattableString.Invariant($"M{w},0 L{r},0 A{r},{r} 0 0 0 0,{r} L0,{h - r} A{r},{r} 0 0 0 {r},{h} L{w},{h}");
            bt_Laser.GeometryData = Geometry.Parse(path);
        }

        /// <summary>
        /// Mirror of bt_Laser_SizeChanged: it starts at the top-left and rounds the top-right and
        /// bottom-right corners, leaving the left side open.
        /// </summary>
        private void bt_LaserDropDown_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double w = bt_LaserDropDown.ActualWidth;
            double h = bt_LaserDropDown.ActualHeight;
            double r = 8;
            // Sweep flag 1 draws the arcs clockwise, unlike 0 in the laser path, because these
            // corners curve the other way.
            string path = FormattableString.Invariant($"M0,0 L{w - r},0 A{r},{r} 0 0 1 {w},{r} L{w},{h - r} A{r},{r} 0 0 1 {w - r},{h} L0,{h}");
            bt_LaserDropDown.GeometryData = Geometry.Parse(path);
        }
    }
}
