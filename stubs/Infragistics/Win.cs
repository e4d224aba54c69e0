// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// the shared Infragistics.Win types (appearances, enums) and the keyed collection the controls use.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Button3D }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum ScaleImage { No, Yes }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// Only stored: no control here draws with an appearance, so colors, fonts, gradients and
    /// images set on it change nothing on screen, unlike Infragistics.
    /// </summary>
    public class Appearance
    {
        public Appearance() { }
        public Appearance(int key) { }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public FontData FontData { get; } = new FontData();
        public Alpha ThemedElementAlpha { get; set; }
        public short AlphaLevel { get; set; }
        public Cursor Cursor { get; set; }
        public object Image { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
    }

    public class AppearancesCollection : Collection<Appearance> { }

    /// <summary>
    /// Accepts items with duplicate keys, and a lookup by key, ignoring case, returns the first
    /// match. Infragistics keyed collections reject a key already present.
    /// </summary>
    public class KeyedList<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> _keyOf;

        public KeyedList(Func<T, string> keyOf) { _keyOf = keyOf; }

        public T this[string key]
        {
            get
            {
                var i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key);
                return this[i];
            }
        }

        public int IndexOf(string key)
        {
            for (var i = 0; i < Count; i++)
                if (string.Equals(_keyOf(this[i]), key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public bool Exists(string key) => IndexOf(key) >= 0;

        public void AddRange(IEnumerable items)
        {
            foreach (T item in items) Add(item);
        }

        protected virtual void OnChanged() { }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarArrowStyle { Default, None, OneAtEachEnd, BothAtLeftTop, BothAtRightBottom }

    public class ScrollBarLook
    {
        public ScrollBarArrowStyle ScrollBarArrowStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat, VisualStudio }
}
