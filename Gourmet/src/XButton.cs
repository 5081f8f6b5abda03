/*
 * Draws a button with three separate captions over the normal button painting: one centered, one
 * in the bottom-left corner and one in the bottom-right. Each caption has its own text, pixel
 * size, font style and color, kept in private fields and exposed as designer properties. The base
 * Text is hidden by returning an empty string, so the base painting shows only background, border
 * and image. OnPaint then builds Segoe UI fonts from the current sizes and styles and draws the
 * three strings inside the client area, inset by five pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gourmet
{
    public class XButton : Button
    {
        /// <summary>
        /// Per-caption settings. All three captions start at 12 pixels, regular style and the same
        /// blue, and OnPaint reads these fields directly on every repaint.
        /// </summary>
        private FontStyle usedFontStyleCenter = FontStyle.Regular;
        private int fontSizeCenter = 12;
        private Color corTextEstraCenter = Color.FromArgb(69, 105, 152);

        private FontStyle usedFontStyleLeft = FontStyle.Regular;
        private int fontSizeLeft = 12;
        private Color corTextEstraLeft = Color.FromArgb(69, 105, 152);

        private FontStyle usedFontStyleRight = FontStyle.Regular;
        private int fontSizeRight = 12;
        private Color corTextEstraRight = Color.FromArgb(69, 105, 152);

        public XButton()
        {
            this.Size = new Size(85, 85);
            // The button starts as an 85 by 85 square with its image laid out above text, and all
            // three captions start as the string XButton.
            TextImageRelation = TextImageRelation.ImageAboveText;
            TextCenter = "XButton";
            TextLeft = "XButton";
            TextRight = "XButton";
        }

        /// <summary>
        /// The getter always returns an empty string, so anything that reads Text, including the
        /// base Button painting, sees no caption; the setter still stores the value in the base
        /// control.
        /// </summary>
        public override string Text
        {
            get
            {
                return "";
            }
            set
            {
                base.Text = value;
            }
        }

        [Browsable(true)]
        [Category("Text XButton")]
        [Description("What style should the font be in the button")]
        public string TextCenter { get; set; }
        /// <summary>
        /// OnPaint replaces FontCenter, FontLeft and FontRight with new fonts on every repaint, so
        /// a font assigned from outside does not last. Change the drawn font through the size and
        /// style properties instead.
        /// </summary>
        public Font FontCenter { get; set; }
        [DefaultValue(FontStyle.Regular)]
        public FontStyle FontsStyleCenter
        {
            get
            {
                return usedFontStyleCenter;
            }
            set
            {
                usedFontStyleCenter = value;
            }
        }
        /// <summary>
        /// DefaultValue matches the field's initial 12, so the designer writes the size into
        /// generated code only when it differs.
        /// </summary>
        [Browsable(true)]
        [Category("Text XButton")]
        [Description("Font's size on the button")]
        [DefaultValue(12)]
        public int FontSizeCenter
        {
            get
            {
                return fontSizeCenter;
            }
            set
            {
                fontSizeCenter = value;
            }
        }
        [Browsable(true)]
        [Category("Text XButton")]
        [DefaultValue("69, 105, 152")]
        public Color CorTextEstraCenter
        {
            get
            {
                return corTextEstraCenter;
            }
            set
            {
                corTextEstraCenter = value;
            }
        }



        [Browsable(true)]
        [Category("Text XButton")]
        [Description("What style should the font be in the button")]
        [DefaultValue(FontStyle.Regular)]
        public string TextLeft { get; set; }
        public Font FontLeft { get; set; }
        public FontStyle FontsStyleLeft
        {
            get
            {
                return usedFontStyleLeft;
            }
            set
            {
                usedFontStyleLeft = value;
            }
        }
        [Browsable(true)]
        [Category("Text XButton")]
        [Description("Font's size on the button")]
        [DefaultValue(12)]
        public int FontSizeLeft
        {
            get
            {
                return fontSizeLeft;
            }
            set
            {
                fontSizeLeft = value;
            }
        }
        [Browsable(true)]
        [Category("Text XButton")]
        [DefaultValue("69, 105, 152")]
        public Color CorTextEstraLeft
        {
            get
            {
                return corTextEstraLeft;
            }
            set
            {
                corTextEstraLeft = value;
            }
        }



        [Browsable(true)]
        [Category("Text XButton")]
        [Description("What style should the font be in the button")]
        [DefaultValue(FontStyle.Regular)]
        public string TextRight { get; set; }
        public Font FontRight { get; set; }
        public FontStyle FontsStyleRight
        {
            get
            {
                return usedFontStyleRight;
            }
            set
            {
                usedFontStyleRight = value;
            }
        }
        [Browsable(true)]
        [Category("Text XButton")]
        [Description("Font's size on the button")]
        [DefaultValue(12)]
        public int FontSizeRight
        {
            get
            {
                return fontSizeRight;
            }
            set
            {
                fontSizeRight = value;
            }
        }
        [Browsable(true)]
        [Category("Text XButton")]
        [DefaultValue("69, 105, 152")]
        public Color CorTextEstraRight
        {
            get
            {
                return corTextEstraRight;
            }
            set
            {
                corTextEstraRight = value;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Rectangle drawRect = this.ClientRectangle;
            // Shrinks the drawing area by five pixels on each side. The default 85 by 85 client
            // area becomes 75 by 75 starting at (5, 5), which keeps the captions off the border.
            drawRect.Inflate(-5, -5);

            // GraphicsUnit.Pixel makes the size an em height in pixels, so 12 means 12 pixels at
            // any screen DPI.
            FontCenter = new Font("Segoe UI", fontSizeCenter, usedFontStyleCenter, GraphicsUnit.Pixel);
            FontLeft = new Font("Segoe UI", fontSizeLeft, usedFontStyleLeft, GraphicsUnit.Pixel);
            FontRight = new Font("Segoe UI", fontSizeRight, usedFontStyleRight, GraphicsUnit.Pixel);


            using (var textStyle = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            })
            using (var textBrush = new SolidBrush(CorTextEstraCenter))
            {
                pevent.Graphics.DrawString(TextCenter, FontCenter, textBrush, drawRect, textStyle);
            }



            // Near horizontally and Far vertically puts the left caption in the bottom-left corner
            // of the inset rectangle.
            using (var textStyle = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Far
            })
            using (var textBrushLeft = new SolidBrush(CorTextEstraLeft))
            using (var textBrushRight = new SolidBrush(CorTextEstraRight))
            {
                pevent.Graphics.DrawString(TextLeft, FontLeft, textBrushLeft, drawRect, textStyle);
                // The same format is reused with horizontal alignment switched to Far, which moves
                // the right caption to the bottom-right corner while keeping it on the bottom
                // line.
                textStyle.Alignment = StringAlignment.Far;
                pevent.Graphics.DrawString(TextRight, FontRight, textBrushRight, drawRect, textStyle);
            }
        }
    }
}
