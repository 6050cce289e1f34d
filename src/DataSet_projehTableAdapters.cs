/*
 * Moves rows between the DataSet_projeh tables and a PostgreSQL database through Npgsql.
 * TableAdapterBase keeps one SELECT and one table name per subclass. Fill runs the SELECT, and
 * Update builds INSERT, UPDATE and DELETE statements on each call from the DataTable's key,
 * auto-increment and read-only column flags. Subclasses only supply the SQL and table name, and
 * UsersTableAdapter adds a parameterised login query. TableAdapterManager runs Update over several
 * tables in a fixed order, so new parents are written before their children and deleted children
 * go before their parents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace projeh.DataSet_projehTableAdapters
{
    /// <summary>
    /// Reads a table of DataSet_projeh through its SELECT, and writes back only the table's own columns:
    /// its key and the columns that are not read-only. A serial key comes back from the insert into the
    /// row. Each call opens its own connection from the projehConnectionString setting.
    /// </summary>
    public abstract class TableAdapterBase<TTable> where TTable : DataTable
    {
        /// <summary>
        /// The SELECT is run by Fill(TTable) and also decides which joined read-only columns get
        /// values.
        /// </summary>
        private readonly string selectCommand;
        /// <summary>
        /// This is the target of every INSERT, UPDATE and DELETE that Update builds. It is joined
        /// straight into the SQL text, whereas row values go in as parameters.
        /// </summary>
        private readonly string tableName;

        protected TableAdapterBase(string selectCommand, string tableName)
        {
            this.selectCommand = selectCommand;
            this.tableName = tableName;
        }

        /// <summary>
        /// When true, Fill empties the DataTable first, dropping unsaved changes too. When false,
        /// rows with a matching key are refreshed in place and the others are added.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(TTable dataTable)
        {
            return Fill(dataTable, this.selectCommand);
        }

        /// <summary>
        /// Fills from sql, whose @p0, @p1, … take the values in order.
        /// </summary>
        protected int Fill(TTable dataTable, string sql, params object[] values)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // The connection is not opened here: DbDataAdapter.Fill opens a closed connection and
            // closes it again, and the using blocks dispose both afterwards.
            using (NpgsqlConnection connection = Connect())
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // The names p0, p1 and so on match @p0, @p1 in the SQL. Example: FillByLogin
                    // passes two values, bound as p0 for the user name and p1 for the password.
                    adapter.SelectCommand.Parameters.AddWithValue("p" + i, values[i]);
                }
                // This returns the number of rows added or refreshed, which the forms compare
                // against zero.
                return adapter.Fill(dataTable);
            }
        }

        public int Update(TTable dataTable)
        {
            // Every row is passed, but DbDataAdapter.Update skips Unchanged rows, so only added,
            // modified and deleted rows reach the database.
            return Update(dataTable.Rows.Cast<DataRow>().ToArray());
        }

        internal int Update(DataRow[] rows)
        {
            // An empty array returns before rows[0] is read; TableAdapterManager reaches this case
            // for every table without changes in a pass.
            if (rows.Length == 0)
            {
                return 0;
            }
            // The table, key and columns come from the first row, so all rows in one call must
            // come from the same table.
            DataTable table = rows[0].Table;
            DataColumn[] keys = table.PrimaryKey;
            // These are the editable non-key columns; read-only joined names drop out here.
            DataColumn[] values = table.Columns.Cast<DataColumn>().Where(c => !c.ReadOnly && !keys.Contains(c)).ToArray();
            // Worked example for Forms: keys = [FormID], which is AutoIncrement, and values =
            // [FormName], so written = [FormName]. For AccessLevel: keys = [UserName, FormID] and
            // values = [], so written = [UserName, FormID].
            DataColumn[] written = keys.Where(c => !c.AutoIncrement).Concat(values).ToArray();
            // For AccessLevel this gives "UserName = @k_UserName AND FormID = @k_FormID", which
            // both UPDATE and DELETE use.
            string where = string.Join(" AND ", keys.Select(c => c.ColumnName + " = @k_" + c.ColumnName));
            using (NpgsqlConnection connection = Connect())
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter())
            {
                // For Forms this builds INSERT INTO Forms (FormName) VALUES (@FormName) RETURNING
                // FormID; a table without a serial key gets no RETURNING clause.
                adapter.InsertCommand = Command(connection,
                    "INSERT INTO " + this.tableName + " (" + string.Join(", ", written.Select(c => c.ColumnName))
                    + ") VALUES (" + string.Join(", ", written.Select(c => "@" + c.ColumnName)) + ")"
                    + string.Concat(keys.Where(c => c.AutoIncrement).Select(c => " RETURNING " + c.ColumnName)),
                    written, null);
                // The first record the insert returns is copied back into the DataRow by column
                // name, which is how the RETURNING key replaces the negative one.
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                // The SET list also rewrites non-serial key columns from their current values,
                // while WHERE matches the original ones, so an edited key moves the stored row.
                adapter.UpdateCommand = Command(connection, "UPDATE " + this.tableName + " SET "
                    + string.Join(", ", written.Select(c => c.ColumnName + " = @" + c.ColumnName)) + " WHERE " + where,
                    written, keys);
                // DELETE binds only original values because a deleted DataRow has no current
                // version to read.
                adapter.DeleteCommand = Command(connection, "DELETE FROM " + this.tableName + " WHERE " + where,
                    new DataColumn[0], keys);
                // DbDataAdapter.Update runs the command that matches each row's state and accepts
                // the row's changes once it succeeds, so a saved row turns Unchanged. A failing
                // row throws and stops the rest of the call.
                return adapter.Update(rows);
            }
        }

        /// <summary>
        /// A command whose @Column parameters take the row's current values, and whose @k_Column
        /// parameters its original key.
        /// </summary>
        private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, IEnumerable<DataColumn> current,
            IEnumerable<DataColumn> originalKeys)
        {
            // Npgsql binds parameters by name, so their order does not matter. current is empty
            // for DELETE, and originalKeys is null for INSERT, which the ?? turns into no k_
            // parameters.
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            foreach (DataColumn column in current)
            {
                command.Parameters.Add(Parameter("", column, DataRowVersion.Current));
            }
            foreach (DataColumn column in originalKeys ?? new DataColumn[0])
            {
                command.Parameters.Add(Parameter("k_", column, DataRowVersion.Original));
            }
            return command;
        }

        private static NpgsqlParameter Parameter(string prefix, DataColumn column, DataRowVersion version)
        {
            // Only two database types are used: int columns go as Integer and every other column
            // as Text. SourceColumn and SourceVersion tell the adapter which value of each row to
            // read.
            return new NpgsqlParameter(prefix + column.ColumnName, column.DataType == typeof(int)
                ? NpgsqlTypes.NpgsqlDbType.Integer : NpgsqlTypes.NpgsqlDbType.Text)
            { SourceColumn = column.ColumnName, SourceVersion = version };
        }

        private static NpgsqlConnection Connect()
        {
            // The connection string is read on each call, so a changed setting applies to the next
            // Fill or Update.
            return new NpgsqlConnection(Properties.Settings.Default.projehConnectionString);
        }
    }

    public class SettingsTableAdapter : TableAdapterBase<DataSet_projeh.SettingsDataTable>
    {
        public SettingsTableAdapter() : base("SELECT * FROM Settings ORDER BY SettingID", "Settings") { }
    }

    public class UsersTableAdapter : TableAdapterBase<DataSet_projeh.UsersDataTable>
    {
        public UsersTableAdapter() : base("SELECT * FROM Users ORDER BY UserName", "Users") { }

        /// <summary>
        /// Fills with the user whose name and password are both these: one row, or none.
        /// </summary>
        public int FillByLogin(DataSet_projeh.UsersDataTable dataTable, string userName, string password)
        {
            // The name and password go in as parameters and are compared exactly as given. With
            // ClearBeforeFill true, a failed login leaves the table empty and returns 0.
            return Fill(dataTable, "SELECT * FROM Users WHERE UserName = @p0 AND Password = @p1", userName, password);
        }
    }

    public class AccessLevelTableAdapter : TableAdapterBase<DataSet_projeh.AccessLevelDataTable>
    {
        public AccessLevelTableAdapter() : base("SELECT * FROM AccessLevel ORDER BY UserName, FormID", "AccessLevel") { }
    }

    public class FormsTableAdapter : TableAdapterBase<DataSet_projeh.FormsDataTable>
    {
        public FormsTableAdapter() : base("SELECT * FROM Forms ORDER BY FormID", "Forms") { }
    }

    public class LogTableAdapter : TableAdapterBase<DataSet_projeh.LogDataTable>
    {
        public LogTableAdapter() : base("SELECT * FROM Log ORDER BY LogID", "Log") { }
    }

    public class MessagesTableAdapter : TableAdapterBase<DataSet_projeh.MessagesDataTable>
    {
        public MessagesTableAdapter() : base("SELECT * FROM Messages ORDER BY MsgID", "Messages") { }
    }

    public class UniversityTableAdapter : TableAdapterBase<DataSet_projeh.UniversityDataTable>
    {
        public UniversityTableAdapter() : base("SELECT * FROM University ORDER BY UniversityID", "University") { }
    }

    public class PersonTableAdapter : TableAdapterBase<DataSet_projeh.PersonDataTable>
    {
        public PersonTableAdapter() : base("SELECT * FROM Person ORDER BY PersonID", "Person") { }
    }

    public class Person_ReportTableAdapter : TableAdapterBase<DataSet_projeh.Person_ReportDataTable>
    {
        /// <summary>
        /// The LEFT JOIN keeps persons with no matching university and gives them a null
        /// UniversityName.
        /// </summary>
        public Person_ReportTableAdapter() : base("SELECT p.PersonID, p.FirstName, p.LastName, u.UniversityName"
            + " FROM Person p LEFT JOIN University u ON u.UniversityID = p.UniversityID ORDER BY p.PersonID", "Person") { }
    }

    public class ProjectTableAdapter : TableAdapterBase<DataSet_projeh.ProjectDataTable>
    {
        /// <summary>
        /// p.* brings the stored columns. Each LEFT JOIN adds a name, or null when the ID matches
        /// no row, and the names land in the table's read-only columns by column name.
        /// </summary>
        public ProjectTableAdapter() : base("SELECT p.*, c.CourseName, g.LanguageName, l.LevelName FROM Project p"
            + " LEFT JOIN Course c ON c.CourseID = p.CourseID LEFT JOIN Language g ON g.LanguageID = p.LanguageID"
            + " LEFT JOIN Level l ON l.LevelID = p.LevelID ORDER BY p.ProjectID", "Project") { }
    }

    public class ProjectOfPersonTableAdapter : TableAdapterBase<DataSet_projeh.ProjectOfPersonDataTable>
    {
        /// <summary>
        /// The joins bring names in for display only; the ORDER BY follows the table's two-column
        /// key.
        /// </summary>
        public ProjectOfPersonTableAdapter() : base("SELECT pp.PersonID, pp.ProjectID, p.FirstName, p.LastName, j.ProjectName"
            + " FROM ProjectOfPerson pp LEFT JOIN Person p ON p.PersonID = pp.PersonID"
            + " LEFT JOIN Project j ON j.ProjectID = pp.ProjectID ORDER BY pp.PersonID, pp.ProjectID", "ProjectOfPerson") { }
    }

    public class CourseTableAdapter : TableAdapterBase<DataSet_projeh.CourseDataTable>
    {
        public CourseTableAdapter() : base("SELECT * FROM Course ORDER BY CourseID", "Course") { }
    }

    public class Course_TableAdapter : TableAdapterBase<DataSet_projeh.Course_DataTable>
    {
        /// <summary>
        /// Course_ reads and writes the same database table, Course, as CourseTableAdapter.
        /// </summary>
        public Course_TableAdapter() : base("SELECT * FROM Course ORDER BY CourseID", "Course") { }
    }

    public class LanguageTableAdapter : TableAdapterBase<DataSet_projeh.LanguageDataTable>
    {
        public LanguageTableAdapter() : base("SELECT * FROM Language ORDER BY LanguageID", "Language") { }
    }

    public class LevelTableAdapter : TableAdapterBase<DataSet_projeh.LevelDataTable>
    {
        public LevelTableAdapter() : base("SELECT * FROM Level ORDER BY LevelID", "Level") { }
    }

    /// <summary>
    /// Saves the tables whose adapters are set: inserts parents first, then updates, then deletes
    /// children first, and returns the number of rows written.
    /// </summary>
    public class TableAdapterManager
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete
        }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public SettingsTableAdapter SettingsTableAdapter { get; set; }
        public UsersTableAdapter UsersTableAdapter { get; set; }
        public AccessLevelTableAdapter AccessLevelTableAdapter { get; set; }
        public FormsTableAdapter FormsTableAdapter { get; set; }
        public LogTableAdapter LogTableAdapter { get; set; }
        public MessagesTableAdapter MessagesTableAdapter { get; set; }
        public UniversityTableAdapter UniversityTableAdapter { get; set; }
        public PersonTableAdapter PersonTableAdapter { get; set; }
        public ProjectTableAdapter ProjectTableAdapter { get; set; }
        public ProjectOfPersonTableAdapter ProjectOfPersonTableAdapter { get; set; }
        public CourseTableAdapter CourseTableAdapter { get; set; }
        public Course_TableAdapter Course_TableAdapter { get; set; }
        public LanguageTableAdapter LanguageTableAdapter { get; set; }
        public LevelTableAdapter LevelTableAdapter { get; set; }

        /// <summary>
        /// This runs three passes over one list: Added rows in list order, then ModifiedCurrent
        /// rows, then Deleted rows with the list reversed. Each Update accepts the rows it saves,
        /// so a row inserted in the first pass is Unchanged in the second and is not written twice.
        /// Example: with only AccessLevelTableAdapter set, one new and one deleted AccessLevel row
        /// return 2, and every other table adds 0.
        /// </summary>
        public int UpdateAll(DataSet_projeh dataSet)
        {
            // Parents before children; each entry writes the rows of one table, or nothing when its
            // adapter is not set.
            List<Func<DataViewRowState, int>> tables = new List<Func<DataViewRowState, int>>
            {
                s => Save(SettingsTableAdapter, dataSet.Settings, s),
                s => Save(UsersTableAdapter, dataSet.Users, s),
                s => Save(FormsTableAdapter, dataSet.Forms, s),
                s => Save(AccessLevelTableAdapter, dataSet.AccessLevel, s),
                s => Save(LogTableAdapter, dataSet.Log, s),
                s => Save(MessagesTableAdapter, dataSet.Messages, s),
                s => Save(UniversityTableAdapter, dataSet.University, s),
                s => Save(PersonTableAdapter, dataSet.Person, s),
                s => Save(CourseTableAdapter, dataSet.Course, s),
                s => Save(Course_TableAdapter, dataSet.Course_, s),
                s => Save(LanguageTableAdapter, dataSet.Language, s),
                s => Save(LevelTableAdapter, dataSet.Level, s),
                s => Save(ProjectTableAdapter, dataSet.Project, s),
                s => Save(ProjectOfPersonTableAdapter, dataSet.ProjectOfPerson, s),
            };
            int count = tables.Sum(save => save(DataViewRowState.Added));
            count += tables.Sum(save => save(DataViewRowState.ModifiedCurrent));
            // Reversing puts ProjectOfPerson first and Settings last for deletes, so children go
            // before the parents they point at.
            tables.Reverse();
            return count + tables.Sum(save => save(DataViewRowState.Deleted));
        }

        private static int Save<TTable>(TableAdapterBase<TTable> adapter, TTable table, DataViewRowState state)
            where TTable : DataTable
        {
            // An unset adapter gives 0 without reading the table. DataTable.Select with a null
            // filter and sort returns the rows in the given state, Deleted rows included.
            return adapter == null ? 0 : adapter.Update(table.Select(null, null, state));
        }
    }
}
