/*
 * Builds a read-only machine summary: the constructor fills in the captions of every group box and
 * label with the strings LM.Inst.GTT returns for fixed keys, then points the DataContext at
 * DataSourceHelper.DataSource so the XAML bindings show the shared values, and finally sets the
 * font that LM.Inst.GetFontFromLanguage names. The base UserControlTemplate constructor runs
 * before any of this, so the merged style dictionary is already in place. The order matters: the
 * named elements exist only after InitializeComponent.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using EMTranslation;

namespace WpfControls
{
    /// <summary>
    /// OverviewForm.xaml 的交互逻辑
    /// </summary>
    public partial class OverviewForm : UserControlTemplate
    {
        /// <summary>
        /// Captions are set here; the values beside them are bound to the shared DataSource.
        /// </summary>
        public OverviewForm()
        {
            // Creates the named elements from the XAML; until this runs, fields such as
            // groupBox_Structure are null and InitialTranslate would throw a
            // NullReferenceException.
            InitializeComponent();

            InitialTranslate();
            // Bindings in the XAML resolve against this object, so the values beside the captions
            // come from the shared source rather than from this control.
            DataContext = DataSourceHelper.DataSource;

            // FontFamily set through TextElement is an inherited property, so every text element
            // inside this control uses this font unless it sets its own.
            TextElement.SetFontFamily(this, new FontFamily(LM.Inst.GetFontFromLanguage()));
        }

        /// <summary>
        /// Assigns each caption once by key, so text changed later through LM is not shown until a
        /// new control is built. Some keys are shared: "FormConfig.类型" is used for three labels in
        /// different groups, so those labels always show the same text.
        /// </summary>
        private void InitialTranslate()
        {
            this.groupBox_Structure.Header = LM.Inst.GTT("MachineOverview.机器结构");
            this.label_MachineType.Content = LM.Inst.GTT(@"FormConfig.类型");
            this.label_SynchronizationDirection.Content = LM.Inst.GTT(@"CNCAxis.主从同步方向");


            this.groupBox_LaserParam.Header = LM.Inst.GTT("Common.激光器参数");
            this.label_LaserBrand.Content = LM.Inst.GTT("Common.激光器品牌");
            this.label_LaserPower.Content = LM.Inst.GTT("Common.激光器功率");
            this.label_LaserFrequency.Content = LM.Inst.GTT("Common.激光器频率");

            this.groupBox_HeightRegulator.Header = LM.Inst.GTT("MachineOverview.调高器");
            this.label_HeightRegulatorType.Content = LM.Inst.GTT(@"FormConfig.类型");
            this.label_MaxFollow.Content = LM.Inst.GTT(@"FollowPara.直接随动最大高度");

            this.groupBox_SwitchboardControl.Header = LM.Inst.GTT("Common.交换台控制");
            this.label_SwitchboardType.Content = LM.Inst.GTT(@"FormConfig.类型");

            // The X, Y and Z groups use identical label keys, so only the group header tells them
            // apart; a new axis field must be added to all three blocks.
            this.groupBox_AxisX.Header = LM.Inst.GTT("Common.X轴");
            this.label_XEncoderPulses.Content = LM.Inst.GTT(@"CNCAxis.编码器脉冲数");
            this.label_XPitch.Content = LM.Inst.GTT(@"CNCAxis.螺距");
            this.label_XMotorDirection.Content = LM.Inst.GTT(@"CNCAxis.电机方向");
            this.label_XHomingMode.Content = LM.Inst.GTT(@"CNCAxis.回零模式");
            this.label_XZeroType.Content = LM.Inst.GTT(@"CNCAxis.回零信号类型");
            this.label_XZeroLogic.Content = LM.Inst.GTT(@"CNCAxis.回零信号逻辑");
            this.label_XNegativeLimit.Content = LM.Inst.GTT(@"ForAxisParam.负限位");
            this.label_XPositiveLimit.Content = LM.Inst.GTT(@"ForAxisParam.正限位");

            this.groupBox_AxisY.Header = LM.Inst.GTT("Common.Y轴");
            this.label_YEncoderPulses.Content = LM.Inst.GTT(@"CNCAxis.编码器脉冲数");
            this.label_YPitch.Content = LM.Inst.GTT(@"CNCAxis.螺距");
            this.label_YMotorDirection.Content = LM.Inst.GTT(@"CNCAxis.电机方向");
            this.label_YHomingMode.Content = LM.Inst.GTT(@"CNCAxis.回零模式");
            this.label_YZeroType.Content = LM.Inst.GTT(@"CNCAxis.回零信号类型");
            this.label_YZeroLogic.Content = LM.Inst.GTT(@"CNCAxis.回零信号逻辑");
            this.label_YNegativeLimit.Content = LM.Inst.GTT(@"ForAxisParam.负限位");
            this.label_YPositiveLimit.Content = LM.Inst.GTT(@"ForAxisParam.正限位");

            this.groupBox_AxisZ.Header = LM.Inst.GTT("Common.Z轴");
            this.label_ZEncoderPulses.Content = LM.Inst.GTT(@"CNCAxis.编码器脉冲数");
            this.label_ZPitch.Content = LM.Inst.GTT(@"CNCAxis.螺距");
            this.label_ZMotorDirection.Content = LM.Inst.GTT(@"CNCAxis.电机方向");
            this.label_ZHomingMode.Content = LM.Inst.GTT(@"CNCAxis.回零模式");
            this.label_ZZeroType.Content = LM.Inst.GTT(@"CNCAxis.回零信号类型");
            this.label_ZZeroLogic.Content = LM.Inst.GTT(@"CNCAxis.回零信号逻辑");
            this.label_ZNegativeLimit.Content = LM.Inst.GTT(@"ForAxisParam.负限位");
            this.label_ZPositiveLimit.Content = LM.Inst.GTT(@"ForAxisParam.正限位");

            this.groupBox_FocusControl.Header = LM.Inst.GTT("Zoom.焦点控制");
            this.label_ZoomMode.Content = LM.Inst.GTT("Common.变焦轴模式");
            this.label_OriginVoltage.Content = LM.Inst.GTT("Zoom.零焦对应电压");
            this.label_MaximumPositiveFocus.Content = LM.Inst.GTT("Zoom.最大正焦点");
            this.label_MinimumNegativeFocus.Content = LM.Inst.GTT("Zoom.最小负焦点");

            this.groupBox_CutType.Header = LM.Inst.GTT("MachineOverview.切割类型");
            this.label_FlyCutMode.Content = LM.Inst.GTT("MachineOverview.飞切类型");
            this.label_FineTuning.Content = LM.Inst.GTT("MachineOverview.精调");
            this.label_CoarseTuning.Content = LM.Inst.GTT("MachineOverview.粗调");
            this.label_MicroJointType.Content = LM.Inst.GTT("MachineOverview.微连类型");
        }
    }
}
