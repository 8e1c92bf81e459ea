/*
 * Builds a window whose icon comes from the form's embedded resources and whose title is the
 * product name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaviNor
{
    class FormConverter : Form
    {
        public FormConverter(YProfile profile)
        {
            Icon = (Icon)new ComponentResourceManager(typeof(FormConverter)).GetObject("$this.Icon");
            Text = Application.ProductName;
        }
    }
}
