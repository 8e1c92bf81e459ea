/*
 * Shows a message above an OK button that ends a modal showing with an OK result; callers set the
 * public message field before showing.
 */
using System.Windows.Forms;

namespace QuaviNor
{
    class FormStart : Form
    {
        public string message;

        public FormStart(YProfile profile)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            // The text is read at Load, so message must be assigned after construction but before
            // the form is shown.
            Load += (s, e) => label.Text = message;
            Button button = new Button();
            button.Text = "OK";
            button.DialogResult = DialogResult.OK;
            button.Dock = DockStyle.Bottom;
            Controls.Add(label);
            Controls.Add(button);
            AcceptButton = button;
        }
    }
}
