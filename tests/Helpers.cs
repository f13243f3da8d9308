using System.IO;
using System.Reflection;
using Xunit;

// The program keeps its connection, its code lists and the open forms in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Connects to the reference database that ships beside the program, as frmMain_Load does.
        /// </summary>
        public static void UseShippedDatabase()
        {
            Global.CultureName = "en-US";
            Global.databasePath = Path.Combine(Path.GetDirectoryName(typeof(Global).Assembly.Location), "Database", Properties.Settings.Default.databaseFile);
            Assert.True(Global.GetorSetAccessDBConnection());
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
