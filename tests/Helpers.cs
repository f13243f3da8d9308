using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its connection, its code lists and the open forms in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Connects to the reference database that ships beside the program, as frmMain_Load does,
        /// afresh, so that no test sees another's changes to it.
        /// </summary>
        public static void UseShippedDatabase()
        {
            Global.CultureName = "en-US";
            Global.conn = null;
            Global.databasePath = Path.Combine(Path.GetDirectoryName(typeof(Global).Assembly.Location), "Database", Properties.Settings.Default.databaseFile);
            Assert.True(Global.GetorSetAccessDBConnection());
        }

        /// <summary>
        /// Changes the connected database's rows for one test, through the program's own OleDbCommand
        /// (System.Data's type of that name is not meant).
        /// </summary>
        public static void Execute(string sql)
        {
            Type command = typeof(Global).Assembly.GetType("System.Data.OleDb.OleDbCommand");
            object cmd = Activator.CreateInstance(command, sql, Global.conn);
            ((IDisposable)command.GetMethod("ExecuteReader").Invoke(cmd, null)).Dispose();
        }

        /// <summary>
        /// Clicks the item and answers the modal dialog that it shows, once: a second answer could
        /// act on what the first one did. A fault in answer, or an answer that leaves the dialog
        /// open, still closes it.
        /// </summary>
        public static void AnswerDialog(ToolStripItem item, Func<Form, bool> isDialog, Action<Form> answer)
        {
            Exception fault = null;
            bool answered = false;
            EventHandler onIdle = (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isDialog(f));
                if (dialog == null || (answered && dialog.DialogResult != DialogResult.None))
                    return;
                if (answered)
                {
                    fault = fault ?? new InvalidOperationException("The answer left the dialog open.");
                    dialog.Close();
                    return;
                }
                answered = true;
                try
                {
                    answer(dialog);
                }
                catch (Exception ex)
                {
                    fault = ex;
                    dialog.Close();
                }
            };
            Application.Idle += onIdle;
            try
            {
                item.PerformClick();
            }
            finally
            {
                Application.Idle -= onIdle;
            }
            if (fault != null)
                throw fault;
        }

        /// <summary>
        /// A designer field of a form, such as a control.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    }
}
