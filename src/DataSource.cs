/*
 * Holds the display state of a WPF machine-control screen as bindable properties and tells bound
 * controls whenever one of them changes. Almost every property follows one pattern. The setter
 * compares the new value with its backing store, writes only when they differ, then calls
 * OnPropertyChanged with the property's name, which fires PropertyChanged. Several groups keep
 * their values in ten-slot public arrays with one numbered property per slot, so an array and its
 * numbered properties are two views of the same state. UpdateState is the only method that
 * computes values: it refreshes the clock text and builds an elapsed run-time string.
 */
using System;
using System.ComponentModel;
using EMTranslation;
using System.Windows;

namespace WpfControls
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that a WPF binding to any property here re-reads it
    /// when its setter raises the event. Each setter passes its own name as a string literal
    /// instead of relying on the CallerMemberName default. That literal must match the property
    /// name exactly, or the bound control silently keeps its old value. A new property needs the
    /// same compare, assign and raise steps, with the name literal copied correctly.
    /// </summary>
    public class DataSource : INotifyPropertyChanged
    {
        #region 运行状态

        /// <summary>
        /// The field is assigned directly at construction, so the bound label shows this fixed text
        /// from the start and no change event is raised for it.
        /// </summary>
        private string strWorkState = "正在加工";

        /// <summary>
        /// 工作状态
        /// </summary>
        public string StrWorkState
        {
            // String != in C# compares contents, not references. Assigning the same text again,
            // even as a different string instance, raises nothing. Assigning null over non-null
            // text does raise. The same guard repeats in nearly every setter below and keeps
            // redundant updates away from bindings.
            set
            {
                if (strWorkState != value)
                {
                    strWorkState = value;
                    OnPropertyChanged("StrWorkState");
                }
            }
            get { return strWorkState; }
        }

        /// <summary>
        /// Starts as a fixed literal. A caller that toggles the button between labels raises an
        /// event only when the label actually changes; rewriting the current label costs nothing.
        /// </summary>
        private string startText = "开始";
        public string StartText
        {
            set
            {
                if (startText != value)
                {
                    startText = value;
                    OnPropertyChanged("StartText");
                }
            }
            get { return startText; }
        }

        /// <summary>
        /// Visibility.Hidden keeps the element's layout space without drawing it, unlike Collapsed.
        /// Switching this to Visible therefore does not shift neighbouring controls. Because
        /// Visibility is an enum, the setter's comparison is a plain value check.
        /// </summary>
        private Visibility rapidContinueVisibility = Visibility.Hidden;
        /// <summary>
        /// 暂停后快速继续限制
        /// </summary>
        public Visibility RapidContinueVisibility
        {
            set
            {
                if (rapidContinueVisibility != value)
                {
                    rapidContinueVisibility = value;
                    OnPropertyChanged("RapidContinueVisibility");
                }
            }
            get { return rapidContinueVisibility; }
        }

        /// <summary>
        /// Starts false, the default for an uninitialised bool field. A two-way toggle binding that
        /// writes back the value it already holds raises no event.
        /// </summary>
        private bool isCirculated;
        /// <summary>
        /// 参数定义循环按钮
        /// </summary>
        public bool IsCirculated
        {
            set
            {
                if (isCirculated != value)
                {
                    isCirculated = value;
                    OnPropertyChanged("IsCirculated");
                }
            }
            get { return isCirculated; }
        }
        #endregion

        #region BATCH PRODUCTION PANEL

        /// <summary>
        /// Starts null, so a bound text element shows nothing until the first non-null assignment.
        /// Setting it back to null later raises an event, because null differs from any string.
        /// </summary>
        private string markPointText;
        public string MarkPointText
        {
            set
            {
                if (markPointText != value)
                {
                    markPointText = value;
                    OnPropertyChanged("MarkPointText");
                }
            }
            get { return markPointText; }
        }

        /// <summary>
        /// IsLocateEnabled through IsMarkEnabled are independent booleans; nothing in this class
        /// ties one to another. Whoever drives the batch panel must set each flag separately, for
        /// example turning pause on and start off. Each of those assignments raises its own event,
        /// so bindings can briefly see a mix of old and new flags.
        /// </summary>
        private bool isLocateEnabled;
        public bool IsLocateEnabled
        {
            set
            {
                if (isLocateEnabled != value)
                {
                    isLocateEnabled = value;
                    OnPropertyChanged("IsLocateEnabled");
                }
            }
            get { return isLocateEnabled; }
        }

        /// <summary>
        /// Same guard as the other flags. Setting true twice in a row raises only once.
        /// </summary>
        private bool isResumeEnabled;
        public bool IsResumeEnabled
        {
            set
            {
                if (isResumeEnabled != value)
                {
                    isResumeEnabled = value;
                    OnPropertyChanged("IsResumeEnabled");
                }
            }
            get { return isResumeEnabled; }
        }

        /// <summary>
        /// Not linked to IsRunning or MachineState. A caller that starts a job must update those
        /// properties as well, each with its own assignment.
        /// </summary>
        private bool isStartEnabled;
        public bool IsStartEnabled
        {
            set
            {
                if (isStartEnabled != value)
                {
                    isStartEnabled = value;
                    OnPropertyChanged("IsStartEnabled");
                }
            }
            get { return isStartEnabled; }
        }

        /// <summary>
        /// Kept apart from IsContinueEnabled. Both can be true at once if a caller sets them that
        /// way, because this class enforces no exclusion.
        /// </summary>
        private bool isPauseEnabled;
        public bool IsPauseEnabled
        {
            set
            {
                if (isPauseEnabled != value)
                {
                    isPauseEnabled = value;
                    OnPropertyChanged("IsPauseEnabled");
                }
            }
            get { return isPauseEnabled; }
        }

        /// <summary>
        /// The stop flag has no default other than false, so the stop control starts disabled until
        /// some caller enables it.
        /// </summary>
        private bool isStopEnabled;
        public bool IsStopEnabled
        {
            set
            {
                if (isStopEnabled != value)
                {
                    isStopEnabled = value;
                    OnPropertyChanged("IsStopEnabled");
                }
            }
            get { return isStopEnabled; }
        }

        /// <summary>
        /// Stored separately from RapidContinueVisibility. Showing or hiding that element does not
        /// change this flag, or the reverse.
        /// </summary>
        private bool isContinueEnabled;
        public bool IsContinueEnabled
        {
            set
            {
                if (isContinueEnabled != value)
                {
                    isContinueEnabled = value;
                    OnPropertyChanged("IsContinueEnabled");
                }
            }
            get { return isContinueEnabled; }
        }

        /// <summary>
        /// Last of the independent batch-panel flags. Like the others, it raises exactly one event
        /// per actual change.
        /// </summary>
        private bool isMarkEnabled;
        public bool IsMarkEnabled
        {
            set
            {
                if (isMarkEnabled != value)
                {
                    isMarkEnabled = value;
                    OnPropertyChanged("IsMarkEnabled");
                }
            }
            get { return isMarkEnabled; }
        }

        /// <summary>
        /// No clamping or ordering check is done here, so a maximum of zero or a negative value is
        /// stored as given. Double != is exact: 0.1 + 0.2 and 0.3 count as different and raise.
        /// Assigning NaN always raises, because NaN never equals itself.
        /// </summary>
        private double progressBarMax;
        public double ProgressBarMax
        {
            set
            {
                if (progressBarMax != value)
                {
                    progressBarMax = value;
                    OnPropertyChanged("ProgressBarMax");
                }
            }
            get { return progressBarMax; }
        }

        /// <summary>
        /// Value and maximum raise separate events. When both change, set the maximum first so that
        /// a binding never reads the new value against the old maximum. For example, max 100 to 200
        /// followed by value 150 never pairs 150 with 100.
        /// </summary>
        private double progressBarValue;
        public double ProgressBarValue
        {
            set
            {
                if (progressBarValue != value)
                {
                    progressBarValue = value;
                    OnPropertyChanged("ProgressBarValue");
                }
            }
            get { return progressBarValue; }
        }

        /// <summary>
        /// Free text shown beside the progress bar. It starts null and follows the same text
        /// comparison as the other string properties.
        /// </summary>
        private string progressBarState;
        public string ProgressBarState
        {
            set
            {
                if (progressBarState != value)
                {
                    progressBarState = value;
                    OnPropertyChanged("ProgressBarState");
                }
            }
            get { return progressBarState; }
        }
        #endregion

        #region CONTROL PANEL
        /// <summary>
        /// Coordinates and speeds on the control panel are held as formatted text, not numbers, so
        /// the setter's comparison is textual. "1.0" and "1.00" count as different and raise. A
        /// caller that always formats with two decimals raises only when the shown digits change,
        /// e.g. 12.341 and 12.344 both format to "12.34" and raise once. The "0.00" default matches
        /// that two-decimal form.
        /// </summary>
        private string xPos = "0.00";
        /// <summary>
        /// 操作面板当前X坐标
        /// </summary>
        public string XPos
        {
            set
            {
                if (xPos != value)
                {
                    xPos = value;
                    OnPropertyChanged("XPos");
                }
            }
            get { return xPos; }
        }

        /// <summary>
        /// Same text form as XPos. Nothing here checks that the string parses as a number, so any
        /// text the caller supplies is shown as is.
        /// </summary>
        private string yPos = "0.00";
        /// <summary>
        /// 操作面板当前Y坐标
        /// </summary>
        public string YPos
        {
            set
            {
                if (yPos != value)
                {
                    yPos = value;
                    OnPropertyChanged("YPos");
                }
            }
            get { return yPos; }
        }

        /// <summary>
        /// Same text form as XPos. It is stored separately from CurHeight and FollowHeight, so
        /// updating one does not update the others.
        /// </summary>
        private string zPos = "0.00";
        /// <summary>
        /// 操作面板当前Z坐标
        /// </summary>
        public string ZPos
        {
            set
            {
                if (zPos != value)
                {
                    zPos = value;
                    OnPropertyChanged("ZPos");
                }
            }
            get { return zPos; }
        }

        /// <summary>
        /// Same textual comparison as the other coordinates. A changed format, such as "0" instead
        /// of "0.00", counts as a change even when the number is the same.
        /// </summary>
        private string fPos = "0.00";
        /// <summary>
        /// 操作面板当前F坐标
        /// </summary>
        public string FPos
        {
            set
            {
                if (fPos != value)
                {
                    fPos = value;
                    OnPropertyChanged("FPos");
                }
            }
            get { return fPos; }
        }

        /// <summary>
        /// Axis speeds use the same string storage and "0.00" default as the positions above.
        /// </summary>
        private string xVel = "0.00";
        /// <summary>
        /// 操作面板当前X速度
        /// </summary>
        public string XVel
        {
            set
            {
                if (xVel != value)
                {
                    xVel = value;
                    OnPropertyChanged("XVel");
                }
            }
            get { return xVel; }
        }

        /// <summary>
        /// Independent of XVel. Each axis speed raises only its own name.
        /// </summary>
        private string yVel = "0.00";
        /// <summary>
        /// 操作面板当前Y速度
        /// </summary>
        public string YVel
        {
            set
            {
                if (yVel != value)
                {
                    yVel = value;
                    OnPropertyChanged("YVel");
                }
            }
            get { return yVel; }
        }

        /// <summary>
        /// Not derived from XVel and YVel here. A caller that updates the axis speeds must set this
        /// combined value as well, or it keeps its previous text.
        /// </summary>
        private string xyVel = "0.00";
        /// <summary>
        /// 操作面板当前XY速度
        /// </summary>
        public string XYVel
        {
            set
            {
                if (xyVel != value)
                {
                    xyVel = value;
                    OnPropertyChanged("XYVel");
                }
            }
            get { return xyVel; }
        }

        /// <summary>
        /// Process time is stored as preformatted text. This class neither counts nor parses it; it
        /// only stores and notifies.
        /// </summary>
        private string processTime = "0.00";
        public string ProcessTime
        {
            set
            {
                if (processTime != value)
                {
                    processTime = value;
                    OnPropertyChanged("ProcessTime");
                }
            }
            get { return processTime; }
        }

        /// <summary>
        /// The property name and its event literal both use this spelling, so a binding path must
        /// use IsRuning exactly for updates to arrive.
        /// </summary>
        private bool isRuning = false;
        public bool IsRuning
        {
            set
            {
                if (isRuning != value)
                {
                    isRuning = value;
                    OnPropertyChanged("IsRuning");
                }
            }
            get { return isRuning; }
        }

        /// <summary>
        /// The initial text is whatever LM.Inst.GTT returns for this key. It is evaluated once per
        /// instance, when the field initialisers run during construction. If that returned text
        /// would differ later, this property keeps the old text until it is assigned again.
        /// </summary>
        private string machineState = LM.Inst.GTT("BatchProductionPanel.准备");
        public string MachineState
        {
            set
            {
                if (machineState != value)
                {
                    machineState = value;
                    OnPropertyChanged("MachineState");
                }
            }
            get { return machineState; }
        }

        /// <summary>
        /// Held separately from CurHeight, so the two heights can show different texts at the same
        /// moment.
        /// </summary>
        private string followHeight = "0.00";
        public string FollowHeight
        {
            set
            {
                if (followHeight != value)
                {
                    followHeight = value;
                    OnPropertyChanged("FollowHeight");
                }
            }
            get { return followHeight; }
        }

        /// <summary>
        /// Same text form and default as FollowHeight. It is raised under its own name only.
        /// </summary>
        private string curHeight = "0.00";

        public string CurHeight
        {
            set
            {
                if (curHeight != value)
                {
                    curHeight = value;
                    OnPropertyChanged("CurHeight");
                }
            }
            get { return curHeight; }
        }


        /// <summary>
        /// Power, Duty and Frequence declare their fields without an access modifier, which makes
        /// them private like the explicit ones above. Only the properties are reachable from
        /// outside.
        /// </summary>
        string power = "0.00";
        public string Power
        {
            set
            {
                if (power != value)
                {
                    power = value;
                    OnPropertyChanged("Power");
                }
            }
            get { return power; }
        }

        /// <summary>
        /// Duty uses the same text storage as Power. Nothing checks its range.
        /// </summary>
        string duty = "0.00";
        public string Duty
        {
            set
            {
                if (duty != value)
                {
                    duty = value;
                    OnPropertyChanged("Duty");
                }
            }
            get { return duty; }
        }

        /// <summary>
        /// The binding path must use the spelling Frequence, because that is the event name raised.
        /// </summary>
        string frequence = "0.00";
        public string Frequence
        {
            set
            {
                if (frequence != value)
                {
                    frequence = value;
                    OnPropertyChanged("Frequence");
                }
            }
            get { return frequence; }
        }
        #endregion

        #region 激光控制面板
        /// <summary>
        /// Starts false. Like the other laser-panel flags, it is a plain stored value with no link
        /// to the hardware state in this class.
        /// </summary>
        private bool isPowerOn;
        public bool IsPowerOn
        {
            set
            {
                if (isPowerOn != value)
                {
                    isPowerOn = value;
                    OnPropertyChanged("IsPowerOn");
                }
            }
            get { return isPowerOn; }
        }


        /// <summary>
        /// Most laser-panel controls have a separate Enabled flag and Checked flag. Clearing
        /// Enabled does not clear Checked here, so a disabled toggle can still show as checked
        /// until the caller clears it too.
        /// </summary>
        private bool isFollowEnabled;
        public bool IsFollowEnabled
        {
            set
            {
                if (isFollowEnabled != value)
                {
                    isFollowEnabled = value;
                    OnPropertyChanged("IsFollowEnabled");
                }
            }
            get { return isFollowEnabled; }
        }

        /// <summary>
        /// The property name and its event literal share this spelling, so bindings must use
        /// IsFollowCheckd exactly.
        /// </summary>
        private bool isFollowCheckd;
        public bool IsFollowCheckd
        {
            set
            {
                if (isFollowCheckd != value)
                {
                    isFollowCheckd = value;
                    OnPropertyChanged("IsFollowCheckd");
                }
            }
            get { return isFollowCheckd; }
        }

        /// <summary>
        /// Enable state of the shutter toggle. It is independent of IsOpticalShutterChecked below.
        /// </summary>
        private bool isOpticalShutterEnabled;
        public bool IsOpticalShutterEnabled
        {
            set
            {
                if (isOpticalShutterEnabled != value)
                {
                    isOpticalShutterEnabled = value;
                    OnPropertyChanged("IsOpticalShutterEnabled");
                }
            }
            get { return isOpticalShutterEnabled; }
        }

        /// <summary>
        /// Checked state of the shutter toggle. Turning IsOpticalShutterEnabled off leaves this
        /// value untouched.
        /// </summary>
        private bool isOpticalShutterChecked;
        public bool IsOpticalShutterChecked
        {
            set
            {
                if (isOpticalShutterChecked != value)
                {
                    isOpticalShutterChecked = value;
                    OnPropertyChanged("IsOpticalShutterChecked");
                }
            }
            get { return isOpticalShutterChecked; }
        }


        /// <summary>
        /// This check state has no matching Enabled flag in the class.
        /// </summary>
        private bool isRedLightChecked;
        public bool IsRedLightChecked
        {
            set
            {
                if (isRedLightChecked != value)
                {
                    isRedLightChecked = value;
                    OnPropertyChanged("IsRedLightChecked");
                }
            }
            get { return isRedLightChecked; }
        }


        /// <summary>
        /// IsBackEnabled and IsBackChecked form a separate pair. Each raises only its own name.
        /// </summary>
        private bool isBackEnabled;
        public bool IsBackEnabled
        {
            set
            {
                if (isBackEnabled != value)
                {
                    isBackEnabled = value;
                    OnPropertyChanged("IsBackEnabled");
                }
            }
            get { return isBackEnabled; }
        }

        /// <summary>
        /// A two-way toggle binding writes here when the user clicks. Writing the same state again
        /// raises nothing.
        /// </summary>
        private bool isBackChecked;
        public bool IsBackChecked
        {
            set
            {
                if (isBackChecked != value)
                {
                    isBackChecked = value;
                    OnPropertyChanged("IsBackChecked");
                }
            }
            get { return isBackChecked; }
        }


        /// <summary>
        /// IsForwardEnabled and IsForwardChecked are another independent pair, with no exclusion
        /// against the back pair. Both could be checked at once if callers set them so.
        /// </summary>
        private bool isForwardEnabled;
        public bool IsForwardEnabled
        {
            set
            {
                if (isForwardEnabled != value)
                {
                    isForwardEnabled = value;
                    OnPropertyChanged("IsForwardEnabled");
                }
            }
            get { return isForwardEnabled; }
        }

        /// <summary>
        /// Same compare-then-raise pattern as the back check state.
        /// </summary>
        private bool isForwardChecked;
        public bool IsForwardChecked
        {
            set
            {
                if (isForwardChecked != value)
                {
                    isForwardChecked = value;
                    OnPropertyChanged("IsForwardChecked");
                }
            }
            get { return isForwardChecked; }
        }

        /// <summary>
        /// The single-enable flags from here through IsToZeroEnabled have no Checked partner. Each
        /// is a simple on/off for one control.
        /// </summary>
        private bool isRunBorderEnabled;
        public bool IsRunBorderEnabled
        {
            set
            {
                if (isRunBorderEnabled != value)
                {
                    isRunBorderEnabled = value;
                    OnPropertyChanged("IsRunBorderEnabled");
                }
            }
            get { return isRunBorderEnabled; }
        }

        /// <summary>
        /// Starts false, so the control bound to it begins disabled.
        /// </summary>
        private bool isJogCutEnabled;
        public bool IsJogCutEnabled
        {
            set
            {
                if (isJogCutEnabled != value)
                {
                    isJogCutEnabled = value;
                    OnPropertyChanged("IsJogCutEnabled");
                }
            }
            get { return isJogCutEnabled; }
        }

        /// <summary>
        /// Stored independently of IsPreviewEnable, so the two can differ.
        /// </summary>
        private bool isSimulateEnabled;
        public bool IsSimulateEnabled
        {
            set
            {
                if (isSimulateEnabled != value)
                {
                    isSimulateEnabled = value;
                    OnPropertyChanged("IsSimulateEnabled");
                }
            }
            get { return isSimulateEnabled; }
        }

        /// <summary>
        /// Another independent enable flag; only its own name is raised.
        /// </summary>
        private bool isSpinEnabled;
        public bool IsSpinEnabled
        {
            set
            {
                if (isSpinEnabled != value)
                {
                    isSpinEnabled = value;
                    OnPropertyChanged("IsSpinEnabled");
                }
            }
            get { return isSpinEnabled; }
        }


        /// <summary>
        /// Independent of AllAxisedIsHomed. Setting one does not change the other.
        /// </summary>
        private bool isToZeroEnabled;
        public bool IsToZeroEnabled
        {
            set
            {
                if (isToZeroEnabled != value)
                {
                    isToZeroEnabled = value;
                    OnPropertyChanged("IsToZeroEnabled");
                }
            }
            get { return isToZeroEnabled; }
        }

        /// <summary>
        /// IsBlowEnabled and IsBlowChecked form another Enabled and Checked pair, stored separately
        /// like the others.
        /// </summary>
        private bool isBlowEnabled;
        public bool IsBlowEnabled
        {
            set
            {
                if (isBlowEnabled != value)
                {
                    isBlowEnabled = value;
                    OnPropertyChanged("IsBlowEnabled");
                }
            }
            get { return isBlowEnabled; }
        }

        /// <summary>
        /// The check state survives IsBlowEnabled being turned off.
        /// </summary>
        private bool isBlowChecked;
        public bool IsBlowChecked
        {
            set
            {
                if (isBlowChecked != value)
                {
                    isBlowChecked = value;
                    OnPropertyChanged("IsBlowChecked");
                }
            }
            get { return isBlowChecked; }
        }


        /// <summary>
        /// Gas has only an Enabled flag, with no Checked partner.
        /// </summary>
        private bool isGasEnabled;
        public bool IsGasEnabled
        {
            set
            {
                if (isGasEnabled != value)
                {
                    isGasEnabled = value;
                    OnPropertyChanged("IsGasEnabled");
                }
            }
            get { return isGasEnabled; }
        }

        /// <summary>
        /// IsLaserEnabled and IsLaserChecked are stored separately. Enabling the control does not
        /// check it.
        /// </summary>
        private bool isLaserEnabled;
        public bool IsLaserEnabled
        {
            set
            {
                if (isLaserEnabled != value)
                {
                    isLaserEnabled = value;
                    OnPropertyChanged("IsLaserEnabled");
                }
            }
            get { return isLaserEnabled; }
        }

        /// <summary>
        /// Stored independently of IsPowerOn.
        /// </summary>
        private bool isLaserChecked;
        public bool IsLaserChecked
        {
            set
            {
                if (isLaserChecked != value)
                {
                    isLaserChecked = value;
                    OnPropertyChanged("IsLaserChecked");
                }
            }
            get { return isLaserChecked; }
        }

        /// <summary>
        /// The name includes the underscore, and the event literal repeats it. A binding path must
        /// spell it the same way.
        /// </summary>
        private bool isbarEditItem_FeedRateEnabled;
        public bool IsbarEditItem_FeedRateEnabled
        {
            set
            {
                if (isbarEditItem_FeedRateEnabled != value)
                {
                    isbarEditItem_FeedRateEnabled = value;
                    OnPropertyChanged("IsbarEditItem_FeedRateEnabled");
                }
            }
            get { return isbarEditItem_FeedRateEnabled; }
        }

        /// <summary>
        /// The singular spelling IsPreviewEnable is the name raised, so bindings must use it
        /// exactly.
        /// </summary>
        private bool isPreviewEnable;
        public bool IsPreviewEnable
        {
            set
            {
                if (isPreviewEnable != value)
                {
                    isPreviewEnable = value;
                    OnPropertyChanged("IsPreviewEnable");
                }
            }
            get { return isPreviewEnable; }
        }
        #endregion

        #region 通用轴操作面板
        /// <summary>
        /// Public delegate fields for the general-axis buttons. This class neither assigns nor
        /// invokes them, so each stays null until some caller assigns it, and any caller invoking
        /// one must handle null.
        /// </summary>
        public Action<int> NCAxisGeneralPlus;
        public Action<int> NCAxisGeneralStop;
        public Action<int> NCAxisGeneralMinus;
        public Action<int> NCAxisGeneralLocation;
        public Action<int> NCAxisGeneralHome;

        /// <summary>
        /// WPF bindings work on properties, not fields. The public arrays in this region can only
        /// be bound through their numbered properties. Writing a slot directly, e.g.
        /// strGeneralAxisLabel[2] = text, updates storage without raising anything.
        /// </summary>
        public string[] strGeneralAxisLabel = new string[10];

        /// <summary>
        /// Keeps the caller's array by reference and raises only under the name
        /// "strGeneralAxisLabel0", so slots 1 to 9 get no change event from this setter. A null
        /// array throws on the read at slot 0, and so does an empty one.
        /// </summary>
        public string[] StrGeneralAxisLabel
        {
            set
            {
                strGeneralAxisLabel = value;
                // strGeneralAxisLabel already refers to the new array, so this assignment compares
                // slot 0 with itself and writes nothing. The notification comes only from the
                // explicit call on the next line.
                strGeneralAxisLabel0 = strGeneralAxisLabel[0];
                OnPropertyChanged("strGeneralAxisLabel0");
             }
            get
            {
                return strGeneralAxisLabel;
            }
        }

        /// <summary>
        /// Raises under its own name, the same name the array setter uses. Its getter
        /// reads whatever array is currently stored in strGeneralAxisLabel.
        /// </summary>
        public string strGeneralAxisLabel0
        {
            set
            {
                // The write goes into whichever array is currently stored. After
                // StrGeneralAxisLabel has been set, that is the caller's own array, so the caller
                // sees slot 0 change as well.
                if (strGeneralAxisLabel[0] != value)
                {
                    strGeneralAxisLabel[0] = value;
                    OnPropertyChanged("strGeneralAxisLabel0");
                }
            }
            get
            {
                return strGeneralAxisLabel[0];
            }
        }

        /// <summary>
        /// Ten zeros at construction. The ten numbered position properties read and write this same
        /// array.
        /// </summary>
        public double[] dnCAxisGeneralPos = new double[10];

        /// <summary>
        /// Stores the caller's array by reference, then passes each slot through its numbered
        /// setter. The array must have at least ten elements. A shorter one throws partway through,
        /// after it has already been stored. A null array throws at slot 0, and it also stays
        /// stored, so every numbered getter then throws until a valid array is set.
        /// </summary>
        public double[] dNCAxisGeneralPos
        {
            set
            {
                dnCAxisGeneralPos = value;
                // Math.Round with two digits uses banker's rounding at exact midpoints. Because
                // source and target are the same array, each numbered setter compares the rounded
                // number with the raw slot and writes it back into the caller's array. For
                // example, 12.3456 becomes 12.35 and raises, while 5.5 is unchanged and raises
                // nothing from its setter.
                NCAxisGeneralPos0 = Math.Round(dnCAxisGeneralPos[0], 2);
                NCAxisGeneralPos1 = Math.Round(dnCAxisGeneralPos[1], 2);
                NCAxisGeneralPos2 = Math.Round(dnCAxisGeneralPos[2], 2);
                NCAxisGeneralPos3 = Math.Round(dnCAxisGeneralPos[3], 2);
                NCAxisGeneralPos4 = Math.Round(dnCAxisGeneralPos[4], 2);
                NCAxisGeneralPos5 = Math.Round(dnCAxisGeneralPos[5], 2);
                NCAxisGeneralPos6 = Math.Round(dnCAxisGeneralPos[6], 2);
                NCAxisGeneralPos7 = Math.Round(dnCAxisGeneralPos[7], 2);
                NCAxisGeneralPos8 = Math.Round(dnCAxisGeneralPos[8], 2);
                NCAxisGeneralPos9 = Math.Round(dnCAxisGeneralPos[9], 2);

                // These ten raises fire whether or not anything changed, so every bound position
                // refreshes once per assignment. A slot that rounding changed also got an earlier
                // event from its own setter, so it is notified twice.
                OnPropertyChanged("NCAxisGeneralPos0");
                OnPropertyChanged("NCAxisGeneralPos1");
                OnPropertyChanged("NCAxisGeneralPos2");
                OnPropertyChanged("NCAxisGeneralPos3");
                OnPropertyChanged("NCAxisGeneralPos4");
                OnPropertyChanged("NCAxisGeneralPos5");
                OnPropertyChanged("NCAxisGeneralPos6");
                OnPropertyChanged("NCAxisGeneralPos7");
                OnPropertyChanged("NCAxisGeneralPos8");
                OnPropertyChanged("NCAxisGeneralPos9");
            }
            get
            {
                return dnCAxisGeneralPos;
            }
        }
        /// <summary>
        /// Direct sets are not rounded. Assigning 12.3456 here stores exactly that, unlike the
        /// array setter.
        /// </summary>
        public double NCAxisGeneralPos0
        {
            set
            {
                if (dnCAxisGeneralPos[0] != value)
                {
                    dnCAxisGeneralPos[0] = value;
                    OnPropertyChanged("NCAxisGeneralPos0");
                }
            }
            get
            {
                return dnCAxisGeneralPos[0];
            }
        }
        public double NCAxisGeneralPos1
        {
            set
            {
                if (dnCAxisGeneralPos[1] != value)
                {
                    dnCAxisGeneralPos[1] = value;
                    OnPropertyChanged("NCAxisGeneralPos1");
                }
            }
            get
            {
                return dnCAxisGeneralPos[1];
            }
        }
        public double NCAxisGeneralPos2
        {
            set
            {
                if (dnCAxisGeneralPos[2] != value)
                {
                    dnCAxisGeneralPos[2] = value;
                    OnPropertyChanged("NCAxisGeneralPos2");
                }
            }
            get
            {
                return dnCAxisGeneralPos[2];
            }
        }
        public double NCAxisGeneralPos3
        {
            set
            {
                if (dnCAxisGeneralPos[3] != value)
                {
                    dnCAxisGeneralPos[3] = value;
                    OnPropertyChanged("NCAxisGeneralPos3");
                }
            }
            get
            {
                return dnCAxisGeneralPos[3];
            }
        }
        public double NCAxisGeneralPos4
        {
            set
            {
                if (dnCAxisGeneralPos[4] != value)
                {
                    dnCAxisGeneralPos[4] = value;
                    OnPropertyChanged("NCAxisGeneralPos4");
                }
            }
            get
            {
                return dnCAxisGeneralPos[4];
            }
        }
        public double NCAxisGeneralPos5
        {
            set
            {
                if (dnCAxisGeneralPos[5] != value)
                {
                    dnCAxisGeneralPos[5] = value;
                    OnPropertyChanged("NCAxisGeneralPos5");
                }
            }
            get
            {
                return dnCAxisGeneralPos[5];
            }
        }
        public double NCAxisGeneralPos6
        {
            set
            {
                if (dnCAxisGeneralPos[6] != value)
                {
                    dnCAxisGeneralPos[6] = value;
                    OnPropertyChanged("NCAxisGeneralPos6");
                }
            }
            get
            {
                return dnCAxisGeneralPos[6];
            }
        }
        public double NCAxisGeneralPos7
        {
            set
            {
                if (dnCAxisGeneralPos[7] != value)
                {
                    dnCAxisGeneralPos[7] = value;
                    OnPropertyChanged("NCAxisGeneralPos7");
                }
            }
            get
            {
                return dnCAxisGeneralPos[7];
            }
        }
        public double NCAxisGeneralPos8
        {
            set
            {
                if (dnCAxisGeneralPos[8] != value)
                {
                    dnCAxisGeneralPos[8] = value;
                    OnPropertyChanged("NCAxisGeneralPos8");
                }
            }
            get
            {
                return dnCAxisGeneralPos[8];
            }
        }
        public double NCAxisGeneralPos9
        {
            set
            {
                if (dnCAxisGeneralPos[9] != value)
                {
                    dnCAxisGeneralPos[9] = value;
                    OnPropertyChanged("NCAxisGeneralPos9");
                }
            }
            get
            {
                return dnCAxisGeneralPos[9];
            }
        }

        //Jog
        public bool[] bInchChecked = new bool[10];

        /// <summary>
        /// Each InchCheckedN reads and writes slot N of bInchChecked. Setting bInchChecked[3]
        /// directly leaves a binding on InchChecked3 stale. Use the numbered property so the event
        /// fires.
        /// </summary>
        public bool InchChecked0
        {
            set
            {
                if (bInchChecked[0] != value)
                {
                    bInchChecked[0] = value;
                    OnPropertyChanged("InchChecked0");
                }
            }
            get
            {
                return bInchChecked[0];
            }
        }
        public bool InchChecked1
        {
            set
            {
                if (bInchChecked[1] != value)
                {
                    bInchChecked[1] = value;
                    OnPropertyChanged("InchChecked1");
                }
            }
            get
            {
                return bInchChecked[1];
            }
        }
        public bool InchChecked2
        {
            set
            {
                if (bInchChecked[2] != value)
                {
                    bInchChecked[2] = value;
                    OnPropertyChanged("InchChecked2");
                }
            }
            get
            {
                return bInchChecked[2];
            }
        }
        public bool InchChecked3
        {
            set
            {
                if (bInchChecked[3] != value)
                {
                    bInchChecked[3] = value;
                    OnPropertyChanged("InchChecked3");
                }
            }
            get
            {
                return bInchChecked[3];
            }
        }
        public bool InchChecked4
        {
            set
            {
                if (bInchChecked[4] != value)
                {
                    bInchChecked[4] = value;
                    OnPropertyChanged("InchChecked4");
                }
            }
            get
            {
                return bInchChecked[4];
            }
        }
        public bool InchChecked5
        {
            set
            {
                if (bInchChecked[5] != value)
                {
                    bInchChecked[5] = value;
                    OnPropertyChanged("InchChecked5");
                }
            }
            get
            {
                return bInchChecked[5];
            }
        }
        public bool InchChecked6
        {
            set
            {
                if (bInchChecked[6] != value)
                {
                    bInchChecked[6] = value;
                    OnPropertyChanged("InchChecked6");
                }
            }
            get
            {
                return bInchChecked[6];
            }
        }
        public bool InchChecked7
        {
            set
            {
                if (bInchChecked[7] != value)
                {
                    bInchChecked[7] = value;
                    OnPropertyChanged("InchChecked7");
                }
            }
            get
            {
                return bInchChecked[7];
            }
        }
        public bool InchChecked8
        {
            set
            {
                if (bInchChecked[8] != value)
                {
                    bInchChecked[8] = value;
                    OnPropertyChanged("InchChecked8");
                }
            }
            get
            {
                return bInchChecked[8];
            }
        }
        public bool InchChecked9
        {
            set
            {
                if (bInchChecked[9] != value)
                {
                    bInchChecked[9] = value;
                    OnPropertyChanged("InchChecked9");
                }
            }
            get
            {
                return bInchChecked[9];
            }
        }

        //Jog
        public double[] dInchText = new double[10];
        /// <summary>
        /// Stored as double despite the Text name. A two-way TextBox binding converts the text.
        /// Text that fails conversion becomes a validation error in WPF, and this setter is never
        /// called with it.
        /// </summary>
        public double InchText0
        {
            set
            {
                if (dInchText[0] != value)
                {
                    dInchText[0] = value;
                    OnPropertyChanged("InchText0");
                }
            }
            get
            {
                return dInchText[0];

            }
        }
        public double InchText1
        {
            set
            {
                if (dInchText[1] != value)
                {
                    dInchText[1] = value;
                    OnPropertyChanged("InchText1");
                }
            }
            get
            {
                return dInchText[1];

            }
        }
        public double InchText2
        {
            set
            {
                if (dInchText[2] != value)
                {
                    dInchText[2] = value;
                    OnPropertyChanged("InchText2");
                }
            }
            get
            {
                return dInchText[2];

            }
        }
        public double InchText3
        {
            set
            {
                if (dInchText[3] != value)
                {
                    dInchText[3] = value;
                    OnPropertyChanged("InchText3");
                }
            }
            get
            {
                return dInchText[3];

            }
        }
        public double InchText4
        {
            set
            {
                if (dInchText[4] != value)
                {
                    dInchText[4] = value;
                    OnPropertyChanged("InchText4");
                }
            }
            get
            {
                return dInchText[4];

            }
        }
        public double InchText5
        {
            set
            {
                if (dInchText[5] != value)
                {
                    dInchText[5] = value;
                    OnPropertyChanged("InchText5");
                }
            }
            get
            {
                return dInchText[5];

            }
        }
        public double InchText6
        {
            set
            {
                if (dInchText[6] != value)
                {
                    dInchText[6] = value;
                    OnPropertyChanged("InchText6");
                }
            }
            get
            {
                return dInchText[6];

            }
        }
        public double InchText7
        {
            set
            {
                if (dInchText[7] != value)
                {
                    dInchText[7] = value;
                    OnPropertyChanged("InchText7");
                }
            }
            get
            {
                return dInchText[7];

            }
        }
        public double InchText8
        {
            set
            {
                if (dInchText[8] != value)
                {
                    dInchText[8] = value;
                    OnPropertyChanged("InchText8");
                }
            }
            get
            {
                return dInchText[8];

            }
        }
        public double InchText9
        {
            set
            {
                if (dInchText[9] != value)
                {
                    dInchText[9] = value;
                    OnPropertyChanged("InchText9");
                }
            }
            get
            {
                return dInchText[9];

            }
        }

        //location
        public double[] dLocationText = new double[10];
        /// <summary>
        /// Each LocationTextN is slot N of dLocationText. It uses the same exact double comparison
        /// as the other numbered values, so NaN always raises.
        /// </summary>
        public double LocationText0
        {
            set
            {
                if (dLocationText[0] != value)
                {
                    dLocationText[0] = value;
                    OnPropertyChanged("LocationText0");
                }
            }
            get
            {
                return dLocationText[0];
            }
        }
        public double LocationText1
        {
            set
            {
                if (dLocationText[1] != value)
                {
                    dLocationText[1] = value;
                    OnPropertyChanged("LocationText1");
                }
            }
            get
            {
                return dLocationText[1];
            }
        }
        public double LocationText2
        {
            set
            {
                if (dLocationText[2] != value)
                {
                    dLocationText[2] = value;
                    OnPropertyChanged("LocationText2");
                }
            }
            get
            {
                return dLocationText[2];
            }
        }
        public double LocationText3
        {
            set
            {
                if (dLocationText[3] != value)
                {
                    dLocationText[3] = value;
                    OnPropertyChanged("LocationText3");
                }
            }
            get
            {
                return dLocationText[3];
            }
        }
        public double LocationText4
        {
            set
            {
                if (dLocationText[4] != value)
                {
                    dLocationText[4] = value;
                    OnPropertyChanged("LocationText4");
                }
            }
            get
            {
                return dLocationText[4];
            }
        }
        public double LocationText5
        {
            set
            {
                if (dLocationText[5] != value)
                {
                    dLocationText[5] = value;
                    OnPropertyChanged("LocationText5");
                }
            }
            get
            {
                return dLocationText[5];
            }
        }
        public double LocationText6
        {
            set
            {
                if (dLocationText[6] != value)
                {
                    dLocationText[6] = value;
                    OnPropertyChanged("LocationText6");
                }
            }
            get
            {
                return dLocationText[6];
            }
        }
        public double LocationText7
        {
            set
            {
                if (dLocationText[7] != value)
                {
                    dLocationText[7] = value;
                    OnPropertyChanged("LocationText7");
                }
            }
            get
            {
                return dLocationText[7];
            }
        }
        public double LocationText8
        {
            set
            {
                if (dLocationText[8] != value)
                {
                    dLocationText[8] = value;
                    OnPropertyChanged("LocationText8");
                }
            }
            get
            {
                return dLocationText[8];
            }
        }
        public double LocationText9
        {
            set
            {
                if (dLocationText[9] != value)
                {
                    dLocationText[9] = value;
                    OnPropertyChanged("LocationText9");
                }
            }
            get
            {
                return dLocationText[9];
            }
        }

        /// <summary>
        /// All ten slots start null. The numbered properties below return null until each slot is
        /// set.
        /// </summary>
        public string[] LableDescText = new string[10];
        /// <summary>
        /// Comparing null with a non-null string counts as a change. The first assignment of any
        /// text to an empty slot therefore always raises.
        /// </summary>
        public string LableDescText0
        {
            set
            {
                if (LableDescText[0] != value)
                {
                    LableDescText[0] = value;
                    OnPropertyChanged("LableDescText0");
                }
            }
            get
            {
                return LableDescText[0];
            }
        }
        public string LableDescText1
        {
            set
            {
                if (LableDescText[1] != value)
                {
                    LableDescText[1] = value;
                    OnPropertyChanged("LableDescText1");
                }
            }
            get
            {
                return LableDescText[1];
            }
        }
        public string LableDescText2
        {
            set
            {
                if (LableDescText[2] != value)
                {
                    LableDescText[2] = value;
                    OnPropertyChanged("LableDescText2");
                }
            }
            get
            {
                return LableDescText[2];
            }
        }
        public string LableDescText3
        {
            set
            {
                if (LableDescText[3] != value)
                {
                    LableDescText[3] = value;
                    OnPropertyChanged("LableDescText3");
                }
            }
            get
            {
                return LableDescText[3];
            }
        }
        public string LableDescText4
        {
            set
            {
                if (LableDescText[4] != value)
                {
                    LableDescText[4] = value;
                    OnPropertyChanged("LableDescText4");
                }
            }
            get
            {
                return LableDescText[4];
            }
        }
        public string LableDescText5
        {
            set
            {
                if (LableDescText[5] != value)
                {
                    LableDescText[5] = value;
                    OnPropertyChanged("LableDescText5");
                }
            }
            get
            {
                return LableDescText[5];
            }
        }
        public string LableDescText6
        {
            set
            {
                if (LableDescText[6] != value)
                {
                    LableDescText[6] = value;
                    OnPropertyChanged("LableDescText6");
                }
            }
            get
            {
                return LableDescText[6];
            }
        }
        public string LableDescText7
        {
            set
            {
                if (LableDescText[7] != value)
                {
                    LableDescText[7] = value;
                    OnPropertyChanged("LableDescText7");
                }
            }
            get
            {
                return LableDescText[7];
            }
        }
        public string LableDescText8
        {
            set
            {
                if (LableDescText[8] != value)
                {
                    LableDescText[8] = value;
                    OnPropertyChanged("LableDescText8");
                }
            }
            get
            {
                return LableDescText[8];
            }
        }
        public string LableDescText9
        {
            set
            {
                if (LableDescText[9] != value)
                {
                    LableDescText[9] = value;
                    OnPropertyChanged("LableDescText9");
                }
            }
            get
            {
                return LableDescText[9];
            }
        }
        #endregion

        #region 公告区域及设备运行时间
        /// <summary>
        /// _currentTime is only the comparison target of the CurrentTime setter. The getter does
        /// not return it.
        /// </summary>
        private string _currentTime;
        private string _runTime;
        public string CurrentTime
        {
            // Formats the current clock each time a binding reads, using the current culture's
            // general date and time pattern. The shown text therefore reflects the moment of the
            // read, not the last value assigned.
            get
            {
                return DateTime.Now.ToString();
            }
            // Raising this event makes the binding call the getter again, so each successful set
            // leads to a fresh clock read.
            set
            {
                if (this._currentTime != value)
                {
                    this._currentTime = value;
                    this.OnPropertyChanged("CurrentTime");
                }
            }
        }


        public string RunTime
        {
            get
            {
                return this._runTime;
            }
            set
            {
                if (this._runTime != value)
                {
                    this._runTime = value;
                    this.OnPropertyChanged("RunTime");
                }
            }
        }

        /// <summary>
        /// 更新运行和设备时间状态
        /// </summary>
        public void UpdateState()
        {
            // A newly formatted time differs from the last one as soon as the displayed second
            // changes, so this normally raises. The clock on screen advances only as often as
            // UpdateState is called.
            CurrentTime = DateTime.Now.ToString();
            // Elapsed time since DataSourceHelper.StartTime. If that start lies in the future,
            // every component is negative, none of the checks below pass, and RunTime stays null.
            TimeSpan tsRunTime = DateTime.Now - DataSourceHelper.StartTime;

            // Resetting to null raises RunTime when it held text. Each += below raises again, so a
            // binding may see up to five updates per call, including partial texts. Concatenating
            // onto null treats it as empty, so the first part starts the string cleanly.
            RunTime = null;
            // Days counts whole days, while Hours is 0 to 23, and Minutes and Seconds are 0 to 59.
            // Zero parts are skipped. For example, 1 day, 0 hours, 5 minutes and 30 seconds gives
            // "1", the day unit, "5", the minute unit, "30" and the second unit, with no hour
            // part. Under one second nothing is appended and RunTime stays null.
            if (tsRunTime.Days > 0)
            {
                RunTime += String.Format("{0}", tsRunTime.Days) + LM.Inst.GTT("Maintain.天");
            }
            if (tsRunTime.Hours > 0)
            {
                RunTime += String.Format("{0}", tsRunTime.Hours) + LM.Inst.GTT("小时");
            }
            if (tsRunTime.Minutes > 0)
            {
                RunTime += String.Format("{0}", tsRunTime.Minutes) + LM.Inst.GTT("BatchProcess.分钟");
            }
            if (tsRunTime.Seconds > 0)
            {
                RunTime += String.Format("{0}", tsRunTime.Seconds) + LM.Inst.GTT("秒");
            }
            
        }
        #endregion

        #region 一些机床具有的特有功能按键或显示

        /// <summary>
        /// The b prefix is part of the property name and of its event literal, so bindings must
        /// include it.
        /// </summary>
        bool _bSwitchBoardBtnEnable;
        /// <summary>
        ///切板按钮 是否在加工悬浮消息栏显示
        /// </summary>
        public bool bSwitchBoardBtnEnable
        {
            get { return _bSwitchBoardBtnEnable; }
            set
            {
                if (_bSwitchBoardBtnEnable != value)
                {
                    this._bSwitchBoardBtnEnable = value;
                    OnPropertyChanged("bSwitchBoardBtnEnable");
                }
            }
        }

        /// <summary>
        /// Visibility's zero value is Visible. Unlike AlarmInfoVisibility, this therefore starts
        /// shown until a caller sets Hidden or Collapsed.
        /// </summary>
        private Visibility _bSwitchBoardBtnShow;
        /// <summary>
        ///切板按钮 是否在加工悬浮消息栏显示
        /// </summary>
        public Visibility bSwitchBoardBtnShow
        {
            get { return _bSwitchBoardBtnShow; }
            set
            {
                if (_bSwitchBoardBtnShow != value)
                {
                    this._bSwitchBoardBtnShow = value;
                    OnPropertyChanged("bSwitchBoardBtnShow");
                }
            }
        }

        /// <summary>
        /// Starts false. It is independent of bTechnologyBtnEnable and the switch-board flags.
        /// </summary>
        bool _bAutoCalBtnEnable;
        /// <summary>
        ///寻边按钮 是否显示
        /// </summary>
        public bool bAutoCalBtnEnable
        {
            get { return _bAutoCalBtnEnable; }
            set
            {
                if (_bAutoCalBtnEnable != value)
                {
                    this._bAutoCalBtnEnable = value;
                    OnPropertyChanged("bAutoCalBtnEnable");
                }
            }
        }

        /// <summary>
        /// Another independent button flag, with the same b-prefixed name in its event literal.
        /// </summary>
        bool _bTechnologyBtnEnable;
        /// <summary>
        ///参数技术按钮 是否显示
        /// </summary>
        public bool bTechnologyBtnEnable
        {
            get { return _bTechnologyBtnEnable; }
            set
            {
                if (_bTechnologyBtnEnable != value)
                {
                    this._bTechnologyBtnEnable = value;
                    OnPropertyChanged("bTechnologyBtnEnable");
                }
            }
        }

        //错误信息
        string _alarminfo;
        /// <summary>
        ///报警信息
        /// </summary>
        public string AlarmInfo
        {
            // AlarmInfo, AlarmBackground and AlarmInfoVisibility are separate properties. Showing
            // an alarm means setting the text, the colour and the visibility, each with its own
            // event.
            get { return _alarminfo; }
            set
            {
                if (_alarminfo != value)
                {
                    this._alarminfo = value;
                    OnPropertyChanged("AlarmInfo");
                }
            }
        }

        /// <summary>
        /// Stored as text. When bound to a Brush property, WPF's type converter turns strings such
        /// as "Red" or "#FFFF0000" into a brush. Text it cannot convert leaves the binding without
        /// a valid value.
        /// </summary>
        string _alarmbackground;
        /// <summary>
        ///报警信息 背景颜色
        /// </summary>
        public string AlarmBackground
        {
            get { return _alarmbackground; }
            set
            {
                if (_alarmbackground != value)
                {
                    this._alarmbackground = value;
                    OnPropertyChanged("AlarmBackground");
                }
            }
        }

        /// <summary>
        /// Collapsed takes no layout space, so the alarm bar occupies nothing until it is set to
        /// Visible.
        /// </summary>
        private Visibility _alarminfoVisibility = Visibility.Collapsed;
        public Visibility AlarmInfoVisibility
        {
            set
            {
                if (_alarminfoVisibility != value)
                {
                    _alarminfoVisibility = value;
                    OnPropertyChanged("AlarmInfoVisibility");
                }
            }
            get { return _alarminfoVisibility; }
        }
        #endregion

        #region 设备面板

        /// <summary>
        /// The device-panel backing fields are declared at the end of this region. C# allows a
        /// member to be used before its declaration within a class. All of them are strings, except
        /// FlyCutTypeEnable, which is a Visibility, and the two fly tolerances, which are doubles.
        /// </summary>
        public string MachineTypeValue
        {
            set
            {
                if (machineTypeValue != value)
                {
                    machineTypeValue = value;
                    OnPropertyChanged("MachineTypeValue");
                }
            }
            get { return machineTypeValue; }
        }

        public string SynchronousDirectionValue
        {
            set
            {
                if (synchronousDirectionValue != value)
                {
                    synchronousDirectionValue = value;
                    OnPropertyChanged("SynchronousDirectionValue");
                }
            }
            get { return synchronousDirectionValue; }
        }

        /// <summary>
        /// Focus settings are shown as text. No numeric range or ordering between the focus limits
        /// is checked here.
        /// </summary>
        public string FocusMode
        {
            set
            {
                if (focusMode != value)
                {
                    focusMode = value;
                    OnPropertyChanged("FocusMode");
                }
            }
            get { return focusMode; }
        }

        /// <summary>
        /// Same pattern as the other device fields: null until first assigned, and raised only on
        /// change.
        /// </summary>
        public string ZeroFocusVoltage
        {
            set
            {
                if (zeroFocusVoltage != value)
                {
                    zeroFocusVoltage = value;
                    OnPropertyChanged("ZeroFocusVoltage");
                }
            }
            get { return zeroFocusVoltage; }
        }

        /// <summary>
        /// Independent of MinimumNegativeFocus. The pair is not checked for consistency.
        /// </summary>
        public string MaximumPositiveFocus
        {
            set
            {
                if (maximumPositiveFocus != value)
                {
                    maximumPositiveFocus = value;
                    OnPropertyChanged("MaximumPositiveFocus");
                }
            }
            get { return maximumPositiveFocus; }
        }

        public string MinimumNegativeFocus
        {
            set
            {
                if (minimumNegativeFocus != value)
                {
                    minimumNegativeFocus = value;
                    OnPropertyChanged("MinimumNegativeFocus");
                }
            }
            get { return minimumNegativeFocus; }
        }

        /// <summary>
        /// The laser fields from here to LaserFrequency are display text, stored without parsing.
        /// </summary>
        public string LaserBrand
        {
            set
            {
                if (laserBrand != value)
                {
                    laserBrand = value;
                    OnPropertyChanged("LaserBrand");
                }
            }
            get { return laserBrand; }
        }

        public string LaserPower
        {
            set
            {
                if (laserPower != value)
                {
                    laserPower = value;
                    OnPropertyChanged("LaserPower");
                }
            }
            get { return laserPower; }
        }

        public string LaserFrequency
        {
            set
            {
                if (laserFrequency != value)
                {
                    laserFrequency = value;
                    OnPropertyChanged("LaserFrequency");
                }
            }
            get { return laserFrequency; }
        }

        /// <summary>
        /// Gas-related fields are plain strings. Their text comparison treats "1" and "1.0" as
        /// different.
        /// </summary>
        public string OpenShieldingGasValue
        {
            set
            {
                if (openShieldingGasValue != value)
                {
                    openShieldingGasValue = value;
                    OnPropertyChanged("OpenShieldingGasValue");
                }
            }
            get { return openShieldingGasValue; }
        }

        public string OxygenCorrection
        {
            set
            {
                if (oxygenCorrection != value)
                {
                    oxygenCorrection = value;
                    OnPropertyChanged("OxygenCorrection");
                }
            }
            get { return oxygenCorrection; }
        }

        public string NitrogenCorrection
        {
            set
            {
                if (nitrogenCorrection != value)
                {
                    nitrogenCorrection = value;
                    OnPropertyChanged("NitrogenCorrection");
                }
            }
            get { return nitrogenCorrection; }
        }

        public string ConstantBlowing
        {
            set
            {
                if (constantBlowing != value)
                {
                    constantBlowing = value;
                    OnPropertyChanged("ConstantBlowing");
                }
            }
            get { return constantBlowing; }
        }

        /// <summary>
        /// Height and cutting-mode texts each raise only their own names.
        /// </summary>
        public string HeightType
        {
            set
            {
                if (heightType != value)
                {
                    heightType = value;
                    OnPropertyChanged("HeightType");
                }
            }
            get { return heightType; }
        }

        public string ZCuttingMode
        {
            set
            {
                if (zCuttingMode != value)
                {
                    zCuttingMode = value;
                    OnPropertyChanged("ZCuttingMode");
                }
            }
            get { return zCuttingMode; }
        }

        public string FollowMaximumHeight
        {
            set
            {
                if (followMaximumHeight != value)
                {
                    followMaximumHeight = value;
                    OnPropertyChanged("FollowMaximumHeight");
                }
            }
            get { return followMaximumHeight; }
        }

        public string SwitchboardType
        {
            set
            {
                if (switchboardType != value)
                {
                    switchboardType = value;
                    OnPropertyChanged("SwitchboardType");
                }
            }
            get { return switchboardType; }
        }

        public string FlyCutTypeValue
        {
            set
            {
                if (flyCutTypeValue != value)
                {
                    flyCutTypeValue = value;
                    OnPropertyChanged("FlyCutTypeValue");
                }
            }
            get { return flyCutTypeValue; }
        }

        /// <summary>
        /// The backing field starts at Visibility's zero value, Visible, so the fly-cut element
        /// shows until it is set otherwise.
        /// </summary>
        public Visibility FlyCutTypeEnable
        {
            set
            {
                if (this.flyCutTypeEnable != value)
                {
                    flyCutTypeEnable = value;
                    OnPropertyChanged("FlyCutTypeEnable");
                }
            }
            get { return flyCutTypeEnable; }
        }

        /// <summary>
        /// Stored independently of FlyToleranceBig. Nothing here requires the small tolerance to be
        /// below the big one.
        /// </summary>
        public double FlyToleranceSmall
        {
            set
            {
                if (this.flyToleranceSmall != value)
                {
                    flyToleranceSmall = value;
                    OnPropertyChanged("FlyToleranceSmall");
                }
            }
            get { return flyToleranceSmall; }
        }

        /// <summary>
        /// Uses exact double comparison, so assigning NaN always raises.
        /// </summary>
        public double FlyToleranceBig
        {
            set
            {
                if (flyToleranceBig != value)
                {
                    flyToleranceBig = value;
                    OnPropertyChanged("FlyToleranceBig");
                }
            }
            get { return flyToleranceBig; }
        }

        public string MicroConnectType
        {
            set
            {
                if (microConnectType != value)
                {
                    microConnectType = value;
                    OnPropertyChanged("MicroConnectType");
                }
            }
            get { return microConnectType; }
        }


        //XAxis
        public string XAxisValue
        {
            // The X, Y and Z axis groups each have eight parallel string properties: axis, pitch,
            // motor direction, home mode, home type, home logic, negative limit and positive
            // limit. Each raises only its own name.
            set
            {
                if (xAxisValue != value)
                {
                    xAxisValue = value;
                    OnPropertyChanged("XAxisValue");
                }
            }
            get { return xAxisValue; }
        }


        public string XPitchValue
        {
            set
            {
                if (xPitchValue != value)
                {
                    xPitchValue = value;
                    OnPropertyChanged("XPitchValue");
                }
            }
            get { return xPitchValue; }
        }

        public string XMotorDirectionValue
        {
            set
            {
                if (xMotorDirectionValue != value)
                {
                    xMotorDirectionValue = value;
                    OnPropertyChanged("XMotorDirectionValue");
                }
            }
            get { return xMotorDirectionValue; }
        }

        public string XHomeModeValue
        {
            set
            {
                if (xHomeModeValue != value)
                {
                    xHomeModeValue = value;
                    OnPropertyChanged("XHomeModeValue");
                }
            }
            get { return xHomeModeValue; }
        }

        /// <summary>
        /// The binding path must use the spelling Tpye, because that is the name raised. The same
        /// spelling is used on the Y and Z axes.
        /// </summary>
        public string XHomeTpyeValue
        {
            set
            {
                if (xHomeTpyeValue != value)
                {
                    xHomeTpyeValue = value;
                    OnPropertyChanged("XHomeTpyeValue");
                }
            }
            get { return xHomeTpyeValue; }
        }

        public string XHomeLogicValue
        {
            set
            {
                if (xHomeLogicValue != value)
                {
                    xHomeLogicValue = value;
                    OnPropertyChanged("XHomeLogicValue");
                }
            }
            get { return xHomeLogicValue; }
        }


        /// <summary>
        /// The axis limits are text. Nothing checks that the negative limit is below the positive
        /// one.
        /// </summary>
        public string XNegativeLimit
        {
            set
            {
                if (xNegativeLimit != value)
                {
                    xNegativeLimit = value;
                    OnPropertyChanged("XNegativeLimit");
                }
            }
            get { return xNegativeLimit; }
        }


        public string XPositiveLimit
        {
            set
            {
                if (xPositiveLimit != value)
                {
                    xPositiveLimit = value;
                    OnPropertyChanged("XPositiveLimit");
                }
            }
            get { return xPositiveLimit; }
        }

        //YAxis

        public string YAxisValue
        {
            // The Y axis group mirrors the X group field for field.
            set
            {
                if (yAxisValue != value)
                {
                    yAxisValue = value;
                    OnPropertyChanged("YAxisValue");
                }
            }
            get { return yAxisValue; }
        }

        public string YPitchValue
        {
            set
            {
                if (yPitchValue != value)
                {
                    yPitchValue = value;
                    OnPropertyChanged("YPitchValue");
                }
            }
            get { return yPitchValue; }
        }

        public string YMotorDirectionValue
        {
            set
            {
                if (yMotorDirectionValue != value)
                {
                    yMotorDirectionValue = value;
                    OnPropertyChanged("YMotorDirectionValue");
                }
            }
            get { return yMotorDirectionValue; }
        }

        public string YHomeModeValue
        {
            set
            {
                if (yHomeModeValue != value)
                {
                    yHomeModeValue = value;
                    OnPropertyChanged("YHomeModeValue");
                }
            }
            get { return yHomeModeValue; }
        }

        public string YHomeTpyeValue
        {
            set
            {
                if (yHomeTpyeValue != value)
                {
                    yHomeTpyeValue = value;
                    OnPropertyChanged("YHomeTpyeValue");
                }
            }
            get { return yHomeTpyeValue; }
        }

        public string YHomeLogicValue
        {
            set
            {
                if (yHomeLogicValue != value)
                {
                    yHomeLogicValue = value;
                    OnPropertyChanged("YHomeLogicValue");
                }
            }
            get { return yHomeLogicValue; }
        }


        /// <summary>
        /// Same text storage and lack of ordering check as the X limits.
        /// </summary>
        public string YNegativeLimit
        {
            set
            {
                if (yNegativeLimit != value)
                {
                    yNegativeLimit = value;
                    OnPropertyChanged("YNegativeLimit");
                }
            }
            get { return yNegativeLimit; }
        }


        public string YPositiveLimit
        {
            set
            {
                if (yPositiveLimit != value)
                {
                    yPositiveLimit = value;
                    OnPropertyChanged("YPositiveLimit");
                }
            }
            get { return yPositiveLimit; }
        }

        //ZAxis
        public string ZAxisValue
        {
            // The Z axis group mirrors the X group field for field.
            set
            {
                if (zAxisValue != value)
                {
                    zAxisValue = value;
                    OnPropertyChanged("ZAxisValue");
                }
            }
            get { return zAxisValue; }
        }

        public string ZPitchValue
        {
            set
            {
                if (zPitchValue != value)
                {
                    zPitchValue = value;
                    OnPropertyChanged("ZPitchValue");
                }
            }
            get { return zPitchValue; }
        }

        public string ZMotorDirectionValue
        {
            set
            {
                if (zMotorDirectionValue != value)
                {
                    zMotorDirectionValue = value;
                    OnPropertyChanged("ZMotorDirectionValue");
                }
            }
            get { return zMotorDirectionValue; }
        }

        public string ZHomeModeValue
        {
            set
            {
                if (zHomeModeValue != value)
                {
                    zHomeModeValue = value;
                    OnPropertyChanged("ZHomeModeValue");
                }
            }
            get { return zHomeModeValue; }
        }

        public string ZHomeTpyeValue
        {
            set
            {
                if (zHomeTpyeValue != value)
                {
                    zHomeTpyeValue = value;
                    OnPropertyChanged("ZHomeTpyeValue");
                }
            }
            get { return zHomeTpyeValue; }
        }

        public string ZHomeLogicValue
        {
            set
            {
                if (zHomeLogicValue != value)
                {
                    zHomeLogicValue = value;
                    OnPropertyChanged("ZHomeLogicValue");
                }
            }
            get { return zHomeLogicValue; }
        }

        public string ZNegativeLimit
        {
            set
            {
                if (zNegativeLimit != value)
                {
                    zNegativeLimit = value;
                    OnPropertyChanged("ZNegativeLimit");
                }
            }
            get { return zNegativeLimit; }
        }

        public string ZPositiveLimit
        {
            set
            {
                if (zPositiveLimit != value)
                {
                    zPositiveLimit = value;
                    OnPropertyChanged("ZPositiveLimit");
                }
            }
            get { return zPositiveLimit; }
        }

        //private
        private string machineTypeValue;
        /// <summary>
        /// These backing fields start null. flyCutTypeEnable starts at Visible and the two
        /// tolerances at zero, because no initialisers are given.
        /// </summary>
        private string synchronousDirectionValue;
        private string focusMode;
        private string zeroFocusVoltage;
        private string maximumPositiveFocus;
        private string minimumNegativeFocus;
        private string laserBrand;
        private string laserPower;
        private string laserFrequency;
        private string openShieldingGasValue;
        private string oxygenCorrection;
        private string nitrogenCorrection;
        private string constantBlowing;
        private string heightType;
        private string zCuttingMode;
        private string followMaximumHeight;
        private string switchboardType;
        private string flyCutTypeValue;
        private Visibility flyCutTypeEnable;
        private double flyToleranceSmall;
        private double flyToleranceBig;
        private string microConnectType;
        //XAxis
        private string xAxisValue;
        private string xPitchValue;
        private string xMotorDirectionValue;
        private string xHomeModeValue;
        private string xHomeTpyeValue;
        private string xHomeLogicValue;
        private string xNegativeLimit;
        private string xPositiveLimit;
        //YAxis
        private string yAxisValue;
        private string yPitchValue;
        private string yMotorDirectionValue;
        private string yHomeModeValue;
        private string yHomeTpyeValue;
        private string yHomeLogicValue;
        private string yNegativeLimit;
        private string yPositiveLimit;
        //ZAxis
        private string zAxisValue;
        private string zPitchValue;
        private string zMotorDirectionValue;
        private string zHomeModeValue;
        private string zHomeTpyeValue;
        private string zHomeLogicValue;
        private string zNegativeLimit;
        private string zPositiveLimit;
        #endregion

        private bool allAxisedIsHomed;
        /// <summary>
        /// Starts false. It is independent of the per-axis home settings above.
        /// </summary>
        public bool AllAxisedIsHomed
        {
            get { return allAxisedIsHomed; }
            set
            {
                if (allAxisedIsHomed != value)
                {
                    allAxisedIsHomed = value;
                    this.OnPropertyChanged("AllAxisedIsHomed");
                }
            }

        }

        /// <summary>
        /// Stores the caller's array by reference. Mutating that array afterwards changes the
        /// stored colour without an event. Assigning the same array instance again compares it with
        /// itself and raises nothing.
        /// </summary>
        private byte[] remoteConnectedColorRbg;
        public byte[] RemoteConnectedColorRbg
        {
            get { return remoteConnectedColorRbg; }
            set
            {
                // Only three-element arrays are accepted. Null or any other length is ignored
                // silently: nothing is stored and nothing is raised.
                if (value != null && value.Length == 3)
                {
                    if (this.remoteConnectedColorRbg == null)
                    {
                        this.remoteConnectedColorRbg = value;
                        this.OnPropertyChanged("RemoteConnectedColorRbg");
                    }
                    else
                    {
                        // Once a component differs, the stored reference becomes the new array, so
                        // the remaining comparisons match and the event fires at most once. For
                        // example, stored {0,128,0} and new {255,128,0}: slot 0 differs, so the
                        // array is replaced and the event raised; slots 1 and 2 then compare the
                        // new array with itself.
                        for (int i = 0; i < 3; i++)
                        {
                            if (this.remoteConnectedColorRbg[i] != value[i])
                            {
                                this.remoteConnectedColorRbg = value;
                                this.OnPropertyChanged("RemoteConnectedColorRbg");
                            }
                        }
                    }
                }

            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// All callers in this class pass an explicit name. If it is called with no argument from
        /// inside a property, the compiler supplies that property's name.
        /// </summary>
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event field is null, and nothing is raised.
            if (PropertyChanged != null)
            {
                // Each call sends this instance as sender, with new event args carrying the given
                // name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
