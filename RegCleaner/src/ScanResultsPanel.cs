/*
 * Lists scan results in a check-box grid and writes the user's choices back. ReloadResults takes a
 * registry tree and a table of extra rows, makes a fresh results table, has LoadWorker fill it
 * with one row per tree item followed by one row per extra row, and then binds it to the grid.
 * Tree rows carry their category index, and their order within each category lets ApplySelections
 * copy each row's check state back onto the matching tree node before hiding the panel. The save
 * button writes every row that is not checked to an XML file. TextProvider supplies two strings to
 * its base parser, and EntryInfo holds one entry's name, key, data, size, time and default flag.
 */
using RegCleaner;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

public sealed class ScanResultsPanel : System.Windows.Forms.UserControl
{
    /// <summary>
    /// The tree that rows are built from and that ApplySelections writes check states into.
    /// ReloadResults sets it.
    /// </summary>
    private TreeModel tree;

    /// <summary>
    /// ReloadResults rebuilds this table on each call, and LoadWorker fills it on the worker
    /// thread. ApplySelections, the save button and the select-all box read or change it. It is
    /// null until the first reload.
    /// </summary>
    private DataTable resultsTable;

    private bool reloadRequested = false;

    /// <summary>
    /// Its rows are added after all tree rows, and only three of its columns are copied.
    /// </summary>
    private DataTable extraTable;

    /// <summary>
    /// ReloadResults sets this to the same object as tree.
    /// </summary>
    private TreeModel previousTree;

    private ComponentFactory.Krypton.Toolkit.KryptonDataGridView resultsGrid;

    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox selectAllCheckBox;

    private System.Windows.Forms.SaveFileDialog saveFileDialog;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;

    public System.ComponentModel.BackgroundWorker LoadWorker;

    private ComponentFactory.Krypton.Toolkit.KryptonPalette palette;

    private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn selectColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn indexColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn categoryIndexColumn;

    private System.Windows.Forms.DataGridViewImageColumn iconColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn aliasColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn rootColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn subKeyColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn valueNameColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;

    public ActionPanel SaveButton;

    public ActionPanel CloseButton;

    private MainForm owner;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Localized texts are set after InitializeComponent, so they replace whatever that method gave
    /// the same properties.
    /// </summary>
    public ScanResultsPanel()
    {
        this.InitializeComponent();
        this.SaveButton.Text = ResourceStrings.LocalizedString330();
        this.CloseButton.Text = ResourceStrings.LocalizedString329();
        this.selectAllCheckBox.Text = ResourceStrings.LocalizedString326();
        this.saveFileDialog.Title = ResourceStrings.LocalizedString324();
        this.titleLabel.Text = ResourceStrings.LocalizedString322();
        this.categoryIndexColumn.HeaderText = ResourceStrings.LocalizedString320();
        this.nameColumn.HeaderText = ResourceStrings.LocalizedString321();
        this.aliasColumn.HeaderText = ResourceStrings.LocalizedString325();
        this.rootColumn.HeaderText = ResourceStrings.LocalizedString323();
        this.subKeyColumn.HeaderText = ResourceStrings.LocalizedString327();
        this.valueNameColumn.HeaderText = ResourceStrings.LocalizedString328();
        this.valueColumn.HeaderText = ResourceStrings.LocalizedString319();
    }

    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get
        {
            System.Windows.Forms.CreateParams result = base.CreateParams;
            // ORs one flag into the extended window style and keeps any bits the base class
            // already set.
            result.ExStyle |= 33554432;
            return result;
        }
    }

    private MainForm GetOwner()
    {
        return this.owner;
    }

    public void SetOwner(MainForm form)
    {
        this.owner = form;
    }

    /// <summary>
    /// Builds a new table each call, takes the tree and extra rows, fills them on the worker and
    /// binds the result. The cursor and the panel are reset even if loading throws.
    /// </summary>
    public void ReloadResults(bool reload)
    {
        TreeModel treeModel = null;
        this.reloadRequested = reload;
        try
        {
            // A new table rather than a cleared one: the grid stays bound to the old table until
            // the rebind below, so it never shows a half-filled table.
            this.resultsTable = new DataTable(StringResolver.ResolveString(-1703037208));
            this.Cursor = Cursors.WaitCursor;
            // After these lines, tree and previousTree are the same object.
            treeModel = LicenseInfo.GetRegistryTree();
            this.tree = treeModel;
            this.previousTree = treeModel;
            this.extraTable = LicenseInfo.GetFileRows();
            // These column names must match the names LoadWorker_DoWork and ApplySelections index
            // by and the DataPropertyName values in InitializeComponent; a mismatch makes row
            // access by name throw or leaves grid columns empty.
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703029592), typeof(int));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703029598), typeof(int));
            // The check state is stored as a CheckState, not a bool, and ApplySelections and the
            // save button cast it back to that type.
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703029546), typeof(CheckState));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703029558), typeof(System.Drawing.Image));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703038972), typeof(string));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703038954), typeof(string));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703038918), typeof(string));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703038936), typeof(string));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703038883), typeof(string));
            this.resultsTable.Columns.Add(StringResolver.ResolveString(-1703029506), typeof(string));
            this.LoadWorker.RunWorkerAsync();
            System.Threading.Thread.Sleep(100);
            // Pump messages until the worker is done, so the panel keeps painting while the caller
            // still gets a full table when this method returns. The panel takes no clicks
            // meanwhile, so nothing reads or changes the table the worker fills.
            this.Enabled = false;
            while (true)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                if (!this.LoadWorker.IsBusy)
                {
                    break;
                }
            }
            // The table is bound only after the loop, so if anything above throws, the grid keeps
            // its previous source.
            this.resultsGrid.DataSource = this.resultsTable;
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    public TreeModel GetTree()
    {
        return this.tree;
    }

    private void SetTree(TreeModel treeModel)
    {
        this.tree = treeModel;
    }

    /// <summary>
    /// ApplySelections relies on this row order: each category's items in turn, then the extra
    /// rows. rowIndex keeps counting across all of them. Example: with categories of 2 and 3 items
    /// and one extra row, the indexes are 0 to 5 and the category column reads 0,0,1,1,1 and then
    /// empty.
    /// </summary>
    private void LoadWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        RegistryNode category = null;
        DataRow newRow = null;
        int rowIndex = 0;
        this.resultsTable.Rows.Clear();
        for (int i = 0; i < this.tree.Entities().Count; i++)
        {
            category = this.tree.Entities()[i] as RegistryNode;
            IEnumerator<RegistryNodeBase> enumerator = category.Items().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // Each item is cast to RegistryNode. An item of another type throws, which
                    // stops the fill and keeps the rows added so far, because the worker passes
                    // the error to an empty completion handler.
                    RegistryNode current = (RegistryNode)enumerator.Current;
                    newRow = this.resultsTable.NewRow();
                    newRow[StringResolver.ResolveString(-1703029592)] = rowIndex;
                    newRow[StringResolver.ResolveString(-1703029598)] = i;
                    newRow[StringResolver.ResolveString(-1703029546)] = current.GetCheckState();
                    newRow[StringResolver.ResolveString(-1703038972)] = current.GetName();
                    // Tree rows and extra rows all get the same icon.
                    newRow[StringResolver.ResolveString(-1703029558)] = ImageResources.GetImage19();
                    newRow[StringResolver.ResolveString(-1703038954)] = current.GetAlias();
                    newRow[StringResolver.ResolveString(-1703038918)] = current.Root;
                    newRow[StringResolver.ResolveString(-1703038936)] = current.SubKey;
                    newRow[StringResolver.ResolveString(-1703038883)] = current.GetValueName();
                    newRow[StringResolver.ResolveString(-1703029506)] = current.GetRegistryValue();
                    this.resultsTable.Rows.Add(newRow);
                    rowIndex = rowIndex + 1;
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }
        IEnumerator enumerator1 = this.extraTable.Rows.GetEnumerator();
        try
        {
            while (enumerator1.MoveNext())
            {
                // Extra rows get no category index and no check state, so both stay DBNull.
                // ApplySelections therefore skips them, and the save button always exports them.
                DataRow extraRow = (DataRow)enumerator1.Current;
                DataRow newExtraRow = this.resultsTable.NewRow();
                newExtraRow[StringResolver.ResolveString(-1703029592)] = rowIndex;
                newExtraRow[StringResolver.ResolveString(-1703029558)] = ImageResources.GetImage19();
                // Only three columns are copied, into the alias, sub-key and value-name columns;
                // name, root and value stay empty.
                newExtraRow[StringResolver.ResolveString(-1703038954)] = extraRow[StringResolver.ResolveString(-1703038707)];
                newExtraRow[StringResolver.ResolveString(-1703038936)] = extraRow[StringResolver.ResolveString(-1703038717)];
                newExtraRow[StringResolver.ResolveString(-1703038883)] = extraRow[StringResolver.ResolveString(-1703038670)];
                this.resultsTable.Rows.Add(newExtraRow);
                rowIndex = rowIndex + 1;
            }
        }
        finally
        {
            IDisposable disposable = enumerator1 as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.ApplySelections();
    }

    /// <summary>
    /// Matches rows to nodes by category index and by position within that category, then hides the
    /// panel. Nothing happens if no reload has run.
    /// </summary>
    public void ApplySelections()
    {
        // Commits the cell being edited, so a check box the user just clicked reaches the table
        // before it is read.
        this.resultsGrid.EndEdit();
        int nodeIndex = 0;
        int currentCategory = 0;
        if (this.resultsTable != null)
        {
            for (int i = 0; i < this.resultsTable.Rows.Count; i++)
            {
                // Commits any pending edit on the row, such as one left by the select-all box,
                // before its values are read.
                this.resultsTable.Rows[i].EndEdit();
                // Extra rows have a DBNull category, so they are skipped without advancing
                // nodeIndex.
                if (!(this.resultsTable.Rows[i][StringResolver.ResolveString(-1703029598)] is DBNull))
                {
                    int category = (int)this.resultsTable.Rows[i][StringResolver.ResolveString(-1703029598)];
                    // nodeIndex restarts at 0 on each new category. Example: categories 0,0,1 map
                    // to items 0 and 1 of category 0, then item 0 of category 1. Category 0 needs
                    // no reset because currentCategory starts at 0.
                    if (currentCategory != category)
                    {
                        nodeIndex = 0;
                        currentCategory = category;
                    }
                    ((RegistryNode)this.tree.Entities()[category].Items()[nodeIndex]).SetCheckState((CheckState)this.resultsTable.Rows[i][StringResolver.ResolveString(-1703029546)]);
                    nodeIndex = nodeIndex + 1;
                }
            }
            this.SetTree(this.tree);
            this.Visible = false;
        }
    }

    private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
    }

    /// <summary>
    /// Exports rows whose check state is DBNull or anything other than Checked, so extra rows and
    /// unchecked or indeterminate tree rows are written and checked rows are left out. Only the six
    /// text columns go into the file.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            DataTable dataTable = new DataTable(StringResolver.ResolveString(-1703029519));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703038972), typeof(string));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703038954), typeof(string));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703038918), typeof(string));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703038936), typeof(string));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703038883), typeof(string));
            dataTable.Columns.Add(StringResolver.ResolveString(-1703029506), typeof(string));
            foreach (DataRow row in this.resultsTable.Rows)
            {
                // A row that fails to copy is logged and skipped, and the remaining rows are still
                // exported.
                try
                {
                    object checkState = row[StringResolver.ResolveString(-1703029546)];
                    if ((checkState == DBNull.Value ? true : (CheckState)checkState != CheckState.Checked))
                    {
                        DataRow dataRow = dataTable.NewRow();
                        dataRow[StringResolver.ResolveString(-1703038972)] = row[StringResolver.ResolveString(-1703038972)];
                        dataRow[StringResolver.ResolveString(-1703038954)] = row[StringResolver.ResolveString(-1703038954)];
                        dataRow[StringResolver.ResolveString(-1703038918)] = row[StringResolver.ResolveString(-1703038918)];
                        dataRow[StringResolver.ResolveString(-1703038936)] = row[StringResolver.ResolveString(-1703038936)];
                        dataRow[StringResolver.ResolveString(-1703038883)] = row[StringResolver.ResolveString(-1703038883)];
                        dataRow[StringResolver.ResolveString(-1703029506)] = row[StringResolver.ResolveString(-1703029506)];
                        dataTable.Rows.Add(dataRow);
                    }
                }
                catch (Exception exception)
                {
                    DeepClean.Mlogger.Write(exception.Message);
                }
            }
            // The file is written even when no row qualified.
            dataTable.WriteXml(this.saveFileDialog.FileName);
        }
    }

    /// <summary>
    /// Disposing the designer container also disposes the components added to it, such as the
    /// palette.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Grid columns bind through DataPropertyName to the names ReloadResults gives its table
    /// columns. The index, category and name columns are hidden. The select-all box copies its own
    /// check state into every row and commits each row as it goes.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        this.resultsGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
        this.selectColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
        this.indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.categoryIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.aliasColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rootColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.valueNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.palette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
        this.selectAllCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.LoadWorker = new System.ComponentModel.BackgroundWorker();
        this.CloseButton = new ActionPanel();
        this.SaveButton = new ActionPanel();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        base.SuspendLayout();
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.AllowUserToOrderColumns = true;
        this.resultsGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle.BackColor = Color.FromArgb(220, 232, 246);
        this.resultsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        this.resultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.resultsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DataGridViewColumnCollection columns = this.resultsGrid.Columns;
        DataGridViewColumn[] dataGridViewColumnArray = new DataGridViewColumn[] { this.selectColumn, this.indexColumn, this.categoryIndexColumn, this.iconColumn, this.nameColumn, this.aliasColumn, this.rootColumn, this.subKeyColumn, this.valueNameColumn, this.valueColumn };
        columns.AddRange(dataGridViewColumnArray);
        this.resultsGrid.Location = new System.Drawing.Point(0, 47);
        this.resultsGrid.MultiSelect = false;
        this.resultsGrid.Name = StringResolver.ResolveString(-1703029533);
        this.resultsGrid.Palette = this.palette;
        this.resultsGrid.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
        this.resultsGrid.RowHeadersVisible = false;
        this.resultsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
        this.resultsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Navy;
        this.resultsGrid.Size = new System.Drawing.Size(630, 330);
        this.resultsGrid.TabIndex = 0;
        this.selectColumn.DataPropertyName = StringResolver.ResolveString(-1703029546);
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.NullValue = false;
        this.selectColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.selectColumn.FalseValue = null;
        this.selectColumn.FillWeight = 20f;
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.IndeterminateValue = null;
        this.selectColumn.Name = StringResolver.ResolveString(-1703029741);
        this.selectColumn.Resizable = DataGridViewTriState.True;
        this.selectColumn.TrueValue = null;
        this.selectColumn.Width = 7;
        this.indexColumn.DataPropertyName = StringResolver.ResolveString(-1703029592);
        this.indexColumn.HeaderText = StringResolver.ResolveString(-1703029753);
        this.indexColumn.Name = StringResolver.ResolveString(-1703029703);
        this.indexColumn.Visible = false;
        this.indexColumn.Width = 35;
        this.categoryIndexColumn.DataPropertyName = StringResolver.ResolveString(-1703029598);
        this.categoryIndexColumn.HeaderText = ResourceStrings.LocalizedString320();
        this.categoryIndexColumn.Name = StringResolver.ResolveString(-1703029714);
        this.categoryIndexColumn.Visible = false;
        this.categoryIndexColumn.Width = 46;
        this.iconColumn.DataPropertyName = StringResolver.ResolveString(-1703029558);
        this.iconColumn.FillWeight = 50f;
        this.iconColumn.HeaderText = string.Empty;
        this.iconColumn.Name = StringResolver.ResolveString(-1703029668);
        this.iconColumn.Width = 7;
        this.nameColumn.DataPropertyName = StringResolver.ResolveString(-1703038972);
        this.nameColumn.FillWeight = 50f;
        this.nameColumn.HeaderText = ResourceStrings.LocalizedString321();
        this.nameColumn.Name = StringResolver.ResolveString(-1703029677);
        this.nameColumn.Visible = false;
        this.nameColumn.Width = 62;
        this.aliasColumn.DataPropertyName = StringResolver.ResolveString(-1703038954);
        this.aliasColumn.HeaderText = ResourceStrings.LocalizedString325();
        this.aliasColumn.Name = StringResolver.ResolveString(-1703029633);
        this.aliasColumn.ReadOnly = true;
        this.aliasColumn.Resizable = DataGridViewTriState.True;
        this.aliasColumn.Width = 95;
        this.rootColumn.DataPropertyName = StringResolver.ResolveString(-1703038918);
        this.rootColumn.HeaderText = ResourceStrings.LocalizedString323();
        this.rootColumn.Name = StringResolver.ResolveString(-1703029654);
        this.rootColumn.ReadOnly = true;
        this.rootColumn.Width = 83;
        this.subKeyColumn.DataPropertyName = StringResolver.ResolveString(-1703038936);
        this.subKeyColumn.HeaderText = ResourceStrings.LocalizedString327();
        this.subKeyColumn.Name = StringResolver.ResolveString(-1703028837);
        this.subKeyColumn.ReadOnly = true;
        this.subKeyColumn.Width = 78;
        this.valueNameColumn.DataPropertyName = StringResolver.ResolveString(-1703038883);
        this.valueNameColumn.FillWeight = 60f;
        this.valueNameColumn.HeaderText = ResourceStrings.LocalizedString328();
        this.valueNameColumn.Name = StringResolver.ResolveString(-1703028853);
        this.valueNameColumn.ReadOnly = true;
        this.valueNameColumn.Width = 65;
        this.valueColumn.DataPropertyName = StringResolver.ResolveString(-1703029506);
        this.valueColumn.HeaderText = ResourceStrings.LocalizedString319();
        this.valueColumn.Name = StringResolver.ResolveString(-1703028806);
        this.valueColumn.ReadOnly = true;
        this.valueColumn.Width = 60;
        this.palette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
        this.palette.BaseRenderMode = ComponentFactory.Krypton.Toolkit.RendererMode.Office2010;
        this.palette.Images.CheckBox.CheckedDisabled = ImageResources.GetImage81();
        this.palette.Images.CheckBox.CheckedNormal = ImageResources.GetImage80();
        this.palette.Images.CheckBox.CheckedPressed = ImageResources.GetImage80();
        this.palette.Images.CheckBox.CheckedTracking = ImageResources.GetImage80();
        this.palette.Images.CheckBox.UncheckedDisabled = ImageResources.GetImage83();
        this.palette.Images.CheckBox.UncheckedNormal = ImageResources.GetImage82();
        this.palette.Images.CheckBox.UncheckedPressed = ImageResources.GetImage82();
        this.palette.Images.CheckBox.UncheckedTracking = ImageResources.GetImage82();
        this.selectAllCheckBox.Images.CheckedNormal = ImageResources.GetImage80();
        this.selectAllCheckBox.Images.CheckedPressed = ImageResources.GetImage80();
        this.selectAllCheckBox.Images.CheckedTracking = ImageResources.GetImage80();
        this.selectAllCheckBox.Images.UncheckedNormal = ImageResources.GetImage82();
        this.selectAllCheckBox.Images.UncheckedPressed = ImageResources.GetImage82();
        this.selectAllCheckBox.Images.UncheckedTracking = ImageResources.GetImage82();
        this.selectAllCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.selectAllCheckBox.Location = new System.Drawing.Point(28, 392);
        this.selectAllCheckBox.Name = StringResolver.ResolveString(-1703028824);
        this.selectAllCheckBox.Size = new System.Drawing.Size(82, 19);
        this.selectAllCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.selectAllCheckBox.StateCommon.ShortText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703050521), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.selectAllCheckBox.TabIndex = 15;
        this.selectAllCheckBox.Text = ResourceStrings.LocalizedString326();
        this.selectAllCheckBox.Values.Text = ResourceStrings.LocalizedString326();
        this.selectAllCheckBox.CheckedChanged += delegate (object sender, EventArgs args)
        {
            try
            {
                int i = 0;
                this.Cursor = Cursors.WaitCursor;
                while (i < this.resultsTable.Rows.Count)
                {
                    this.resultsTable.Rows[i][StringResolver.ResolveString(-1703029546)] = this.selectAllCheckBox.CheckState;
                    this.resultsTable.Rows[i].EndEdit();
                    i = i + 1;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        ;
        this.saveFileDialog.DefaultExt = StringResolver.ResolveString(-1703028775);
        this.saveFileDialog.FileName = StringResolver.ResolveString(-1703028781);
        this.saveFileDialog.Filter = StringResolver.ResolveString(-1703028798);
        this.saveFileDialog.Title = ResourceStrings.LocalizedString324();
        this.titleLabel.Location = new System.Drawing.Point(-2, 3);
        this.titleLabel.Name = StringResolver.ResolveString(-1703031258);
        this.titleLabel.Size = new System.Drawing.Size(215, 32);
        this.titleLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.titleLabel.StateCommon.ShortText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703049215), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.titleLabel.TabIndex = 50;
        this.titleLabel.Values.Text = ResourceStrings.LocalizedString322();
        this.LoadWorker.DoWork += new DoWorkEventHandler(this.LoadWorker_DoWork);
        this.LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.LoadWorker_RunWorkerCompleted);
        this.CloseButton.BackColor = Color.Transparent;
        this.CloseButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.CloseButton.SetActive(false);
        this.CloseButton.Location = new System.Drawing.Point(480, 392);
        this.CloseButton.Name = StringResolver.ResolveString(-1703028768);
        this.CloseButton.SetHighlighted(false);
        this.CloseButton.Size = new System.Drawing.Size(136, 31);
        this.CloseButton.TabIndex = 52;
        this.CloseButton.SetTextColor(Color.White);
        this.CloseButton.AddAction(new System.EventHandler(this.CloseButton_Click));
        this.SaveButton.BackColor = Color.Transparent;
        this.SaveButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.SaveButton.SetActive(false);
        this.SaveButton.Location = new System.Drawing.Point(337, 392);
        this.SaveButton.Name = StringResolver.ResolveString(-1703028970);
        this.SaveButton.SetHighlighted(false);
        this.SaveButton.Size = new System.Drawing.Size(136, 31);
        this.SaveButton.TabIndex = 51;
        this.SaveButton.SetTextColor(Color.White);
        this.SaveButton.AddAction(new System.EventHandler(this.SaveButton_Click));
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        base.Controls.Add(this.CloseButton);
        base.Controls.Add(this.SaveButton);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.selectAllCheckBox);
        base.Controls.Add(this.resultsGrid);
        this.DoubleBuffered = true;
        base.Name = StringResolver.ResolveString(-1703028987);
        base.Size = new System.Drawing.Size(630, 440);
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private delegate void ProgressHandler(int percentage);
}

/// <summary>
/// Supplies its two strings to SizeUnitParser through the overridden Suffix and UnitName.
/// </summary>
public sealed class TextProvider : SizeUnitParser
{
    protected override string Suffix()
    {
        return StringResolver.ResolveString(-1703032155);
    }

    protected override string UnitName()
    {
        return StringResolver.ResolveString(-1703032148);
    }
}

/// <summary>
/// Mutable record of one entry with public fields; the constructors store their arguments without
/// checking them.
/// </summary>
public sealed class EntryInfo
{
    public string Name;

    public string Key;

    public string Data;

    public long Size;

    public DateTime Modified;

    public bool IsDefault;

    public EntryInfo(string name, string key, string data, long size, DateTime modified, bool isDefault)
    {
        this.Name = name;
        this.Key = key;
        this.Data = data;
        this.Size = size;
        this.Modified = modified;
        this.IsDefault = isDefault;
    }

    /// <summary>
    /// Short form for entries that have only a name and a size: Key and Data become empty strings,
    /// and Modified becomes DateTime.MinValue.
    /// </summary>
    public EntryInfo(string name, long size, bool isDefault)
    {
        this.Name = name;
        this.Key = string.Empty;
        this.Data = string.Empty;
        this.Size = size;
        this.Modified = DateTime.MinValue;
        this.IsDefault = isDefault;
    }
}
