// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.Data and the other small
// DevExpress namespaces the forms touch: appearance, formats, enums, skins (accepted, changing nothing).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum FormatType { None = 0, Numeric = 1, DateTime = 2, Custom = 3 }
    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
    public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ContextAnimationType { Default = 0, None = 1, OpacityAnimation = 2 }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        /// <summary>
        /// In DevExpress, assigning a colour or font to an AppearanceObject turns on its matching
        /// Use flag. These flags are plain and change only when set directly, so the tile stub
        /// applies AppearanceText.Font only when UseFont was set to true.
        /// </summary>
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseLinkColor { get; set; }
        public bool UsePressedColor { get; set; }
        public bool UseVisitedColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours and font of an element; when it belongs to a control, colours and font go to that control.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Color backColor, foreColor;
        Font font;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }
        public AppearanceObject(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
        }
        public Color BackColor
        {
            get => backColor;
            set { backColor = value; if (owner != null && (value.A == 255 || value.IsEmpty)) owner.BackColor = value; }
        }
        public Color ForeColor { get => foreColor; set { foreColor = value; if (owner != null) owner.ForeColor = value; } }
        public Font Font { get => font ?? owner?.Font ?? Control.DefaultFont; set { font = value; if (owner != null) owner.Font = value; } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Brush GetForeBrush(Drawing.GraphicsCache cache) => new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor);
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            // Only EllipsisCharacter trimming reaches the StringFormat. The other trimming modes
            // and WordWrap are ignored here, while DevExpress maps each of them.
            if (TextOptions.Trimming == Trimming.EllipsisCharacter) f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }
    }

    /// <summary>Display/edit format of a value (FormatType + FormatString).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None || !(value is IFormattable)) return Convert.ToString(value);
            return FormatString.Contains("{0") ? string.Format(FormatString, value) : ((IFormattable)value).ToString(FormatString, null);
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }

    public class ImageCollectionStreamer { }

    /// <summary>
    /// Holds no images in this stub: ImageStream is only stored and BeginInit and EndInit do
    /// nothing, while the DevExpress collection loads its images from that stream.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Shows no tooltips in this stub, unlike the DevExpress controller.
    /// </summary>
    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
    }

    /// <summary>Context-button options of a tile control (animation only).</summary>
    public class ContextItemCollectionOptions
    {
        public ContextAnimationType AnimationType { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing surface handed to painters.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) => Graphics.DrawString(text, font, brush, bounds, format);
    }
}

namespace DevExpress.Utils.Layout
{
    public class TablePanel : TableLayoutPanel { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class SkinStyle
    {
        public static readonly SkinStyle Black = new SkinStyle("Black");
        public SkinStyle(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>Look-and-feel settings: stored, they change nothing here.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
        public void SetSkinStyle(SkinStyle skin) { SkinName = skin.Name; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider { }

    public static class SkinManager
    {
        /// <summary>
        /// Empty here. In DevExpress this lets skins paint forms' title bars.
        /// </summary>
        public static void EnableFormSkins() { }
    }

    public static class RectangleHelper
    {
        public static Rectangle GetCenterBounds(Rectangle bounds, Size size) =>
            new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
    }
}

namespace DevExpress.Skins.XtraForm
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;

    /// <summary>Paints a form's caption; subclasses override DrawText.</summary>
    public class FormPainter
    {
        readonly Control owner;
        public FormPainter(Control owner, ISkinProvider provider) { this.owner = owner; }
        public FormPainter(Control owner, UserLookAndFeel provider) { this.owner = owner; }
        protected virtual bool AllowHtmlDraw => false;
        protected virtual string Text => owner?.Text ?? "";
        protected virtual Rectangle TextBounds => owner == null ? Rectangle.Empty : new Rectangle(0, 0, owner.Width, SystemInformation.CaptionHeight);
        protected virtual AppearanceObject GetDefaultAppearance() => new AppearanceObject { Font = SystemFonts.CaptionFont };
        protected virtual void DrawText(GraphicsCache cache)
        {
            var a = GetDefaultAppearance();
            cache.DrawString(Text, a.Font, a.GetForeBrush(cache), TextBounds, a.GetStringFormat());
        }
        protected virtual void DrawHtmlText(GraphicsCache cache, AppearanceObject appearance) => DrawTextShadow(cache, appearance, TextBounds);
        protected virtual void DrawTextShadow(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) =>
            cache.DrawString(Text, appearance.Font, appearance.GetForeBrush(cache), bounds, appearance.GetStringFormat());
        protected virtual int CalcTextHeight(GraphicsCache cache, AppearanceObject appearance) => (int)Math.Ceiling(cache.Graphics.MeasureString(Text, appearance.Font).Height);
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty here. In DevExpress this registers the bonus skins so they can be chosen by name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows nothing in this stub. The DevExpress class shows and closes splash and wait forms.
    /// </summary>
    public class SplashScreenManager { }
}

namespace DevExpress.DashboardWin.Native
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class DashboardBarAndDockingController : Component, ISupportInitialize
    {
        public DashboardBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.DashboardWin.Bars
{
    public class DashboardBarController : Component, ISupportInitialize
    {
        public DashboardBarController(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
