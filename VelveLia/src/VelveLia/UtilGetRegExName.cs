/*
 * A fixed-size modal dialog that collects one line of text; its OK and Cancel buttons set
 * DialogResult, which closes the form when shown with ShowDialog, and the caller then reads the
 * text through RexName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelveLia
{
    /// <summary>
    /// Asks the name under which UtilRegex registers a pattern in its list.
    /// </summary>
    public class UtilGetRegExName : Form
    {
        readonly TextBox NameTextBox = new TextBox { Location = new Point(12, 32), Width = 260 };

        /// <summary>
        /// Returns the text exactly as typed, untrimmed and empty if nothing was entered, whichever
        /// button closed the dialog.
        /// </summary>
        public string RexName
        {
            get { return NameTextBox.Text; }
        }

        public UtilGetRegExName()
        {
            Text = "正規表現の登録名";
            ClientSize = new Size(284, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var OKButton = new Button { Text = "OK", Location = new Point(116, 64), DialogResult = DialogResult.OK };
            var CancelButton = new Button { Text = "キャンセル", Location = new Point(197, 64), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "登録名", Location = new Point(12, 12), AutoSize = true }, NameTextBox, OKButton, CancelButton });
            AcceptButton = OKButton;
            // The local CancelButton hides the form property, so this. is required; with
            // AcceptButton, Enter acts as OK and Escape as Cancel.
            this.CancelButton = CancelButton;
        }
    }
}
