/*
 * Builds an in-memory DataSet of fifteen tables. Each is a TypedTable subclass that declares its
 * columns and primary key in its constructor and creates its own row class. The tables are linked
 * by relations that carry no constraints. The Add, Serial and Key helpers set the column flags
 * that the table adapters rely on: a read-only column is never written back, and an auto-increment
 * key is left out of an insert and read back from it. The tables are built by property
 * initialisers before the constructor body runs, so the relations can use their columns.
 */
using System;
using System.Data;

namespace projeh
{
    /// <summary>
    /// The tables, the relations and the rows that DataSet_projeh.Designer.cs leaves out. Column names
    /// are those of db/schema.sql; a serial key counts down from -1 until its row is saved.
    /// </summary>
    public partial class DataSet_projeh
    {
        /// <summary>
        /// Each table is built once per DataSet by its initialiser, and the property always returns
        /// that same instance.
        /// </summary>
        public SettingsDataTable Settings { get; } = new SettingsDataTable();
        public UsersDataTable Users { get; } = new UsersDataTable();
        public AccessLevelDataTable AccessLevel { get; } = new AccessLevelDataTable();
        public FormsDataTable Forms { get; } = new FormsDataTable();
        public LogDataTable Log { get; } = new LogDataTable();
        public MessagesDataTable Messages { get; } = new MessagesDataTable();
        public UniversityDataTable University { get; } = new UniversityDataTable();
        public PersonDataTable Person { get; } = new PersonDataTable();
        public Person_ReportDataTable Person_Report { get; } = new Person_ReportDataTable();
        public ProjectDataTable Project { get; } = new ProjectDataTable();
        public ProjectOfPersonDataTable ProjectOfPerson { get; } = new ProjectOfPersonDataTable();
        public CourseDataTable Course { get; } = new CourseDataTable();
        public LanguageDataTable Language { get; } = new LanguageDataTable();
        public LevelDataTable Level { get; } = new LevelDataTable();
        public Course_DataTable Course_ { get; } = new Course_DataTable();

        public DataSet_projeh()
        {
            this.DataSetName = "DataSet_projeh";
            // A relation needs both of its tables in the same DataSet, so every table is added to
            // Tables before any Relate call.
            this.Tables.AddRange(new DataTable[] { Settings, Users, AccessLevel, Forms, Log, Messages, University,
                Person, Person_Report, Project, ProjectOfPerson, Course, Language, Level, Course_ });
            // Relations only, no constraints, so that each table fills alone.
            Relate("{E6D6DC4B-1FBD-4BCE-B6E0-4D42803C787E}", Settings.SettingIDColumn, Users.SettingIDColumn);
            // The parent and child columns of each pair have the same type, as DataRelation
            // requires: string for UserName and int for the IDs. With no constraint, a Messages
            // row may name a user that Users does not hold.
            Relate("{74567955-7CE5-4AE4-839B-F90BA87BB2B0}", Users.UserNameColumn, Messages.UserNameColumn);
            Relate("{783C864F-3D7A-4D4D-9B93-CFE9987A371A}", University.UniversityIDColumn, Person.UniversityIDColumn);
            Relate("{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}", Person.PersonIDColumn, ProjectOfPerson.PersonIDColumn);
            // Relation names must be unique within Relations, so this second relation into
            // ProjectOfPerson.PersonID carries a suffix. One child column can hang off two parents
            // this way.
            Relate("{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}2", Person_Report.PersonIDColumn, ProjectOfPerson.PersonIDColumn);
            Relate("{A3CC4097-5BC5-49BC-8BC5-4CABF2E683DB}", Project.ProjectIDColumn, ProjectOfPerson.ProjectIDColumn);
            // No relation joins Users to AccessLevel; FormID is AccessLevel's only link to a
            // parent.
            Relate("{0104AAE5-4F94-4430-A66C-7A6DBE874D57}", Forms.FormIDColumn, AccessLevel.FormIDColumn);
        }

        /// <summary>
        /// The false argument is createConstraints, so the relation adds neither a UniqueConstraint
        /// on the parent column nor a ForeignKeyConstraint on the child. It only lets code walk
        /// from parent rows to child rows.
        /// </summary>
        private void Relate(string name, DataColumn parent, DataColumn child)
        {
            this.Relations.Add(new DataRelation(name, parent, child, false));
        }

        /// <summary>
        /// A table of this DataSet: its columns, its key, and the row class that it makes.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// The name becomes TableName, which is also the member name a BindingSource uses to
            /// find the table, as Form_Accesslevel does with "AccessLevel".
            /// </summary>
            protected TypedTable(string name) : base(name)
            {
            }

            /// <summary>
            /// Adds a column; a read-only one holds a name joined in from another table and is not saved.
            /// </summary>
            protected DataColumn Add(string name, Type type = null, bool readOnly = false)
            {
                // The type defaults to string, so Add("FirstName") gives a string column and only
                // columns given typeof(int) hold numbers. The adapter later sends int columns as
                // Integer parameters and every other column as Text.
                DataColumn column = this.Columns.Add(name, type ?? typeof(string));
                // ReadOnly blocks edits to a value once the row is in the table.
                // TableAdapterBase.Update also skips read-only non-key columns when it builds
                // INSERT and UPDATE, which keeps joined names such as CourseName out of the
                // database.
                column.ReadOnly = readOnly;
                return column;
            }

            /// <summary>
            /// Adds a serial key: new rows count down from -1, and the database hands the real key back.
            /// </summary>
            protected DataColumn Serial(string name)
            {
                // The serial column is read-only as well, so it cannot be edited. Update leaves it
                // out of the written columns because it is AutoIncrement, not because it is
                // read-only, since key columns never pass through the read-only filter.
                DataColumn column = Add(name, typeof(int), true);
                column.AutoIncrement = true;
                // Worked example: three new rows get -1, -2 and -3 in turn, so new rows never
                // share a key with each other before they are saved.
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                return column;
            }

            protected void Key(params DataColumn[] columns)
            {
                // Setting PrimaryKey adds a unique constraint and makes the columns non-null, so
                // adding a second row with the same key throws. With a key set, DbDataAdapter.Fill
                // refreshes a row with a matching key instead of adding a duplicate. The same
                // columns become the WHERE clause of the adapters' UPDATE and DELETE.
                this.PrimaryKey = columns;
            }

            protected override Type GetRowType()
            {
                // For Log and Course_, TRow is DataRow and NewRowFromBuilder is not overridden, so
                // their rows are plain DataRows.
                return typeof(TRow);
            }
        }

        /// <summary>
        /// One serial key plus eleven string columns are added in this order, so a row's ItemArray
        /// has SettingID at index 0 and HelpPath at index 11.
        /// </summary>
        public class SettingsDataTable : TypedTable<SettingsRow>
        {
            public SettingsDataTable() : base("Settings")
            {
                Key(Serial("SettingID"));
                foreach (string name in new[] { "NewShortCut", "EditShortCut", "DeleteShortCut", "PanelTopColor",
                    "PanelBottomColor", "FontColor", "GridColor", "GridFontColor", "ProjectName", "BackUpPath", "HelpPath" })
                    Add(name);
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call; a name not in Columns gives
            /// null rather than an exception.
            /// </summary>
            public DataColumn SettingIDColumn { get { return Columns["SettingID"]; } }
            public DataColumn NewShortCutColumn { get { return Columns["NewShortCut"]; } }
            public DataColumn EditShortCutColumn { get { return Columns["EditShortCut"]; } }
            public DataColumn DeleteShortCutColumn { get { return Columns["DeleteShortCut"]; } }
            public DataColumn PanelTopColorColumn { get { return Columns["PanelTopColor"]; } }
            public DataColumn PanelBottomColorColumn { get { return Columns["PanelBottomColor"]; } }
            public DataColumn FontColorColumn { get { return Columns["FontColor"]; } }
            public DataColumn GridColorColumn { get { return Columns["GridColor"]; } }
            public DataColumn GridFontColorColumn { get { return Columns["GridFontColor"]; } }
            public DataColumn ProjectNameColumn { get { return Columns["ProjectName"]; } }
            public DataColumn BackUpPathColumn { get { return Columns["BackUpPath"]; } }
            public DataColumn HelpPathColumn { get { return Columns["HelpPath"]; } }

            /// <summary>
            /// DataTable calls this for every new or filled row, so each row here is a SettingsRow,
            /// whose constructor caches the typed table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SettingsRow(builder);
            }
        }

        public class UsersDataTable : TypedTable<UsersRow>
        {
            public UsersDataTable() : base("Users")
            {
                Key(Add("UserName"));
                Add("Password");
                // SettingID is the child side of the Settings relation; with no constraint it may
                // be null or name a setting that is not loaded.
                Add("SettingID", typeof(int));
            }

            public DataColumn UserNameColumn { get { return Columns["UserName"]; } }
            public DataColumn SettingIDColumn { get { return Columns["SettingID"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UsersRow(builder);
            }
        }

        public class AccessLevelDataTable : TypedTable<AccessLevelRow>
        {
            public AccessLevelDataTable() : base("AccessLevel")
            {
                // The key is the pair of columns, so one user can hold many forms and one form
                // many users, but each pair only once. Neither column is serial, so the insert
                // writes both and returns nothing.
                Key(Add("UserName"), Add("FormID", typeof(int)));
            }

            public DataColumn FormIDColumn { get { return Columns["FormID"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AccessLevelRow(builder);
            }
        }

        public class FormsDataTable : TypedTable<FormsRow>
        {
            public FormsDataTable() : base("Forms")
            {
                Key(Serial("FormID"));
                Add("FormName");
            }

            public DataColumn FormIDColumn { get { return Columns["FormID"]; } }
            public DataColumn FormNameColumn { get { return Columns["FormName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FormsRow(builder);
            }
        }

        /// <summary>
        /// Log exposes no column properties and no row class; callers reach its three columns by
        /// name, and LogDate is a string column like UserName.
        /// </summary>
        public class LogDataTable : TypedTable<DataRow>
        {
            public LogDataTable() : base("Log")
            {
                Key(Serial("LogID"));
                Add("UserName");
                Add("LogDate");
            }
        }

        public class MessagesDataTable : TypedTable<MessagesRow>
        {
            public MessagesDataTable() : base("Messages")
            {
                // MsgDate is a string column because Add gets no type for it, so the adapter binds
                // it as Text.
                Key(Serial("MsgID"));
                Add("MsgDate");
                Add("MsgTitle");
                Add("UserName");
            }

            public DataColumn MsgIDColumn { get { return Columns["MsgID"]; } }
            public DataColumn MsgDateColumn { get { return Columns["MsgDate"]; } }
            public DataColumn MsgTitleColumn { get { return Columns["MsgTitle"]; } }
            public DataColumn UserNameColumn { get { return Columns["UserName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MessagesRow(builder);
            }
        }

        public class UniversityDataTable : TypedTable<UniversityRow>
        {
            public UniversityDataTable() : base("University")
            {
                Key(Serial("UniversityID"));
                Add("UniversityName");
            }

            public DataColumn UniversityIDColumn { get { return Columns["UniversityID"]; } }
            public DataColumn UniversityNameColumn { get { return Columns["UniversityName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UniversityRow(builder);
            }
        }

        public class PersonDataTable : TypedTable<PersonRow>
        {
            public PersonDataTable() : base("Person")
            {
                // PersonID is a key but not serial, so a new person needs an ID before the row is
                // added, and the insert sends it with the other columns.
                Key(Add("PersonID", typeof(int)));
                Add("FirstName");
                Add("LastName");
                Add("UniversityID", typeof(int));
            }

            public DataColumn PersonIDColumn { get { return Columns["PersonID"]; } }
            public DataColumn UniversityIDColumn { get { return Columns["UniversityID"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PersonRow(builder);
            }
        }

        public class Person_ReportDataTable : TypedTable<Person_ReportRow>
        {
            public Person_ReportDataTable() : base("Person_Report")
            {
                // This table has the same key and names as Person, with UniversityName in place of
                // UniversityID; its adapter fills it from a join of Person and University.
                Key(Add("PersonID", typeof(int)));
                Add("FirstName");
                Add("LastName");
                Add("UniversityName");
            }

            public DataColumn PersonIDColumn { get { return Columns["PersonID"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Person_ReportRow(builder);
            }
        }

        public class ProjectDataTable : TypedTable<ProjectRow>
        {
            public ProjectDataTable() : base("Project")
            {
                Key(Serial("ProjectID"));
                Add("ProjectName");
                Add("ProjectDesc");
                Add("ProjectDate");
                // Price and the three ID columns are ints. The three name columns are read-only
                // copies filled by ProjectTableAdapter's joins, so editing CourseID leaves
                // CourseName unchanged until the next Fill.
                Add("Price", typeof(int));
                Add("CourseID", typeof(int));
                Add("LanguageID", typeof(int));
                Add("LevelID", typeof(int));
                Add("CourseName", null, true);
                Add("LanguageName", null, true);
                Add("LevelName", null, true);
            }

            public DataColumn ProjectIDColumn { get { return Columns["ProjectID"]; } }
            public DataColumn ProjectNameColumn { get { return Columns["ProjectName"]; } }
            public DataColumn ProjectDescColumn { get { return Columns["ProjectDesc"]; } }
            public DataColumn ProjectDateColumn { get { return Columns["ProjectDate"]; } }
            public DataColumn PriceColumn { get { return Columns["Price"]; } }
            public DataColumn CourseIDColumn { get { return Columns["CourseID"]; } }
            public DataColumn LanguageIDColumn { get { return Columns["LanguageID"]; } }
            public DataColumn LevelIDColumn { get { return Columns["LevelID"]; } }
            public DataColumn CourseNameColumn { get { return Columns["CourseName"]; } }
            public DataColumn LanguageNameColumn { get { return Columns["LanguageName"]; } }
            public DataColumn LevelNameColumn { get { return Columns["LevelName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProjectRow(builder);
            }
        }

        public class ProjectOfPersonDataTable : TypedTable<ProjectOfPersonRow>
        {
            public ProjectOfPersonDataTable() : base("ProjectOfPerson")
            {
                // A two-int key links one person to one project, and only these two columns are
                // ever written back. Example: a new row is inserted with INSERT INTO
                // ProjectOfPerson (PersonID, ProjectID) VALUES (@PersonID, @ProjectID).
                Key(Add("PersonID", typeof(int)), Add("ProjectID", typeof(int)));
                Add("FirstName", null, true);
                Add("LastName", null, true);
                Add("ProjectName", null, true);
            }

            public DataColumn PersonIDColumn { get { return Columns["PersonID"]; } }
            public DataColumn ProjectIDColumn { get { return Columns["ProjectID"]; } }
            public DataColumn FirstNameColumn { get { return Columns["FirstName"]; } }
            public DataColumn LastNameColumn { get { return Columns["LastName"]; } }
            public DataColumn ProjectNameColumn { get { return Columns["ProjectName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProjectOfPersonRow(builder);
            }
        }

        public class CourseDataTable : TypedTable<CourseRow>
        {
            public CourseDataTable() : base("Course")
            {
                Key(Serial("CourseID"));
                Add("CourseName");
            }

            public DataColumn CourseIDColumn { get { return Columns["CourseID"]; } }
            public DataColumn CourseNameColumn { get { return Columns["CourseName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CourseRow(builder);
            }
        }

        public class Course_DataTable : TypedTable<DataRow>
        {
            public Course_DataTable() : base("Course_")
            {
                // This table has the same columns and serial key as Course, under its own table
                // name; its adapter reads and writes the database table Course.
                Key(Serial("CourseID"));
                Add("CourseName");
            }
        }

        public class LanguageDataTable : TypedTable<LanguageRow>
        {
            public LanguageDataTable() : base("Language")
            {
                Key(Serial("LanguageID"));
                Add("LanguageName");
            }

            public DataColumn LanguageIDColumn { get { return Columns["LanguageID"]; } }
            public DataColumn LanguageNameColumn { get { return Columns["LanguageName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LanguageRow(builder);
            }
        }

        public class LevelDataTable : TypedTable<LevelRow>
        {
            public LevelDataTable() : base("Level")
            {
                Key(Serial("LevelID"));
                Add("LevelName");
            }

            public DataColumn LevelIDColumn { get { return Columns["LevelID"]; } }
            public DataColumn LevelNameColumn { get { return Columns["LevelName"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LevelRow(builder);
            }
        }

        public partial class SettingsRow
        {
            /// <summary>
            /// This caches a typed view of the row's table. The cast holds because the row is built
            /// by SettingsDataTable.NewRowFromBuilder.
            /// </summary>
            private SettingsDataTable tableSettings;

            internal SettingsRow(DataRowBuilder rb) : base(rb)
            {
                this.tableSettings = ((SettingsDataTable)(this.Table));
            }
        }

        /// <summary>
        /// The constructor is internal and takes the DataRowBuilder that DataTable hands to
        /// NewRowFromBuilder, which ties each row to its table. Rows therefore come from the
        /// table's NewRow or from Fill.
        /// </summary>
        public class UsersRow : DataRow
        {
            internal UsersRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class PersonRow : DataRow
        {
            internal PersonRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class AccessLevelRow : DataRow
        {
            internal AccessLevelRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
