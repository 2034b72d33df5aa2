// Stand-in for Infragistics (UltraWinTabControl), written on Windows Forms from the callers in 001_eiktat.
// Only the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>One tab: its caption (Text), its Key and the page shown while it is selected.</summary>
    public class UltraTab
    {
        private string text;
        private UltraTabPageControl tabPage;
        internal UltraTabControl Owner;

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; if (Owner != null) Owner.RefreshStrip(); }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (value != null) value.Tab = this; }
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousTab, UltraTab tab) { PreviousSelectedTab = previousTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }
        public UltraTab this[string key] { get { return tabs.Find(t => t.Key == key); } }

        public void AddRange(UltraTab[] range)
        {
            foreach (UltraTab t in range) t.Owner = owner;
            tabs.AddRange(range);
            owner.TabsChanged();
        }

        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }

        public IEnumerator<UltraTab> GetEnumerator() { return tabs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>The controls shown on every tab (they are moved onto the selected page).</summary>
    public class SharedControlsCollection : IEnumerable<Control>
    {
        private readonly List<Control> controls = new List<Control>();
        public void AddRange(Control[] range) { controls.AddRange(range); }
        public IEnumerator<Control> GetEnumerator() { return controls.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return controls.GetEnumerator(); }
    }

    /// <summary>The content of one tab.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The holder of the shared controls at design time; never shown.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    /// <summary>A row of tabs (a WinForms TabControl used as the tab strip) above the page of the
    /// selected tab; the other pages are hidden.</summary>
    public class UltraTabControl : Panel, ISupportInitialize
    {
        private readonly TabControl strip = new TabControl();
        private readonly UltraTabsCollection tabs;
        private readonly SharedControlsCollection sharedControls = new SharedControlsCollection();
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTab selected;
        private bool syncing, initialising;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            strip.TabStop = true;
            strip.SelectedIndexChanged += OnStripSelectedIndexChanged;
            Controls.Add(strip);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public UltraTabsCollection Tabs { get { return tabs; } }
        public SharedControlsCollection SharedControls { get { return sharedControls; } }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set { sharedControlsPage = value; if (value != null) value.Visible = false; }
        }

        /// <summary>Selecting a tab in code raises SelectedTabChanging (which may cancel) and SelectedTabChanged.</summary>
        public UltraTab SelectedTab
        {
            get { return selected; }
            set { Select(value, true); }
        }

        private void Select(UltraTab tab, bool askFirst)
        {
            if (tab == selected) return;
            if (askFirst && !initialising && tab != null)
            {
                SelectedTabChangingEventArgs a = new SelectedTabChangingEventArgs(tab);
                OnSelectedTabChanging(a);
                if (a.Cancel) { SyncStrip(); return; }
            }
            UltraTab previous = selected;
            selected = tab;
            SyncStrip();
            ShowPage();
            if (!initialising) OnSelectedTabChanged(new SelectedTabChangedEventArgs(previous, tab));
        }

        protected virtual void OnSelectedTabChanging(SelectedTabChangingEventArgs e)
        {
            if (SelectedTabChanging != null) SelectedTabChanging(this, e);
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            if (SelectedTabChanged != null) SelectedTabChanged(this, e);
        }

        internal void TabsChanged()
        {
            RefreshStrip();
            if (selected == null && tabs.Count > 0) { selected = tabs[0]; SyncStrip(); }
            ShowPage();
        }

        internal void RefreshStrip()
        {
            syncing = true;
            try
            {
                while (strip.TabPages.Count > tabs.Count) strip.TabPages.RemoveAt(strip.TabPages.Count - 1);
                for (int i = 0; i < tabs.Count; i++)
                {
                    if (i >= strip.TabPages.Count) strip.TabPages.Add(new TabPage());
                    strip.TabPages[i].Text = tabs[i].Text ?? "";
                }
            }
            finally { syncing = false; }
            PerformLayout();
        }

        private void SyncStrip()
        {
            syncing = true;
            try { strip.SelectedIndex = selected == null ? -1 : tabs.IndexOf(selected); }
            finally { syncing = false; }
        }

        /// <summary>Shows the selected tab's page, hides the others and puts the shared controls on it, after the
        /// page's own controls and in the designer's order, so they are docked first (as placed at design time).</summary>
        private void ShowPage()
        {
            foreach (UltraTab t in tabs)
                if (t.TabPage != null && t != selected) t.TabPage.Visible = false;
            if (selected == null || selected.TabPage == null) return;
            UltraTabPageControl page = selected.TabPage;
            if (page.Parent != this) Controls.Add(page);
            page.Enabled = true;
            page.Visible = true;
            if (!initialising)
                foreach (Control c in sharedControls)
                    if (c.Parent != page) page.Controls.Add(c);
            PerformLayout();
        }

        private void OnStripSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            // Asked after the strip has moved (Mono raises no Selecting); a cancel moves it back.
            int i = strip.SelectedIndex;
            Select(i >= 0 && i < tabs.Count ? tabs[i] : null, true);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = DisplayRectangle;
            int stripHeight = strip.TabPages.Count > 0 ? strip.GetTabRect(0).Bottom + 3 : 0;
            strip.Visible = stripHeight > 0;
            strip.SetBounds(area.Left, area.Top, area.Width, stripHeight);
            foreach (UltraTab t in tabs)
                if (t.TabPage != null) t.TabPage.SetBounds(area.Left, area.Top + stripHeight, area.Width, Math.Max(0, area.Height - stripHeight));
            if (sharedControlsPage != null) sharedControlsPage.Visible = false;
        }

        public void BeginInit() { initialising = true; }
        public void EndInit()
        {
            initialising = false;
            ShowPage();
        }
    }
}
