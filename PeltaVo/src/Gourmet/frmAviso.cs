/*
 * Shows an error notice with an animated marquee bar and one button that ends the program; the
 * constructor and CreateParams both turn on buffered painting to keep the animation from
 * flickering.
 */
using BLL;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Gourmet
{
    public partial class frmAviso : XtraForm
    {
        public frmAviso()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true); UpdateStyles();
        }
        protected override CreateParams CreateParams
        {
            get
            {


                CreateParams handleParam = base.CreateParams;

                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED 
                return handleParam;
            }
        }
        private void btnRenovar_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form, so dismissing the notice shuts the
            // program down.
            Application.Exit();
        }

        private void FrmAvisoExpiracao_Load(object sender, EventArgs e)
        {
            
        }
    }

}
