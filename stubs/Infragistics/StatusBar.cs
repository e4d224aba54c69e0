// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraStatusBar is a StatusStrip with a label (or a progress bar) per panel.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Default, General, Text, DateTime, Time, Progress }
    public enum ViewStyle { Default, Standard, Office2003 }

    public class ProgressBarInfo
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Value { get; set; }
        public bool ShowLabel { get; set; }
        public UltraWinProgressBar.ProgressBarStyle Style { get; set; }
    }

    public class UltraStatusPanel
    {
        private string _text;
        private bool _visible = true;
        internal ToolStripItem Item;

        public string Key { get; set; }
        /// <summary>
        /// Appearance, WrapText and BorderStyle are stored but never drawn here, unlike
        /// Infragistics, which applies them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public PanelStyle Style { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public DefaultableBoolean WrapText { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// Minimum, Maximum and Value are copied only when the item is built, so a later change
        /// shows only after the panels change. In Infragistics the progress panel follows them at
        /// once.
        /// </summary>
        public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();

        public string Text
        {
            get => _text;
            set { _text = value; if (Item is ToolStripStatusLabel) Item.Text = value; }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; if (Item != null) Item.Available = value; }
        }

        internal ToolStripItem CreateItem()
        {
            if (Style == PanelStyle.Progress)
                Item = new ToolStripProgressBar { Minimum = ProgressBarInfo.Minimum, Maximum = ProgressBarInfo.Maximum, Value = ProgressBarInfo.Value };
            else
                Item = new ToolStripStatusLabel
                {
                    Text = Style == PanelStyle.DateTime ? DateTime.Now.ToShortDateString() : _text,
                    Spring = SizingMode == PanelSizingMode.Spring,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                };
            Item.Available = _visible;
            return Item;
        }
    }

    public class UltraStatusPanelsCollection : KeyedList<UltraStatusPanel>
    {
        private readonly UltraStatusBar _bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar) : base(p => p.Key) { _bar = bar; }

        protected override void OnChanged() => _bar.Rebuild();
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private bool _initializing;

        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); }

        public UltraStatusPanelsCollection Panels { get; }
        public Appearance Appearance { get; set; }
        public ViewStyle ViewStyle { get; set; }

        internal void Rebuild()
        {
            if (_initializing) return;
            Items.Clear();
            foreach (var panel in Panels) Items.Add(panel.CreateItem());
        }

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }
    }
}
