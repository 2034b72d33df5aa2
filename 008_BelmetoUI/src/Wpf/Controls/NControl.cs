/*
 * Declares eight attached properties that any DependencyObject can carry: control text, height,
 * image source, last-child fill, text, tooltip, visibility and width. Each property has a static
 * Get and Set pair for use from code and XAML. No property has a change callback, coercion or
 * validation, so each one only stores a value for styles, templates or other code to read. The
 * defaults are null for the text, image and tooltip properties, 0.0 for the sizes, false for
 * LastChildFill and Visible for Visibility.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace Belmeto.UI.Wpf.Controls
{
    public static class NControl
    {
        /// <summary>
        /// FrameworkPropertyMetadata is used with no options, so it neither inherits down the
        /// element tree nor affects layout.
        /// </summary>
        public static readonly DependencyProperty ControlTextProperty = DependencyProperty.RegisterAttached("ControlText", typeof(string), typeof(NControl), new FrameworkPropertyMetadata(null));
        /// <summary>
        /// The default must be the double 0.0; an int 0 would not match typeof(double) and
        /// registration would throw.
        /// </summary>
        public static readonly DependencyProperty HeightProperty = DependencyProperty.RegisterAttached("Height", typeof(double), typeof(NControl), new PropertyMetadata(0.0));
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.RegisterAttached("ImageSource", typeof(ImageSource), typeof(NControl), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty LastChildFillProperty = DependencyProperty.RegisterAttached("LastChildFill", typeof(bool), typeof(NControl), new PropertyMetadata(false));
        public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached("Text", typeof(string), typeof(NControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.RegisterAttached("ToolTip", typeof(object), typeof(NControl), new PropertyMetadata(null));
        /// <summary>
        /// Visible is the default, so an element without this value reads as shown.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.RegisterAttached("Visibility", typeof(Visibility), typeof(NControl), new PropertyMetadata(Visibility.Visible));
        /// <summary>
        /// Like Height, it defaults to 0.0. A 0.0 read cannot be told apart from an explicit 0 set
        /// by the caller.
        /// </summary>
        public static readonly DependencyProperty WidthProperty = DependencyProperty.RegisterAttached("Width", typeof(double), typeof(NControl), new PropertyMetadata(0.0));

        public static string GetControlText(DependencyObject element)
        {
            // The element must not be null, because GetValue is called on it directly. An unset
            // element returns null.
            return (string)element.GetValue(ControlTextProperty);
        }

        public static double GetHeight(DependencyObject element)
        {
            // The cast cannot fail, because an unset element returns the registered 0.0 default.
            return (double)element.GetValue(HeightProperty);
        }

        public static ImageSource GetImageSource(DependencyObject element)
        {
            return (ImageSource)element.GetValue(ImageSourceProperty);
        }

        public static bool GetLastChildFill(DependencyObject element)
        {
            return (bool)element.GetValue(LastChildFillProperty);
        }

        public static String GetText(DependencyObject element)
        {
            // It reads the Text property, which is a separate value from ControlText.
            return (string)element.GetValue(TextProperty);
        }

        public static object GetToolTip(DependencyObject element)
        {
            // It returns the stored object as is, so it may be a string, an element or null.
            return element.GetValue(ToolTipProperty);
        }

        public static Visibility GetVisibility(DependencyObject element)
        {
            // Elements that never set it return Visible.
            return (Visibility)element.GetValue(VisibilityProperty);
        }

        public static double GetWidth(DependencyObject element)
        {
            return (double)element.GetValue(WidthProperty);
        }

        public static void SetControlText(DependencyObject element, string value)
        {
            // The element must not be null. Passing null as the value stores null and does not
            // clear the property.
            element.SetValue(ControlTextProperty, value);
        }

        public static void SetHeight(DependencyObject element, double value)
        {
            element.SetValue(HeightProperty, value);
        }

        public static void SetImageSource(DependencyObject element, ImageSource value)
        {
            element.SetValue(ImageSourceProperty, value);
        }

        public static void SetLastChildFill(DependencyObject element, bool value)
        {
            // The bool parameter ensures the value matches the registered type, so SetValue does
            // not reject it.
            element.SetValue(LastChildFillProperty, value);
        }

        public static void SetText(DependencyObject element, string value)
        {
            element.SetValue(TextProperty, value);
        }

        public static void SetToolTip(DependencyObject element, object value)
        {
            // Any object is accepted, because the property is registered as typeof(object).
            element.SetValue(ToolTipProperty, value);
        }

        public static void SetVisibility(DependencyObject element, Visibility value)
        {
            element.SetValue(VisibilityProperty, value);
        }

        public static void SetWidth(DependencyObject element, double value)
        {
            // The value is stored without any check, so negative or NaN widths are kept as given.
            element.SetValue(WidthProperty, value);
        }
    }
}
