// Stand-in for DevExpress.Utils (shared enums, formats, appearances, image lists, tool tips) on plain Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>Display or edit format of a value: a format type and a .NET format string.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        private FormatType formatType = FormatType.None;
        private string formatString = string.Empty;

        public event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; OnChanged(); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? string.Empty; OnChanged(); }
        }

        public IFormatProvider Format { get; set; }

        public bool IsEmpty
        {
            get { return formatType == FormatType.None && formatString.Length == 0; }
        }

        public virtual void Assign(FormatInfo info)
        {
            if (info == null) return;
            formatType = info.FormatType;
            formatString = info.FormatString;
            Format = info.Format;
            OnChanged();
        }

        public void Reset()
        {
            formatType = FormatType.None;
            formatString = string.Empty;
            OnChanged();
        }

        /// <summary>Formats a value: null and DBNull give an empty text.</summary>
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return string.Empty;
            if (formatType == FormatType.None || formatString.Length == 0)
                return Convert.ToString(val, CultureInfo.CurrentCulture);
            object v = val;
            if (formatType == FormatType.Numeric && v is string)
            {
                decimal d;
                if (decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = d;
            }
            else if (formatType == FormatType.DateTime && v is string)
            {
                DateTime d;
                if (DateTime.TryParse((string)v, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) v = d;
            }
            try
            {
                IFormatProvider provider = Format ?? CultureInfo.CurrentCulture;
                if (formatString.IndexOf("{0", StringComparison.Ordinal) >= 0)
                    return string.Format(provider, formatString, v);
                return string.Format(provider, "{0:" + formatString + "}", v);
            }
            catch (FormatException)
            {
                return Convert.ToString(val, CultureInfo.CurrentCulture);
            }
        }

        protected virtual void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return formatString;
        }
    }

    /// <summary>Which appearance values are applied.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }

        public void Assign(AppearanceOptions options)
        {
            UseForeColor = options.UseForeColor;
            UseBackColor = options.UseBackColor;
            UseBorderColor = options.UseBorderColor;
            UseFont = options.UseFont;
            UseTextOptions = options.UseTextOptions;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }

        public void Assign(TextOptions options)
        {
            HAlignment = options.HAlignment;
            VAlignment = options.VAlignment;
        }
    }

    /// <summary>Colours, font and text options of an element; setting a value marks it used and raises Changed.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color foreColor = Color.Empty, backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty;
        private Font font;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        public event EventHandler Changed;

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; options.UseBorderColor = !value.IsEmpty; OnChanged(); }
        }

        public Font Font
        {
            // An unset font gives null in this stub, unlike DevExpress, whose
            // AppearanceObject.Font returns a default font when none is set.
            get { return font; }
            set { font = value; options.UseFont = value != null; OnChanged(); }
        }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            foreColor = source.foreColor;
            backColor = source.backColor;
            backColor2 = source.backColor2;
            borderColor = source.borderColor;
            font = source.font;
            options.Assign(source.options);
            textOptions.Assign(source.textOptions);
            OnChanged();
        }

        public virtual void Reset()
        {
            foreColor = backColor = backColor2 = borderColor = Color.Empty;
            font = null;
            options.Assign(new AppearanceOptions());
            textOptions.Assign(new TextOptions());
            OnChanged();
        }

        /// <summary>Applies the used values to a Windows Forms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (options.UseForeColor) control.ForeColor = foreColor;
            if (options.UseBackColor) control.BackColor = backColor;
            if (options.UseFont && font != null) control.Font = font;
        }

        protected virtual void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Base of the layout persistence options.</summary>
    public class OptionsLayoutBase
    {
        private static readonly OptionsLayoutBase fullLayout = new OptionsLayoutBase();

        /// <summary>Options that save and restore every part of a layout.</summary>
        public static OptionsLayoutBase FullLayout
        {
            get { return fullLayout; }
        }

        public string LayoutVersion { get; set; }

        public virtual void Assign(OptionsLayoutBase options)
        {
            if (options != null) LayoutVersion = options.LayoutVersion;
        }
    }

    /// <summary>Serialized image data of an ImageCollection (kept as given).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollectionStreamer() { }

        public ImageCollectionStreamer(ImageCollection collection)
        {
            if (collection != null)
                foreach (Image image in collection.Images) images.Add(image);
        }

        public IList<Image> Images
        {
            get { return images; }
        }
    }

    /// <summary>The images of an ImageCollection, with a key per image.</summary>
    public class ImageCollectionImages : IEnumerable
    {
        private readonly ImageCollection owner;
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        internal ImageCollectionImages(ImageCollection owner)
        {
            this.owner = owner;
        }

        public int Count { get { return images.Count; } }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string key]
        {
            get { int i = keys.IndexOf(key); return i >= 0 ? images[i] : null; }
        }

        public IList<string> Keys { get { return keys.AsReadOnly(); } }

        public int Add(Image image)
        {
            return Add(image, string.Empty);
        }

        public int Add(Image image, string key)
        {
            images.Add(image);
            keys.Add(key ?? string.Empty);
            return images.Count - 1;
        }

        public void AddRange(Image[] range)
        {
            foreach (Image image in range) Add(image);
        }

        public void Clear()
        {
            images.Clear();
            keys.Clear();
        }

        /// <summary>Names an image; where the image art is missing a blank image holds the place.</summary>
        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index) Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            keys[index] = name ?? string.Empty;
        }

        public int IndexOfKey(string key)
        {
            return keys.IndexOf(key);
        }

        public IEnumerator GetEnumerator()
        {
            return images.GetEnumerator();
        }
    }

    /// <summary>A list of images used by bars and editors by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageCollectionImages images;
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            ImageSize = new Size(16, 16);
            TransparentColor = Color.Transparent;
            images = new ImageCollectionImages(this);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public ImageCollectionImages Images { get { return images; } }

        public Size ImageSize { get; set; }

        public Color TransparentColor { get; set; }

        /// <summary>Sets the images from serialized data; images it holds are added.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream ?? new ImageCollectionStreamer(this); }
            set
            {
                imageStream = value;
                if (value != null)
                    foreach (Image image in value.Images) images.Add(image);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Shows tool tips for controls, on a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController defaultController;
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController()
        {
            Active = true;
        }

        public ToolTipController(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public static ToolTipController DefaultController
        {
            get
            {
                if (defaultController == null) defaultController = new ToolTipController();
                return defaultController;
            }
        }

        public bool Active
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }

        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        public string GetToolTip(Control control)
        {
            return toolTip.GetToolTip(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Design
{
    /// <summary>Names the property a designer binds by default (no runtime effect).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultBindingPropertyExAttribute : Attribute
    {
        public DefaultBindingPropertyExAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A component that supplies an editor's context menu (a bar manager).</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class DrawingPlaceholder { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Accessibility
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class AccessibilityPlaceholder { }
}
