/*
 * Four pointer states for a control: entered, left, pressed and released.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Gourmet
{
    public enum MouseState
    {
        Enter,
        Leave,
        Down,
        Up
    }
}
