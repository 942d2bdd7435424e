/*
 * Gives one axis its own jog panel: every instance is tied to a single axis index, binds its
 * widgets two-way to properties on the shared DataSourceHelper.DataSource whose names end in that
 * index, and turns button presses and releases into commands for that axis. Plus and Minus start
 * motion when pressed and send a stop when released, so the axis moves only while the button is
 * held. Home and Location send the same command on both press and release. Font family is applied
 * after binding, taken from the current language.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace WpfControls
{
    /// <summary>
    /// NCAxisGeneralControl.xaml 的交互逻辑
    /// </summary>
    public partial class NCAxisGeneralControl : UserControlTemplate
    {
        /// <summary>
        /// Axis index used both as the suffix of every binding path and as the argument of every
        /// command call.
        /// </summary>
        int AxisNum;
        public NCAxisGeneralControl(int Num)
        {
            InitializeComponent();
            // Must be assigned before BindData, because the binding paths are built from it.
            AxisNum = Num;
            BindData();
            System.Windows.Documents.TextElement.SetFontFamily(this, new FontFamily(EMTranslation.LM.Inst.GetFontFromLanguage()));
        }
        /// <summary>
        /// Wires the five bound widgets first, then pairs each button's MouseLeftDown and
        /// MouseLeftUp with a handler.
        /// </summary>
        private void BindData()
        {
            SetDataBinding(label_Pos, Label.ContentProperty, "NCAxisGeneralPos");
            SetDataBinding(check_Inching, CheckBox.IsCheckedProperty, "InchChecked");
            SetDataBinding(Text_Inching, NumberTextBox.TextProperty, "InchText");
            SetDataBinding(Text_Location, NumberTextBox.TextProperty, "LocationText");
            SetDataBinding(label_Num, Label.ContentProperty, "LableDescText");

            btn_Plus.MouseLeftDown += Btn_Plus_Down;
            btn_Plus.MouseLeftUp += Btn_Plus_Up;

            btn_Minus.MouseLeftDown += Btn_Minus_Down;
            btn_Minus.MouseLeftUp += Btn_Minus_Up;

            Btn_Location.MouseLeftDown += Btn_Location_Down;
            Btn_Location.MouseLeftUp += Btn_Location_Up;

            Btn_Home.MouseLeftDown += Btn_Home_Down;
            Btn_Home.MouseLeftUp += Btn_Home_Up;
        }

        #region Action

        private void Btn_Home_Down(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralHome(AxisNum);
        }

        private void Btn_Home_Up(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralHome(AxisNum);
        }
        private void Btn_Location_Down(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralLocation(AxisNum);
        }

        private void Btn_Location_Up(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralLocation(AxisNum);
        }

        private void Btn_Minus_Down(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralMinus(AxisNum);
        }

        /// <summary>
        /// Releasing Minus calls the shared stop command, ending the jog that Btn_Minus_Down
        /// started.
        /// </summary>
        private void Btn_Minus_Up(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralStop(AxisNum);
        }

        private void Btn_Plus_Down(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralPlus(AxisNum);
        }
        /// <summary>
        /// Releasing Plus stops the axis the same way as Minus, so either direction ends through
        /// NCAxisGeneralStop.
        /// </summary>
        private void Btn_Plus_Up(object sender, RoutedEventArgs e)
        {
            DataSourceHelper.DataSource.NCAxisGeneralStop(AxisNum);
        }
        #endregion

        /// <summary>
        /// Binds a widget property to a per-axis source property; for example, with AxisNum 2 and
        /// DataSourcePath "InchText" the path becomes "InchText2".
        /// </summary>
        private void SetDataBinding(Control control, DependencyProperty dp, string DataSourcePath)
        {
            Binding binding = new Binding();
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Default;
            // All instances share one source object, so each axis is told apart only by the
            // numeric suffix in the path.
            binding.Source = DataSourceHelper.DataSource;
            // TwoWay lets values typed into the number boxes or toggled on the check box flow back
            // to the data source, as well as updates flow out to the labels.
            binding.Mode = BindingMode.TwoWay;
            binding.Path = new PropertyPath(DataSourcePath + AxisNum.ToString());
            control.SetBinding(dp, binding);
        }
    }
}
