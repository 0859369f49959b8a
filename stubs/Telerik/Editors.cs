// Stand-in for Telerik UI for WinForms: editors, buttons, lists and the page view, each derived from
// the WinForms control it resembles. Theme and element settings are kept as plain values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Each control is the WinForms control it resembles, with Telerik's members added; ThemeName
    /// is only stored, BeginInit and EndInit do nothing, and RootElement is never read, so no
    /// Telerik theme or element styling reaches the control.
    /// </summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadSpinEditor : NumericUpDown, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        private ToggleState reported;
        public event StateChangedEventHandler ToggleStateChanged;

        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Checked ? ToggleState.On : CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        // Mono raises CheckedChanged but not always CheckStateChanged, so both report, once per new state.
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); ReportToggle(); }
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); ReportToggle(); }

        private void ReportToggle()
        {
            if (ToggleState == reported) return;
            reported = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(reported));
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;
        public bool IsChecked { get => Checked; set => Checked = value; }
        public ToggleState ToggleState { get => Checked ? ToggleState.On : ToggleState.Off; set => Checked = value == ToggleState.On; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose header can show an image of ImageList after its text.</summary>
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        private int headerImageIndex = -1;
        public ImageList ImageList { get; set; }
        public string HeaderText { get => Text; set => Text = value; }
        public int HeaderImageIndex { get => headerImageIndex; set { headerImageIndex = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ImageList == null || headerImageIndex < 0 || headerImageIndex >= ImageList.Images.Count) return;
            Image image = ImageList.Images[headerImageIndex];
            int x = 8 + TextRenderer.MeasureText(Text, Font).Width + 2;
            using (var back = new SolidBrush(BackColor)) e.Graphics.FillRectangle(back, x - 2, 0, image.Width + 4, image.Height);
            e.Graphics.DrawImage(image, x, 0, image.Width, image.Height);
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadListDataItem
    {
        private string text = "";
        internal System.Collections.IList Owner;

        public RadListDataItem() { }
        public RadListDataItem(string text) { this.text = text ?? ""; }
        public RadListDataItem(string text, object value) : this(text) { Value = value; }

        public object Value { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                int index = Owner?.IndexOf(this) ?? -1;
                if (index >= 0) Owner[index] = this;   // makes the list control redraw the item
            }
        }

        public override string ToString() => text;
    }

    /// <summary>The typed items of a list control, kept in step with the WinForms control's item list.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly System.Collections.IList target;
        internal RadListDataItemCollection(System.Collections.IList target) { this.target = target; }

        public void AddRange(IEnumerable<RadListDataItem> items) { foreach (RadListDataItem item in items) Add(item); }
        public RadListDataItem Add(string text) { var item = new RadListDataItem(text); Add(item); return item; }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            target.Insert(index, item);
            item.Owner = target;
        }
        protected override void SetItem(int index, RadListDataItem item)
        {
            base.SetItem(index, item);
            target[index] = item;
            item.Owner = target;
        }
        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            target.RemoveAt(index);
        }
        protected override void ClearItems()
        {
            foreach (RadListDataItem item in this) item.Owner = null;
            base.ClearItems();
            target.Clear();
        }

    }

    public class RadListControl : ListBox, ISupportInitialize
    {
        public RadListControl() { Items = new RadListDataItemCollection(base.Items); IntegralHeight = false; }

        public new RadListDataItemCollection Items { get; }
        public new RadListDataItem SelectedItem { get => (RadListDataItem)base.SelectedItem; set => base.SelectedItem = value; }
        /// <summary>
        /// SortStyle, CaseSensitiveSort and KeyboardSearchResetInterval are only stored: items stay
        /// in the order they were added, unlike Telerik, which sorts them by SortStyle.
        /// </summary>
        public bool CaseSensitiveSort { get; set; }
        public int KeyboardSearchResetInterval { get; set; }
        public SortStyle SortStyle { get; set; }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private PositionChangedEventHandler selectedIndexChanged;

        public RadDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items = new RadListDataItemCollection(base.Items);
        }

        public new RadListDataItemCollection Items { get; }
        public new RadListDataItem SelectedItem { get => (RadListDataItem)base.SelectedItem; set => base.SelectedItem = value; }
        public new event PositionChangedEventHandler SelectedIndexChanged { add => selectedIndexChanged += value; remove => selectedIndexChanged -= value; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            selectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
        public RadPageViewPage() { UseVisualStyleBackColor = true; }
    }

    /// <summary>
    /// Pages are shown as the tabs of a TabControl rather than in Telerik's page view strip.
    /// </summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageView() { Pages = new RadPageViewPageCollection(this); }

        public RadPageViewPageCollection Pages { get; }
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly RadPageView owner;
        internal RadPageViewPageCollection(RadPageView owner) { this.owner = owner; }
        public int Count => owner.TabPages.Count;
        public RadPageViewPage this[int index] => (RadPageViewPage)owner.TabPages[index];
        public void Add(RadPageViewPage page) => owner.TabPages.Add(page);
        public void Remove(RadPageViewPage page) => owner.TabPages.Remove(page);
        public IEnumerator<RadPageViewPage> GetEnumerator() { foreach (TabPage page in owner.TabPages) yield return (RadPageViewPage)page; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}
