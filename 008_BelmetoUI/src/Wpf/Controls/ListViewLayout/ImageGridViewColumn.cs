/*
 * Shows each GridView cell as an image produced by a subclass. The column acts as its own value
 * converter. The constructor builds a cell template in code: an Image whose Source is bound to the
 * row's data item through this converter, and whose Stretch is bound to a fixed value. Each
 * conversion calls the abstract GetImageSource, so a subclass only maps a row item to an
 * ImageSource.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Belmeto.UI.Wpf.Controls.ListViewLayout
{
    public abstract class ImageGridViewColumn : GridViewColumn, IValueConverter
    {
        /// <summary>
        /// Stretch.None draws the image at its natural size rather than scaling it to the cell.
        /// </summary>
        protected ImageGridViewColumn() : this(Stretch.None) { }

        protected ImageGridViewColumn(Stretch imageStretch)
        {
            FrameworkElementFactory imageTemplate = new FrameworkElementFactory(typeof(Image));

            // Binding for Source
            Binding sourceBinding = new Binding();
            // This binding has no Path, so the converter receives the whole row item, not one of
            // its properties.
            sourceBinding.Converter = this;
            sourceBinding.Mode = BindingMode.OneWay;
            imageTemplate.SetBinding(Image.SourceProperty, sourceBinding);

            // Binding for Stretch
            Binding stretchBinding = new Binding();
            // Binding to a constant Source gives every cell the same Stretch value passed to the
            // constructor.
            stretchBinding.Source = imageStretch;
            imageTemplate.SetBinding(Image.StretchProperty, stretchBinding);

            DataTemplate cellTemplate = new DataTemplate();
            cellTemplate.VisualTree = imageTemplate;
            // Any CellTemplate assigned later replaces this one, which removes the image binding.
            this.CellTemplate = cellTemplate;
        }

        /// <summary>
        /// Called once per cell binding with the row's data item.
        /// </summary>
        protected abstract ImageSource GetImageSource(object value);

        #region IValueConverter Members
        object IValueConverter.Convert(object value, Type targetType,
              object parameter, CultureInfo culture)
        {
            return GetImageSource(value);
        }

        object IValueConverter.ConvertBack(object value, Type targetType,
              object parameter, CultureInfo culture)
        {
            // The Source binding is OneWay, so converting back is never requested.
            throw new NotSupportedException();
        }
        #endregion
    }
}
