/*
 * Hosts the main window and supplies a static helper that converts a System.Drawing bitmap into a
 * WPF ImageSource. The helper releases the GDI handle it creates along the way.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WpfControls
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// P/Invoke to GDI's DeleteObject, which frees a GDI handle and returns false when it
        /// cannot.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public MainWindow()
        {
            InitializeComponent();
        }
        private void button1_Click()
        {
            MessageBox.Show("1111");
        }

        public static ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            // GetHbitmap allocates a new GDI bitmap that the caller owns, so it must be freed
            // here.
            IntPtr hBitmap = bitmap.GetHbitmap();
            ImageSource imageSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
           hBitmap, IntPtr.Zero, Int32Rect.Empty,
           System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // The handle is deleted once the BitmapSource exists, and a failure surfaces as a
            // Win32Exception instead of being ignored.
            if (!DeleteObject(hBitmap))
            {
                throw new Win32Exception();
            }
            return imageSource;
        }
    }
}
