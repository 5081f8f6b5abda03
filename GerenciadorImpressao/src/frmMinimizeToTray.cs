/*
 * Minimizing the form hides it and shows a tray icon, and double-clicking that icon shows the form
 * again in normal size and hides the icon. The form creates the icon and disposes of it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    /// <summary>
    /// Base form that hides itself to the notification area and comes back from the tray icon.
    /// </summary>
    public class frmMinimizeToTray : Form
    {
        protected NotifyIcon notifyIcon;

        public frmMinimizeToTray()
        {
            notifyIcon = new NotifyIcon { Icon = SystemIcons.Application, Text = "Gerenciador de Impressão" };
            notifyIcon.DoubleClick += (s, e) => RestoreFromTray();
            // Resize also fires on minimize, so any switch to Minimized sends the form to the
            // tray.
            Resize += (s, e) => { if (WindowState == FormWindowState.Minimized) SendToTray(); };
        }

        protected void SendToTray()
        {
            notifyIcon.Visible = true;
            Hide();
        }

        protected void RestoreFromTray()
        {
            Show();
            // The form was hidden while minimized, so Show alone would bring it back still
            // minimized.
            WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) notifyIcon.Dispose();
            base.Dispose(disposing);
        }
    }
}
