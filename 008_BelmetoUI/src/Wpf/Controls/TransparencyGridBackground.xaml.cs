/*
 * A user control that exposes a background bitmap built by TransparentBackgroundImage.Create from
 * GridSize. The bitmap is created lazily and cached. Changing GridSize clears the cache and raises
 * change notifications for both properties, so bindings re-read Bitmap and get a rebuilt image.
 */
using System.Windows.Controls;

namespace Belmeto.UI.Wpf.Controls
{
    using System.ComponentModel;
    using System.Windows.Media.Imaging;

    using Belmeto.Imaging;

    /// <summary>
    ///     Interaction logic for TransparencyGridBackground.xaml
    /// </summary>
    public partial class TransparencyGridBackground : UserControl, INotifyPropertyChanged
    {
        public TransparencyGridBackground()
        {
            this.InitializeComponent();
        }

        private BitmapSource _bitmap;
        public BitmapSource Bitmap
        {
            get
            {
                // It builds the bitmap on the first read and reuses it until GridSize clears the
                // cache.
                return this._bitmap ?? (this._bitmap = TransparentBackgroundImage.Create(this.GridSize).ToBitmapImage());
            }
        }

        /// <summary>
        /// With the default of 16, the first Bitmap read calls Create(16).
        /// </summary>
        private int _gridSize = 16;
        public int GridSize
        {
            get
            {
                return this._gridSize;
            }
            set
            {
                // Setting the same value does nothing, which avoids a rebuild and extra
                // notifications.
                if (value == this._gridSize)
                {
                    return;
                }
                this._gridSize = value;
                this.OnPropertyChanged("GridSize");
                // The cache is cleared before Bitmap is announced, so a handler that reads Bitmap
                // gets the new size. Handlers for the GridSize notification still see the old
                // bitmap.
                this._bitmap = null;
                this.OnPropertyChanged("Bitmap");
            }
        }

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        ///     Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so the check prevents a
            // NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
