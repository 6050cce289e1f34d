using System;
using System.ComponentModel;
using System.Data;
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
            // .NET's navigator validates before it adds or deletes, which writes the focused box's text
            // and ends the grid's cell edit into the row; Mono's does not, so a handler of its own does
            // that first: setting AddNewItem and DeleteItem again puts the navigator's handlers after it.
            EventHandler validate = (sender, e) =>
            {
                WriteFocusedBox(navigator.FindForm());
                grid.EndEdit();
            };
            ToolStripItem addNew = navigator.AddNewItem, delete = navigator.DeleteItem;
            navigator.AddNewItem = navigator.DeleteItem = null;
            addNew.Click += validate;
            delete.Click += validate;
            navigator.AddNewItem = addNew;
            navigator.DeleteItem = delete;
            // Mono's BindingSource.AddNew leaves the position where it was; the grid edits the new row.
            navigator.AddNewItem.Click += (sender, e) => source.MoveLast();
            // Mono's grid selects the row whose header is clicked but leaves its current row, and so
            // the position that the navigator's delete removes, where it was; .NET's makes it current.
            grid.MouseClick += (sender, e) =>
            {
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex < source.Count)
                {
                    source.Position = hit.RowIndex;
                }
            };
            // After the navigator's delete, Mono's grid marks the row that takes the deleted one's place but
            // leaves the position one row on; .NET keeps both on that row.
            navigator.DeleteItem.Click += (sender, e) =>
            {
                if (grid.CurrentRow != null)
                {
                    source.Position = grid.CurrentRow.Index;
                }
            };
            // Mono's DataView reports a new row as added again when its edit ends, and the grid shows
            // a blank row that is not in the table: that row goes, and the grid's current cell stays.
            source.ListChanged += (sender, e) =>
            {
                while (grid.RowCount > source.Count)
                {
                    grid.Rows.RemoveAt(grid.RowCount - 1);
                }
            };
            // .NET's grid edits no cell whose table column is read-only, such as a serial key; Mono's does.
            grid.CellBeginEdit += (sender, e) =>
            {
                PropertyDescriptor property = source.GetItemProperties(null).Find(grid.Columns[e.ColumnIndex].DataPropertyName, false);
                e.Cancel = property != null && property.IsReadOnly;
            };
        }

        /// <summary>
        /// Writes the text typed into the focused box into its row, as .NET's Validate does; Mono's
        /// does nothing. As there, a box that shows its row's value writes nothing, and a text that
        /// the column refuses stays out of the row.
        /// </summary>
        internal static void WriteFocusedBox(Form form)
        {
            if (form.ActiveControl != null)
            {
                foreach (Binding binding in form.ActiveControl.DataBindings)
                {
                    DataRowView row = binding.BindingManagerBase.Count > 0 ? binding.BindingManagerBase.Current as DataRowView : null;
                    if (row != null && binding.Control.Text != row[binding.BindingMemberInfo.BindingField].ToString())
                    {
                        try
                        {
                            binding.WriteValue();
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            }
        }
    }
}
