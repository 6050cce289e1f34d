namespace projeh
{
    public partial class DataSet_projeh : global::System.Data.DataSet
    {        
        public partial class SettingsRow : global::System.Data.DataRow
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewShortCutNull()
            {
                this[this.tableSettings.NewShortCutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEditShortCutNull()
            {
                return this.IsNull(this.tableSettings.EditShortCutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEditShortCutNull()
            {
                this[this.tableSettings.EditShortCutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteShortCutNull()
            {
                return this.IsNull(this.tableSettings.DeleteShortCutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteShortCutNull()
            {
                this[this.tableSettings.DeleteShortCutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPanelTopColorNull()
            {
                return this.IsNull(this.tableSettings.PanelTopColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPanelTopColorNull()
            {
                this[this.tableSettings.PanelTopColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPanelBottomColorNull()
            {
                return this.IsNull(this.tableSettings.PanelBottomColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPanelBottomColorNull()
            {
                this[this.tableSettings.PanelBottomColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontColorNull()
            {
                return this.IsNull(this.tableSettings.FontColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontColorNull()
            {
                this[this.tableSettings.FontColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGridColorNull()
            {
                return this.IsNull(this.tableSettings.GridColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGridColorNull()
            {
                this[this.tableSettings.GridColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGridFontColorNull()
            {
                return this.IsNull(this.tableSettings.GridFontColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGridFontColorNull()
            {
                this[this.tableSettings.GridFontColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull()
            {
                return this.IsNull(this.tableSettings.ProjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull()
            {
                this[this.tableSettings.ProjectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackUpPathNull()
            {
                return this.IsNull(this.tableSettings.BackUpPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackUpPathNull()
            {
                this[this.tableSettings.BackUpPathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHelpPathNull()
            {
                return this.IsNull(this.tableSettings.HelpPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHelpPathNull()
            {
                this[this.tableSettings.HelpPathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow[] GetUsersRows()
            {
                if ((this.Table.ChildRelations["{E6D6DC4B-1FBD-4BCE-B6E0-4D42803C787E}"] == null))
                {
                    return new UsersRow[0];
                }
                else
                {
                    return ((UsersRow[])(base.GetChildRows(this.Table.ChildRelations["{E6D6DC4B-1FBD-4BCE-B6E0-4D42803C787E}"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UniversityRow : global::System.Data.DataRow
        {
            
            private UniversityDataTable tableUniversity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UniversityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableUniversity = ((UniversityDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UniversityID
            {
                get
                {
                    return ((int)(this[this.tableUniversity.UniversityIDColumn]));
                }
                set
                {
                    this[this.tableUniversity.UniversityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UniversityName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUniversity.UniversityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UniversityName\' in table \'University\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUniversity.UniversityNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUniversityNameNull()
            {
                return this.IsNull(this.tableUniversity.UniversityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUniversityNameNull()
            {
                this[this.tableUniversity.UniversityNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonRow[] GetPersonRows()
            {
                if ((this.Table.ChildRelations["{783C864F-3D7A-4D4D-9B93-CFE9987A371A}"] == null))
                {
                    return new PersonRow[0];
                }
                else
                {
                    return ((PersonRow[])(base.GetChildRows(this.Table.ChildRelations["{783C864F-3D7A-4D4D-9B93-CFE9987A371A}"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessagesRow : global::System.Data.DataRow
        {
            private MessagesDataTable tableMessages;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MessagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableMessages = ((MessagesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MsgID
            {
                get
                {
                    return ((int)(this[this.tableMessages.MsgIDColumn]));
                }
                set
                {
                    this[this.tableMessages.MsgIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgDate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMessages.MsgDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgDate\' in table \'Messages\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMessages.MsgDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgTitle
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMessages.MsgTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgTitle\' in table \'Messages\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMessages.MsgTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMessages.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'Messages\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMessages.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow UsersRow
            {
                get
                {
                    return ((UsersRow)(this.GetParentRow(this.Table.ParentRelations["{74567955-7CE5-4AE4-839B-F90BA87BB2B0}"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["{74567955-7CE5-4AE4-839B-F90BA87BB2B0}"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMsgDateNull()
            {
                return this.IsNull(this.tableMessages.MsgDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMsgDateNull()
            {
                this[this.tableMessages.MsgDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMsgTitleNull()
            {
                return this.IsNull(this.tableMessages.MsgTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMsgTitleNull()
            {
                this[this.tableMessages.MsgTitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull()
            {
                return this.IsNull(this.tableMessages.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull()
            {
                this[this.tableMessages.UserNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectRow : global::System.Data.DataRow
        {
            
            private ProjectDataTable tableProject;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProjectID
            {
                get
                {
                    return ((int)(this[this.tableProject.ProjectIDColumn]));
                }
                set
                {
                    this[this.tableProject.ProjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.ProjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectDesc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.ProjectDescColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectDesc\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.ProjectDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectDate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.ProjectDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectDate\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.ProjectDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Price
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableProject.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CourseName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.CourseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CourseName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.CourseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.LanguageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.LanguageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LevelName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProject.LevelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LevelName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.LevelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CourseID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableProject.CourseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CourseID\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.CourseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LanguageID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableProject.LanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageID\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.LanguageIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LevelID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableProject.LevelIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LevelID\' in table \'Project\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProject.LevelIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull()
            {
                return this.IsNull(this.tableProject.ProjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull()
            {
                this[this.tableProject.ProjectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectDescNull()
            {
                return this.IsNull(this.tableProject.ProjectDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectDescNull()
            {
                this[this.tableProject.ProjectDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectDateNull()
            {
                return this.IsNull(this.tableProject.ProjectDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectDateNull()
            {
                this[this.tableProject.ProjectDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull()
            {
                return this.IsNull(this.tableProject.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull()
            {
                this[this.tableProject.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCourseNameNull()
            {
                return this.IsNull(this.tableProject.CourseNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCourseNameNull()
            {
                this[this.tableProject.CourseNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNameNull()
            {
                return this.IsNull(this.tableProject.LanguageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNameNull()
            {
                this[this.tableProject.LanguageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelNameNull()
            {
                return this.IsNull(this.tableProject.LevelNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelNameNull()
            {
                this[this.tableProject.LevelNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCourseIDNull()
            {
                return this.IsNull(this.tableProject.CourseIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCourseIDNull()
            {
                this[this.tableProject.CourseIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageIDNull()
            {
                return this.IsNull(this.tableProject.LanguageIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageIDNull()
            {
                this[this.tableProject.LanguageIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelIDNull()
            {
                return this.IsNull(this.tableProject.LevelIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelIDNull()
            {
                this[this.tableProject.LevelIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectOfPersonRow[] GetProjectOfPersonRows()
            {
                if ((this.Table.ChildRelations["{A3CC4097-5BC5-49BC-8BC5-4CABF2E683DB}"] == null))
                {
                    return new ProjectOfPersonRow[0];
                }
                else
                {
                    return ((ProjectOfPersonRow[])(base.GetChildRows(this.Table.ChildRelations["{A3CC4097-5BC5-49BC-8BC5-4CABF2E683DB}"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectOfPersonRow : global::System.Data.DataRow
        {
            
            private ProjectOfPersonDataTable tableProjectOfPerson;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectOfPersonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableProjectOfPerson = ((ProjectOfPersonDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonID
            {
                get
                {
                    return ((int)(this[this.tableProjectOfPerson.PersonIDColumn]));
                }
                set
                {
                    this[this.tableProjectOfPerson.PersonIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProjectID
            {
                get
                {
                    return ((int)(this[this.tableProjectOfPerson.ProjectIDColumn]));
                }
                set
                {
                    this[this.tableProjectOfPerson.ProjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProjectOfPerson.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'ProjectOfPerson\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProjectOfPerson.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProjectOfPerson.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'ProjectOfPerson\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProjectOfPerson.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableProjectOfPerson.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectName\' in table \'ProjectOfPerson\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableProjectOfPerson.ProjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow
            {
                get
                {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["{A3CC4097-5BC5-49BC-8BC5-4CABF2E683DB}"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["{A3CC4097-5BC5-49BC-8BC5-4CABF2E683DB}"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Person_ReportRow Person_ReportRow
            {
                get
                {
                    return ((Person_ReportRow)(this.GetParentRow(this.Table.ParentRelations["{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}2"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}2"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonRow PersonRow
            {
                get
                {
                    return ((PersonRow)(this.GetParentRow(this.Table.ParentRelations["{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["{43FB0FB6-A9BE-4176-99B3-7EDD1E85F47C}"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull()
            {
                return this.IsNull(this.tableProjectOfPerson.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull()
            {
                this[this.tableProjectOfPerson.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull()
            {
                return this.IsNull(this.tableProjectOfPerson.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull()
            {
                this[this.tableProjectOfPerson.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull()
            {
                return this.IsNull(this.tableProjectOfPerson.ProjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull()
            {
                this[this.tableProjectOfPerson.ProjectNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CourseRow : global::System.Data.DataRow
        {
            
            private CourseDataTable tableCourse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CourseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableCourse = ((CourseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CourseID
            {
                get
                {
                    return ((int)(this[this.tableCourse.CourseIDColumn]));
                }
                set
                {
                    this[this.tableCourse.CourseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CourseName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableCourse.CourseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CourseName\' in table \'Course\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableCourse.CourseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCourseNameNull()
            {
                return this.IsNull(this.tableCourse.CourseNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCourseNameNull()
            {
                this[this.tableCourse.CourseNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LanguageRow : global::System.Data.DataRow
        {
            
            private LanguageDataTable tableLanguage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LanguageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableLanguage = ((LanguageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LanguageID
            {
                get
                {
                    return ((int)(this[this.tableLanguage.LanguageIDColumn]));
                }
                set
                {
                    this[this.tableLanguage.LanguageIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLanguage.LanguageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageName\' in table \'Language\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableLanguage.LanguageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNameNull()
            {
                return this.IsNull(this.tableLanguage.LanguageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNameNull()
            {
                this[this.tableLanguage.LanguageNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LevelRow : global::System.Data.DataRow
        {
            
            private LevelDataTable tableLevel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LevelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableLevel = ((LevelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LevelID
            {
                get
                {
                    return ((int)(this[this.tableLevel.LevelIDColumn]));
                }
                set
                {
                    this[this.tableLevel.LevelIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LevelName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLevel.LevelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LevelName\' in table \'Level\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableLevel.LevelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelNameNull()
            {
                return this.IsNull(this.tableLevel.LevelNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelNameNull()
            {
                this[this.tableLevel.LevelNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FormsRow : global::System.Data.DataRow
        {
            
            private FormsDataTable tableForms;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableForms = ((FormsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FormID
            {
                get
                {
                    return ((int)(this[this.tableForms.FormIDColumn]));
                }
                set
                {
                    this[this.tableForms.FormIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FormName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableForms.FormNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'FormName\' in table \'Forms\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableForms.FormNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFormNameNull()
            {
                return this.IsNull(this.tableForms.FormNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFormNameNull()
            {
                this[this.tableForms.FormNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccessLevelRow[] GetAccessLevelRows()
            {
                if ((this.Table.ChildRelations["{0104AAE5-4F94-4430-A66C-7A6DBE874D57}"] == null))
                {
                    return new AccessLevelRow[0];
                }
                else
                {
                    return ((AccessLevelRow[])(base.GetChildRows(this.Table.ChildRelations["{0104AAE5-4F94-4430-A66C-7A6DBE874D57}"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Person_ReportRow : global::System.Data.DataRow
        {
            
            private Person_ReportDataTable tablePerson_Report;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Person_ReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePerson_Report = ((Person_ReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tablePerson_Report.PersonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonID\' in table \'Person_Report\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePerson_Report.PersonIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
