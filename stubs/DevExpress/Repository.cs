// Stand-in for DevExpress.XtraEditors.Repository, .Controls and .Mask: the editors' Properties objects, their
// buttons/items collections, the input masks (checked for real as the user types) and the related enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder = 0, Simple = 1, Flat = 2, HotFlat = 3, UltraFlat = 4, Style3D = 5, Office2003 = 6, Default = 7 }
    public enum ButtonPredefines { Glyph = 0, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus }
    public enum TextEditStyles { Standard = 0, DisableTextEditor = 1, HideTextEditor = 2 }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class EditorButtonCollection : List<EditorButton> { }

    public class ComboBoxItemCollection : NotifyingList<object> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem> { }

    /// <summary>List that tells its owner when it changes.</summary>
    public class NotifyingList<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None = 0, DateTime = 1, DateTimeAdvancingCaret = 2, Numeric = 3, RegEx = 4, SimpleMaskRegEx = 5, Regular = 6, Simple = 7 }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>True when <paramref name="text"/> is (the start of) a text the mask accepts.</summary>
        public bool Accepts(string text)
        {
            if (text.Length == 0) return true;
            switch (MaskType)
            {
                // This stub checks only the characters: an optional leading minus, digits, and at
                // most one ',' or '.', with no separator allowed when EditMask starts with "d" or
                // is "N00". With "n2", "-12,5" passes and "1,2,3" fails. DevExpress follows the
                // numeric format string, including the number of decimals, which this check
                // ignores.
                case MaskType.Numeric:
                    int seps = 0;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == '-' && i == 0 || char.IsDigit(c)) continue;
                        if ((c == ',' || c == '.') && ++seps == 1 && !EditMask.StartsWith("d", StringComparison.OrdinalIgnoreCase) && EditMask != "N00") continue;
                        return false;
                    }
                    return true;
                case MaskType.RegEx:
                    return RegexPrefix.Matches(EditMask, text);
                // Both types are checked position by position against EditMask. '0', '9' and '#'
                // need a digit, 'L' and 'l' a letter, 'A' and 'a' a letter or digit, and every
                // other character must be typed as it is. With "(00) 0000", "(1" passes and "12"
                // fails. In DevExpress, Simple masks treat 9, #, l and a as optional, and Regular
                // masks use a regular-expression syntax instead.
                case MaskType.Regular:
                case MaskType.Simple:
                    if (text.Length > EditMask.Length) return false;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char m = EditMask[i], c = text[i];
                        bool ok = m == '0' || m == '9' || m == '#' ? char.IsDigit(c) : m == 'L' || m == 'l' ? char.IsLetter(c) : m == 'A' || m == 'a' ? char.IsLetterOrDigit(c) : c == m;
                        if (!ok) return false;
                    }
                    return true;
                // DateTime and the remaining mask types accept any text in this stub, while
                // DevExpress limits date masks to their format.
                default:
                    return true;
            }
        }
    }

    /// <summary>Newer mask settings: "mask" and "MaskManagerType" reach the editor's MaskProperties.</summary>
    public class MaskSettings
    {
        readonly MaskProperties mask;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public MaskSettings(MaskProperties mask) { this.mask = mask; }
        public void Set(string name, object value)
        {
            values[name] = value;
            // Only the numeric MaskManagerType, "mask" and "placeholder" reach the MaskProperties.
            // Other names and other manager types are stored and have no effect, unlike
            // DevExpress, where the mask settings drive the editor's mask manager.
            if (name == "MaskManagerType" && value as Type == typeof(DevExpress.Data.Mask.NumericMaskManager)) mask.MaskType = MaskType.Numeric;
            else if (name == "mask") mask.EditMask = Convert.ToString(value);
            else if (name == "placeholder" && value is char c) mask.PlaceHolder = c;
        }
    }

    /// <summary>Tells whether a text can still become a match of a regular expression (the subset the masks use).</summary>
    static class RegexPrefix
    {
        abstract class Node { }
        class Chr : Node { public Func<char, bool> Test; }
        class Seq : Node { public List<Node> Items = new List<Node>(); }
        class Alt : Node { public List<Node> Items = new List<Node>(); }
        class Rep : Node { public Node Item; public int Min, Max; }

        public static bool Matches(string pattern, string text)
        {
            int p = 0;
            var root = ParseAlt(pattern, ref p);
            return Match(root, text, 0, i => i == text.Length);
        }

        static Node ParseAlt(string s, ref int p)
        {
            var alt = new Alt();
            alt.Items.Add(ParseSeq(s, ref p));
            while (p < s.Length && s[p] == '|') { p++; alt.Items.Add(ParseSeq(s, ref p)); }
            return alt.Items.Count == 1 ? alt.Items[0] : alt;
        }

        static Node ParseSeq(string s, ref int p)
        {
            var seq = new Seq();
            while (p < s.Length && s[p] != '|' && s[p] != ')')
            {
                Node atom = ParseAtom(s, ref p);
                if (p < s.Length && "?*+{".IndexOf(s[p]) >= 0)
                {
                    int min = 0, max = int.MaxValue;
                    char q = s[p++];
                    if (q == '?') max = 1;
                    else if (q == '+') min = 1;
                    else if (q == '{')
                    {
                        int end = s.IndexOf('}', p);
                        var parts = s.Substring(p, end - p).Split(',');
                        min = int.Parse(parts[0]);
                        max = parts.Length == 1 ? min : parts[1] == "" ? int.MaxValue : int.Parse(parts[1]);
                        p = end + 1;
                    }
                    atom = new Rep { Item = atom, Min = min, Max = max };
                }
                seq.Items.Add(atom);
            }
            return seq;
        }

        static Node ParseAtom(string s, ref int p)
        {
            char c = s[p++];
            if (c == '(')
            {
                if (p + 1 < s.Length && s[p] == '?' && s[p + 1] == ':') p += 2;
                var inner = ParseAlt(s, ref p);
                p++; // ')'
                return inner;
            }
            if (c == '[')
            {
                bool neg = p < s.Length && s[p] == '^';
                if (neg) p++;
                var tests = new List<Func<char, bool>>();
                while (s[p] != ']')
                {
                    var t = ClassItem(s, ref p);
                    if (p + 1 < s.Length && s[p] == '-' && s[p + 1] != ']')
                    {
                        char lo = s[p - 1], hi = s[p + 1];
                        p += 2;
                        t = ch => ch >= lo && ch <= hi;
                    }
                    tests.Add(t);
                }
                p++;
                return new Chr { Test = ch => tests.Exists(t => t(ch)) != neg };
            }
            if (c == '\\') { p--; return new Chr { Test = ClassItem(s, ref p) }; }
            if (c == '.') return new Chr { Test = ch => true };
            return new Chr { Test = ch => ch == c };
        }

        static Func<char, bool> ClassItem(string s, ref int p)
        {
            char c = s[p++];
            if (c != '\\') return ch => ch == c;
            char e = s[p++];
            switch (e)
            {
                case 'd': return char.IsDigit;
                case 'D': return ch => !char.IsDigit(ch);
                case 'w': return ch => char.IsLetterOrDigit(ch) || ch == '_';
                case 's': return char.IsWhiteSpace;
                case 'R': return ch => ch == ',' || ch == '.';
                default: return ch => ch == e;
            }
        }

        // Continuation matcher: running out of text inside the pattern counts as a match (a valid start).
        static bool Match(Node n, string s, int i, Func<int, bool> k)
        {
            switch (n)
            {
                case Chr c: return i == s.Length || c.Test(s[i]) && k(i + 1);
                case Seq q: return MatchSeq(q.Items, 0, s, i, k);
                case Alt a: return a.Items.Exists(x => Match(x, s, i, k));
                case Rep r: return MatchRep(r, 0, s, i, k);
            }
            return false;
        }

        static bool MatchSeq(List<Node> items, int idx, string s, int i, Func<int, bool> k) =>
            idx == items.Count ? k(i) : Match(items[idx], s, i, j => MatchSeq(items, idx + 1, s, j, k));

        static bool MatchRep(Rep r, int count, string s, int i, Func<int, bool> k)
        {
            if (count >= r.Min && k(i)) return true;
            return count < r.Max && Match(r.Item, s, i, j => j > i && MatchRep(r, count + 1, s, j, k));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; the editor that owns them re-reads them whenever one changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal event Action Changed;
        protected T Get<T>(T def, [CallerMemberName] string name = null) => values.TryGetValue(name, out var v) ? (T)v : def;
        protected void Set<T>(T value, [CallerMemberName] string name = null) { values[name] = value; Changed?.Invoke(); }
        internal void NotifyChanged() => Changed?.Invoke();
        /// <summary>Raised when a grid cell shown with this item is clicked.</summary>
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get => Get(false); set => Set(value); }
        public bool AllowFocused { get => Get(true); set => Set(value); }
        public void BeginInit() { }
        public void EndInit() => Changed?.Invoke();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { MaskSettings = new MaskSettings(Mask); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; }
        public int MaxLength { get => Get(0); set => Set(value); }
        public CharacterCasing CharacterCasing { get => Get(CharacterCasing.Normal); set => Set(value); }
        public char PasswordChar { get => Get('\0'); set => Set(value); }
        public bool UseSystemPasswordChar { get => Get(false); set => Set(value); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { }
        /// <summary>
        /// The list starts empty, while a new DevExpress button edit gets one default button. It is
        /// a plain List, so adding buttons raises no Changed.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => Get(TextEditStyles.Standard); set => Set(value); }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += NotifyChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get => Get(false); set => Set(value); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get => Get<object>(null); set => Set(value); }
        public string DisplayMember { get => Get(""); set => Set(value); }
        public string ValueMember { get => Get(""); set => Set(value); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get => Get(0m); set => Set(value); }
        public decimal MaxValue { get => Get(0m); set => Set(value); }
        public bool IsFloatValue { get => Get(true); set => Set(value); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public HorzAlignment ImageAlignment { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => Get("Check"); set => Set(value); }
        public object ValueChecked { get => Get<object>(true); set => Set(value); }
        public object ValueUnchecked { get => Get<object>(false); set => Set(value); }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get => Get("On"); set => Set(value); }
        public string OffText { get => Get("Off"); set => Set(value); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += NotifyChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => Get(0); set => Set(value); }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public int MarqueeAnimationSpeed { get; set; } = 100;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get => Get(0); set => Set(value); }
        public int Maximum { get => Get(10); set => Set(value); }
        public int SmallChange { get => Get(1); set => Set(value); }
        public int TickFrequency { get => Get(1); set => Set(value); }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
