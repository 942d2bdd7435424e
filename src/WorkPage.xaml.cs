/*
 * Code-behind for a page whose calibration button toggles a popup menu and whose menu entries
 * close it again. Its close, maximize and minimize handlers are forwarded to subscribers as
 * parameterless events, and its font is chosen from the current language when it is constructed.
 */
using EMParameter;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace WpfControls
{
    /// <summary>
    /// WorkPage.xaml 的交互逻辑
    /// </summary>
    public partial class WorkPage : UserControlTemplate
    {
        /// <summary>
        /// Raised with no arguments; the host decides what closing means.
        /// </summary>
        public event Action Closed;
        public event Action Maximized;   // 最大化按钮点击事件
        public event Action Minimized;   // 最小化按钮点击事件

        public WorkPage()
        {
            InitializeComponent();
            // Toggling rather than only opening lets a second click on the same button close the
            // menu.
            btn_Cal.Click += Btn_Cal_Click;
            // These four menu entries share one handler, so the popup closes after any choice.
            btn_QuickCalibrate_OnFixedPos.Click += HideMenuPop1;
            btn_ManulCal.Click += HideMenuPop1;
            btn_QuickCalibrate_OnCurPos.Click += HideMenuPop1;
            btn_88c1pra.Click += HideMenuPop1;
            // Sets the inherited font family on this control, so child text that has no font of
            // its own uses the font named for the current language.
            TextElement.SetFontFamily(this, new FontFamily(EMTranslation.LM.Inst.GetFontFromLanguage()));
        }
        private void Btn_Cal_Click(object sender, RoutedEventArgs e)
        {
            menuPop1.IsOpen = !menuPop1.IsOpen;
        }

        private void HideMenuPop1(object sender, RoutedEventArgs e)
        {
            menuPop1.IsOpen = false;
        }
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // The ?. invoke does nothing when no handler is attached.
            Closed?.Invoke();
        }

        private void Maximize_Click(object sender, RoutedEventArgs e)
        {
            Maximized?.Invoke();
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            Minimized?.Invoke();
        }
    }
}
