// Test helper: drives the program's forms the way a user would and closes each message box
// the code shows, keeping its text so that a test can read it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLROTIA.Tests
{
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<string> messages = new List<string>();

        static Ui()
        {
            Application.Idle += CloseMessageBoxes;
        }

        static void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                    f.Close();
                }
            }
        }

        /// <summary>Runs the action and returns the texts of the message boxes it showed.</summary>
        public static List<string> Messages(Action action)
        {
            messages.Clear();
            action();
            return new List<string>(messages);
        }

        /// <summary>Calls a form's event handler, as a click on its control does.</summary>
        public static List<string> Click(object form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, All);
            return Messages(() =>
            {
                try { m.Invoke(form, new object[] { form, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
        }

        /// <summary>Opens a form through its main-window menu item, as a click does, and checks that its Load showed nothing.</summary>
        public static T Open<T>(string item) where T : Form
        {
            using (FormMain main = new FormMain())
            {
                ToolStripMenuItem mi = Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).Single(i => i.Name == item);
                Assert.True(mi.Enabled);
                Assert.Empty(Messages(() => mi.PerformClick()));
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Makes a grid row current and clicks it, as a user does.</summary>
        public static List<string> Pick(Form form, string grid, int row, string handler)
        {
            Get<DataGrid>(form, grid).CurrentRowIndex = row;
            return Click(form, handler);
        }

        /// <summary>The table a grid shows.</summary>
        public static System.Data.DataTable Shown(Form form, string grid)
        {
            DataGrid g = Get<DataGrid>(form, grid);
            return ((System.Data.DataSet)g.DataSource).Tables[g.DataMember];
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, All).GetValue(form);
        }

        public static void Set(object form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }
    }
}
