/*
 * An Image subclass that draws itself greyed out while disabled and restores the original image
 * when re-enabled. A metadata override on IsEnabled routes every change through one callback,
 * which swaps the image between a grey conversion and its source. Static helpers load a
 * BitmapImage from a Uri and can copy its pixels into a new BitmapSource at a chosen DPI.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Belmeto.UI.Wpf.Controls
{
    using System.Windows.Media.Imaging;

    public class NImage : System.Windows.Controls.Image
    {

        static NImage()
        {
            // It overrides IsEnabled only for NImage, keeping the default of true and adding the
            // callback that swaps the image.
            IsEnabledProperty.OverrideMetadata(
            typeof(NImage), new FrameworkPropertyMetadata(
            true,
             new PropertyChangedCallback(OnAutoGreyScaleImageIsEnabledPropertyChanged)));
        }

        /// <summary>
        /// The dpi argument sets both resolutions of the result, and the pixel data and format are
        /// taken from the source.
        /// </summary>
        public static BitmapSource ConvertBitmapTo96DPI(BitmapImage bitmapImage, double dpi = 96)
        {
            if (bitmapImage == null)
            {
                // Null input throws before any pixel access.
                throw new ArgumentNullException("bitmapImage");
            }

            int width = bitmapImage.PixelWidth;
            int height = bitmapImage.PixelHeight;
            int stride = width * bitmapImage.Format.BitsPerPixel;

            byte[] pixelData = new byte[stride * height];
            bitmapImage.CopyPixels(pixelData, stride, 0);
            return BitmapSource.Create(width, height, dpi, dpi, bitmapImage.Format, null, pixelData, stride);
        }

        public static NImage Create(string source)
        {
            var result = new NImage();
            result.LoadFromSource(source);
            return result;

        }
        public static BitmapImage LoadFromSource(Uri source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var image = new BitmapImage();
            // UriSource may only be set between BeginInit and EndInit; EndInit starts the load
            // from the Uri.
            image.BeginInit();
            image.UriSource = source;
            image.EndInit();
            return image;
        }

        public static BitmapSource LoadFromSource(Uri source, double dpi)
        {
            // It loads first, then re-creates the bitmap at the given dpi; for example, dpi 96
            // yields a 96×96 DPI copy.
            var result = ConvertBitmapTo96DPI(LoadFromSource(source), dpi);
            return result;
        }

        public void LoadFromSource(string source)
        {
            // new Uri(string) needs an absolute URI, so a relative string throws
            // UriFormatException.
            this.Source = LoadFromSource(new Uri(source));
        }

        private static void OnAutoGreyScaleImageIsEnabledPropertyChanged(
        DependencyObject source,
        DependencyPropertyChangedEventArgs args)
        {
            NImage image = (source as NImage);
            // The callback only runs when IsEnabled changes, so a Source set later while disabled
            // stays in colour.
            bool newValue = Convert.ToBoolean(args.NewValue);
            if (image!=null)
            {
                if (!newValue)
                {
                    // If there is no image yet, there is nothing to grey out, so the control stays
                    // as it is.
                    if (image.Source == null)
                    {
                        return;
                    }
                    // The original is reloaded from Source.ToString(), so this works only when
                    // that string parses as a URI.
                    BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage(new Uri(image.Source.ToString()));
                    image.Source = new FormatConvertedBitmap(bitmap, System.Windows.Media.PixelFormats.Gray32Float, null, 0);
                    // The original bitmap is used as an opacity mask so its transparent pixels
                    // stay transparent in the grey copy. At 0.5 opacity the grey image is also
                    // dimmed.
                    image.OpacityMask = new ImageBrush(bitmap);
                    image.OpacityMask.Opacity = 0.5;
                }
                else
                {
                    // It restores only a grey conversion made above; any other Source is left
                    // alone.
                    var converted = image.Source as FormatConvertedBitmap;
                    if (converted == null)
                    {
                        return;
                    }
                    image.Source = converted.Source;
                    image.OpacityMask = null;
                }
            }
        }

    }
}
