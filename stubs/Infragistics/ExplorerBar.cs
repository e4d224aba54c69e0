// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraExplorerBar lists each group as a header followed by a button per visible item;
// clicking an item's button raises ItemClick with that item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// Builds a scrolling white panel in which each group becomes a bold header label, followed by
    /// one flat button per item. The panel is rebuilt from scratch when the group or item
    /// collections change, unless BeginInit has run without a matching EndInit. Clicking a button,
    /// or calling PerformItemClick on an enabled bar with a visible item, raises ItemClick with
    /// that item.
    /// </summary>
    public enum AnimationSpeed { Default, Slow, Medium, Fast }
    public enum GroupStyle { Default, SmallImages, LargeImages, ControlContainer }
    public enum ItemDragStyle { Default, None, Locked, WithinGroup }
    public enum ItemHotTrackStyle { Default, None, Color, HighlightEntireItem }
    public enum ItemSortType { None, Ascending, Descending }
    public enum ItemStyle { Default, TextOnlyHorizontal, Button, Label }
    public enum StateButtonCheckStyle { Default, CheckBox, OptionButton }
    public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, Windows2003 }
    public enum UltraExplorerBarViewStyle { Default, Office2003, XP }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    public class GroupSettings
    {
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        public DefaultableBoolean AllowItemUncheck { get; set; }
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public UIElementButtonStyle HeaderButtonStyle { get; set; }
        public DefaultableBoolean HeaderVisible { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public ItemSortType ItemSort { get; set; }
        public DefaultableBoolean NavigationAllowHide { get; set; }
        public DefaultableBoolean ShowExpansionIndicator { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public GroupStyle Style { get; set; }
        public DefaultableBoolean UseMnemonics { get; set; }
    }

    public class ItemSettings
    {
        public ItemDragStyle AllowDragCopy { get; set; }
        public ItemDragStyle AllowDragMove { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public DefaultableBoolean HotTracking { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
        public DefaultableBoolean ReserveImageSpace { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public ItemStyle Style { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private string _text;
        private bool _visible = true;
        internal Button Button;

        public string Key { get; set; }
        public string ToolTipText { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public ItemSettings Settings { get; } = new ItemSettings();
        public UltraExplorerBarGroup Group { get; internal set; }

        public string Text
        {
            get => _text;
            set { _text = value; if (Button != null) Button.Text = value; }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; if (Button != null) Button.Visible = value; }
        }
    }

    public class UltraExplorerBarItemsCollection : KeyedList<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup _group;

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) : base(i => i.Key) { _group = group; }

        protected override void OnChanged()
        {
            foreach (var item in this) item.Group = _group;
            _group.Bar?.Rebuild();
        }
    }

    public class UltraExplorerBarGroup
    {
        public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(this); }

        public string Key { get; set; }
        public string Text { get; set; }
        public GroupSettings Settings { get; } = new GroupSettings();
        public UltraExplorerBarItemsCollection Items { get; }
        public UltraExplorerBar Bar { get; internal set; }
    }

    public class UltraExplorerBarGroupsCollection : KeyedList<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar _bar;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) : base(g => g.Key) { _bar = bar; }

        protected override void OnChanged()
        {
            foreach (var group in this) group.Bar = _bar;
            _bar.Rebuild();
        }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private bool _initializing;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            AutoScroll = true;
            BackColor = Color.White;
        }

        public UltraExplorerBarGroupsCollection Groups { get; }
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
        public Appearance Appearance { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public StateButtonCheckStyle StateButtonCheckStyle { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformItemClick(UltraExplorerBarItem item)
        {
            if (Enabled && item.Visible) OnItemClick(new ItemEventArgs(item));
        }

        protected virtual void OnItemClick(ItemEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>
        /// In this stub every group is always drawn expanded with its header, and HeaderVisible,
        /// Style, ViewStyle, Checked and the appearance settings are stored but never used. The
        /// real control applies them and lets groups collapse.
        /// </summary>
        internal void Rebuild()
        {
            if (_initializing) return;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            var shown = new List<Control>();
            foreach (var group in Groups)
            {
                shown.Add(new Label
                {
                    Text = group.Text,
                    Dock = DockStyle.Top,
                    Height = 24,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(Font, FontStyle.Bold),
                    BackColor = Color.LightSteelBlue
                });
                foreach (var item in group.Items)
                {
                    var button = new Button
                    {
                        Text = item.Text,
                        Dock = DockStyle.Top,
                        Height = 24,
                        TextAlign = ContentAlignment.MiddleLeft,
                        FlatStyle = FlatStyle.Flat,
                        Visible = item.Visible,
                        Tag = item
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => OnItemClick(new ItemEventArgs(item));
                    _toolTip.SetToolTip(button, item.ToolTipText);
                    item.Button = button;
                    shown.Add(button);
                }
            }
            for (var i = shown.Count - 1; i >= 0; i--) Controls.Add(shown[i]);
            ResumeLayout(true);
        }

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }
    }
}
