// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraToolbarsManager shows each toolbar as a ToolStrip in the dock area of its side (floating
// toolbars go to the top); a tool is a button, a popup menu tool a drop-down of its tools.
// A tool takes caption and shared visibility from the manager's tool of the same key, and is
// hidden while its InstanceProps.Visible is False. Clicking a tool raises ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }
    public enum PopupStyle { Default, Menu, Toolbar, Office2003Professional }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003 }

    /// <summary>
    /// A later change to Caption or Visible here does not reach the shown item until the next
    /// rebuild, which only a change to a tools or toolbars collection triggers. Infragistics
    /// updates the tool at once. Only InstanceProps.Visible updates the item directly.
    /// </summary>
    public class SharedProps
    {
        public string Caption { get; set; }
        public string CustomizerCaption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string ToolTipText { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class InstanceProps
    {
        private readonly ToolBase _tool;
        private DefaultableBoolean _visible;

        internal InstanceProps(ToolBase tool) { _tool = tool; }

        public DefaultableBoolean Visible
        {
            get => _visible;
            set { _visible = value; _tool.UpdateItem(); }
        }
    }

    public abstract class ToolBase
    {
        internal ToolStripItem Item;
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key)
        {
            Key = key;
            InstanceProps = new InstanceProps(this);
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; }

        internal ToolBase Root =>
            Manager != null && Manager.Tools.Exists(Key) ? Manager.Tools[Key] : this;

        internal bool IsShown => SharedProps.Visible && InstanceProps.Visible != DefaultableBoolean.False;

        internal void UpdateItem()
        {
            if (Item != null) Item.Available = IsShown;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>
    /// Shown here as a plain button or menu item, not as a task pane as in Infragistics.
    /// </summary>
    public class TaskPaneTool : ToolBase
    {
        public TaskPaneTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(); }
        public ToolsCollection Tools { get; }
    }

    public class ToolsCollection : KeyedList<ToolBase>
    {
        internal UltraToolbarsManager Manager;

        public ToolsCollection() : base(t => t.Key) { }

        protected override void OnChanged() => Manager?.Rebuild();
    }

    public class UltraToolbar
    {
        private bool _visible = true;
        internal ToolStrip Strip;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection();
        }

        public string Key { get; }
        public string Text { get; set; }
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools => Tools;
        /// <summary>
        /// DockedRow, DockedColumn, FloatingLocation and FloatingSize are only stored, so toolbars
        /// stack in collection order. Infragistics places them by these values.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (Strip != null) Strip.Visible = value;
                Tools.Manager?.SizeDockAreas();
            }
        }
    }

    public class ToolbarsCollection : KeyedList<UltraToolbar>
    {
        private readonly UltraToolbarsManager _manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) : base(t => t.Key) { _manager = manager; }

        protected override void OnChanged() => _manager.Rebuild();
    }

    /// <summary>
    /// These settings have no effect here: whatever they say, the user cannot drag, float or
    /// customize a toolbar.
    /// </summary>
    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
    }

    public class MenuSettings
    {
        public DefaultableBoolean IsSideStripVisible { get; set; }
        public PopupStyle PopupStyle { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition _dockedPosition;
        private UltraToolbarsManager _manager;

        public DockedPosition DockedPosition
        {
            get => _dockedPosition;
            set
            {
                _dockedPosition = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right
                    : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => _manager;
            set
            {
                _manager?.DockAreas.Remove(this);
                _manager = value;
                _manager?.DockAreas.Add(this);
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool _initializing;
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager()
        {
            Toolbars = new ToolbarsCollection(this);
            Tools = new ToolsCollection { Manager = this };
        }

        public ToolbarsCollection Toolbars { get; }
        public ToolsCollection Tools { get; }
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }

        public event ToolClickEventHandler ToolClick;

        protected virtual void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);

        internal void Rebuild()
        {
            if (_initializing) return;
            foreach (var tool in Tools) tool.Manager = this;
            if (DockAreas.Count == 0 && DockWithinContainer != null)
            {
                var top = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top };
                DockWithinContainer.Controls.Add(top);
                top.ToolbarsManager = this;
            }
            foreach (var area in DockAreas)
                while (area.Controls.Count > 0) area.Controls[0].Dispose();
            foreach (var toolbar in Toolbars.Reverse())
            {
                toolbar.Tools.Manager = this;
                var position = toolbar.DockedPosition == DockedPosition.Floating ? DockedPosition.Top : toolbar.DockedPosition;
                var area = DockAreas.FirstOrDefault(a => a.DockedPosition == position);
                // A toolbar whose side has no dock area is not shown at all, and only a top area
                // is created when none is registered. Infragistics shows toolbars docked on any
                // side.
                if (area == null) continue;
                var vertical = position == DockedPosition.Left || position == DockedPosition.Right;
                var strip = new ToolStrip
                {
                    Name = toolbar.Key,
                    Text = toolbar.Text,
                    Dock = vertical ? DockStyle.Left : DockStyle.Top,
                    LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow,
                    GripStyle = ToolStripGripStyle.Hidden,
                    Visible = toolbar.Visible
                };
                foreach (var tool in toolbar.Tools) strip.Items.Add(CreateItem(tool, false, 0));
                toolbar.Strip = strip;
                strip.ContextMenuStrip = area.ContextMenuStrip = ToolbarsMenu();
                area.Controls.Add(strip);
            }
            SizeDockAreas();
        }

        /// <summary>The dock areas' context menu: shows or hides each toolbar, as the user chooses.</summary>
        private ContextMenuStrip ToolbarsMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                foreach (var toolbar in Toolbars)
                {
                    var option = new ToolStripMenuItem(toolbar.Text ?? toolbar.Key) { Checked = toolbar.Visible };
                    option.Click += (o, a) => toolbar.Visible = !toolbar.Visible;
                    menu.Items.Add(option);
                }
                e.Cancel = false;
            };
            return menu;
        }

        internal void SizeDockAreas()
        {
            foreach (var area in DockAreas)
            {
                var strips = Toolbars.Where(t => t.Visible && t.Strip?.Parent == area).Select(t => t.Strip).ToList();
                if (area.Dock == DockStyle.Left || area.Dock == DockStyle.Right)
                    area.Width = strips.Sum(s => s.Width);
                else
                    area.Height = strips.Sum(s => s.Height);
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu, int depth)
        {
            tool.Manager = this;
            var root = tool.Root;
            var shared = root.SharedProps;
            ToolStripItem item;
            if (root is PopupMenuTool popup)
            {
                var dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                var children = popup.Tools.Count > 0 ? popup.Tools : (tool as PopupMenuTool)?.Tools ?? popup.Tools;
                if (depth < 8)
                    foreach (var child in children) dropDown.DropDownItems.Add(CreateItem(child, true, depth + 1));
                item = dropDown;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += (s, e) => { if (tool.IsShown) OnToolClick(new ToolClickEventArgs(tool)); };
                // The shortcut is bound only on items inside a drop-down, so a button placed
                // directly on a toolbar gets none. In Infragistics a tool's shortcut works
                // wherever the tool is placed.
                if (item is ToolStripMenuItem menuItem && shared.Shortcut != Shortcut.None)
                    menuItem.ShortcutKeys = (Keys)shared.Shortcut;
            }
            item.Name = tool.Key;
            item.Text = shared.Caption ?? tool.Key;
            item.ToolTipText = shared.ToolTipText;
            // Every item shows its caption as text only, whatever SharedProps.DisplayStyle says.
            // Infragistics shows images as that setting chooses.
            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tool.Item = item;
            tool.UpdateItem();
            return item;
        }

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }
    }
}
