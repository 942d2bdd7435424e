using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfControls
{
    /// <summary>
    /// The panels' toggle button; CustomizeStyles.xaml draws it.
    /// </summary>
    public class CheckedBtn : ToggleButton
    {
        /// <summary>
        /// Raised when the left button goes down on the button; ButtonBase handles the plain mouse
        /// event itself.
        /// </summary>
        public event RoutedEventHandler MouseLeftDown;

        /// <summary>
        /// Raised when the left button comes up on the button.
        /// </summary>
        public event RoutedEventHandler MouseLeftUp;

        /// <summary>
        /// The caption.
        /// </summary>
        public string ShowText
        {
            get { return Content as string; }
            set { Content = value; }
        }

        /// <summary>
        /// The outline drawn in place of the plain border, when set.
        /// </summary>
        public Geometry GeometryData
        {
            get { return (Geometry)GetValue(GeometryDataProperty); }
            set { SetValue(GeometryDataProperty, value); }
        }

        public static readonly DependencyProperty GeometryDataProperty =
            DependencyProperty.Register("GeometryData", typeof(Geometry), typeof(CheckedBtn), new PropertyMetadata(null));

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            MouseLeftDown?.Invoke(this, e);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            MouseLeftUp?.Invoke(this, e);
        }
    }
}
