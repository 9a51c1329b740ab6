/*
 * Builds a small fixed-size dialog at run time with a prompt label, a text box seeded with the
 * current value, and OK and Cancel buttons, then shows it modally. The button result is returned
 * whatever was typed, so OK does not tell the caller that value changed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Modal prompt for a whole number. The number typed is written back only on OK and only
    /// when it lies within min..max.
    /// </summary>
    static class InputBox
    {
        public static DialogResult Show(string title, string prompt, ref int value, int min, int max)
        {
            // Disposing the form also disposes its child controls, so the text box is read before
            // the using block ends.
            using (Form form = new Form())
            {
                Label label = new Label();
                TextBox textBox = new TextBox();
                Button buttonOk = new Button();
                Button buttonCancel = new Button();

                label.AutoSize = true;
                label.Location = new Point(9, 12);
                label.Text = prompt;
                textBox.Location = new Point(12, 32);
                textBox.Size = new Size(200, 20);
                textBox.Text = value.ToString();
                // A DialogResult on a button closes the modal form with that result, so the
                // buttons need no click handlers.
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.Location = new Point(56, 62);
                buttonOk.Text = "OK";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.Location = new Point(137, 62);
                buttonCancel.Text = "Cancel";
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;
                form.ClientSize = new Size(224, 97);
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Text = title;

                DialogResult result = form.ShowDialog();
                int typed;
                // With min 1 and max 10, typing "12" or "abc" and pressing OK returns OK but
                // leaves value as it was.
                if (result == DialogResult.OK && int.TryParse(textBox.Text, out typed) && typed >= min && typed <= max)
                    value = typed;
                return result;
            }
        }
    }
}
