// Stand-in for Telerik UI for WinForms: ribbon form, ribbon bar, its items and the status strip.
// The ribbon is shown as a tool strip (application menu, quick access items, caption, help button)
// above a tab control whose pages hold one small tool strip per group.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Each ribbon and status item builds its own WinForms ToolStripItem through CreateView and
    /// refreshes it through UpdateView. RadRibbonBar disposes and rebuilds all its controls: a top
    /// tool strip and a TabControl with one page per tab that is not collapsed, each page holding a
    /// panel per ribbon group. It rebuilds when its handle is created and, at most once per queued
    /// BeginInvoke, when its element's ChildrenChanged fires or the outermost EndInit runs; nothing
    /// is queued inside BeginInit/EndInit or before the handle exists. RadStatusStrip clears and
    /// rebuilds its items on every ChildrenChanged.
    /// </summary>
    public enum RadDirection { Left, Right, Up, Down }
    public enum RadStatusBarLayoutStyle { Stack, Overflow }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; }
    }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadRibbonForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButtonElement : RadItem
    {
        internal override ToolStripItem CreateView()
        {
            var button = new ToolStripButton();
            button.Click += (s, e) => PerformClick();
            return button;
        }
    }

    public class RadToggleButtonElement : RadButtonElement
    {
        private ToggleState toggleState;
        public event StateChangedEventHandler ToggleStateChanged;
        /// <summary>
        /// ClickMode is only stored here, and the toggle and click always follow the tool strip
        /// button's Click, unlike Telerik, where ClickMode decides when the click is raised.
        /// </summary>
        public ClickMode ClickMode { get; set; }

        public ToggleState ToggleState
        {
            get => toggleState;
            set
            {
                if (toggleState == value) return;
                toggleState = value;
                UpdateView();
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(value));
            }
        }

        internal override ToolStripItem CreateView()
        {
            var button = new ToolStripButton();
            button.Click += (s, e) =>
            {
                ToggleState = toggleState == ToggleState.On ? ToggleState.Off : ToggleState.On;
                PerformClick();
            };
            return button;
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (View is ToolStripButton button) button.Checked = toggleState == ToggleState.On;
        }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem() { Items = new RadItemOwnerCollection(this); }
        public RadMenuItem(string text) : this() { Text = text; }
        public RadItemOwnerCollection Items { get; }

        internal override ToolStripItem CreateView()
        {
            var item = new ToolStripMenuItem();
            foreach (RadItem child in Items) item.DropDownItems.Add(child.BuildView());
            item.Click += (s, e) => PerformClick();
            return item;
        }
    }

    public class RadMenuSeparatorItem : RadItem
    {
        internal override ToolStripItem CreateView() => new ToolStripSeparator();
        internal override void UpdateView() { if (View != null) View.Visible = Visibility == ElementVisibility.Visible; }
    }

    public class RadDropDownButtonElement : RadItem
    {
        public RadDropDownButtonElement() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; }
        /// <summary>
        /// ArrowButtonMinSize, DropDownDirection and ExpandArrowButton are stored but never read
        /// here, unlike Telerik, which applies them to the arrow and the drop-down.
        /// </summary>
        public Size ArrowButtonMinSize { get; set; }
        public RadDirection DropDownDirection { get; set; } = RadDirection.Down;
        public bool ExpandArrowButton { get; set; }
        public bool ShowArrow { get; set; } = true;

        internal override ToolStripItem CreateView()
        {
            var button = new ToolStripDropDownButton { ShowDropDownArrow = ShowArrow };
            foreach (RadItem child in Items) button.DropDownItems.Add(child.BuildView());
            button.Click += (s, e) => PerformClick();
            return button;
        }
    }

    public class RadTextBoxElement : RadItem
    {
        public event KeyEventHandler KeyUp;
        public HorizontalAlignment TextAlign { get; set; }

        internal override ToolStripItem CreateView()
        {
            // Mono sizes an auto-sized ToolStripTextBox to zero width, so the box gets a fixed width.
            int width = Bounds.Width > 0 ? Bounds.Width : 100;
            var box = new ToolStripTextBox { AutoSize = false };
            box.TextBox.MinimumSize = new Size(width, 0);
            box.Width = width;
            box.TextBox.TextAlign = TextAlign;
            box.TextChanged += (s, e) => { if (box.Text != base.Text) base.Text = box.Text; };
            box.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            return box;
        }

        internal override void UpdateView()
        {
            if (View == null) return;
            if (View.Text != Text) View.Text = Text;
            View.Enabled = Enabled;
            View.Visible = Visibility == ElementVisibility.Visible;
        }
    }

    public class RadLabelElement : RadItem
    {
        internal bool Spring;
        internal override ToolStripItem CreateView() => new ToolStripStatusLabel { Spring = Spring };
    }

    public class RibbonTab : RadItem
    {
        private bool isSelected;
        internal TabPage Page;
        public RibbonTab() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                if (value && Page?.Parent is TabControl tabs) tabs.SelectedTab = Page;
            }
        }

        internal override void UpdateView() { if (Page != null) Page.Text = Text; }
    }

    public class RadRibbonBarGroup : RadItem
    {
        public RadRibbonBarGroup() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; }
    }

    public class RadRibbonBarButtonGroup : RadItem
    {
        public RadRibbonBarButtonGroup() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; }
        /// <summary>
        /// Orientation is never read here, because RibbonGroupLayout flattens the items into the
        /// group's single strip; Telerik arranges the buttons by this orientation.
        /// </summary>
        public Orientation Orientation { get; set; }
    }

    /// <summary>A button of the application menu (Exit, Options), shown at the menu's end when visible.</summary>
    public class RadMenuButtonItem : RadItem
    {
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
        internal override ToolStripItem CreateView()
        {
            var item = new ToolStripMenuItem();
            item.Click += (s, e) => { PerformClick(); ButtonElement.PerformClick(); };
            return item;
        }
    }

    public class RadApplicationButtonElement : RadItem
    {
        public bool ShowTwoColumnDropDownMenu { get; set; } = true;
    }

    /// <summary>The ribbon's root element; its Text is the caption shown in the ribbon's top strip.</summary>
    public class RadRibbonBarElement : RadItem
    {
        public RadApplicationButtonElement ApplicationButtonElement { get; } = new RadApplicationButtonElement();
        internal override ToolStripItem CreateView() => new ToolStripLabel();
    }

    public class RadRibbonBar : Control, ISupportInitialize
    {
        private readonly RadRibbonBarElement element = new RadRibbonBarElement();
        private bool rebuildPosted;
        private int initLevel;

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Height = 160;
            element.ChildrenChanged = RequestRebuild;
            CommandTabs = new RadItemOwnerCollection(element);
            QuickAccessToolBarItems = new RadItemOwnerCollection(element);
            StartMenuItems = new RadItemOwnerCollection(element);
            ExitButton = new RadMenuButtonItem { Text = "Exit", Visibility = ElementVisibility.Collapsed };
            OptionsButton = new RadMenuButtonItem { Text = "Options", Visibility = ElementVisibility.Collapsed };
        }

        public RadItemOwnerCollection CommandTabs { get; }
        public RadItemOwnerCollection QuickAccessToolBarItems { get; }
        public RadItemOwnerCollection StartMenuItems { get; }
        public RadButtonElement HelpButton { get; } = new RadButtonElement { Text = "?" };
        public RadMenuButtonItem ExitButton { get; }
        public RadMenuButtonItem OptionsButton { get; }
        /// <summary>
        /// ShowHelpButton and StartButtonImage are read only in Rebuild, and setting them queues no
        /// rebuild, so a change shows only after the next rebuild; Telerik updates the ribbon at
        /// once.
        /// </summary>
        public bool ShowHelpButton { get; set; }
        public Image StartButtonImage { get; set; }
        public RadRibbonBarElement RibbonBarElement => element;
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored, as on the form and the status strip, and no theme is applied,
        /// unlike Telerik.
        /// </summary>
        public string ThemeName { get; set; }

        public RadElement GetChildAt(int index) => index == 0 ? element : null;

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; element.Text = value; }
        }

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel == 0) RequestRebuild(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void RequestRebuild()
        {
            if (initLevel > 0 || !IsHandleCreated || rebuildPosted) return;
            rebuildPosted = true;
            BeginInvoke((Action)Rebuild);
        }

        private void Rebuild()
        {
            rebuildPosted = false;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();

            var top = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            var start = new ToolStripDropDownButton("Menu", StartButtonImage)
            {
                ImageScaling = ToolStripItemImageScaling.None,
                ShowDropDownArrow = false
            };
            foreach (RadItem item in StartMenuItems) start.DropDownItems.Add(item.BuildView());
            foreach (RadMenuButtonItem item in new[] { OptionsButton, ExitButton })
                if (item.Visibility == ElementVisibility.Visible) start.DropDownItems.Add(item.BuildView());
            top.Items.Add(start);
            foreach (RadItem item in QuickAccessToolBarItems) top.Items.Add(item.BuildView());
            top.Items.Add(new ToolStripSeparator());
            top.Items.Add(element.BuildView());
            if (ShowHelpButton)
            {
                ToolStripItem help = HelpButton.BuildView();
                help.Alignment = ToolStripItemAlignment.Right;
                top.Items.Add(help);
            }

            var tabs = new TabControl { Dock = DockStyle.Fill };
            RibbonTab selected = null;
            foreach (RibbonTab tab in CommandTabs)
            {
                if (tab.Visibility == ElementVisibility.Collapsed) continue;
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RadItem group in tab.Items)
                    if (group is RadRibbonBarGroup ribbonGroup) flow.Controls.Add(Layouts.RibbonGroupLayout.Build(ribbonGroup));
                tab.Page = new TabPage(tab.Text);
                tab.Page.Controls.Add(flow);
                tabs.TabPages.Add(tab.Page);
                if (tab.IsSelected && selected == null) selected = tab;
            }
            if (selected != null) tabs.SelectedTab = selected.Page;
            tabs.SelectedIndexChanged += (s, e) =>
            {
                foreach (RibbonTab tab in CommandTabs)
                    if (tab.Page != null && tab.IsSelected != (tab.Page == tabs.SelectedTab)) tab.IsSelected = tab.Page == tabs.SelectedTab;
            };

            Controls.Add(tabs);
            Controls.Add(top);
            ResumeLayout(true);
        }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        private readonly RootRadElement root = new RootRadElement();

        public RadStatusStrip()
        {
            root.ChildrenChanged = RebuildItems;
            Items = new RadItemOwnerCollection(root);
        }

        public new RadItemOwnerCollection Items { get; }
        /// <summary>
        /// LayoutStyle is only stored here, and the items keep the StatusStrip's own layout; in
        /// Telerik this setting changes how the items are arranged.
        /// </summary>
        public new RadStatusBarLayoutStyle LayoutStyle { get; set; }
        public RootRadElement RootElement => root;
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void SetSpring(RadItem item, bool spring)
        {
            if (item is RadLabelElement label) label.Spring = spring;
            if (item.View is ToolStripStatusLabel view) view.Spring = spring;
        }

        private void RebuildItems()
        {
            base.Items.Clear();
            foreach (RadItem item in Items)
            {
                ToolStripItem view = item.BuildView();
                if (view != null) base.Items.Add(view);
            }
        }
    }
}

namespace Telerik.WinControls.Layouts
{
    using Telerik.WinControls.UI;

    /// <summary>Lays out a ribbon group as a tool strip above its caption.</summary>
    internal static class RibbonGroupLayout
    {
        public static Control Build(RadRibbonBarGroup group)
        {
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
            AddItems(strip, group.Items);
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter };
            var panel = new Panel { Dock = DockStyle.None, Height = 100, BorderStyle = BorderStyle.FixedSingle };
            int width = strip.Padding.Horizontal + 4;
            foreach (ToolStripItem item in strip.Items)
                width += (item.AutoSize && !(item is ToolStripControlHost) ? item.GetPreferredSize(Size.Empty).Width : item.Width) + item.Margin.Horizontal;
            panel.Width = Math.Max(width, TextRenderer.MeasureText(group.Text, caption.Font).Width) + 8;
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            return panel;
        }

        // Button groups are flattened into the group's strip.
        private static void AddItems(ToolStrip strip, RadItemOwnerCollection items)
        {
            foreach (RadItem item in items)
            {
                if (item is RadRibbonBarButtonGroup buttons) AddItems(strip, buttons.Items);
                else
                {
                    ToolStripItem view = item.BuildView();
                    if (view != null) strip.Items.Add(view);
                }
            }
        }
    }
}
