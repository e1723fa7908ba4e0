// Example of the 001 control library: a window with CustomTextBoxes of several check kinds and
// a CustomRadioButton. Leaving a box with input its kind rejects shows the error icon.
using System;
using System.Drawing;
using System.Windows.Forms;
using Spicy.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "SpicyWindowsForms", ClientSize = new Size(360, 230) };
        var kinds = new[] { InputCheckedKind.Integer, InputCheckedKind.ZipCode, InputCheckedKind.Tel, InputCheckedKind.Hiragana, InputCheckedKind.CurrencyNoEn };
        for (int i = 0; i < kinds.Length; i++)
        {
            form.Controls.Add(new Label { Text = kinds[i].ToString(), Location = new Point(10, 13 + i * 30), AutoSize = true });
            form.Controls.Add(new CustomTextBox { CheckedKind = kinds[i], CheckedTiming = InputCheckedTiming.Validating, CanEmpty = false, Location = new Point(120, 10 + i * 30), Width = 200 });
        }
        form.Controls.Add(new CustomRadioButton { Text = "CanRemove (right-click clears)", CanRemove = true, Checked = true, Location = new Point(10, 165), AutoSize = true });
        Application.Run(form);
    }
}
