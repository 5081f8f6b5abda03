// Stand-in for DevExpress.XtraEditors: forms, labels, buttons, panels and the editors (TextEdit, SpinEdit, CheckEdit,
// DateEdit, ComboBoxEdit, LookUpEdit, ...), each built on the System.Windows.Forms control that does the same job.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each control here wraps a standard Windows Forms control and paints with TextRenderer and
    /// ControlPaint rather than a skin. The editors host an inner TextBox, ComboBox, NumericUpDown,
    /// CheckBox, TrackBar, PictureBox or panel that fills their bounds, and they pass its key,
    /// click and text events on as their own. Whenever their RepositoryItem raises Changed, they
    /// re-apply its settings to that control. EditValue lives in a protected field and, in most
    /// editors, is read back from or pushed into the inner control, raising EditValueChanged.
    /// </summary>
    public enum LabelAutoSizeMode { Default = 0, None = 1, Horizontal = 2, Vertical = 3 }
    public enum ImageAlignToText { None = 0, LeftTop = 1, LeftCenter = 2, LeftBottom = 3, RightTop = 4, RightCenter = 5, RightBottom = 6, TopLeft = 7, TopCenter = 8, TopRight = 9, BottomLeft = 10, BottomCenter = 11, BottomRight = 12 }
    public enum ImageLocation { Default = 0, TopCenter = 1, BottomCenter = 2, TopLeft = 3, MiddleLeft = 4, MiddleCenter = 5, MiddleRight = 6, TopRight = 7, BottomLeft = 8, BottomRight = 9 }
    public enum RadioItemHorzAlignment { Near, Center, Far }

    /// <summary>
    /// This stub passes each Show call straight to the standard System.Windows.Forms MessageBox, so
    /// dialogs look like Windows ones, unlike DevExpress, which shows its own skinned message form.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class BaseFormIconOptions
    {
        readonly Form form;
        public BaseFormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set => form.Icon = value; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
        /// <summary>
        /// Image is only stored here and never reaches the form, unlike DevExpress, where
        /// IconOptions.Image is shown as the form's icon.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); IconOptions = new BaseFormIconOptions(this); }
        public AppearanceObject Appearance { get; }
        public BaseFormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class BaseControl : Control
    {
        BorderStyles border = BorderStyles.Default;
        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject(this);
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public virtual BorderStyles BorderStyle { get => border; set { border = value; OnBorderChanged(); Invalidate(); } }
        protected virtual void OnBorderChanged() { }
        internal static TextFormatFlags Flags(AppearanceObject a, bool wrap)
        {
            var o = a.TextOptions;
            var f = o.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : o.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= o.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : o.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            return f | (wrap || o.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A label: paints its text (HTML tags dropped) and sizes itself to it unless AutoSizeMode is None.</summary>
    public class LabelControl : BaseControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; BorderStyle = BorderStyles.NoBorder; }
        public bool AllowHtmlString { get; set; }
        public bool UseMnemonic { get; set; } = true;
        /// <summary>
        /// LineVisible is stored but never painted in this stub, unlike DevExpress, which draws a
        /// line beside the label's text.
        /// </summary>
        public bool LineVisible { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitSize(); } }
        /// <summary>
        /// With AllowHtmlString on, this stub drops every tag and paints plain text, unlike
        /// DevExpress, which renders the tags as formatting. For example,
        /// "&lt;b&gt;Total&lt;/b&gt;" paints "Total" in the normal font.
        /// </summary>
        string ShownText => AllowHtmlString ? Regex.Replace(Text ?? "", "<[^>]*>", "") : Text;
        TextFormatFlags TextFlags => Flags(Appearance, autoSizeMode == LabelAutoSizeMode.Vertical) | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix);
        void FitSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(ShownText, Font, new Size(Width, 0), TextFlags).Height;
            else
                Size = TextRenderer.MeasureText(ShownText, Font, Size.Empty, TextFlags | TextFormatFlags.SingleLine);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            TextRenderer.DrawText(e.Graphics, ShownText, Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFlags);
            if (BorderStyle != BorderStyles.NoBorder && BorderStyle != BorderStyles.Default) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public bool LinkVisited { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        readonly Button owner;
        ImageLocation location;
        public SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public new Image Image { get => base.Image; set { base.Image = value; owner.Image = value; Place(); } }
        public ImageLocation Location { get => location; set { location = value; Place(); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        void Place()
        {
            bool top = location == ImageLocation.TopCenter || location == ImageLocation.TopLeft || location == ImageLocation.TopRight;
            owner.TextImageRelation = string.IsNullOrEmpty(owner.Text) || location == ImageLocation.MiddleCenter ? TextImageRelation.Overlay
                : top ? TextImageRelation.ImageAboveText : location == ImageLocation.BottomCenter ? TextImageRelation.TextAboveImage : TextImageRelation.ImageBeforeText;
            owner.ImageAlign = location == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : top ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>Base of the buttons: a System.Windows.Forms button with DevExpress' appearance objects.</summary>
    public class BaseStyleControl : Button
    {
        public BaseStyleControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : BaseStyleControl
    {
        bool allowFocus = true;
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        /// <summary>False keeps the button from taking the focus away from the active editor (touch screens).</summary>
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isChecked) using (var p = new Pen(SystemColors.Highlight, 3)) e.Graphics.DrawRectangle(p, 2, 2, Width - 5, Height - 5);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject(this);
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : XtraScrollableControl, ISupportInitialize
    {
        BorderStyles border = BorderStyles.Default;
        public BorderStyles BorderStyle { get => border; set { border = value; Invalidate(); } }
        public bool UseDisabledStatePainter { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with a caption bar; the children are laid out below the caption.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        int CaptionHeight => showCaption ? (AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font).Height + 6 : 0;
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; r.Y += CaptionHeight; r.Height -= CaptionHeight; return r; }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            r.X += 4;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, r, ForeColor, Flags(AppearanceCaption) );
        }
        static TextFormatFlags Flags(AppearanceObject a) => BaseControl.Flags(a, false);
    }

    // ---------------------------------------------------------------- editors

    /// <summary>
    /// Base of the editors: hosts a System.Windows.Forms control that does the editing, passes its keys, clicks and
    /// text changes on as this control's own events, and re-reads <see cref="RepositoryItem"/> settings when they change.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        protected readonly Control inner;
        protected readonly RepositoryItem props;
        protected object editValue;

        protected BaseEdit(RepositoryItem properties, Control editor)
        {
            props = properties;
            inner = editor;
            base.TabStop = false;
            props.Changed += () => ApplyProperties();
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    FindForm()?.SelectNextControl(inner, true, true, true, true);
                }
            };
            editor.KeyPress += (s, e) => OnKeyPress(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
            editor.Click += (s, e) => OnClick(e);
            editor.DoubleClick += (s, e) => OnDoubleClick(e);
            editor.TextChanged += (s, e) => OnTextChanged(e);
            editor.Validating += (s, e) => OnValidating(e);
        }

        bool tabStop = true;
        public bool EnterMoveNextControl { get; set; }
        /// <summary>Tab stops are the hosted editor's (the editor itself is passed by, so Shift+Tab does not loop back).</summary>
        public new bool TabStop { get => tabStop; set { tabStop = value; inner.TabStop = value && props.AllowFocused; } }
        public event EventHandler EditValueChanged;
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        public virtual object EditValue { get => editValue; set { editValue = value; RaiseEditValueChanged(); } }
        public override string Text { get => inner == null ? base.Text : inner.Text; set { if (inner == null) base.Text = value; else inner.Text = value; } }
        /// <summary>True also when the hosted editor has the focus.</summary>
        public new bool Focused => base.Focused || inner.ContainsFocus;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }
        protected override void Select(bool directed, bool forward) => inner.Select();

        protected virtual void ApplyProperties()
        {
            inner.TabStop = tabStop && props.AllowFocused;
            var a = props.Appearance;
            if (a.Options.UseFont) inner.Font = a.Font;
            if (a.Options.UseForeColor) inner.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && a.BackColor.A == 255) inner.BackColor = a.BackColor;
        }
    }

    public class TextEdit : BaseEdit
    {
        bool showing;
        public TextEdit() : this(new RepositoryItemTextEdit(), new MaskBox()) { }
        protected TextEdit(RepositoryItemTextEdit properties, Control editor) : base(properties, editor)
        {
            editor.TextChanged += (s, e) => { if (showing) return; editValue = Parse(inner.Text); RaiseEditValueChanged(); };
            editor.KeyPress += MaskKeyPress;
            editor.Enter += (s, e) => { if (editValue != null && !(editValue is string)) Show(true); };
            editor.Leave += (s, e) => { if (editValue != null && !(editValue is string)) Show(false); };
        }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        public MaskBox MaskBox => inner as MaskBox;

        public override object EditValue
        {
            get => editValue;
            set { editValue = value; Show(Focused); RaiseEditValueChanged(); }
        }

        void Show(bool editing)
        {
            showing = true;
            inner.Text = ValueText(editValue, editing);
            showing = false;
        }

        protected virtual string ValueText(object value, bool editing)
        {
            if (value == null || value == DBNull.Value) return "";
            var p = Properties;
            var f = editing ? p.EditFormat : p.DisplayFormat;
            if (f.FormatType != FormatType.None && f.FormatString != "") return f.Format(value);
            if (p.Mask.MaskType == MaskType.Numeric && value is IFormattable n && p.Mask.EditMask != "")
            {
                try { return n.ToString(p.Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(value);
        }

        protected virtual object Parse(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : text == "" ? null : text;
            return text;
        }

        void MaskKeyPress(object sender, KeyPressEventArgs e)
        {
            var mask = Properties.Mask;
            if (e.Handled || char.IsControl(e.KeyChar) || mask.MaskType == MaskType.None || !(inner is TextBox b)) return;
            string rest = b.Text.Remove(b.SelectionStart, b.SelectionLength);
            if (mask.Accepts(rest.Insert(b.SelectionStart, e.KeyChar.ToString()))) return;
            foreach (char literal in " -:/.()")
                if (mask.Accepts(rest.Insert(b.SelectionStart, literal.ToString() + e.KeyChar))) { b.SelectedText = literal.ToString(); return; }
            e.Handled = true;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(inner is TextBox b)) return;
            var p = Properties;
            b.ReadOnly = p.ReadOnly;
            b.MaxLength = p.MaxLength <= 0 ? 32767 : p.MaxLength;
            b.CharacterCasing = p.CharacterCasing;
            b.PasswordChar = p.PasswordChar;
            b.UseSystemPasswordChar = p.UseSystemPasswordChar;
            b.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (p.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                b.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new MaskBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }) { }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    /// <summary>A text editor with buttons at its right; pressing one raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new MaskBox()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties, Control editor) : base(properties, editor) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        protected virtual void OnButtonPressed(EditorButton button) => Properties.RaiseButtonClick(this, button);
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox b)
            {
                if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) b.ReadOnly = true;
                b.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            }
            if (inner is ComboBox) return;
            foreach (Control c in Controls.Find("__button", false)) { Controls.Remove(c); c.Dispose(); }
            foreach (var eb in Properties.Buttons)
            {
                var btn = new Button { Name = "__button", Dock = DockStyle.Right, Width = 20, TabStop = false, Text = eb.Caption != "" ? eb.Caption : eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "▼" : "…" };
                btn.Click += (s, e) => OnButtonPressed(eb);
                Controls.Add(btn);
            }
        }
    }

    public class MemoExEdit : ButtonEdit
    {
        /// <summary>
        /// MemoExEdit is a plain ButtonEdit in this stub: its button only raises ButtonClick and
        /// opens no pop-up memo, unlike DevExpress, which drops down a multi-line editor.
        /// </summary>
        public MemoExEdit() : base(new RepositoryItemMemoExEdit(), new MaskBox()) { }
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)props;
    }

    /// <summary>Date editor: the text is the date; its button drops a calendar.</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new MaskBox()) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override string ValueText(object value, bool editing) =>
            value is DateTime d && Properties.DisplayFormat.FormatString == "" ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g") : base.ValueText(value, editing);
        protected override object Parse(string text) => DateTime.TryParse(text, out var d) ? (object)d : null;
        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(cal));
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; drop.Close(); };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>Drop-down list of Properties.Items on a ComboBox.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox())
        {
            Combo.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, e); RaiseEditValueChanged(); };
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        ComboBox Combo => (ComboBox)inner;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }
        /// <summary>An empty text clears the choice.</summary>
        public override string Text { get => base.Text; set { if (string.IsNullOrEmpty(value)) EditValue = null; else base.Text = value; } }
        public object SelectedItem { get => Combo.SelectedItem; set => Combo.SelectedItem = value; }
        public override object EditValue
        {
            get => Combo.SelectedIndex >= 0 ? Combo.SelectedItem : Combo.Text == "" ? editValue : Combo.Text;
            set { editValue = value; ShowValue(); RaiseEditValueChanged(); }
        }
        void ShowValue()
        {
            var v = editValue;
            int i = v == null ? -1 : Combo.Items.IndexOf(v);
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = Convert.ToString(v);
            editValue = v; // the text change above re-read it from the text
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            Combo.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Sorted = p.Sorted;
            object keep = Combo.SelectedIndex >= 0 ? Combo.SelectedItem : editValue;
            Combo.Items.Clear();
            foreach (var i in p.Items) Combo.Items.Add(i);
            editValue = keep;
            ShowValue();
        }
    }

    /// <summary>Drop-down list of Properties.DataSource's rows: DisplayMember is shown, ValueMember is the EditValue.</summary>
    public class LookUpEdit : ButtonEdit
    {
        readonly List<object> rows = new List<object>();
        /// <summary>
        /// This stub shows only the DisplayMember texts in a ComboBox list, unlike DevExpress,
        /// which pops up a grid with columns of the data source's rows.
        /// </summary>
        public LookUpEdit() : base(new RepositoryItemLookUpEdit(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.SelectedIndexChanged += (s, e) => RaiseEditValueChanged();
            // Delete (or Backspace) clears the choice, as does an empty Text.
            Combo.KeyDown += (s, e) => { if (!e.Handled && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) { EditValue = null; e.Handled = true; } };
        }
        public override string Text { get => base.Text; set { if (string.IsNullOrEmpty(value)) EditValue = null; else base.Text = value; } }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;
        ComboBox Combo => (ComboBox)inner;
        object Member(object row, string name) => row == null || string.IsNullOrEmpty(name) ? row : TypeDescriptor.GetProperties(row)[name]?.GetValue(row);
        public override object EditValue
        {
            get => Combo.SelectedIndex >= 0 ? Member(rows[Combo.SelectedIndex], Properties.ValueMember) : editValue;
            set { editValue = value; Combo.SelectedIndex = rows.FindIndex(r => Equals(Member(r, Properties.ValueMember), value)); }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            rows.Clear();
            Combo.Items.Clear();
            if (Properties.DataSource != null && ListBindingHelper.GetList(Properties.DataSource) is System.Collections.IList list)
                foreach (var r in list) { rows.Add(r); Combo.Items.Add(Convert.ToString(Member(r, Properties.DisplayMember))); }
            EditValue = editValue;
        }
    }

    /// <summary>Number editor on a NumericUpDown.</summary>
    public class SpinEdit : BaseEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit(), new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, ThousandsSeparator = true })
        {
            Spin.ValueChanged += (s, e) => { ValueChanged?.Invoke(this, e); RaiseEditValueChanged(); };
            ApplyProperties();
        }
        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)props;
        NumericUpDown Spin => (NumericUpDown)inner;
        public event EventHandler ValueChanged;
        public decimal Value { get => Spin.Value; set => Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, value)); }
        /// <summary>
        /// A null, DBNull or empty-string value becomes 0 here, so EditValue never reads back as
        /// null, unlike DevExpress, where a SpinEdit can hold a null EditValue and show an empty
        /// box.
        /// </summary>
        public override object EditValue { get => Value; set => Value = value == null || value == DBNull.Value || value as string == "" ? 0m : Convert.ToDecimal(value); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            decimal v = Spin.Value;
            // When MinValue and MaxValue are both 0, this stub falls back to limits of minus and
            // plus one trillion, unlike DevExpress, where zero for both means no limits. A value
            // beyond either bound is then clamped by Value.
            bool limits = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limits ? p.MinValue : -1000000000000m;
            Spin.Maximum = limits ? p.MaxValue : 1000000000000m;
            var digits = Regex.Match(p.Mask.EditMask ?? "", @"^[nNcCfF](\d*)$");
            Spin.DecimalPlaces = !p.IsFloatValue ? 0 : digits.Success ? (digits.Groups[1].Value == "" ? 2 : int.Parse(digits.Groups[1].Value)) : p.Mask.EditMask != "" ? 0 : 2;
            Spin.ReadOnly = p.ReadOnly;
            Value = v;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        protected CheckEdit(RepositoryItemCheckEdit properties) : base(properties, new CheckBox { Text = properties.Caption })
        {
            Box.CheckedChanged += (s, e) => { OnCheckedChanged(); CheckedChanged?.Invoke(this, e); RaiseEditValueChanged(); };
        }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        protected CheckBox Box => (CheckBox)inner;
        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged() { }
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public override object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = value != null && (Equals(value, Properties.ValueChecked) || Properties.ValueChecked is bool && value is bool b && b);
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>On/off switch: a check box whose caption is the on or off text.</summary>
    public class ToggleSwitch : CheckEdit
    {
        /// <summary>
        /// This stub shows the switch as a push-style check box whose caption swaps between OnText
        /// and OffText, unlike DevExpress, which paints a sliding switch.
        /// </summary>
        public ToggleSwitch() : base(new RepositoryItemToggleSwitch()) { Box.Appearance = System.Windows.Forms.Appearance.Button; OnCheckedChanged(); }
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)props;
        public bool IsOn { get => Checked; set => Checked = value; }
        protected override void OnCheckedChanged() => Box.Text = Checked ? Properties.OnText : Properties.OffText;
        protected override void ApplyProperties() { base.ApplyProperties(); OnCheckedChanged(); }
    }

    /// <summary>Radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() : base(new RepositoryItemRadioGroup(), new FlowLayoutPanel()) { }
        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)props;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < inner.Controls.Count; i++) if (((RadioButton)inner.Controls[i]).Checked) return i; return -1; }
            set { for (int i = 0; i < inner.Controls.Count; i++) ((RadioButton)inner.Controls[i]).Checked = i == value; }
        }
        public override object EditValue
        {
            get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex].Value : editValue;
            set { editValue = value; SelectedIndex = Properties.Items.IndexOf(Properties.Items.FirstOrDefault(i => Equals(i.Value, value))); }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            inner.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) { SelectedIndexChanged?.Invoke(this, e); RaiseEditValueChanged(); } };
                inner.Controls.Add(rb);
            }
            EditValue = editValue;
        }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new RepositoryItem(), new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }) { }
        public Image Image { get => ((PictureBox)inner).Image; set => ((PictureBox)inner).Image = value; }
        /// <summary>
        /// Only an Image is taken here; any other value, such as a byte array, clears the picture,
        /// unlike DevExpress, which also loads images from byte arrays.
        /// </summary>
        public override object EditValue { get => Image; set => Image = value as Image; }
    }

    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        public TrackBarControl() : base(new RepositoryItemTrackBar(), new TrackBar())
        {
            Bar.ValueChanged += (s, e) => { ValueChanged?.Invoke(this, e); RaiseEditValueChanged(); };
        }
        public RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)props;
        TrackBar Bar => (TrackBar)inner;
        public event EventHandler ValueChanged;
        public int Value { get => Bar.Value; set => Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); }
        public override object EditValue { get => Value; set => Value = Convert.ToInt32(value ?? 0); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            Bar.Minimum = p.Minimum; Bar.Maximum = p.Maximum; Bar.SmallChange = p.SmallChange; Bar.TickFrequency = p.TickFrequency;
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() : base(new RepositoryItemMarqueeProgressBar(), new ProgressBar { Style = ProgressBarStyle.Marquee }) { }
        public RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)props;
        protected override void ApplyProperties() { base.ApplyProperties(); ((ProgressBar)inner).MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The text box inside a TextEdit.</summary>
    public class MaskBox : TextBox { }
}
