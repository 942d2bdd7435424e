/*
 * Builds one column of a table: a title label, then a black rule, then a label for each value with
 * a rule under it. Each rule spans X1=0 to X2=width and is horizontal because Y1 and Y2 keep their
 * default of 0. The three constructors differ only in element type and number format. For n
 * values, DatePanel ends up with 1 + 2n children.
 */
using EMTranslation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace WpfControls
{
    /// <summary>
    /// XCFDate.xaml 的交互逻辑
    /// </summary>
    public partial class XCFDate : UserControlTemplate
    {
        /// <summary>
        /// Defaults to a width of 180. Doubles are shown with two decimals, so 3.14159 appears as
        /// 3.14 and 2 appears as 2.00.
        /// </summary>
        public XCFDate(string Title, double[] date, int width = 180) 
        {
            InitializeComponent();
            Line line = new Line()
            {
                StrokeThickness = 1,
                X1 = 0,
                X2 = width,
                Stroke = System.Windows.Media.Brushes.Black
            };
           // The top rule goes in before any value, so every label sits between two rules.
           this.DatePanel.Children.Add(line);
            TitleLabel.Content = Title;
            // An empty array leaves only the top rule, while a null array throws
            // NullReferenceException.
            foreach (var item in date)
            {
                Label label = new Label()
                {
                    FontSize = 20,
                    Content = item.ToString("0.00")
                };
                // A new Line is made for each row because a WPF element can have only one parent
                // panel.
                Line line1 = new Line()
                {
                    StrokeThickness = 1,
                    X1 = 0,
                    X2 = width,
                    Stroke = System.Windows.Media.Brushes.Black
                };
                DatePanel.Children.Add(label);
                DatePanel.Children.Add(line1);

            }
        }
        /// <summary>
        /// Integer overload with a default width of 120; format "0" prints the plain whole number,
        /// so -42 shows as -42.
        /// </summary>
        public XCFDate(string Title, int[] date, int width = 120)
        {
            InitializeComponent();
            Line line = new Line()
            {
                StrokeThickness = 1,
                X1 = 0,
                X2 = width,
                Stroke = System.Windows.Media.Brushes.Black
            };
            this.DatePanel.Children.Add(line);
            TitleLabel.Content = Title;
            foreach (var item in date)
            {
                Label label = new Label()
                {
                    FontSize = 20,
                    Content = item.ToString("0")
                };
                Line line1 = new Line()
                {
                    StrokeThickness = 1,
                    X1 = 0,
                    X2 = width,
                    Stroke = System.Windows.Media.Brushes.Black
                };
                DatePanel.Children.Add(label);
                DatePanel.Children.Add(line1);

            }
        }
        /// <summary>
        /// Short overload with the same layout and width default as the int version.
        /// </summary>
        public XCFDate(string Title, short[] date, int width = 120)
        {
            InitializeComponent();
            Line line = new Line()
            {
                StrokeThickness = 1,
                X1 = 0,
                X2 = width,
                Stroke = System.Windows.Media.Brushes.Black
            };
            this.DatePanel.Children.Add(line);
            TitleLabel.Content = Title;
            foreach (var item in date)
            {
                Label label = new Label()
                {
                    FontSize = 20,
                    Content = item.ToString("0")
                };
                Line line1 = new Line()
                {
                    StrokeThickness = 1,
                    X1 = 0,
                    X2 = width,
                    Stroke = System.Windows.Media.Brushes.Black
                };
                DatePanel.Children.Add(label);
                DatePanel.Children.Add(line1);

            }
        }
    }
}
