// Stand-in for Telerik UI for WinForms: elements, items and enumerations of Telerik.WinControls.
// Items are not drawn themselves; the control that owns them shows each as a ToolStripItem.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Keeps element values and child items as plain data and lets an owning control show each item
    /// through a ToolStripItem; most layout and painting values, such as Opacity, ZIndex, Margin or
    /// Padding, are only stored, unlike Telerik, where they shape the element.
    /// </summary>
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum DisplayStyle { None, Text, Image, ImageAndText }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }
    public enum BorderBoxStyle { SingleBorder, FourBorders, OuterInnerBorders }
    [Flags] public enum ValueResetFlags { None = 0, Local = 1, Style = 2, All = 3 }
    public enum ClickMode { Release, Press, Hover }

    /// <summary>Identifies a value of an element that can be set locally and reset.</summary>
    public sealed class RadProperty
    {
        private RadProperty(string name, object defaultValue) { Name = name; DefaultValue = defaultValue; }
        public string Name { get; }
        public object DefaultValue { get; }
        public static RadProperty Register(string name, object defaultValue) => new RadProperty(name, defaultValue);
    }

    public class RadElement
    {
        private readonly Dictionary<RadProperty, object> localValues = new Dictionary<RadProperty, object>();
        internal Action ChildrenChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public RadElement Parent { get; internal set; }
        public string Class { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool AutoSize { get; set; } = true;
        public Rectangle Bounds { get; set; }
        public Size MaxSize { get; set; }
        public Padding Padding { get; set; }
        public Padding Margin { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public int ZIndex { get; set; }
        public double Opacity { get; set; } = 1d;
        public bool ClipDrawing { get; set; }
        public bool RightToLeft { get; set; }
        public ContentAlignment Alignment { get; set; }

        public object GetValue(RadProperty property) =>
            localValues.TryGetValue(property, out object value) ? value : property.DefaultValue;
        public void SetValue(RadProperty property, object value) => localValues[property] = value;
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            // Only the Local flag does anything, as no style values are kept; in Telerik the Style
            // flag also resets values set by a theme.
            if ((flags & ValueResetFlags.Local) != 0) localValues.Remove(property);
        }

        internal void OnChildrenChanged()
        {
            ChildrenChanged?.Invoke();
            Parent?.OnChildrenChanged();
        }
    }

    public class RootRadElement : RadElement
    {
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>An element that can be clicked; its owner shows it through the ToolStripItem from CreateView.</summary>
    public class RadItem : RadElement
    {
        private string text = "";
        private Image image;
        private bool enabled = true;
        private ElementVisibility visibility = ElementVisibility.Visible;
        internal ToolStripItem View;

        public event EventHandler Click;

        public virtual string Text { get => text; set { text = value ?? ""; UpdateView(); } }
        public Image Image { get => image; set { image = value; UpdateView(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateView(); } }
        public ElementVisibility Visibility { get => visibility; set { visibility = value; UpdateView(); } }
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
        public bool TextWrap { get; set; }
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
        public bool ShowBorder { get; set; } = true;

        public void PerformClick() => OnClick(EventArgs.Empty);
        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        /// <summary>
        /// A base item gives no view, so an item type that does not override CreateView is not
        /// shown at all, unlike in Telerik.
        /// </summary>
        internal virtual ToolStripItem CreateView() => null;

        internal ToolStripItem BuildView()
        {
            View = CreateView();
            if (View != null)
            {
                View.Name = Name;
                View.AccessibleName = AccessibleName;
                View.AccessibleDescription = AccessibleDescription;
                View.ImageScaling = ToolStripItemImageScaling.None;
                View.TextImageRelation = TextImageRelation;
                View.ImageAlign = ImageAlignment;
                View.TextAlign = TextAlignment;
                View.DisplayStyle = (ToolStripItemDisplayStyle)(int)DisplayStyle;
                UpdateView();
                if (!AutoSize && Bounds.Width > 0 && Bounds.Height > 0)
                {
                    // The fixed size grows to fit the caption in this font.
                    View.AutoSize = false;
                    View.Size = new Size(Math.Max(Bounds.Width, TextRenderer.MeasureText(View.Text, View.Font).Width + 8), Bounds.Height);
                }
            }
            return View;
        }

        internal virtual void UpdateView()
        {
            if (View == null) return;
            // A wrapping caption of a fixed-size item breaks at its spaces: ToolStripItems show line breaks but do not wrap.
            View.Text = TextWrap && !AutoSize ? Text.Replace(' ', '\n') : Text;
            View.Image = image;
            View.Enabled = enabled;
            // Hidden and Collapsed both hide the ToolStripItem and free its space, while in
            // Telerik a Hidden element keeps its space.
            View.Visible = visibility == ElementVisibility.Visible;
        }
    }

    /// <summary>Child items of an element; changes bubble up so that the owning control can rebuild.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly RadElement owner;
        public RadItemOwnerCollection(RadElement owner) { this.owner = owner; }

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items) Items.Add(Adopt(item));
            owner.OnChildrenChanged();
        }

        private RadItem Adopt(RadItem item) { item.Parent = owner; return item; }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, Adopt(item)); owner.OnChildrenChanged(); }
        protected override void SetItem(int index, RadItem item) { base.SetItem(index, Adopt(item)); owner.OnChildrenChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.OnChildrenChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChildrenChanged(); }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
    public enum SortStyle { None, Ascending, Descending }
}
