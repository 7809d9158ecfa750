/*
 * Picks an icon from two binding values, a selected flag and a type string, and turns the chosen
 * GDI+ resource bitmap into a WPF ImageSource. Convert reads the values, GetBitmap chooses between
 * the selected and normal icon sets, and ConvertBitmap copies the image through a GDI bitmap
 * handle that is freed afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media;

namespace ChatAppMain.Helpers
{
    /// <summary>
    /// Converts a WPF BitmapImage.
    /// </summary>
    public class WPFBitmapConverter : IMultiValueConverter
    {
        /// <summary>
        /// GDI's DeleteObject frees the handle created by Bitmap.GetHbitmap, which the garbage
        /// collector does not release on its own.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Bitmap imageSource = null;
            // Only a two-value binding is converted: value[0] is read as the selected flag and
            // value[1] as the type key, and a value of the wrong type keeps the default false or
            // empty string. Any other count returns the input array unchanged.
            if (value.Count() == 2)
            {
                bool isSelect = false;
                string type = "";
                if (value[0] is bool)
                {
                    isSelect = (bool)value[0];
                }
                if (value[1] is string)
                {
                    type = (string)value[1];
                }
                imageSource = GetBitmap(isSelect, type);
            }
            if (imageSource != null)
                return ConvertBitmap(imageSource);

            return value;
        }


        private Bitmap GetBitmap(bool isSelected, string type)
        {
            return isSelected ? GetSelectedBitmap(type) : GetNormalBitmap(type);
        }

        private Bitmap GetNormalBitmap(string type)
        {
            // Any key other than the two named ones falls to the settings icon. For example, false
            // with FirmwareRB gives download_arrow and true with it gives download_arrow_select.
            switch (type)
            {
                case "PresetRB":
                    return Properties.Resources.controls;
                case "FirmwareRB":
                    return Properties.Resources.download_arrow;
                default:
                    return Properties.Resources.settings;
            }
        }

        private Bitmap GetSelectedBitmap(string type)
        {
            switch (type)
            {
                case "PresetRB":
                    return Properties.Resources.controls_select;
                case "FirmwareRB":
                    return Properties.Resources.download_arrow_select;
                default:
                    return Properties.Resources.settings_select;
            }
        }

        private ImageSource ConvertBitmap(Bitmap bitmap)
        {
            //this is slow!
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero,
                System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                return wpfBitmap;
            }
            finally
            {
                // The finally block frees the handle even when CreateBitmapSourceFromHBitmap
                // throws; the image source is returned after the handle is deleted.
                DeleteObject(hBitmap);
            }
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
