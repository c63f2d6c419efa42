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

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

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
    /// A command shown by ToolStripItems (one per link, with Tag = this item); Caption, Visibility
    /// and the bold font follow to every one of them, and a click on any raises ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        BarItemVisibility visibility;

        public BarItem() { ItemAppearance.Normal.Changed += (s, e) => views.ForEach(ApplyFont); }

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

        internal IEnumerable<ToolStripItem> Views => views;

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
            if (ItemAppearance.Normal.Options.UseFont) ApplyFont(v);
            v.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            views.Add(v);
            return v;
        }

        void ApplyFont(ToolStripItem v)
        {
            AppearanceObject a = ItemAppearance.Normal;
            Font basis = v.Owner != null ? v.Owner.Font : v.Font;
            v.Font = a.Options.UseFont ? new Font(basis, basis.Style | a.FontStyleDelta) : basis;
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
                if (v is ToolStripDropDownItem d) ReleaseViews(d.DropDownItems);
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
        public BarSubItem()
        {
            LinksPersistInfo.Changed += () => { foreach (ToolStripItem v in Views) Fill((ToolStripDropDownItem)v); };
        }

        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        internal override ToolStripItem NewView(LinkView kind)
        {
            ToolStripDropDownItem v = kind == LinkView.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Fill(v);
            return v;
        }

        void Fill(ToolStripDropDownItem v)
        {
            ReleaseViews(v.DropDownItems);
            AddViews(v.DropDownItems, LinksPersistInfo, LinkView.Menu);
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }
}
