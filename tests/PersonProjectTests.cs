/*
 * Exercises the window that links persons to projects, and the generated table adapters, against a
 * seeded database. The constructor seeds persons 7 and 8, two projects and one link for each, so
 * the window opens on two links with person 7 first. The window tests pass a chain of steps to
 * Open. Each step is wrapped by InPersonProject so it receives the form and the binding source
 * behind its grid, and a Ui.Message step sits after each action expected to show a message box.
 * The last two tests call the adapters directly, with no window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;
using Xunit;

namespace projeh.Tests
{
    /// <summary>
    /// Form_person_projeh and the data layer under it.
    /// </summary>
    public class PersonProjectTests
    {
        public PersonProjectTests()
        {
            Db.Reset();
            // The project IDs are left to the serial column, so Library and Shop are expected to
            // get 1 and 2. The links (7, 1) and (8, 2) and the label asserts depend on that.
            Db.Scalar("INSERT INTO Person VALUES (7, 'Ali', 'Rezaei', 1), (8, 'Sara', 'Ahmadi', 1);"
                + " INSERT INTO Project (ProjectName) VALUES ('Library'), ('Shop');"
                + " INSERT INTO ProjectOfPerson VALUES (7, 1), (8, 2)");
        }

        static Func<bool> InPersonProject(Action<Form, BindingSource> act)
        {
            // The grid's DataSource is cast to BindingSource, so any other kind of source would
            // make every step throw an InvalidCastException.
            return Ui.On("Form_person_projeh", form => act(form,
                (BindingSource)Ui.Find<DataGridView>(form, "dataGridView1").DataSource));
        }

        static void Open(params Func<bool>[] steps)
        {
            Ui.InWindow("پروژهدانشجوToolStripMenuItem", "Form_person_projeh", steps);
        }

        [Fact]
        public void LinksShowNamesAndAreAddedDeletedAndRefreshedAndTheDeleteKeyInABoxDeletesNone()
        {
            Open(
                InPersonProject((form, links) =>
                {
                    // With the caret at the end of the box, Delete must act on the text only: both
                    // links must still be there afterwards.
                    TextBox box = Ui.Find<TextBox>(form, "textBox_Id_st");
                    box.Focus();
                    box.Select(box.TextLength, 0);
                    Ui.Key(form, Keys.Delete);
                    Assert.Equal(2, links.Count);
                    Assert.Equal("Ali", Ui.Find<Label>(form, "label_Firstname").Text);
                    Assert.Equal("Rezaei", Ui.Find<Label>(form, "label_Lastname").Text);
                    Assert.Equal("Library", Ui.Find<Label>(form, "label_Projectname").Text);
                    // The new row pairs person 8 with project 1, which is not seeded, so the save
                    // must raise the count from 2 to 3.
                    Ui.Click(form, "bindingNavigatorAddNewItem");
                    DataGridViewRow row = Ui.Find<DataGridView>(form, "dataGridView1").CurrentRow;
                    row.Cells[0].Value = 8;
                    row.Cells[1].Value = 1;
                    Ui.Click(form, "projectOfPersonBindingNavigatorSaveItem");
                }),
                Ui.Message(),
                InPersonProject((form, links) =>
                {
                    Assert.Equal(Properties.Settings.Default.Saveed_Success, Ui.Messages.Last());
                    Assert.Equal(3, Db.Count("ProjectOfPerson"));
                    Assert.Equal(1, Db.Count("ProjectOfPerson", "PersonID = 8 AND ProjectID = 1"));
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView1");
                    // After the add and save the current row is not the first one, so it is the
                    // row header click that moves the delete to person 7's link.
                    Assert.NotEqual(0, links.Position);
                    // A click on its row header makes the row current, so the delete removes that row.
                    Ui.MouseClick(grid, grid.GetCellDisplayRectangle(-1, 0, false));
                    Ui.Click(form, "bindingNavigatorDeleteItem");
                    Ui.Click(form, "projectOfPersonBindingNavigatorSaveItem");
                }),
                Ui.Message(),
                InPersonProject((form, links) =>
                {
                    // Person 7 has no link left while the total falls from 3 to 2, so the delete
                    // removed row 0 and not the added row.
                    Assert.Equal(new long[] { 0, 2 }, new[] { Db.Count("ProjectOfPerson", "PersonID = 7"), Db.Count("ProjectOfPerson") });
                    // This delete is never saved; the refresh must bring the row back, leaving 2
                    // links in the grid to match the 2 table rows.
                    Ui.Click(form, "bindingNavigatorDeleteItem");
                    Ui.Click(form, "toolStripButton_Refresh");
                }),
                Ui.Message(),
                InPersonProject((form, links) =>
                {
                    Assert.Equal(Properties.Settings.Default.Refresh_Success, Ui.Messages.Last());
                    Assert.Equal(2, links.Count);
                    Assert.Equal(2, Db.Count("ProjectOfPerson"));
                }));
        }

        /// <summary>
        /// Gives the box the focus and types the text into it.
        /// </summary>
        static void TypeInto(Form form, string box, string text)
        {
            Ui.Find<TextBox>(form, box).Focus();
            // The text is set through ActiveControl rather than through the box that was found, so
            // the asserts only pass if Focus really moved the focus to that box.
            form.ActiveControl.Text = text;
        }

        [Fact]
        public void FromNoLinksANumberTypedIntoTheFocusedBoxIsWrittenBeforeF2OrInsertAndAnUntouchedBoxWritesNothing()
        {
            // All links are removed first, so the window opens on an empty list and Insert on a
            // focused box must create the first row.
            Db.Scalar("DELETE FROM ProjectOfPerson");
            Action noMessage = () => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
            Open(
                InPersonProject((form, links) =>
                {
                    Ui.Find<TextBox>(form, "textBox_Id_pr").Focus();
                    Ui.Key(form, Keys.Insert);
                }),
                InPersonProject((form, links) =>
                {
                    // Insert on the empty list must show no message and leave exactly one row.
                    noMessage();
                    Assert.Single(links);
                    // Enter after the project number must not save. F2 then writes person 7 with
                    // project 2, and that gives the only save message.
                    TypeInto(form, "textBox_Id_pr", "2");
                    Ui.Key(form, Keys.Enter);
                    TypeInto(form, "textBox_Id_st", "7");
                    Ui.Key(form, Keys.F2);
                }),
                Ui.Message(),
                InPersonProject((form, links) =>
                {
                    Assert.Equal(new[] { Properties.Settings.Default.Saveed_Success }, Ui.Messages);
                    Assert.Equal(1, Db.Count("ProjectOfPerson", "PersonID = 7 AND ProjectID = 2"));
                    // A second F2 with nothing changed must show no message, which the next step
                    // checks.
                    Ui.Key(form, Keys.F2);
                }),
                InPersonProject((form, links) =>
                {
                    noMessage();
                    // The second row gets person 9 and project 1 before Insert is pressed again.
                    // That Insert adds a third, empty row, giving 3 links.
                    Ui.Key(form, Keys.Insert);
                    TypeInto(form, "textBox_Id_st", "9");
                    Ui.Key(form, Keys.Enter);
                    TypeInto(form, "textBox_Id_pr", "1");
                    Ui.Key(form, Keys.Insert);
                }),
                InPersonProject((form, links) =>
                {
                    noMessage();
                    Assert.Equal(new object[] { 9, 1 }, ((System.Data.DataRowView)links[1]).Row.ItemArray.Take(2));
                    Assert.Equal(3, links.Count);
                    // Mono closes no window while a bound box is empty: the empty new row goes.
                    Ui.Click(form, "bindingNavigatorDeleteItem");
                }));
        }

        [Fact]
        public void SearchMovesToTheStudentsLinkOrSaysThereIsNone()
        {
            // Searching for 8 must move to position 1, the link of person 8. Searching for 99
            // matches nothing, shows Not_Found and leaves the position at 1. Searching for x is
            // not a number and must also leave the position at 1.
            Open(
                InPersonProject((form, links) => Ui.Click(form, "toolStripButton_Search")),
                Ui.Input("8"),
                InPersonProject((form, links) =>
                {
                    Assert.Equal(1, links.Position);
                    Ui.Click(form, "toolStripButton_Search");
                }),
                Ui.Input("99"),
                Ui.Message(),
                InPersonProject((form, links) =>
                {
                    Assert.Equal(new[] { Properties.Settings.Default.Not_Found }, Ui.Messages);
                    Assert.Equal(1, links.Position);
                    Ui.Click(form, "toolStripButton_Search");
                }),
                Ui.Input("x"),
                InPersonProject((form, links) => Assert.Equal(1, links.Position)));
        }

        [Fact]
        public void SerialRowSavedThenEditedAndSavedAgainIsOneRow()
        {
            DataSet_projeh data = new DataSet_projeh();
            TableAdapterManager manager = new TableAdapterManager { UniversityTableAdapter = new UniversityTableAdapter() };
            // Before saving, the new row takes -1 from the dataset's serial column.
            DataSet_projeh.UniversityRow university = (DataSet_projeh.UniversityRow)data.University.Rows.Add(null, "Tehran");
            Assert.Equal(-1, university.UniversityID);
            Assert.Equal(1, manager.UpdateAll(data));
            university.UniversityName = "Sharif";
            // The second UpdateAll must also write one row while the table still holds one
            // University row. So the first save must have put the database key into the row, and
            // the rename becomes an update of that row.
            Assert.Equal(1, manager.UpdateAll(data));
            Assert.Equal(1, Db.Count("University"));
            Assert.Equal("Sharif", Db.Scalar("SELECT UniversityName FROM University WHERE UniversityID = @p0", university.UniversityID));
        }

        [Fact]
        public void UpdateAllSavesOnlyTheTablesWhoseAdaptersAreSet()
        {
            DataSet_projeh data = new DataSet_projeh();
            new PersonTableAdapter().Fill(data.Person);
            // Fill loads persons 7 and 8. Deleting 8 and adding 9 make two Person changes, so
            // UpdateAll returns 2, while the added Course row is not written because no Course
            // adapter is set.
            data.Person.Rows.Find(8).Delete();
            data.Person.Rows.Add(9, "Reza", "Karimi", 1);
            data.Course.Rows.Add(null, "Databases");
            TableAdapterManager manager = new TableAdapterManager { PersonTableAdapter = new PersonTableAdapter() };
            Assert.Equal(2, manager.UpdateAll(data));
            Assert.Equal(new long[] { 1, 0, 1, 0 }, new[] { Db.Count("Person", "PersonID = 9"),
                Db.Count("Person", "PersonID = 8"), Db.Count("Person", "PersonID = 7"), Db.Count("Course") });
            // Null from GetChanges shows that the saved changes were also accepted in the dataset.
            Assert.Null(data.Person.GetChanges());
        }
    }
}
