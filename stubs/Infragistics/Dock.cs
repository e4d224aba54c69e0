// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraDockManager puts each dock area of its host in a WindowDockingArea on that side, each
// control pane in a DockableWindow (caption with a pin button, then the pane's control).
// A pinned pane stays shown; an unpinned one has a tab in the UnpinnedTabArea of its side and
// is shown only while flown out (clicking the tab or Show() flies it out, FlyIn() hides it).
// Panes start flown out, so the host opens with every pane in view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum AnimationSpeed { Default, Slow, Medium, Fast, Faster, NoAnimation }
    public enum CaptionStyle { Default, Standard, VisualStudio, Office2003 }
    public enum DockAreaLayoutStyle { Default, FillContainer, PercentOfContainer }
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum UnpinnedTabHoverAction { Default, None, Flyout, DropDown }
    public enum WindowStyle { Default, Standard, VisualStudio, SingleFlatTabWithClose }

    public class PaneSettings
    {
        public DefaultableBoolean AllowFloating { get; set; }
    }

    public abstract class DockablePaneBase
    {
        private string _text;

        protected DockablePaneBase(Guid id) { Id = id; }

        public Guid Id { get; }
        public string Key { get; set; } = "";
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
        public DockableGroupPane Parent { get; internal set; }
        public virtual UltraDockManager Manager => Parent?.Manager;

        public string Text
        {
            get => _text ?? "";
            set { _text = value; Manager?.UpdateState(); }
        }

        internal string Caption => Text.Length > 0 ? Text : Key;

        public void Show() => Manager?.ShowPane(this);
    }

    public class DockablePanesCollection : KeyedList<DockablePaneBase>
    {
        private readonly DockableGroupPane _group;

        internal DockablePanesCollection(DockableGroupPane group) : base(p => p.Key) { _group = group; }

        protected override void OnChanged()
        {
            foreach (var pane in this) pane.Parent = _group;
        }
    }

    public class DockableGroupPane : DockablePaneBase
    {
        public DockableGroupPane(Guid id) : base(id) { Panes = new DockablePanesCollection(this); }

        public DockablePanesCollection Panes { get; }

        internal IEnumerable<DockablePaneBase> Descendants()
        {
            foreach (var pane in Panes)
            {
                yield return pane;
                if (pane is DockableGroupPane group)
                    foreach (var inner in group.Descendants()) yield return inner;
            }
        }
    }

    public class DockAreaPane : DockableGroupPane
    {
        internal UltraDockManager Owner;
        internal WindowDockingArea Area;
        internal UnpinnedTabArea TabArea;

        public DockAreaPane(DockedLocation location, Guid id) : base(id) { DockedLocation = location; }

        public DockedLocation DockedLocation { get; set; }
        public Guid DockedBefore { get; set; }
        public override UltraDockManager Manager => Owner;

        /// <summary>
        /// A Floating area is laid out on the left side in this stub, since no floating window is
        /// ever made. Infragistics instead shows floating panes in a window of their own.
        /// </summary>
        internal DockStyle Side =>
            DockedLocation == DockedLocation.DockedRight ? DockStyle.Right
            : DockedLocation == DockedLocation.DockedTop ? DockStyle.Top
            : DockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom
            : DockStyle.Left;
    }

    public class DockableControlPane : DockablePaneBase
    {
        private bool _pinned = true;
        internal bool FlownOut = true;
        internal DockableWindow Window;
        internal Button Tab;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
            : base(id) { }

        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        public bool Pinned
        {
            get => _pinned;
            set
            {
                if (_pinned && !value && Window != null) FlownOut = false;
                _pinned = value;
                Manager?.UpdateState();
            }
        }
    }

    public class DockAreasCollection : KeyedList<DockAreaPane>
    {
        private readonly UltraDockManager _manager;

        internal DockAreasCollection(UltraDockManager manager) : base(a => a.Key) { _manager = manager; }

        protected override void OnChanged()
        {
            foreach (var area in this) area.Owner = _manager;
            _manager.Build();
        }
    }

    public class ControlPanesCollection : KeyedList<DockableControlPane>
    {
        internal ControlPanesCollection() : base(p => p.Key) { }
    }

    public class BeforeDockChangeEventArgs : CancelEventArgs
    {
        public BeforeDockChangeEventArgs(DockablePaneBase pane) { Pane = pane; }
        public DockablePaneBase Pane { get; }
    }

    public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);

    public abstract class DockManagerControl : Panel
    {
        private UltraDockManager _owner;

        public UltraDockManager Owner
        {
            get => _owner;
            set
            {
                _owner?.Hosts.Remove(this);
                _owner = value;
                _owner?.Hosts.Add(this);
            }
        }
    }

    public class WindowDockingArea : DockManagerControl { }

    public class UnpinnedTabArea : DockManagerControl { }

    public class AutoHideControl : DockManagerControl { }

    public class DockableWindow : DockManagerControl
    {
        private Label _title;
        private Button _pin;
        private DockableControlPane _pane;

        internal void Attach(DockableControlPane pane)
        {
            _pane = pane;
            if (pane.Control != null)
            {
                if (pane.Control.Parent != this) Controls.Add(pane.Control);
                pane.Control.Dock = DockStyle.Fill;
            }
            var caption = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption };
            _title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText };
            _pin = new Button { Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
            _pin.Click += (s, e) => pane.Manager?.TogglePinned(pane);
            caption.Controls.Add(_title);
            caption.Controls.Add(_pin);
            Controls.Add(caption);
            UpdateCaption();
        }

        internal void UpdateCaption()
        {
            _title.Text = _pane.Caption;
            _pin.Text = _pane.Pinned ? "-" : "+";
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private bool _initializing;
        private bool _built;
        internal readonly List<DockManagerControl> Hosts = new List<DockManagerControl>();

        public UltraDockManager() { DockAreas = new DockAreasCollection(this); }

        public DockAreasCollection DockAreas { get; }
        public Control HostControl { get; set; }
        /// <summary>
        /// This and the appearance settings below are only stored in this stub and nothing reads
        /// them. Infragistics applies them to how panes animate and how captions and tabs are
        /// drawn; here those always look as Attach and UpdateState make them.
        /// </summary>
        public AnimationSpeed AnimationSpeed { get; set; }
        public UIElementButtonStyle CaptionButtonStyle { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public ScaleImage ScaleImages { get; set; }
        /// <summary>
        /// Stored but ignored in this stub: the caption built in DockableWindow.Attach holds only
        /// the title and the pin button. Infragistics shows a close button on pane captions when
        /// this is true.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public DefaultableBoolean ShowMenuButton { get; set; }
        /// <summary>
        /// Hovering an unpinned tab does nothing in this stub whatever this holds, and only a click
        /// flies the pane out. Infragistics can fly the pane out or drop it down on hover, as this
        /// setting chooses.
        /// </summary>
        public UnpinnedTabHoverAction UnpinnedTabHoverAction { get; set; }
        public TabStyle UnpinnedTabStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }

        public event BeforeDockChangeEventHandler BeforeDockChange;

        private IEnumerable<DockablePaneBase> AllPanes => DockAreas.SelectMany(a => new DockablePaneBase[] { a }.Concat(a.Descendants()));

        public ControlPanesCollection ControlPanes
        {
            get
            {
                var panes = new ControlPanesCollection();
                panes.AddRange(AllPanes.OfType<DockableControlPane>().ToList());
                return panes;
            }
        }

        public DockablePaneBase PaneFromKey(string key) =>
            AllPanes.FirstOrDefault(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));

        public void UnpinAll()
        {
            foreach (var pane in ControlPanes)
                if (pane.Pinned && !CancelledChange(pane)) pane.Pinned = false;
        }

        public void FlyIn()
        {
            foreach (var pane in ControlPanes) pane.FlownOut = false;
            UpdateState();
        }

        protected virtual void OnBeforeDockChange(BeforeDockChangeEventArgs e) => BeforeDockChange?.Invoke(this, e);

        private bool CancelledChange(DockablePaneBase pane)
        {
            var e = new BeforeDockChangeEventArgs(pane);
            OnBeforeDockChange(e);
            return e.Cancel;
        }

        internal void TogglePinned(DockableControlPane pane)
        {
            if (!CancelledChange(pane)) pane.Pinned = !pane.Pinned;
        }

        internal void ShowPane(DockablePaneBase pane)
        {
            var panes = pane is DockableGroupPane group
                ? group.Descendants().OfType<DockableControlPane>()
                : new[] { (DockableControlPane)pane };
            foreach (var shown in panes.Where(p => !p.Pinned)) FlyOut(shown);
            UpdateState();
        }

        private void FlyOut(DockableControlPane pane)
        {
            foreach (var other in ControlPanes) other.FlownOut = false;
            pane.FlownOut = true;
        }

        private T HostFor<T>(DockStyle side, Func<T, bool> free) where T : DockManagerControl, new()
        {
            var host = Hosts.OfType<T>().FirstOrDefault(h => h.Dock == side && free(h));
            if (host != null || HostControl == null) return host;
            host = new T { Dock = side, Owner = this };
            HostControl.Controls.Add(host);
            host.BringToFront();
            return host;
        }

        internal void Build()
        {
            if (_initializing) return;
            foreach (var area in DockAreas)
            {
                area.TabArea = area.TabArea ?? HostFor<UnpinnedTabArea>(area.Side, h => true);
                area.Area = area.Area ?? HostFor<WindowDockingArea>(area.Side, h => DockAreas.All(a => a.Area != h));
                if (area.Area == null) continue;
                foreach (var pane in area.Descendants().OfType<DockableControlPane>())
                {
                    if (pane.Window == null)
                    {
                        pane.Window = pane.Control?.Parent as DockableWindow ?? new DockableWindow { Owner = this };
                        pane.Window.Attach(pane);
                        pane.Tab = new Button { FlatStyle = FlatStyle.Flat, Dock = area.Side == DockStyle.Left || area.Side == DockStyle.Right ? DockStyle.Top : DockStyle.Left };
                        pane.Tab.Click += (s, e) =>
                        {
                            if (pane.FlownOut) FlyIn();
                            else ShowPane(pane);
                        };
                    }
                    if (pane.Window.Parent != area.Area) area.Area.Controls.Add(pane.Window);
                    if (pane.Tab.Parent != area.TabArea) area.TabArea?.Controls.Add(pane.Tab);
                }
            }
            foreach (var autoHide in Hosts.OfType<AutoHideControl>()) autoHide.Visible = false;
            _built = true;
            UpdateState();
        }

        internal void UpdateState()
        {
            if (!_built) return;
            foreach (var area in DockAreas.Where(a => a.Area != null))
            {
                var panes = area.Descendants().OfType<DockableControlPane>().Where(p => p.Window != null).ToList();
                var shown = panes.Where(p => p.Pinned || p.FlownOut).ToList();
                var vertical = area.Side == DockStyle.Left || area.Side == DockStyle.Right;
                foreach (var pane in panes)
                {
                    pane.Window.Visible = shown.Contains(pane);
                    pane.Window.UpdateCaption();
                    pane.Tab.Visible = !pane.Pinned;
                    pane.Tab.Text = vertical ? string.Join("\n", pane.Caption.ToCharArray()) : pane.Caption;
                    if (vertical) pane.Tab.Height = 14 * pane.Caption.Length + 10;
                    else pane.Tab.Width = 7 * pane.Caption.Length + 16;
                }
                var extent = shown.Select(p => p.Pinned ? (vertical ? area.Size.Width : area.Size.Height)
                    : (vertical ? p.FlyoutSize.Width : p.FlyoutSize.Height)).DefaultIfEmpty(0).Max();
                if (extent <= 0) extent = 200;
                if (vertical) area.Area.Width = extent;
                else area.Area.Height = extent;
                for (var i = 0; i < shown.Count; i++)
                {
                    shown[i].Window.Dock = i == shown.Count - 1 ? DockStyle.Fill : DockStyle.Top;
                    shown[i].Window.Height = area.Area.Height / shown.Count;
                }
                area.Area.Visible = shown.Count > 0;
            }
            foreach (var tabs in DockAreas.Where(a => a.TabArea != null).GroupBy(a => a.TabArea))
            {
                var anyTab = tabs.Any(a => a.Descendants().OfType<DockableControlPane>().Any(p => p.Tab != null && !p.Pinned));
                tabs.Key.Visible = anyTab;
                if (tabs.Key.Dock == DockStyle.Left || tabs.Key.Dock == DockStyle.Right) tabs.Key.Width = 21;
                else tabs.Key.Height = 21;
            }
        }

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            Build();
        }
    }
}
