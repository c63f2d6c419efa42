// Stand-in for DevExpress (not served by any registry here): written from frmPOSNew's calls only.
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show }

    /// <summary>A form whose title shows its ribbon's ApplicationCaption (or its own Text while that is empty).</summary>
    public class RibbonForm : Form
    {
        RibbonControl ribbon;
        string formText = "";

        public RibbonControl Ribbon
        {
            get => ribbon;
            set
            {
                ribbon = value;
                if (ribbon != null) ribbon.ApplicationCaptionChanged += OnApplicationCaptionChanged;
                UpdateTitle();
            }
        }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public override string Text { get => base.Text; set { formText = value; UpdateTitle(); } }

        void OnApplicationCaptionChanged(object sender, EventArgs e) => UpdateTitle();

        void UpdateTitle() => base.Text = string.IsNullOrEmpty(ribbon?.ApplicationCaption) ? formText : ribbon.ApplicationCaption;
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// Docked at the top; Controls[0] is a ToolStrip holding the first page's group links as
    /// large items (ToolStripButton, or ToolStripDropDownButton for a BarSubItem), a separator
    /// between groups and before a link added with beginGroup. Its height follows the ToolStrip,
    /// which is as tall as its tallest item.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        // Sized by hand: Mono's ToolStrip keeps its height at 25 whatever its items are.
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = false };
        string applicationCaption;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(strip);
            strip.SizeChanged += (s, e) => Height = strip.Height;
        }

        internal event EventHandler ApplicationCaptionChanged;
        public string ApplicationCaption
        {
            get => applicationCaption;
            set { applicationCaption = value; ApplicationCaptionChanged?.Invoke(this, EventArgs.Empty); }
        }
        public Image ApplicationIcon { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public int MaxItemId { get; set; }
        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public void BeginInit() { }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, strip.Height, specified);

        /// <summary>Builds the ToolStrip once the designer has set everything.</summary>
        public void EndInit()
        {
            strip.SuspendLayout();
            if (Pages.Count > 0)
            {
                foreach (RibbonPageGroup g in Pages[0].Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    BarItem.AddViews(strip.Items, g.ItemLinks, LinkView.Large);
                }
            }
            int tallest = strip.Items.Cast<ToolStripItem>().Select(i => i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical).DefaultIfEmpty(22).Max();
            strip.Height = tallest + strip.Padding.Vertical + 2;
            strip.ResumeLayout();
        }
    }

    public class RibbonPage
    {
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Docked at the bottom; Controls[0] is a StatusStrip holding one ToolStripStatusLabel per
    /// link (Text = Caption, Tag = the BarItem). Its height follows the StatusStrip.
    /// </summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { SizingGrip = false, Dock = DockStyle.Top };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Controls.Add(strip);
            strip.SizeChanged += (s, e) => Height = strip.Height;
            ItemLinks.Changed += () =>
            {
                BarItem.ReleaseViews(strip.Items);
                BarItem.AddViews(strip.Items, ItemLinks, LinkView.Status);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, strip.Height, specified);
    }
}
