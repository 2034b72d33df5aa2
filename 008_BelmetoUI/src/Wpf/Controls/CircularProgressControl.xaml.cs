/*
 * Draws a circular progress indicator whose state lives in dependency properties. Recalculate
 * clamps Value to Minimum..Maximum, turns it into a percentage, and writes CirlceDash1Value,
 * CircleRotation and the text ValueString. When IsIndeterminate is true, Recalculate writes fixed
 * values instead, and SetupAnimation runs two looping storyboards over the same two properties.
 * Loaded runs SetupAnimation then Recalculate, and Unloaded stops the storyboards. The static
 * property callbacks route changes to IsIndeterminate, IsTurbo and the progress properties back
 * into these instance methods, while the CLR setters also raise INotifyPropertyChanged for
 * listeners bound to the control itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using log4net;

namespace Belmeto.UI.Wpf.Controls
{
    public partial class CircularProgressControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Minimum, Maximum, Value, CirleBrush and IsValueDisplayed share
        /// ProgressPropertiesChanged, so a change to any of them from code, XAML or a binding
        /// reruns Recalculate.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(0.0, new PropertyChangedCallback(ProgressPropertiesChanged)));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(100.0, new PropertyChangedCallback(ProgressPropertiesChanged)));

        public static readonly DependencyProperty CirleBrushProperty = DependencyProperty.Register("CirleBrush", typeof(Brush), typeof(CircularProgressControl), new PropertyMetadata(new SolidColorBrush(Color.FromArgb(byte.MaxValue, 228, 228, 228)), new PropertyChangedCallback(ProgressPropertiesChanged)));

        /// <summary>
        /// Its callback first rebuilds the animation and then recalculates, so switching on starts
        /// the storyboards and switching off stops them and writes the determinate values.
        /// </summary>
        public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(CircularProgressControl), new PropertyMetadata(false, new PropertyChangedCallback(IsIndeterminateChanged)));

        /// <summary>
        /// ProgressBrush, TextBrush, Title, CircleSize and RingWidth have no callback, so changing
        /// them never reruns Recalculate or the animation.
        /// </summary>
        public static readonly DependencyProperty ProgressBrushProperty = DependencyProperty.Register("ProgressBrush", typeof(Brush), typeof(CircularProgressControl), new PropertyMetadata(new SolidColorBrush(Color.FromArgb(byte.MaxValue, 22, 166, 182))));

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(0.0, new PropertyChangedCallback(ProgressPropertiesChanged)));

        /// <summary>
        /// CircleRotation and CirlceDash1Value are written by Recalculate and animated by the
        /// storyboards; while a storyboard runs, its animated value takes precedence over the local
        /// value Recalculate sets.
        /// </summary>
        public static readonly DependencyProperty CircleRotationProperty = DependencyProperty.Register("CircleRotation", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(0.0));

        public static readonly DependencyProperty CirlceDash1ValueProperty = DependencyProperty.Register("CirlceDash1Value", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(0.0));

        /// <summary>
        /// Has no callback: a new CycleDuration is read only at the next StartAnimation, for
        /// instance when IsIndeterminate, IsTurbo or Loaded next leads to SetupAnimation.
        /// </summary>
        public static readonly DependencyProperty CycleDurationProperty = DependencyProperty.Register("CycleDuration", typeof(TimeSpan), typeof(CircularProgressControl), new PropertyMetadata(TimeSpan.FromSeconds(2.0)));

        public static readonly DependencyProperty RingWidthProperty = DependencyProperty.Register("RingWidth", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(1.0));

        public static readonly DependencyProperty IsTurboProperty = DependencyProperty.Register("IsTurbo", typeof(bool), typeof(CircularProgressControl), new PropertyMetadata(false, new PropertyChangedCallback(IsTurboChanged)));

        public static readonly DependencyProperty IsValueDisplayedProperty = DependencyProperty.Register("IsValueDisplayed", typeof(bool), typeof(CircularProgressControl), new PropertyMetadata(true, new PropertyChangedCallback(ProgressPropertiesChanged)));

        public static readonly DependencyProperty CircleSizeProperty = DependencyProperty.Register("CircleSize", typeof(double), typeof(CircularProgressControl), new PropertyMetadata(100.0));

        /// <summary>
        /// Status only feeds a debug log line when Global.VerboseLog is set; it changes nothing
        /// else here.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(string), typeof(CircularProgressControl), new PropertyMetadata(null, new PropertyChangedCallback(StatusChanged)));

        public static readonly DependencyProperty TextBrushProperty = DependencyProperty.Register("TextBrush", typeof(Brush), typeof(CircularProgressControl), new PropertyMetadata(new SolidColorBrush(Color.FromArgb(byte.MaxValue, 192, 192, 192))));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(CircularProgressControl), new PropertyMetadata(null));

        /// <summary>
        /// One logger shared by all instances.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger("CircularProgressControl");
        /// <summary>
        /// Holds the two running storyboards while animating and is null otherwise; StopAnimation
        /// uses the null to tell whether there is anything to stop.
        /// </summary>
        private List<Storyboard> _storyboards;

        /// <summary>
        /// Plain field rather than a dependency property, so ValueString notifies listeners only
        /// through PropertyChanged.
        /// </summary>
        private string _valueString;

        public CircularProgressControl()
        {
            // Loaded and Unloaded can fire more than once as the control enters and leaves the
            // visual tree, so the animation is started and stopped with them rather than here.
            this.InitializeComponent();
            this.Loaded += (ControlLoaded);
            this.Unloaded += (ControlUnloaded);
        }

        public double CircleRotation
        {
            get
            {
                return (double)GetValue(CircleRotationProperty);
            }
            set
            {
                // Each CLR setter skips SetValue and the event when the value is unchanged. XAML
                // and bindings call SetValue directly, so they trigger the registered callbacks
                // but not the PropertyChanged raised in these setters.
                if (this.CircleRotation == value) { return; }
                this.SetValue(CircleRotationProperty, value);
                this.OnPropertyChanged("CircleRotation");
            }
        }

        public double CircleSize
        {
            get
            {
                return (double)GetValue(CircleSizeProperty);
            }
            set
            {
                if (this.CircleSize == value) { return; }
                this.SetValue(CircleSizeProperty, value);
                this.OnPropertyChanged("CircleSize");
            }
        }

        public double CirlceDash1Value
        {
            get
            {
                return (double)GetValue(CirlceDash1ValueProperty);
            }
            set
            {
                if (this.CirlceDash1Value == value) { return; }
                this.SetValue(CirlceDash1ValueProperty, value);
                this.OnPropertyChanged("CirlceDash1Value");
            }
        }

        public Brush CirleBrush
        {
            get
            {
                return (Brush)GetValue(CirleBrushProperty);
            }
            set
            {
                if (object.Equals(this.CirleBrush, value)) { return; }
                this.SetValue(CirleBrushProperty, value);
                this.OnPropertyChanged("CirleBrush");
            }
        }

        public TimeSpan CycleDuration
        {
            get
            {
                return (TimeSpan)GetValue(CycleDurationProperty);
            }
            set
            {
                if (EqualityComparer<TimeSpan>.Default.Equals(this.CycleDuration, value)) { return; }
                this.SetValue(CycleDurationProperty, value);
                this.OnPropertyChanged("CycleDuration");
            }
        }

        public bool IsIndeterminate
        {
            get
            {
                return (bool)GetValue(IsIndeterminateProperty);
            }
            set
            {
                if (this.IsIndeterminate == value) { return; }
                this.SetValue(IsIndeterminateProperty, value);
                this.OnPropertyChanged("IsIndeterminate");
            }
        }

        public bool IsTurbo
        {
            get
            {
                return (bool)GetValue(IsTurboProperty);
            }
            set
            {
                if (this.IsTurbo == value) { return; }
                this.SetValue(IsTurboProperty, value);
                this.OnPropertyChanged("IsTurbo");
            }
        }

        public bool IsValueDisplayed
        {
            get
            {
                return (bool)GetValue(IsValueDisplayedProperty);
            }
            set
            {
                if (this.IsValueDisplayed == value) { return; }
                this.SetValue(IsValueDisplayedProperty, value);
                this.OnPropertyChanged("IsValueDisplayed");
            }
        }

        public double Maximum
        {
            get
            {
                return (double)GetValue(MaximumProperty);
            }
            set
            {
                if (this.Maximum == value) { return; }
                this.SetValue(MaximumProperty, value);
                // Minimum, Maximum and Value also announce FixedValue and Percentage, since both
                // are derived from these three.
                this.OnPropertyChanged("FixedValue");
                this.OnPropertyChanged("Percentage");
                this.OnPropertyChanged("Maximum");
            }
        }

        public double Minimum
        {
            get
            {
                return (double)GetValue(MinimumProperty);
            }
            set
            {
                if (this.Minimum == value) { return; }
                this.SetValue(MinimumProperty, value);
                this.OnPropertyChanged("FixedValue");
                this.OnPropertyChanged("Percentage");
                this.OnPropertyChanged("Minimum");
            }
        }

        public Brush ProgressBrush
        {
            get
            {
                return (Brush)GetValue(ProgressBrushProperty);
            }
            set
            {
                if (object.Equals(this.ProgressBrush, value)) { return; }
                this.SetValue(ProgressBrushProperty, value);
                this.OnPropertyChanged("ProgressBrush");
            }
        }

        public double RingWidth
        {
            get
            {
                return (double)GetValue(RingWidthProperty);
            }
            set
            {
                if (this.RingWidth == value) { return; }
                this.SetValue(RingWidthProperty, value);
                this.OnPropertyChanged("RingWidth");
            }
        }

        public string Status
        {
            get
            {
                return (string)GetValue(StatusProperty);
            }
            set
            {
                if (string.Equals(this.Status, value, StringComparison.Ordinal)) { return; }
                this.SetValue(StatusProperty, value);
                this.OnPropertyChanged("Status");
            }
        }

        public Brush TextBrush
        {
            get
            {
                return (Brush)GetValue(TextBrushProperty);
            }
            set
            {
                if (object.Equals(this.TextBrush, value)) { return; }
                this.SetValue(TextBrushProperty, value);
                this.OnPropertyChanged("TextBrush");
            }
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                if (string.Equals(this.Title, value, StringComparison.Ordinal)) { return; }
                this.SetValue(TitleProperty, value);
                this.OnPropertyChanged("Title");
            }
        }

        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                if (this.Value == value) { return; }
                this.SetValue(ValueProperty, value);
                this.OnPropertyChanged("FixedValue");
                this.OnPropertyChanged("Percentage");
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Holds the rounded percentage text in determinate mode and null in indeterminate mode; in
        /// this class only Recalculate assigns it.
        /// </summary>
        public string ValueString
        {
            get
            {
                return this._valueString;
            }
            set
            {
                if (string.Equals(this._valueString, value, StringComparison.Ordinal)) { return; }
                this._valueString = value;
                this.OnPropertyChanged("ValueString");
            }
        }

        private double FixedValue
        {
            get
            {
                // Clamps Value into Minimum..Maximum: with 0 and 200, a Value of 250 gives 200 and
                // -5 gives 0. If Minimum exceeds Maximum, the outer Math.Max always returns
                // Minimum.
                return Math.Max(this.Minimum, Math.Min(this.Value, this.Maximum));
            }
        }

        private double Percentage
        {
            get
            {
                // Position of FixedValue in the range on a 0..100 scale: with Minimum 0, Maximum
                // 200 and Value 50 it is 100 * 50 / 200 = 25. When Maximum equals Minimum the
                // division is 0 / 0 and the result is NaN.
                return 100.0 * (this.FixedValue - this.Minimum) / Math.Abs(this.Maximum - this.Minimum);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null reference.
            var propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) { propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }

        private static void IsIndeterminateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as CircularProgressControl)?.SetupAnimation();
            (d as CircularProgressControl)?.Recalculate();
        }

        private static void IsTurboChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as CircularProgressControl)?.TurboChanged();
        }

        private static void ProgressPropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as CircularProgressControl)?.Recalculate();
        }

        private static void StatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (Global.VerboseLog)
            {
                Log.Debug(string.Format("Status Changed to {0}", e.NewValue));
            }
        }

        private DoubleAnimation AddDoubleAnimation(DependencyProperty property, Storyboard storyboard, double from, double to, TimeSpan duration, TimeSpan delay)
        {
            // Builds one from-to animation on this control's property, starting after delay within
            // the storyboard, adds it to the storyboard and returns it so the caller can adjust it
            // further.
            var storyboard1 = new DoubleAnimation(from, to, new Duration(duration)) { BeginTime = delay };
            storyboard.Children.Add(storyboard1);
            Storyboard.SetTarget(storyboard1, this);
            Storyboard.SetTargetProperty(storyboard1, new PropertyPath(property));
            return storyboard1;
        }

        private void ControlLoaded(object sender, RoutedEventArgs e)
        {
            // Same order as IsIndeterminateChanged: the storyboards are reset to match
            // IsIndeterminate before the local values are written.
            this.SetupAnimation();
            this.Recalculate();
        }

        private void ControlUnloaded(object sender, RoutedEventArgs e)
        {
            // Removing the storyboards here stops them animating the control while it is out of
            // the tree; the next Loaded builds new ones.
            this.StopAnimation();
        }

        private void Recalculate()
        {
            if (this.IsIndeterminate)
            {
                // Local values for indeterminate mode, overridden by the running storyboards until
                // StopAnimation removes them.
                this.CirlceDash1Value = 80.0;
                this.CircleRotation = 45.0;
                this.ValueString = null;
            }
            else
            {
                this.CircleRotation = -90.0;
                // The two flags together mean Percentage is within 0.0001 of zero, e.g. Value at
                // Minimum; then CirlceDash1Value gets 0.01 rather than 0 or a tiny fraction. A NaN
                // Percentage fails both tests and takes the else branch.
                var belowUpperLimit = Percentage < 0.0001;
                var aboveLowerLimit = Percentage > -0.0001;
                if (belowUpperLimit && aboveLowerLimit)
                {
                    this.CirlceDash1Value = 0.01;
                }
                else
                {
                    // Math.Min caps the value at 100; FixedValue already keeps Percentage within
                    // 0..100 for an ordinary range.
                    this.CirlceDash1Value = Math.Min(100.0, Percentage);
                }
                // Rounded to a whole number, e.g. 99.6 becomes "100" and 33.3 becomes "33";
                // formatting follows the current culture.
                this.ValueString = string.Format("{0:F0}", Percentage);
            }
        }

        private void SetupAnimation()
        {
            // Always stops first, so repeated calls replace the storyboards rather than adding a
            // second set.
            this.StopAnimation();
            if (this.IsIndeterminate)
            {
                this.StartAnimation();
            }
        }

        private void StartAnimation()
        {
            TimeSpan num;
            // In turbo mode each step is a quarter of CycleDuration with a floor of 5000 ticks
            // (0.5 ms): the default 2 s gives 0.5 s, while anything under 2 ms is raised to 0.5
            // ms.
            if (!this.IsTurbo)
            {
                num = this.CycleDuration;
            }
            else
            {
                var cycleDuration = this.CycleDuration;
                num = TimeSpan.FromTicks(Math.Max(cycleDuration.Ticks / 4L, 5000L));
            }
            var timeSpan = num;
            this._storyboards = new List<Storyboard>();
            var storyboard = new Storyboard();
            // First storyboard: the dash value runs from 10 to 90 over one step and, with
            // AutoReverse, back to 10, so each repeat lasts two steps.
            var itemDuration = AddDoubleAnimation(CirlceDash1ValueProperty, storyboard, 10.0, 90.0, timeSpan, TimeSpan.Zero);
            itemDuration.AutoReverse = true;
            storyboard.RepeatBehavior = RepeatBehavior.Forever;
            this._storyboards.Add(storyboard);
            var storyboard1 = new Storyboard();
            // Second storyboard: rotation goes from 0 to 180 in the first step and from 180 to 720
            // in the second, which starts after one step, so it turns three times as fast in the
            // second half. Each repeat also lasts two steps, which keeps it in phase with the
            // dash. Ending at 720, a multiple of 360, makes the jump back to 0 land on the same
            // angle.
            AddDoubleAnimation(CircleRotationProperty, storyboard1, 0.0, 180.0, timeSpan, TimeSpan.Zero);
            AddDoubleAnimation(CircleRotationProperty, storyboard1, 180.0, 720.0, timeSpan, timeSpan);
            storyboard1.RepeatBehavior = RepeatBehavior.Forever;
            this._storyboards.Add(storyboard1);
            this._storyboards.ForEach(sb => sb.Begin());

        }

        private void StopAnimation()
        {
            // Nothing to do when no storyboards exist, so calling this twice, or before any start,
            // returns at once.
            if (this._storyboards == null)
            {
                return;
            }
            try
            {
                this._storyboards.ForEach(sb =>
                {
                    // Remove detaches the storyboard's clocks from the control, so the animated
                    // properties fall back to their local values.
                    sb.Stop();
                    sb.Remove();
                });
            }
            finally
            {
                // Cleared in finally, so even if Stop or Remove throws, the list is dropped and
                // the next StartAnimation builds a new one.
                this._storyboards = null;
            }
        }

        private void TurboChanged()
        {
            if (this.IsIndeterminate)
            {
                // Restarting the animation rebuilds the storyboards with the new duration. When
                // not busy nothing is needed, because StartAnimation reads IsTurbo at its next start.
                this.SetupAnimation();
            }
        }
    }
}
