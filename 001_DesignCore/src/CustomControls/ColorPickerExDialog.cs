using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Carries the chosen colour to handlers when a colour is selected in the picker dialog.
    /// </summary>
    public delegate void SelectedColorEventHandler(Color selectColor);
}
