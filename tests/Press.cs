using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the process's current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IdManager.Tests
{
    /// <summary>
    /// Presses the form's buttons and menu items as the designer wires them, and answers the modal
    /// dialogs they open.
    /// </summary>
    static class Press
    {
        public static void Button(Main main, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Controls.Find(name, true)[0], new object[] { EventArgs.Empty });
        }

        public static ToolStripMenuItem Menu(Main main, string menu, string item)
        {
            return (ToolStripMenuItem)((ToolStripMenuItem)main.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        public static string Status(Main main)
        {
            return ((StatusStrip)main.Controls.Find("statusStrip", true)[0]).Items["lstatusStrip"].Text;
        }

        /// <summary>
        /// Once the next dialog is open, hands it to answer.
        /// </summary>
        public static void Dialog(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                answer(Application.OpenForms.Cast<Form>().First(f => f.Modal));
            };
            timer.Start();
        }

        /// <summary>
        /// Types fileName into the next file dialog and presses its Open or Save button.
        /// </summary>
        public static void FileDialog(string fileName)
        {
            Dialog(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }
    }
}
