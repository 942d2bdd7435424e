/*
 * Window that shows a batch production run and keeps it in step with a TaskModule. Its bindings
 * read the shared DataSourceHelper.DataSource, which a one-second timer refreshes; the timer also
 * locks the item list while the source reports running. On load it builds one list item per entry
 * in Task.bindSources and listens for the task's current index. List selections go to
 * Task.SwitchToIndex, and index changes raised by the task come back through the dispatcher. Task
 * must be set before the window loads, because the load and close handlers use it directly.
 */
using EMTranslation;
using GridCtrlDev;
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfControls
{
    /// <summary>
    /// Interaction logic for BatchProductionPanel.xaml
    /// </summary>
    public partial class BatchProductionPanel : Window
    {
        /// <summary>
        /// Created and started in the constructor and stopped in Window_Closed, so it runs for the
        /// window's whole life.
        /// </summary>
        System.Windows.Threading.DispatcherTimer _timer = null;
        public TaskModule Task;
        public BatchProductionPanel()
        {
            InitializeComponent();
            DataContext = DataSourceHelper.DataSource;
            InitTimer();
            InitTranslationTexts();
        }
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void ListBoxItem_DoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void InitTimer()
        {
            _timer = new System.Windows.Threading.DispatcherTimer();
            _timer.Interval = TimeSpan.FromSeconds(1);
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }
        /// <summary>
        /// Runs on the UI thread every second. It refreshes the shared source first so that
        /// IsRuning reflects the latest state before the list is locked or unlocked.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            DataSourceHelper.DataSource.UpdateState();
            listBox.IsEnabled = !DataSourceHelper.DataSource.IsRuning;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Clears any existing items so the list holds only the task's current entries.
            this.listBox.Items.Clear();
            for (int i = 0; i < Task.bindSources.Count; i++)
            {
                var item = Task.bindSources[i];
                var thisItem = new BatchProductionItem() { NestPartBoard = item };
                // Only the entry whose position equals CurShowIndex starts selected; with an
                // out-of-range index, none does.
                thisItem.IsSelected = (i == Task.CurShowIndex);
                this.listBox.Items.Add(thisItem);
            }
            // Subscribed after the items exist, so an index raised by the task always has an item
            // to select.
            Task.CurShowIndexChanged += SwitchToIndex;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // A closed window cannot be shown again, so the timer and the task's event are let go
            // here for good.
            _timer.Stop();
            Task.CurShowIndexChanged -= SwitchToIndex;
        }

        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {           
            // SelectedIndex is passed on unchanged, so it is -1 whenever nothing is selected.
            Task.SwitchToIndex(listBox.SelectedIndex);
        }

        private void SwitchToIndex(int index)
        {
            // BeginInvoke moves the change onto the UI thread and does not wait for it, so the
            // event may come from any thread.
            this.Dispatcher.BeginInvoke(new Action(delegate
            {
                this.listBox.SelectedIndex = index;
            }));
        }
        /// <summary>
        /// Each label gets its text from LM.Inst.GTT, looked up by the key shown.
        /// </summary>
        protected void InitTranslationTexts()
        {
            LocalTime.Text = LM.Inst.GTT("BatchProductionPanel.本机时间:");
            RunningTime.Text = LM.Inst.GTT("BatchProductionPanel.运行时长:");
            TaskNum.Text = LM.Inst.GTT("BatchProductionPanel.任务数量:");
            CurrentState.Text = LM.Inst.GTT("BatchProductionPanel.当前状态:");
            Shutter.Text = LM.Inst.GTT("光闸");
            RedLight.Text = LM.Inst.GTT("红光");
            Laser.Text = LM.Inst.GTT("激光");
            Blow.Text = LM.Inst.GTT("吹气");
            Follow.Text = LM.Inst.GTT("跟随");
            Speed.Text = LM.Inst.GTT("LaserParam.速度");
            Power.Text = LM.Inst.GTT("LaserParam.功率");
            FollowHeight.Text = LM.Inst.GTT("BatchProductionPanel.跟随高度");
            StatusType.Text = LM.Inst.GTT("LaserParam.焦点");
            Exit.Text = LM.Inst.GTT("退出");
            Text_SwitchBoard.Text = LM.Inst.GTT("交换台");
            Text_AutoCal.Text = LM.Inst.GTT("Ribbon.标定");
            Text_Technology.Text = LM.Inst.GTT("BatchProductionPanel.工艺");
            Suspend.Text = LM.Inst.GTT("Ribbon.暂停");
            Stop.Text = LM.Inst.GTT("Ribbon.停止");
            QuickContinue.Text = LM.Inst.GTT("OperationPanel.快速继续");
        }
    }
}
