/*
 * Shows a local HTML file in an embedded browser on a maximized form and lets the user print it.
 * The constructor writes a per-user browser emulation registry value for the running process
 * before the controls are built. Load then hides several inherited toolbar buttons and reads the
 * page from urlString, so urlString must be set before the form is shown.
 */
using DevExpress.XtraEditors;
using FormPadrao;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gourmet {
    public partial class frmMapaTelaCheia : PadraoBusca {
        /// <summary>
        /// Path to a local file whose text becomes the browser document; an unset or missing path
        /// makes the read in Load throw.
        /// </summary>
        public string urlString;

        public frmMapaTelaCheia() {
            // Runs before InitializeComponent so the registry value already exists when the
            // WebBrowser control is created.
            FixBrowserEmulation();
            InitializeComponent();
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }
        protected override CreateParams CreateParams {
            get {
                CreateParams parms = base.CreateParams;
                // WS_EX_COMPOSITED paints the form and its children in one double-buffered pass,
                // reducing flicker.
                parms.ExStyle |= 0x02000000; // WS_EX_COMPOSITED       
                return parms;
            }
        }

        private void frmMapaTelaCheia_Load(object sender, System.EventArgs e) {
            // Assumes the inherited buttonPanel has at least eleven buttons; a shorter list throws
            // here.
            buttonPanel.Buttons[0].Properties.Visible = false;
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;
            buttonPanel.Buttons[3].Properties.Visible = false;
            buttonPanel.Buttons[4].Properties.Visible = false;
            buttonPanel.Buttons[9].Properties.Visible = false;
            buttonPanel.Buttons[10].Properties.Visible = false;
            
            // In the designer urlString is unset, so the file read is skipped there.
            bool designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            if (!designMode) {
                webMapaLocaisTelaCheia.ScriptErrorsSuppressed = false;
                string page = System.IO.File.ReadAllText(urlString);
                // The document loads asynchronously, which is why printing checks ReadyState.
                webMapaLocaisTelaCheia.DocumentText = page;
            }
        }

        private void btnImprimirRota_Click(object sender, System.EventArgs e) {
            // Clicks made before loading finishes do nothing.
            if (webMapaLocaisTelaCheia.ReadyState.Equals(WebBrowserReadyState.Complete)) {
                webMapaLocaisTelaCheia.ShowPrintDialog();
            }
        }

        private static void FixBrowserEmulation() {
            string appName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            const int emulationVal = 11000;
            try {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION")) {
                    if (key == null) {
                        System.Diagnostics.Debug.WriteLine(@"Error: Can not access: HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION");
                        return;
                    }

                    // A missing or non-integer value gives null, which forces the write below.
                    int? value = key.GetValue(appName) as int?;
                    if (value == emulationVal) {
                        System.Diagnostics.Debug.WriteLine(@"Info: FEATURE_BROWSER_EMULATION is correct.");
                        return;
                    }

                    key.SetValue(appName, emulationVal, RegistryValueKind.DWord);
                    // Re-reads to confirm the write; the result is only logged.
                    value = key.GetValue(appName) as int?;
                    if (value == emulationVal)
                        System.Diagnostics.Debug.WriteLine(@"Info: FEATURE_BROWSER_EMULATION set to " + value);
                    else
                        System.Diagnostics.Debug.WriteLine(@"Info: FEATURE_BROWSER_EMULATION modification failed. Current value: " + value);
                }
            } catch (Exception ex) {
                // Errors are only logged, so the form still opens without the registry change.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

    }
}
