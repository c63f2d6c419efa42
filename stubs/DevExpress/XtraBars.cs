// Stand-in for DevExpress (not served by any registry here): written from frmPOSNew's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Images;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    /// <summary>One place where an item is shown; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        internal LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : ItemCollection<LinkPersistInfo>
    {
        public void Add(BarItem item, bool beginGroup = false) => Add(new LinkPersistInfo(item, beginGroup));
    }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    internal enum LinkView { Large, Menu, Status }

    /// <summary>
    /// A command shown by ToolStripItems (one per link, with Tag = this item, bold when its
    /// appearance says so); Caption and Visibility follow to every one of them, and a click on any raises ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;
        public string Caption { get => caption; set { caption = value; foreach (ToolStripItem v in views) v.Text = value; } }
        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; foreach (ToolStripItem v in views) v.Available = value != BarItemVisibility.Never; }
        }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int LargeWidth { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        internal virtual ToolStripItem NewView(LinkView kind) =>
            kind == LinkView.Menu ? new ToolStripMenuItem() : kind == LinkView.Status ? new ToolStripStatusLabel() : (ToolStripItem)new ToolStripLabel();

        internal ToolStripItem CreateView(LinkView kind)
        {
            ToolStripItem v = NewView(kind);
            v.Name = Name;
            v.Text = Caption;
            v.Tag = this;
            v.Available = Visibility != BarItemVisibility.Never;
            if (kind == LinkView.Large)
            {
                v.Image = new Bitmap(32, 32);
                v.ImageScaling = ToolStripItemImageScaling.None;
                v.TextImageRelation = TextImageRelation.ImageAboveText;
                v.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            if (ItemAppearance.Normal.Options.UseFont) v.Font = new Font(v.Font, v.Font.Style | ItemAppearance.Normal.FontStyleDelta);
            v.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            views.Add(v);
            return v;
        }

        internal static void AddViews(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, LinkView kind)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(kind));
            }
        }

        internal static void ReleaseViews(ToolStripItemCollection items)
        {
            var old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem v in old)
            {
                (v.Tag as BarItem)?.views.Remove(v);
                v.Dispose();
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem NewView(LinkView kind) =>
            kind == LinkView.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
    }

    /// <summary>A drop-down whose menu holds its LinksPersistInfo items (a BarSubItem there opens a sub-menu).</summary>
    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        internal override ToolStripItem NewView(LinkView kind)
        {
            ToolStripDropDownItem v = kind == LinkView.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            AddViews(v.DropDownItems, LinksPersistInfo, LinkView.Menu);
            return v;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }
}
