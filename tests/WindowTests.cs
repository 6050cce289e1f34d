/*
 * Opens each list-and-edit window and each report through its Form_Main menu item, then drives its
 * grid and BindingNavigator as a user would. The helpers add a row with the navigator's add button
 * and put values into its cells through the grid's editing control. They then press the save
 * button, whose name is the navigator's name followed by SaveItem. Each test passes a chain of
 * steps: an action on the form, a Ui.Message step where a message box is expected, then checks on
 * the form. The asserts after the chain read Ui.Messages and the tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace projeh.Tests
{
    /// <summary>
    /// The list-and-edit windows and the reports, each opened from its Form_Main menu item.
    /// </summary>
    public class WindowTests
    {
        public WindowTests()
        {
            // xUnit builds a new instance per test, so Db.Reset runs before each test here too.
            Db.Reset();
        }

        /// <summary>
        /// Types the values into the row's cells (null leaves a cell, such as a serial key, alone), the
        /// last still being edited.
        /// </summary>
        static void Type(DataGridView grid, DataGridViewRow row, params string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] != null)
                {
                    // Making the cell current and starting an edit puts the text into the editing
                    // control, not yet into the cell. The last cell is left in edit mode, which
                    // lets the tests check whether add, delete, move and save commit or drop the
                    // pending text.
                    grid.CurrentCell = row.Cells[i];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = values[i];
                }
            }
        }

        /// <summary>
        /// Adds a row through the navigator and types the values into its cells.
        /// </summary>
        static DataGridView AddAndType(Form form, params string[] values)
        {
            DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView1");
            // Single throws if the form has no BindingNavigator or more than one. The values go
            // into the row at the binding source's position, which the add item moves to the new
            // row.
            form.Controls.OfType<BindingNavigator>().Single().AddNewItem.PerformClick();
            Type(grid, grid.Rows[((BindingSource)grid.DataSource).Position], values);
            return grid;
        }

        static void Save(Form form)
        {
            // For example, a navigator named projectOfPersonBindingNavigator gives the button name
            // projectOfPersonBindingNavigatorSaveItem.
            Ui.Click(form, form.Controls.OfType<BindingNavigator>().Single().Name + "SaveItem");
        }

        /// <summary>
        /// Adds a row, types the values into its cells and presses save.
        /// </summary>
        static Action<Form> AddAndSave(params string[] values)
        {
            // Returns the work as an Action so it can be passed straight to Ui.On, as the project
            // test does.
            return form =>
            {
                AddAndType(form, values);
                Save(form);
            };
        }

        /// <summary>
        /// Each case gives the menu item, the window, the table and the cell values in column
        /// order. A null skips a cell, such as a serial key, and gets no condition in the check
        /// below.
        /// </summary>
        [Theory]
        [InlineData("جدولکاربرانToolStripMenuItem", "Form_users", "Users", "sara", "1234", "1")]
        [InlineData("سطوحدسترسیToolStripMenuItem", "Form_Accesslevel", "AccessLevel", "admin", "3")]
        [InlineData("پیغامهاToolStripMenuItem", "Form_Message", "Messages", null, "1405/09/23", "سلام", "admin")]
        [InlineData("تنظیماتToolStripMenuItem", "Form_Setting", "Settings", null, "Ctrl+N", "Ctrl+E")]
        [InlineData("فرمToolStripMenuItem", "Form_Form", "Forms", null, "Form_Person")]
        [InlineData("دانشجوToolStripMenuItem", "Form_Person", "Person", "7", "علی", "رضایی", "1")]
        [InlineData("دانشگاهToolStripMenuItem", "Form_university", "University", null, "دانشگاه تهران")]
        [InlineData("دروسToolStripMenuItem", "Form_Course", "Course", null, "پایگاه داده")]
        [InlineData("زبانبToolStripMenuItem", "Form_Language", "Language", null, "C#")]
        [InlineData("سطوحToolStripMenuItem", "Form_Level", "Level", null, "کارشناسی")]
        public void WindowSavesAnAddedRow(string menuItem, string formName, string table, params string[] values)
        {
            string[] columns = null;
            long before = Db.Count(table);
            Ui.InWindow(menuItem, formName,
                Ui.On(formName, form =>
                {
                    // The columns' data property names are read while the window is open, because
                    // the query after the run pairs each value with its column by index.
                    columns = Ui.Find<DataGridView>(form, "dataGridView1").Columns.Cast<DataGridViewColumn>()
                        .Select(column => column.DataPropertyName).ToArray();
                    AddAndSave(values)(form);
                }),
                Ui.Message(),
                // The grid shows the table's rows, with no blank row after the saved one.
                Ui.On(formName, form => Assert.Equal(before + 1, Ui.Find<DataGridView>(form, "dataGridView1").RowCount)));
            Assert.Equal(new[] { Properties.Settings.Default.Saveed_Success }, Ui.Messages);
            // Builds one condition per given value, comparing the column cast to text with a
            // parameter of the same index. The Users case, for example, gives UserName::text = @p0
            // AND Password::text = @p1 AND a third condition on @p2. Skipped nulls keep their
            // index so the @p numbers stay aligned with the array passed below, where they become
            // empty strings that no condition reads.
            string[] given = Enumerable.Range(0, values.Length).Where(i => values[i] != null)
                .Select(i => columns[i] + "::text = @p" + i).ToArray();
            Assert.Equal(1, Db.Count(table, string.Join(" AND ", given), values.Select(v => (object)v ?? "").ToArray()));
            // One more row overall and exactly one matching row show that the save wrote the typed
            // row and nothing else.
            Assert.Equal(before + 1, Db.Count(table));
        }

        [Fact]
        public void UserSavedUnderANameTakenMeanwhileShowsTheDatabaseErrorAndTheWindowStays()
        {
            Ui.InWindow("جدولکاربرانToolStripMenuItem", "Form_users",
                Ui.On("Form_users", form =>
                {
                    // The row is inserted while the window is already open, so the grid does not
                    // hold it and the save fails in the database. The single message must contain
                    // users_pkey, and the first password must survive.
                    Db.Scalar("INSERT INTO Users VALUES ('sara', 'first', 1)");
                    AddAndSave("sara", "second", "1")(form);
                }),
                Ui.Message(),
                Ui.On("Form_users", form => Assert.Contains("users_pkey", Ui.Messages.Single())));
            Assert.Equal("first", Db.Scalar("SELECT Password FROM Users WHERE UserName = 'sara'"));
        }

        [Fact]
        public void AddClickedWhileAValueIsTypedKeepsItInItsRowAndTheGridShowsOnlyTheRows()
        {
            Ui.InWindow("سطوحدسترسیToolStripMenuItem", "Form_Accesslevel",
                Ui.On("Form_Accesslevel", form =>
                {
                    // ali and 1 are still being edited when the add item is clicked with the
                    // mouse. The first row must keep both, with the second as the number 1, and
                    // the grid must show just the two rows. The second added row is deleted before
                    // saving, so only ali's row is written.
                    DataGridView grid = AddAndType(form, "ali", "1");
                    BindingNavigator navigator = form.Controls.OfType<BindingNavigator>().Single();
                    Ui.MouseClick(navigator.AddNewItem);
                    Assert.Equal(new object[] { "ali", 1 }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                    Assert.Equal(2, grid.RowCount);
                    navigator.DeleteItem.PerformClick();
                    Save(form);
                }),
                Ui.Message());
            Assert.Equal(new[] { Properties.Settings.Default.Saveed_Success }, Ui.Messages);
            Assert.Equal(1, Db.Count("AccessLevel", "UserName = 'ali' AND FormID = 1"));
        }

        [Fact]
        public void RowThatTheTableRefusesShowsTheErrorAndTheWindowStaysToFinishIt()
        {
            Ui.InWindow("دانشجوToolStripMenuItem", "Form_Person",
                Ui.On("Form_Person", form =>
                {
                    // Only the first name is typed and PersonID stays empty, so moving on with add
                    // must show one message that mentions PersonID.
                    AddAndType(form, null, "علی");
                    Ui.MouseClick(form.Controls.OfType<BindingNavigator>().Single().AddNewItem);
                }),
                Ui.Message(),
                Ui.On("Form_Person", form =>
                {
                    Assert.Contains("PersonID", Ui.Messages.Single());
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView1");
                    // The same row is still row 0; typing 7 there must let the save succeed, which
                    // shows the window stayed open on the unfinished row.
                    Type(grid, grid.Rows[0], "7");
                    Save(form);
                }),
                Ui.Message());
            Assert.Equal(Properties.Settings.Default.Saveed_Success, Ui.Messages.Last());
            Assert.Equal(1, Db.Count("Person", "PersonID = 7 AND FirstName = 'علی'"));
        }

        [Fact]
        public void WindowThatShowedAMessageIsDisposedWhenItCloses()
        {
            // Kept so that a later step can check that this window, which showed the refresh
            // message, is disposed once it is closed.
            Form course = null;
            Db.Scalar("INSERT INTO Course (CourseName) VALUES ('پایگاه داده')");
            Ui.RunProgram(
                Ui.On("Form_Main", main => Ui.Click(main, "دروسToolStripMenuItem")),
                Ui.On("Form_Course", form =>
                {
                    course = form;
                    Ui.Click(form, "toolStripButton_Refresh");
                }),
                Ui.Message(),
                Ui.On("Form_Course", form => form.Close()),
                () => course.IsDisposed,
                Ui.On("Form_Main", main => main.Close()));
        }

        [Fact]
        public void TwoDeletesInARowRemoveTheFirstTwoRows()
        {
            // Two delete clicks from the first position must remove Algebra and then Biology,
            // leaving Chemistry and Drawing.
            Db.Scalar("INSERT INTO Course (CourseName) VALUES ('Algebra'), ('Biology'), ('Chemistry'), ('Drawing')");
            Ui.InWindow("دروسToolStripMenuItem", "Form_Course",
                Ui.On("Form_Course", form =>
                {
                    BindingNavigator navigator = form.Controls.OfType<BindingNavigator>().Single();
                    Ui.MouseClick(navigator.DeleteItem);
                    Ui.MouseClick(navigator.DeleteItem);
                    Save(form);
                }),
                Ui.Message());
            Assert.Equal(2, Db.Count("Course", "CourseName IN ('Chemistry', 'Drawing')"));
            Assert.Equal(2, Db.Count("Course"));
        }

        [Fact]
        public void RowDeletedWhileItsNameIsTypedGoesWithTheTextAndTheNextRowKeepsItsName()
        {
            Db.Scalar("INSERT INTO Language (LanguageName) VALUES ('Ada'), ('Basic'), ('Cobol')");
            Ui.InWindow("زبانبToolStripMenuItem", "Form_Language",
                Ui.On("Form_Language", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView1");
                    // Delphi is still being edited in Basic's row when delete is clicked. The row
                    // must go with the text, and Cobol must keep its own name.
                    Type(grid, grid.Rows[1], null, "Delphi");
                    Ui.MouseClick(form.Controls.OfType<BindingNavigator>().Single().DeleteItem);
                    Save(form);
                }),
                Ui.Message());
            Assert.Equal(2, Db.Count("Language", "LanguageName IN ('Ada', 'Cobol')"));
            Assert.Equal(2, Db.Count("Language"));
        }

        [Fact]
        public void NewRowLeftByTheFirstButtonIsKept()
        {
            Db.Scalar("INSERT INTO Level (LevelName) VALUES ('Bachelor'), ('Master')");
            Ui.InWindow("سطوحToolStripMenuItem", "Form_Level",
                Ui.On("Form_Level", form =>
                {
                    // Doctor is still being edited in the new row when the first button is
                    // clicked. Moving away must commit it so that the save writes it.
                    AddAndType(form, null, "Doctor");
                    Ui.MouseClick(form.Controls.OfType<BindingNavigator>().Single().MoveFirstItem);
                    Save(form);
                }),
                Ui.Message());
            Assert.Equal(new[] { Properties.Settings.Default.Saveed_Success }, Ui.Messages);
            Assert.Equal(1, Db.Count("Level", "LevelName = 'Doctor'"));
        }

        [Fact]
        public void LogWindowListsTheLogin()
        {
            // Reads the second cell of the first row, where the user name of the login is
            // expected.
            Ui.InWindow("logToolStripMenuItem", "Form_Log",
                Ui.On("Form_Log", form => Assert.Equal("admin",
                    Ui.Find<DataGridView>(form, "dataGridView1").Rows[0].Cells[1].Value)));
        }

        [Fact]
        public void SavedProjectShowsItsCourseNameAfterRefresh()
        {
            Db.Scalar("INSERT INTO Course (CourseName) VALUES ('پایگاه داده')");
            // The values fill the project name, two empty columns, 500 and course 1, leaving the
            // serial key alone. After the refresh, the seventh cell must show the name of course 1
            // seeded above.
            Ui.InWindow("پروژهToolStripMenuItem1", "Form_project",
                Ui.On("Form_project", AddAndSave(null, "کتابخانه", "", "", "500", "1")),
                Ui.Message(),
                Ui.On("Form_project", form => Ui.Click(form, "toolStripButton_Refresh")),
                Ui.Message(),
                Ui.On("Form_project", form => Assert.Equal("پایگاه داده",
                    Ui.Find<DataGridView>(form, "dataGridView1").Rows[0].Cells[6].Value)));
            Assert.Equal(new[] { Properties.Settings.Default.Saveed_Success, Properties.Settings.Default.Refresh_Success },
                Ui.Messages);
        }

        [Theory]
        [InlineData("دانشجویانToolStripMenuItem", "Form_R_person", "7", "علی", "رضایی", "دانشگاه تهران")]
        [InlineData("دروسToolStripMenuItem1", "Form_R_course", "1", "پایگاه داده")]
        [InlineData("پروژهToolStripMenuItem2", "Form_R_Project", "1", "کتابخانه", "", "", "500", "پایگاه داده", "C#", "کارشناسی")]
        public void ReportListsTheDatabaseRows(string menuItem, string formName, params string[] cells)
        {
            // Seeds one row per table so each report shows a single row; the project links course,
            // language and level 1. The cells are compared as strings, so 500 and 1 appear as
            // text, and a null cell would throw in ToString.
            Db.Scalar("INSERT INTO University (UniversityName) VALUES ('دانشگاه تهران');"
                + " INSERT INTO Person VALUES (7, 'علی', 'رضایی', 1);"
                + " INSERT INTO Course (CourseName) VALUES ('پایگاه داده'); INSERT INTO Language (LanguageName) VALUES ('C#');"
                + " INSERT INTO Level (LevelName) VALUES ('کارشناسی');"
                + " INSERT INTO Project VALUES (DEFAULT, 'کتابخانه', '', '', 500, 1, 1, 1)");
            Ui.InWindow(menuItem, formName,
                Ui.On(formName, form => Assert.Equal(cells, Ui.Find<DataGridView>(form, "dataGridView1").Rows
                    .Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(cell => cell.Value.ToString()))));
        }
    }
}
