/*
 * A Windows Forms dialog for editing the ProjectOfPerson table, where each row links a student
 * number (PersonID) to a project number (ProjectID). Load fills the table from the database
 * through its table adapter. A single BindingSource over that table feeds the grid, the two ID
 * text boxes and three name labels, so moving in any one of them moves all of them. Save pushes
 * pending edits into the dataset and then writes them back through the TableAdapterManager, while
 * Refresh discards them and reloads. Because KeyPreview is on, the form's KeyDown sees keys first
 * and routes shortcuts to the same toolbar buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace projeh
{
    public class Form_person_projeh : Form
    {
        /// <summary>
        /// In-memory copy of the ProjectOfPerson table that every bound control reads and edits;
        /// nothing reaches the database until the save handler runs UpdateAll on it.
        /// </summary>
        private DataSet_projeh dataSet_projeh;
        private BindingSource projectOfPersonBindingSource;
        private projeh.DataSet_projehTableAdapters.ProjectOfPersonTableAdapter projectOfPersonTableAdapter;
        /// <summary>
        /// Only the ProjectOfPerson adapter is assigned here and every other adapter is set to
        /// null, so UpdateAll writes changes to that one table.
        /// </summary>
        private projeh.DataSet_projehTableAdapters.TableAdapterManager tableAdapterManager;
        private BindingNavigator projectOfPersonBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton projectOfPersonBindingNavigatorSaveItem;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private TextBox textBox_Id_st;
        private TextBox textBox_Id_pr;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;
        private Label label_Projectname;
        private Label label_Firstname;
        private Label label_Lastname;
        private DataGridViewTextBoxColumn personIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn projectIDDataGridViewTextBoxColumn;
        private ToolStripButton toolStripButton_Search;
        private ToolStripButton toolStripButton1;
        private IContainer components = null;

        public Form_person_projeh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The edit has to be closed at every level before UpdateAll, in this order: validate the
        /// form, write the focused box, end the grid's cell edit, then end the binding source's row
        /// edit. Otherwise the row being typed in is still uncommitted and is not saved.
        /// </summary>
        private void projectOfPersonBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the focused box's text and the grid's cell edit out of the
                // row: write them into it.
                Program.WriteFocusedBox(this);
                this.dataGridView1.EndEdit();
                this.projectOfPersonBindingSource.EndEdit();
                // UpdateAll returns the number of rows written, so a save with no changes returns
                // 0 and shows no message.
                if (this.tableAdapterManager.UpdateAll(this.dataSet_projeh) > 0)
                {
                    MessageBox.Show(Properties.Settings.Default.Saveed_Success, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }


        }


        private void Form_person_projeh_Load(object sender, EventArgs e)
        {
            try
            {
                // ClearBeforeFill is true, so Fill replaces the table's rows and returns how many
                // were loaded; focus goes to the student box only when at least one row came back.
                if (this.projectOfPersonTableAdapter.Fill(this.dataSet_projeh.ProjectOfPerson) > 0)
                {
                    this.textBox_Id_st.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Each shortcut calls PerformClick on a navigator or toolbar button, so the key runs
        /// exactly the same handler as the mouse: Home/End/PageDown/PageUp navigate, Insert adds,
        /// F2 saves, F5 refreshes, F3 searches, Esc closes and F4 does nothing.
        /// </summary>
        private void Form_person_projeh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Home:
                    this.projectOfPersonBindingNavigator.MoveFirstItem.PerformClick();
                    break;

                case Keys.End:
                    this.projectOfPersonBindingNavigator.MoveLastItem.PerformClick();
                    break;

                case Keys.Next:
                    this.projectOfPersonBindingNavigator.MoveNextItem.PerformClick();
                    break;

                case Keys.Prior:
                    this.projectOfPersonBindingNavigator.MovePreviousItem.PerformClick();
                    break;

                case Keys.Insert:
                    this.projectOfPersonBindingNavigator.AddNewItem.PerformClick();
                    break;

                // In a text box, Delete erases a character there and removes no record.
                case Keys.Delete:
                    if (!(this.ActiveControl is TextBox))
                        this.projectOfPersonBindingNavigator.DeleteItem.PerformClick();
                    break;

                case Keys.F2:
                    this.projectOfPersonBindingNavigatorSaveItem.PerformClick();
                    break;

                case Keys.F5:
                    this.toolStripButton_Refresh.PerformClick();
                    break;

                case Keys.F3:
                    this.toolStripButton_Search.PerformClick();
                    break;

                case Keys.F4:
                    break;


                case Keys.Escape:
                    this.Close();
                    break;
            }

        }


        /// <summary>
        /// Enter moves focus to the project box; together with the next handler it makes Enter
        /// toggle between the two ID boxes.
        /// </summary>
        private void textBox_Id_st_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                    textBox_Id_pr.Focus();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void textBox_Id_pr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Enter)
                    textBox_Id_st.Focus();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the grid's edit first keeps a half-typed cell from being committed
                // into a row that Clear is about to remove; any unsaved changes are discarded.
                this.dataGridView1.CancelEdit();
                this.dataSet_projeh.ProjectOfPerson.Clear();

                // The success message appears only if the reload returned at least one row.
                if (this.projectOfPersonTableAdapter.Fill(this.dataSet_projeh.ProjectOfPerson) > 0)
                {
                    MessageBox.Show(Properties.Settings.Default.Refresh_Success, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void toolStripButton_Search_Click(object sender, EventArgs e)
        {
            // Asks for a student number and moves to that student's first link. Input that is not a
            // number moves nothing.
            int personId;
            if (int.TryParse(Microsoft.VisualBasic.Interaction.InputBox(this.label1.Text, this.Text, "", -1, -1), out personId))
            {
                // Find returns the index of the first row whose PersonID matches, or -1. For
                // example, if rows at positions 2 and 4 both hold PersonID 5, entering 5 moves the
                // current row to position 2.
                int position = this.projectOfPersonBindingSource.Find("PersonID", personId);
                if (position >= 0)
                {
                    this.projectOfPersonBindingSource.Position = position;
                }
                else
                {
                    MessageBox.Show(Properties.Settings.Default.Not_Found, Properties.Settings.Default.Program_Title,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The components container owns the navigator and the binding source, so disposing it
        /// releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and then wires them. The navigator gets its buttons and the binding
        /// source, and the source is set to the ProjectOfPerson member of the dataset. The text
        /// boxes bind PersonID and ProjectID, and the labels bind LastName, ProjectName and
        /// FirstName. The grid shows only the two hand-added ID columns because auto-generation is
        /// off. BeginInit and SuspendLayout hold back updates until all the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_person_projeh));
            this.projectOfPersonBindingNavigator = new BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.projectOfPersonBindingSource = new BindingSource(this.components);
            this.dataSet_projeh = new DataSet_projeh();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.projectOfPersonBindingNavigatorSaveItem = new ToolStripButton();
            this.toolStripButton_Refresh = new ToolStripButton();
            this.panel1 = new Panel();
            this.label_Lastname = new Label();
            this.label_Projectname = new Label();
            this.label_Firstname = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox_Id_st = new TextBox();
            this.textBox_Id_pr = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.personIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.projectIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.projectOfPersonTableAdapter = new projeh.DataSet_projehTableAdapters.ProjectOfPersonTableAdapter();
            this.tableAdapterManager = new projeh.DataSet_projehTableAdapters.TableAdapterManager();
            this.toolStripButton_Search = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            ((ISupportInitialize)(this.projectOfPersonBindingNavigator)).BeginInit();
            this.projectOfPersonBindingNavigator.SuspendLayout();
            ((ISupportInitialize)(this.projectOfPersonBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataSet_projeh)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // projectOfPersonBindingNavigator
            // 
            this.projectOfPersonBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.projectOfPersonBindingNavigator.BindingSource = this.projectOfPersonBindingSource;
            this.projectOfPersonBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.projectOfPersonBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.projectOfPersonBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.projectOfPersonBindingNavigatorSaveItem,
            this.toolStripButton_Refresh,
            this.toolStripButton_Search,
            this.toolStripButton1});
            this.projectOfPersonBindingNavigator.Location = new Point(0, 0);
            this.projectOfPersonBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.projectOfPersonBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.projectOfPersonBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.projectOfPersonBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.projectOfPersonBindingNavigator.Name = "projectOfPersonBindingNavigator";
            this.projectOfPersonBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.projectOfPersonBindingNavigator.Size = new Size(273, 25);
            this.projectOfPersonBindingNavigator.TabIndex = 0;
            this.projectOfPersonBindingNavigator.Text = "bindingNavigator1";
            Program.MendGrid(this.projectOfPersonBindingNavigator, this.dataGridView1);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // projectOfPersonBindingSource
            // 
            this.projectOfPersonBindingSource.DataMember = "ProjectOfPerson";
            this.projectOfPersonBindingSource.DataSource = this.dataSet_projeh;
            // 
            // dataSet_projeh
            // 
            this.dataSet_projeh.DataSetName = "DataSet_projeh";
            this.dataSet_projeh.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // projectOfPersonBindingNavigatorSaveItem
            // 
            this.projectOfPersonBindingNavigatorSaveItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.projectOfPersonBindingNavigatorSaveItem.Image = ((Image)(resources.GetObject("projectOfPersonBindingNavigatorSaveItem.Image")));
            this.projectOfPersonBindingNavigatorSaveItem.Name = "projectOfPersonBindingNavigatorSaveItem";
            this.projectOfPersonBindingNavigatorSaveItem.Size = new Size(23, 20);
            this.projectOfPersonBindingNavigatorSaveItem.Text = "Save Data";
            this.projectOfPersonBindingNavigatorSaveItem.Click += new EventHandler(this.projectOfPersonBindingNavigatorSaveItem_Click);
            // 
            // toolStripButton_Refresh
            // 
            this.toolStripButton_Refresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Refresh.Image = ((Image)(resources.GetObject("toolStripButton_Refresh.Image")));
            this.toolStripButton_Refresh.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new Size(23, 20);
            this.toolStripButton_Refresh.Text = "toolStripButton1";
            this.toolStripButton_Refresh.ToolTipText = "refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_Lastname);
            this.panel1.Controls.Add(this.label_Projectname);
            this.panel1.Controls.Add(this.label_Firstname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_Id_st);
            this.panel1.Controls.Add(this.textBox_Id_pr);
            this.panel1.Location = new Point(5, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(264, 79);
            this.panel1.TabIndex = 2;
            // 
            // label_Lastname
            // 
            this.label_Lastname.AutoSize = true;
            this.label_Lastname.DataBindings.Add(new Binding("Text", this.projectOfPersonBindingSource, "LastName", true));
            this.label_Lastname.Location = new Point(5, 9);
            this.label_Lastname.Name = "label_Lastname";
            this.label_Lastname.Size = new Size(0, 13);
            this.label_Lastname.TabIndex = 10;
            // 
            // label_Projectname
            // 
            this.label_Projectname.AutoSize = true;
            this.label_Projectname.DataBindings.Add(new Binding("Text", this.projectOfPersonBindingSource, "ProjectName", true));
            this.label_Projectname.Location = new Point(23, 37);
            this.label_Projectname.Name = "label_Projectname";
            this.label_Projectname.Size = new Size(0, 13);
            this.label_Projectname.TabIndex = 9;
            // 
            // label_Firstname
            // 
            this.label_Firstname.AutoSize = true;
            this.label_Firstname.DataBindings.Add(new Binding("Text", this.projectOfPersonBindingSource, "FirstName", true));
            this.label_Firstname.Location = new Point(63, 12);
            this.label_Firstname.Name = "label_Firstname";
            this.label_Firstname.Size = new Size(0, 13);
            this.label_Firstname.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(167, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "شماره دانشجویی : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(170, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "شماره پروژه : ";
            // 
            // textBox_Id_st
            // 
            this.textBox_Id_st.DataBindings.Add(new Binding("Text", this.projectOfPersonBindingSource, "PersonID", true));
            this.textBox_Id_st.Location = new Point(122, 9);
            this.textBox_Id_st.Name = "textBox_Id_st";
            this.textBox_Id_st.Size = new Size(44, 20);
            this.textBox_Id_st.TabIndex = 5;
            this.textBox_Id_st.KeyDown += new KeyEventHandler(this.textBox_Id_st_KeyDown);
            // 
            // textBox_Id_pr
            // 
            this.textBox_Id_pr.DataBindings.Add(new Binding("Text", this.projectOfPersonBindingSource, "ProjectID", true));
            this.textBox_Id_pr.Location = new Point(122, 37);
            this.textBox_Id_pr.Name = "textBox_Id_pr";
            this.textBox_Id_pr.Size = new Size(44, 20);
            this.textBox_Id_pr.TabIndex = 6;
            this.textBox_Id_pr.KeyDown += new KeyEventHandler(this.textBox_Id_pr_KeyDown);
            // 
            // dataGridView1
            // 
            // Rows are added through the navigator. Mono's grid would take its empty new row as
            // current when the Load fills the table, and add it as a row.
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.personIDDataGridViewTextBoxColumn,
            this.projectIDDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.projectOfPersonBindingSource;
            this.dataGridView1.Location = new Point(5, 120);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(262, 146);
            this.dataGridView1.TabIndex = 3;
            // 
            // personIDDataGridViewTextBoxColumn
            // 
            this.personIDDataGridViewTextBoxColumn.DataPropertyName = "PersonID";
            this.personIDDataGridViewTextBoxColumn.HeaderText = "شماره دانشجویی";
            this.personIDDataGridViewTextBoxColumn.Name = "personIDDataGridViewTextBoxColumn";
            this.personIDDataGridViewTextBoxColumn.Width = 105;
            // 
            // projectIDDataGridViewTextBoxColumn
            // 
            this.projectIDDataGridViewTextBoxColumn.DataPropertyName = "ProjectID";
            this.projectIDDataGridViewTextBoxColumn.HeaderText = "شماره پروژه";
            this.projectIDDataGridViewTextBoxColumn.Name = "projectIDDataGridViewTextBoxColumn";
            this.projectIDDataGridViewTextBoxColumn.Width = 105;
            // 
            // projectOfPersonTableAdapter
            // 
            this.projectOfPersonTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.AccessLevelTableAdapter = null;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Course_TableAdapter = null;
            this.tableAdapterManager.CourseTableAdapter = null;
            this.tableAdapterManager.FormsTableAdapter = null;
            this.tableAdapterManager.LanguageTableAdapter = null;
            this.tableAdapterManager.LevelTableAdapter = null;
            this.tableAdapterManager.LogTableAdapter = null;
            this.tableAdapterManager.MessagesTableAdapter = null;
            this.tableAdapterManager.PersonTableAdapter = null;
            this.tableAdapterManager.ProjectOfPersonTableAdapter = this.projectOfPersonTableAdapter;
            this.tableAdapterManager.ProjectTableAdapter = null;
            this.tableAdapterManager.SettingsTableAdapter = null;
            this.tableAdapterManager.UniversityTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = projeh.DataSet_projehTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.UsersTableAdapter = null;
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Search.Image = ((Image)(resources.GetObject("toolStripButton_Search.Image")));
            this.toolStripButton_Search.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new Size(23, 20);
            this.toolStripButton_Search.Text = "toolStripButton1";
            this.toolStripButton_Search.Click += new EventHandler(this.toolStripButton_Search_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // Form_person_projeh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.GhostWhite;
            this.ClientSize = new Size(273, 271);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.projectOfPersonBindingNavigator);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_person_projeh";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پروژه های دانشجویان";
            this.Load += new EventHandler(this.Form_person_projeh_Load);
            this.KeyDown += new KeyEventHandler(this.Form_person_projeh_KeyDown);
            ((ISupportInitialize)(this.projectOfPersonBindingNavigator)).EndInit();
            this.projectOfPersonBindingNavigator.ResumeLayout(false);
            this.projectOfPersonBindingNavigator.PerformLayout();
            ((ISupportInitialize)(this.projectOfPersonBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataSet_projeh)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
