/*
 * Replaces the skinned form painter's caption drawing so that the caption text follows a chosen
 * horizontal alignment. The alignment is held in one property and can be set through the
 * three-argument constructor or later through the property. DrawText reads it each time the
 * caption is painted. Captions with no text, or with an empty text area, are not drawn.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Skins.XtraForm;
using DevExpress.Skins;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Gerenciador_Impressao
{
    public class CustomFormPainter : FormPainter
    {
        /// <summary>
        /// The field starts as HorzAlignment.Default, so a painter built with the two-argument
        /// constructor keeps that alignment until CaptionAlignment is set.
        /// </summary>
        private DevExpress.Utils.HorzAlignment _CaptionAlignment = DevExpress.Utils.HorzAlignment.Default;
        public CustomFormPainter(Control owner, ISkinProvider provider) : base(owner, provider) {
            
        }
        public DevExpress.Utils.HorzAlignment CaptionAlignment
        {
            get { return _CaptionAlignment; }
            set { _CaptionAlignment = value; }
        }
        /// <summary>
        /// The look-and-feel object is passed straight to the base painter, and the alignment is
        /// stored through the property.
        /// </summary>
        public CustomFormPainter(Control owner, UserLookAndFeel provider, DevExpress.Utils.HorzAlignment captionAlignment): base(owner, provider)
        {
            this.CaptionAlignment = captionAlignment;
        }
        /// <summary>
        /// Overrides the caption drawing only, with text, trimming and alignment taken from this
        /// painter. A null or empty Text, or an empty TextBounds, returns without drawing anything.
        /// </summary>
        protected override void DrawText(GraphicsCache cache)
        {
            string text = this.Text;
            if ((text != null) && (text.Length != 0))
            {
                if (this.TextBounds.IsEmpty)
                {
                    return;
                }
                else
                {
                    // A new AppearanceObject built from the default appearance carries the
                    // ellipsis trimming and the chosen alignment into both drawing branches.
                    AppearanceObject e = new AppearanceObject(GetDefaultAppearance());
                    e.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
                    e.TextOptions.HAlignment = this.CaptionAlignment;
                    if (this.AllowHtmlDraw)
                    {
                        DrawHtmlText(cache, e);
                    }
                    else
                    {
                        // The target rectangle is as wide as TextBounds and as tall as the
                        // measured text, centred in TextBounds. For example, with a 30-pixel-high
                        // TextBounds and 14-pixel text, the rectangle sits 8 pixels below the top.
                        // The shadow is drawn before the text so the string paints over it.
                        Rectangle str = DevExpress.Skins.RectangleHelper.GetCenterBounds(this.TextBounds, new Size(this.TextBounds.Width, CalcTextHeight(cache, e)));
                        DrawTextShadow(cache, e, str);
                        cache.DrawString(text, e.Font, e.GetForeBrush(cache), str, e.GetStringFormat());
                    }
                }
            }
        }
    }

}
