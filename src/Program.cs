using System;
using System.Windows.Forms;

namespace projeh
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // .NET's grid hands a row that the table refuses to its DataError dialog; Mono's grid and
            // navigator let the error out of the message loop. Its message is shown, as Save's errors
            // are, and the window stays open so that the row can be finished.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message,
                Properties.Settings.Default.Program_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new Form_Main());
        }

        /// <summary>
        /// Mends what Mono's navigator and grid do otherwise than .NET's in a list window.
        /// </summary>
        internal static void MendGrid(BindingNavigator navigator, DataGridView grid)
        {
            BindingSource source = navigator.BindingSource;
            // .NET's navigator validates before it adds, which ends the grid's cell edit into the row;
            // Mono's does not, so the mouse's press on the button ends it.
            navigator.AddNewItem.MouseDown += (sender, e) => grid.EndEdit();
            // Mono's BindingSource.AddNew leaves the position where it was; the grid edits the new row.
            navigator.AddNewItem.Click += (sender, e) => source.MoveLast();
            // Mono's DataView reports a new row as added again when its edit ends, and the grid shows
            // a blank row that is not in the table: the grid is laid anew from the table's rows.
            source.ListChanged += (sender, e) =>
            {
                if (grid.RowCount != source.Count)
                {
                    source.ResetBindings(false);
                }
            };
        }
    }
}
