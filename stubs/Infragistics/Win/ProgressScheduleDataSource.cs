// Stand-in for Infragistics (UltraWinProgressBar, UltraWinSchedule calendar combo, UltraWinDataSource),
// written on Windows Forms from the callers in 001_eiktat. Only the members the code uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial }

    /// <summary>A ProgressBar that raises ValueChanged when Value is set.</summary>
    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        private ProgressBarStyle style;

        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public event EventHandler ValueChanged;

        public new int Value
        {
            get { return base.Value; }
            set
            {
                if (base.Value == value) return;
                base.Value = value;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public new ProgressBarStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                base.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks;
            }
        }

        public bool TextVisible { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button of the calendar drop-down (only made by the designer).</summary>
    public class DateButton { }
}

namespace Infragistics.Win.UltraWinSchedule
{
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;

    public class DateButtonsCollection
    {
        private readonly List<DateButton> buttons = new List<DateButton>();
        public void Add(DateButton button) { buttons.Add(button); }
    }

    /// <summary>A date picker whose Value is DBNull while empty, else a DateTime (the day);
    /// Format is a .NET date format ("D" = long date).</summary>
    public class UltraCalendarCombo : UltraWinEditors.NullableDateEditor
    {
        private string format;
        private readonly DateButtonsCollection dateButtons = new DateButtonsCollection();

        public UltraCalendarCombo() : base(DBNull.Value) { }

        public DateButtonsCollection DateButtons { get { return dateButtons; } }
        public int NonAutoSizeHeight { get; set; }
        public string NullDateLabel { get; set; }

        public new string Format
        {
            get { return format; }
            set
            {
                format = value;
                DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
                Pattern = value == "D" ? f.LongDatePattern : value == "d" || string.IsNullOrEmpty(value) ? f.ShortDatePattern : value;
            }
        }

        protected override DateTime Trim(DateTime d) { return d.Date; }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>Only placed on a form by the designer; it holds no data.</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { if (container != null) container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
