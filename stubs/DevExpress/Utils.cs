// Stand-in for DevExpress (not served by any registry here): written from frmPOSNew's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }
    public enum HorzAlignment { Default, Near }
    public enum HKeyPrefix { Default, None }
    public enum ContextAnimationType { Default, OpacityAnimation }

    /// <summary>Looks that a control applies to itself; Changed tells it when any of them changes.</summary>
    public class AppearanceObject
    {
        Color backColor;
        FontStyle fontStyleDelta;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(OnChanged);
            TextOptions = new TextOptions(OnChanged);
        }

        public event EventHandler Changed;
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        readonly Action changed;
        bool useBackColor, useFont, useTextOptions;

        internal AppearanceOptions(Action changed) { this.changed = changed; }

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; changed(); } }
        public bool UseFont { get => useFont; set { useFont = value; changed(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; changed(); } }
    }

    public class TextOptions
    {
        readonly Action changed;
        HorzAlignment hAlignment;
        HKeyPrefix hotkeyPrefix;

        internal TextOptions(Action changed) { this.changed = changed; }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; changed(); } }
        public HKeyPrefix HotkeyPrefix { get => hotkeyPrefix; set { hotkeyPrefix = value; changed(); } }
    }

    /// <summary>A list with AddRange that tells its owner when its contents change.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal event Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }

        void OnChanged() => Changed?.Invoke();
    }
}

namespace DevExpress.Images
{
    /// <summary>The icon library is DevExpress's own art: every name gives a blank placeholder.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public SvgImage GetSvgImage(string path) => new SvgImage();
    }

    /// <summary>A blank placeholder.</summary>
    public class SvgImage
    {
        internal SvgImage() { }
    }
}

namespace DevExpress.Data.Linq
{
    public class EntityInstantFeedbackSource : Component { }
}
