// Replaces DevExpress (DevExpress.Utils): appearance, formatting, image collections and enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Top, Bottom, Left, Right }

    [Serializable]
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    [Serializable]
    public class TextOptions
    {
        HorzAlignment h; VertAlignment v;
        [NonSerialized] internal EventHandler Changed;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        public ContentAlignment ContentAlignment
        {
            get
            {
                int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
                int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
                return (ContentAlignment)(1 << (v * 4 + h));
            }
        }
    }

    /// <summary>Colors, font and text options of a visual element; controls that own one apply it when it changes.</summary>
    [Serializable]
    public class AppearanceObject
    {
        Font font; Color backColor, foreColor;
        [NonSerialized] EventHandler changed;
        public event EventHandler Changed { add { changed += value; } remove { changed -= value; } }

        public AppearanceObject() { TextOptions.Changed = (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        protected void OnChanged() { changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Sets the font and colors of a control from the values this appearance holds.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
        }
    }

    [Serializable]
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Display/edit format: a .NET format string applied to numbers and dates.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (FormatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            var f = value as IFormattable;
            try { return f != null ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString(); }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public PointF ToPointF() { return new PointF(X, Y); }
    }

    /// <summary>Image list that designer code fills from a resource stream.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        public Image this[string name]
        {
            get { foreach (var kv in keys) if (kv.Value == name && kv.Key < Count) return this[kv.Key]; return null; }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Paint helper; Program.cs replaces the private static instance by reflection.</summary>
    public class XPaint
    {
        private static XPaint graphics = new XPaint();
        public static XPaint Graphics => graphics;

        public virtual void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor)
        {
            if (CanDraw(r)) ControlPaint.DrawFocusRectangle(g, r, foreColor, backColor);
        }
        protected bool CanDraw(Rectangle r) { return r.Width > 0 && r.Height > 0; }
    }
    public class XPaintMixed : XPaint { }
}

namespace DevExpress.Utils.Drawing { internal static class NamespaceOfDxCore { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceOfDxCore { } }
// Imported with no type used (frmAnaMenu.3/.4, eEDMeFatura).
namespace DevExpress.XtraSplashScreen { internal static class NamespaceOfDxCore { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespaceOfDxCore { } }
