/*
 * Builds a table from twelve parallel arrays by wrapping each one in an XCFDate column and placing
 * the columns in XCFDatesPanel.
 */
using System.Windows.Controls;

namespace WpfControls
{
    /// <summary>
    /// XCFDates.xaml 的交互逻辑
    /// </summary>
    public partial class XCFDates : UserControlTemplate
    {
        public XCFDates()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the columns with twelve new ones, left to right in parameter order. Rows line up
        /// only when all arrays have equal length.
        /// </summary>
        public void SetDates(int[] num, double[] xPosCNCXFCTrigger, double[] yPosCNCXFCTrigger, short[] isOpenLight, int[] cncXFCTriggerTime, double[] cncXFCVelocity, double[] xPosOutToEDS, double[] yPosOutToEDS, int[] xfcData3, int[] xfcData2, int[] xfcData1, int[] xfcData0)
        {
            // Each column gets its own width: 60 for index, flag, time and data columns, 80 for
            // positions and 90 for velocity.
            XCFDate num1 = new XCFDate("序号", num, 60);
            XCFDate xPosCNCXFCTrigger1 = new XCFDate("xposX", xPosCNCXFCTrigger, 80);
            XCFDate YPosCNCXFCTrigger1 = new XCFDate("xposY", yPosCNCXFCTrigger, 80);
            // A short[] argument selects the short overload, so these values show without
            // decimals.
            XCFDate isOpenLight1 = new XCFDate("Open", isOpenLight, 60);
            XCFDate cncXFCTriggerTime1 = new XCFDate("Time", cncXFCTriggerTime, 60);
            XCFDate cncXFCVelocity1 = new XCFDate("velocity", cncXFCVelocity, 90);
            XCFDate xPosOutToEDS1 = new XCFDate("xposEDS", xPosOutToEDS, 80);
            XCFDate yPosOutToEDS1 = new XCFDate("yPosEDS", yPosOutToEDS, 80);
            XCFDate xfcData31 = new XCFDate("data3", xfcData3, 60);
            XCFDate xfcData21 = new XCFDate("data2", xfcData2, 60);
            XCFDate xfcData11 = new XCFDate("data1", xfcData1, 60);
            XCFDate xfcData01 = new XCFDate("data0", xfcData0, 60);
            // All twelve columns are built before the panel is cleared, so a null array throws
            // before any change and the previous columns stay visible. Clearing first means
            // repeated calls replace the columns instead of appending to them.
            this.XCFDatesPanel.Children.Clear();
            this.XCFDatesPanel.Children.Add(num1);
            this.XCFDatesPanel.Children.Add(xPosCNCXFCTrigger1);
            this.XCFDatesPanel.Children.Add(YPosCNCXFCTrigger1);
            this.XCFDatesPanel.Children.Add(isOpenLight1);
            this.XCFDatesPanel.Children.Add(cncXFCTriggerTime1);
            this.XCFDatesPanel.Children.Add(cncXFCVelocity1);
            this.XCFDatesPanel.Children.Add(xPosOutToEDS1);
            this.XCFDatesPanel.Children.Add(yPosOutToEDS1);
            this.XCFDatesPanel.Children.Add(xfcData31);
            this.XCFDatesPanel.Children.Add(xfcData21);
            this.XCFDatesPanel.Children.Add(xfcData11);
            this.XCFDatesPanel.Children.Add(xfcData01);
        }
    }
}
