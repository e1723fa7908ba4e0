/*
 * Lets a test call a form's event handler by reflection while a hook on Application.Idle closes
 * each visible modal form that opens in the meantime, so a handler that shows dialogs does not
 * block the test. Run builds the answer queue, attaches the hook, shows the form if needed, calls
 * the handler and detaches the hook in finally. Because of the finally, a throwing handler leaves
 * no hook behind for later tests. Dialog internals are reached through private fields found by
 * Field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SpicyTests
{
    /// <summary>
    /// Runs a form's handler and answers the modal dialogs it opens, in order: a string answers a
    /// file or folder dialog with that path (or, with '|', several files), a DialogResult answers
    /// a message box (OK when none is queued). Returns the texts of the message boxes shown.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// Covers instance and static members of every visibility, so the dialogs' private fields
        /// can be read and written.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        static object Field(object o, string name)
        {
            // Climbs from the runtime type through each base type with DeclaredOnly, because
            // GetField does not return private fields declared on a base class; null means no type
            // in the chain has that name.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return SpicyWindowsFormsTests.Call(target, method, args);
        }

        public static List<string> Run(Form form, string handler, params object[] answers)
        {
            return Run(form, handler, form, EventArgs.Empty, answers);
        }

        public static List<string> Run(Form form, string handler, object sender, EventArgs e, params object[] answers)
        {
            var queue = new Queue<object>(answers);
            var messages = new List<string>();
            EventHandler idle = (s, e) =>
            {
                // Copies OpenForms with ToList first, because closing a modal form by setting
                // DialogResult changes the collection while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)Field(f, "msgbox_text"));
                        // Only a DialogResult at the head of the queue is taken. With answers
                        // (DialogResult.No, "x.pdf"), the first box gets No; a box met while
                        // "x.pdf" heads the queue gets OK and leaves that answer in place.
                        f.DialogResult = queue.Count > 0 && queue.Peek() is DialogResult ? (DialogResult)queue.Dequeue() : DialogResult.OK;
                    }
                    else if (Field(f, "owner") is FileDialog)
                    {
                        var dlg = (FileDialog)Field(f, "owner");
                        // "a.pdf|b.pdf" selects two files; Dequeue throws when no answer is left,
                        // and the cast throws when the head is a DialogResult.
                        string[] paths = ((string)queue.Dequeue()).Split('|');
                        typeof(FileDialog).GetField("fileNames", Any).SetValue(dlg, paths);
                        typeof(FileDialog).GetField("disable_form_closed_event", Any).SetValue(dlg, true);
                        // Both private fields are set before DialogResult, whose assignment ends
                        // the dialog's modal loop.
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (Field(f, "owner") is FolderBrowserDialog)
                    {
                        var dlg = (FolderBrowserDialog)Field(f, "owner");
                        typeof(FolderBrowserDialog).GetField("selectedPath", Any).SetValue(dlg, (string)queue.Dequeue());
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                // The form is shown only while it has no handle, so repeated Run calls on one form
                // don't show it again.
                if (!form.IsHandleCreated) form.Show();
                Call(form, handler, sender, e);
            }
            finally
            {
                Application.Idle -= idle;
            }
            return messages;
        }
    }
}
