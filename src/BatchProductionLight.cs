/*
 * Shows an on/off indicator: the IsChecked dependency property sets the Fill of the light element
 * through a static change callback, green when true and gray when false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WpfControls
{
    public partial class BatchProductionLight : UserControl
    {
        public BatchProductionLight()
        {
            InitializeComponent();
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(BatchProductionLight), new PropertyMetadata(false, new PropertyChangedCallback(IsCheckedChanged)));

        /// <summary>
        /// WPF calls this only when the value actually changes, so it does not run for the default
        /// false.
        /// </summary>
        private static void IsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Registered only for this control type, so the cast target is always a
            // BatchProductionLight.
            var thisObj = d as BatchProductionLight;
            if ((bool)e.NewValue)
                thisObj.light.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#40ca21"));
            else
                thisObj.light.Fill = new SolidColorBrush(Colors.Gray);
        }
    }
}
