using System.Drawing;
using System.Windows.Forms;

namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scan_Presenter));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnl_Main = new SysFramework.Tools.SysPanel.SysPanel();
            this.Main_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_header = new SysFramework.Tools.SysPanel.SysPanel();
            this.Header_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysMenuStrip1 = new SysFramework.Tools.SysMenuStrip.SysMenuStrip();
            this.file_toolStripMenuItem = new ToolStripMenuItem();
            this.addfiles_toolStripMenuItem = new ToolStripMenuItem();
            this.Addfolder_toolStripMenuItem = new ToolStripMenuItem();
            this.exit_toolStripMenuItem = new ToolStripMenuItem();
            this.help_toolStripMenuItem = new ToolStripMenuItem();
            this.aboutus = new ToolStripMenuItem();
            this.website = new ToolStripMenuItem();
            this.buy = new ToolStripMenuItem();
            this.support = new ToolStripMenuItem();
            this.reActivateLicenseToolStripMenuItem = new ToolStripMenuItem();
            this.pnl_menuStrip = new SysFramework.Tools.SysPanel.SysPanel();
            this.pnl_headerImg = new SysFramework.Tools.SysPanel.SysPanel();
            this.tabControl_split_merge = new TabControl();
            this.tabPage_AddPDF = new TabPage();
            this.Grid_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_merge = new SysFramework.Tools.SysButton.SysButton();
            this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
            this.pnl_gridView = new SysFramework.Tools.SysPanel.SysPanel();
            this.gv_Files = new DataGridView();
            this.pnl_addButtons = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysButton_movedown = new SysFramework.Tools.SysButton.SysButton();
            this.sysButton_moveup = new SysFramework.Tools.SysButton.SysButton();
            this.btn_removeall = new SysFramework.Tools.SysButton.SysButton();
            this.btn_Remove = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFiles = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFolders = new SysFramework.Tools.SysButton.SysButton();
            this.groupBox_merge_split_option = new GroupBox();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.CBMaintainFolderHierarchy = new CheckBox();
            this.txt_savingpath = new TextBox();
            this.rdo_save = new RadioButton();
            this.rdo_print = new RadioButton();
            this.chk_encryption = new CheckBox();
            this.btn_changepath = new SysFramework.Tools.SysButton.SysButton();
            this.tabpagedetails = new TabPage();
            this.tableLayoutPanel_step2 = new TableLayoutPanel();
            this.sysPanel3 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysbtnPreview = new SysFramework.Tools.SysButton.SysButton();
            this.sysButtongenerate = new SysFramework.Tools.SysButton.SysButton();
            this.sysButton_back = new SysFramework.Tools.SysButton.SysButton();
            this.panel_details = new Panel();
            this.groupBox1 = new GroupBox();
            this.lblpagenumber = new Label();
            this.lblvalues = new Label();
            this.linkLabel1 = new LinkLabel();
            this.lblpagerange = new Label();
            this.txtfiltervalue = new TextBox();
            this.cmbfilter = new ComboBox();
            this.groupBox3 = new GroupBox();
            this.chkmosaic = new CheckBox();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label20 = new Label();
            this.cmbhorizontaldis = new ComboBox();
            this.cmbverticaldis = new ComboBox();
            this.numericHorizontalDis = new NumericUpDown();
            this.numericVericalDis = new NumericUpDown();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label15 = new Label();
            this.label12 = new Label();
            this.rdodateandtime = new RadioButton();
            this.groupBox6 = new GroupBox();
            this.label10 = new Label();
            this.label4 = new Label();
            this.lblOpacityValue = new Label();
            this.cmbPluseMinus = new ComboBox();
            this.cmbRotation = new ComboBox();
            this.cmbLayer = new ComboBox();
            this.Layer = new Label();
            this.numericRotationDigree = new NumericUpDown();
            this.track_Opacity = new TrackBar();
            this.label19 = new Label();
            this.label29 = new Label();
            this.rdo_imagewatermark = new RadioButton();
            this.rdo_textwatermark = new RadioButton();
            this.grpimagewatermark = new GroupBox();
            this.chkImageScale = new CheckBox();
            this.label11 = new Label();
            this.sysButtonbrowse = new SysFramework.Tools.SysButton.SysButton();
            this.txtimagepath = new TextBox();
            this.label7 = new Label();
            this.grptextwatermark = new GroupBox();
            this.lbldateformat = new Label();
            this.cmbdatetime = new ComboBox();
            this.cmbfontstyle = new ComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.txtwatermark = new TextBox();
            this.cmb_colorchooser = new ComboBox();
            this.label2 = new Label();
            this.cmb_fontfamily = new ComboBox();
            this.label1 = new Label();
            this.cmb_cmbfontsize = new ComboBox();
            this.lbltextanddate = new Label();
            this.tab_status = new TabPage();
            this.toolTip1 = new ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.pnl_Main.SuspendLayout();
            this.Main_tableLayoutPanel.SuspendLayout();
            this.pnl_header.SuspendLayout();
            this.Header_sysTableLayoutPanel.SuspendLayout();
            this.sysMenuStrip1.SuspendLayout();
            this.pnl_menuStrip.SuspendLayout();
            this.tabControl_split_merge.SuspendLayout();
            this.tabPage_AddPDF.SuspendLayout();
            this.Grid_tableLayoutPanel.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            this.pnl_gridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).BeginInit();
            this.pnl_addButtons.SuspendLayout();
            this.groupBox_merge_split_option.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.tabpagedetails.SuspendLayout();
            this.tableLayoutPanel_step2.SuspendLayout();
            this.sysPanel3.SuspendLayout();
            this.panel_details.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHorizontalDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVericalDis)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationDigree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_Opacity)).BeginInit();
            this.grpimagewatermark.SuspendLayout();
            this.grptextwatermark.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.Main_tableLayoutPanel);
            this.pnl_Main.Dock = DockStyle.Fill;
            this.pnl_Main.DoubleBuffer = false;
            this.pnl_Main.IsCurledEdge = false;
            this.pnl_Main.Location = new Point(0, 0);
            this.pnl_Main.Margin = new Padding(0);
            this.pnl_Main.Movable = false;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_Main.Size = new Size(959, 592);
            this.pnl_Main.TabIndex = 0;
            // 
            // Main_tableLayoutPanel
            // 
            this.Main_tableLayoutPanel.ColumnCount = 1;
            this.Main_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Main_tableLayoutPanel.Controls.Add(this.pnl_header, 0, 0);
            this.Main_tableLayoutPanel.Controls.Add(this.tabControl_split_merge, 0, 1);
            this.Main_tableLayoutPanel.Dock = DockStyle.Fill;
            this.Main_tableLayoutPanel.Location = new Point(0, 0);
            this.Main_tableLayoutPanel.Margin = new Padding(0);
            this.Main_tableLayoutPanel.Name = "Main_tableLayoutPanel";
            this.Main_tableLayoutPanel.RowCount = 2;
            this.Main_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 18.41216F));
            this.Main_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 81.58784F));
            this.Main_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.Main_tableLayoutPanel.Size = new Size(959, 592);
            this.Main_tableLayoutPanel.TabIndex = 0;
            // 
            // pnl_header
            // 
            this.pnl_header.Controls.Add(this.Header_sysTableLayoutPanel);
            this.pnl_header.Dock = DockStyle.Fill;
            this.pnl_header.DoubleBuffer = false;
            this.pnl_header.IsCurledEdge = false;
            this.pnl_header.Location = new Point(0, 0);
            this.pnl_header.Margin = new Padding(0);
            this.pnl_header.Movable = false;
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_header.Size = new Size(959, 108);
            this.pnl_header.TabIndex = 0;
            // 
            // Header_sysTableLayoutPanel
            // 
            this.Header_sysTableLayoutPanel.ColumnCount = 1;
            this.Header_sysTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Header_sysTableLayoutPanel.Controls.Add(this.sysMenuStrip1, 0, 0);
            this.Header_sysTableLayoutPanel.Controls.Add(this.pnl_menuStrip, 0, 1);
            this.Header_sysTableLayoutPanel.Dock = DockStyle.Fill;
            this.Header_sysTableLayoutPanel.Location = new Point(0, 0);
            this.Header_sysTableLayoutPanel.Margin = new Padding(0);
            this.Header_sysTableLayoutPanel.Name = "Header_sysTableLayoutPanel";
            this.Header_sysTableLayoutPanel.RowCount = 2;
            this.Header_sysTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 26.53061F));
            this.Header_sysTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 73.46939F));
            this.Header_sysTableLayoutPanel.Size = new Size(959, 108);
            this.Header_sysTableLayoutPanel.TabIndex = 0;
            // 
            // sysMenuStrip1
            // 
            this.sysMenuStrip1.BackColor = SystemColors.Control;
            this.sysMenuStrip1.Dock = DockStyle.Fill;
            this.sysMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.help_toolStripMenuItem});
            this.sysMenuStrip1.Location = new Point(0, 0);
            this.sysMenuStrip1.Name = "sysMenuStrip1";
            this.sysMenuStrip1.Padding = new Padding(0);
            this.sysMenuStrip1.Size = new Size(959, 28);
            this.sysMenuStrip1.TabIndex = 0;
            this.sysMenuStrip1.Text = "sysMenuStrip1";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.addfiles_toolStripMenuItem,
            this.Addfolder_toolStripMenuItem,
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F1;
            this.file_toolStripMenuItem.Size = new Size(37, 28);
            this.file_toolStripMenuItem.Text = "File";
            this.file_toolStripMenuItem.ToolTipText = "File(Alt+F1)";
            // 
            // addfiles_toolStripMenuItem
            // 
            this.addfiles_toolStripMenuItem.Image = Properties.Resources.file_add;
            this.addfiles_toolStripMenuItem.Name = "addfiles_toolStripMenuItem";
            this.addfiles_toolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.A;
            this.addfiles_toolStripMenuItem.Size = new Size(171, 22);
            this.addfiles_toolStripMenuItem.Text = "Add File(s)";
            this.addfiles_toolStripMenuItem.TextAlign = ContentAlignment.MiddleRight;
            this.addfiles_toolStripMenuItem.Click += new System.EventHandler(this.addfiles_toolStripMenuItem_Click);
            // 
            // Addfolder_toolStripMenuItem
            // 
            this.Addfolder_toolStripMenuItem.Image = Properties.Resources.folder;
            this.Addfolder_toolStripMenuItem.Name = "Addfolder_toolStripMenuItem";
            this.Addfolder_toolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.O;
            this.Addfolder_toolStripMenuItem.Size = new Size(171, 22);
            this.Addfolder_toolStripMenuItem.Text = "Add Folder";
            this.Addfolder_toolStripMenuItem.Click += new System.EventHandler(this.Addfolder_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Image = Properties.Resources.closeimg;
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            this.exit_toolStripMenuItem.Size = new Size(171, 22);
            this.exit_toolStripMenuItem.Text = "Exit";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutus,
            this.website,
            this.buy,
            this.support,
            this.reActivateLicenseToolStripMenuItem});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.ShortcutKeys = Keys.F1;
            this.help_toolStripMenuItem.Size = new Size(44, 28);
            this.help_toolStripMenuItem.Text = "Help";
            this.help_toolStripMenuItem.ToolTipText = "Help(F1)";
            // 
            // aboutus
            // 
            this.aboutus.Image = Properties.Resources.index;
            this.aboutus.Name = "aboutus";
            this.aboutus.ShortcutKeys = Keys.Alt | Keys.U;
            this.aboutus.Size = new Size(218, 22);
            this.aboutus.Text = "About Us";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // website
            // 
            this.website.Image = Properties.Resources.help_icon;
            this.website.Name = "website";
            this.website.ShortcutKeys = Keys.F1;
            this.website.Size = new Size(218, 22);
            this.website.Text = "Help";
            this.website.Click += new System.EventHandler(this.website_Click);
            // 
            // buy
            // 
            this.buy.Image = Properties.Resources.buy1;
            this.buy.Name = "buy";
            this.buy.ShortcutKeys = Keys.Alt | Keys.B;
            this.buy.Size = new Size(218, 22);
            this.buy.Text = "Buy";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // support
            // 
            this.support.Image = Properties.Resources.support;
            this.support.Name = "support";
            this.support.ShortcutKeys = Keys.Alt | Keys.S;
            this.support.Size = new Size(218, 22);
            this.support.Text = "Support";
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // reActivateLicenseToolStripMenuItem
            // 
            this.reActivateLicenseToolStripMenuItem.Image = ((Image)(resources.GetObject("reActivateLicenseToolStripMenuItem.Image")));
            this.reActivateLicenseToolStripMenuItem.Name = "reActivateLicenseToolStripMenuItem";
            this.reActivateLicenseToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.R;
            this.reActivateLicenseToolStripMenuItem.Size = new Size(218, 22);
            this.reActivateLicenseToolStripMenuItem.Text = "Re-Activate License";
            this.reActivateLicenseToolStripMenuItem.ToolTipText = "Re-Activate with new activation code ";
            this.reActivateLicenseToolStripMenuItem.Click += new System.EventHandler(this.reActivateLicenseToolStripMenuItem_Click);
            // 
            // pnl_menuStrip
            // 
            this.pnl_menuStrip.BackColor = SystemColors.Control;
            this.pnl_menuStrip.Controls.Add(this.pnl_headerImg);
            this.pnl_menuStrip.Dock = DockStyle.Fill;
            this.pnl_menuStrip.DoubleBuffer = false;
            this.pnl_menuStrip.IsCurledEdge = false;
            this.pnl_menuStrip.Location = new Point(0, 28);
            this.pnl_menuStrip.Margin = new Padding(0);
            this.pnl_menuStrip.Movable = false;
            this.pnl_menuStrip.Name = "pnl_menuStrip";
            this.pnl_menuStrip.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_menuStrip.Size = new Size(959, 80);
            this.pnl_menuStrip.TabIndex = 1;
            // 
            // pnl_headerImg
            // 
            this.pnl_headerImg.BackColor = Color.Transparent;
            this.pnl_headerImg.BackgroundImage = Properties.Resources.header_pdf_watermark;
            this.pnl_headerImg.BackgroundImageLayout = ImageLayout.None;
            this.pnl_headerImg.Dock = DockStyle.Fill;
            this.pnl_headerImg.DoubleBuffer = false;
            this.pnl_headerImg.IsCurledEdge = false;
            this.pnl_headerImg.Location = new Point(0, 0);
            this.pnl_headerImg.Movable = false;
            this.pnl_headerImg.Name = "pnl_headerImg";
            this.pnl_headerImg.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_headerImg.Size = new Size(959, 80);
            this.pnl_headerImg.TabIndex = 0;
            // 
            // tabControl_split_merge
            // 
            this.tabControl_split_merge.Controls.Add(this.tabPage_AddPDF);
            this.tabControl_split_merge.Controls.Add(this.tabpagedetails);
            this.tabControl_split_merge.Controls.Add(this.tab_status);
            this.tabControl_split_merge.Dock = DockStyle.Fill;
            this.tabControl_split_merge.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_split_merge.Location = new Point(0, 108);
            this.tabControl_split_merge.Margin = new Padding(0);
            this.tabControl_split_merge.Name = "tabControl_split_merge";
            this.tabControl_split_merge.SelectedIndex = 0;
            this.tabControl_split_merge.Size = new Size(959, 484);
            this.tabControl_split_merge.TabIndex = 3;
            this.tabControl_split_merge.Selecting += new TabControlCancelEventHandler(this.tabControl_split_merge_Selecting);
            // 
            // tabPage_AddPDF
            // 
            this.tabPage_AddPDF.BackColor = Color.White;
            this.tabPage_AddPDF.Controls.Add(this.Grid_tableLayoutPanel);
            this.tabPage_AddPDF.Location = new Point(4, 26);
            this.tabPage_AddPDF.Margin = new Padding(0);
            this.tabPage_AddPDF.Name = "tabPage_AddPDF";
            this.tabPage_AddPDF.Padding = new Padding(3);
            this.tabPage_AddPDF.Size = new Size(951, 454);
            this.tabPage_AddPDF.TabIndex = 0;
            this.tabPage_AddPDF.Text = "    Add       ";
            // 
            // Grid_tableLayoutPanel
            // 
            this.Grid_tableLayoutPanel.BackColor = SystemColors.Control;
            this.Grid_tableLayoutPanel.ColumnCount = 2;
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 82F));
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.Grid_tableLayoutPanel.Controls.Add(this.sysPanel1, 0, 2);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_gridView, 0, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_addButtons, 1, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.groupBox_merge_split_option, 0, 1);
            this.Grid_tableLayoutPanel.Dock = DockStyle.Fill;
            this.Grid_tableLayoutPanel.Location = new Point(3, 3);
            this.Grid_tableLayoutPanel.Margin = new Padding(0);
            this.Grid_tableLayoutPanel.Name = "Grid_tableLayoutPanel";
            this.Grid_tableLayoutPanel.RowCount = 3;
            this.Grid_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 64.42217F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 35.57782F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.Grid_tableLayoutPanel.Size = new Size(945, 448);
            this.Grid_tableLayoutPanel.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = Properties.Resources.back;
            this.Grid_tableLayoutPanel.SetColumnSpan(this.sysPanel1, 2);
            this.sysPanel1.Controls.Add(this.btn_merge);
            this.sysPanel1.Controls.Add(this.sysLabel1);
            this.sysPanel1.Dock = DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new Point(3, 415);
            this.sysPanel1.Margin = new Padding(3, 3, 3, 0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel1.Size = new Size(939, 33);
            this.sysPanel1.TabIndex = 3;
            // 
            // btn_merge
            // 
            this.btn_merge.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_merge.ForeColor = Color.MidnightBlue;
            this.btn_merge.Location = new Point(803, 4);
            this.btn_merge.Margin = new Padding(0);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new Size(117, 26);
            this.btn_merge.TabIndex = 0;
            this.btn_merge.Text = "&Next  >";
            this.toolTip1.SetToolTip(this.btn_merge, "Alt + N");
            this.btn_merge.UseVisualStyleBackColor = false;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // sysLabel1
            // 
            this.sysLabel1.AutoSize = true;
            this.sysLabel1.BackColor = Color.Transparent;
            this.sysLabel1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel1.ForeColor = Color.White;
            this.sysLabel1.Location = new Point(23, 9);
            this.sysLabel1.Margin = new Padding(0);
            this.sysLabel1.Movable = false;
            this.sysLabel1.Name = "sysLabel1";
            this.sysLabel1.Size = new Size(320, 17);
            this.sysLabel1.TabIndex = 4;
            this.sysLabel1.Text = "Note : Password is required for Protected File(s) only.";
            // 
            // pnl_gridView
            // 
            this.pnl_gridView.Controls.Add(this.gv_Files);
            this.pnl_gridView.Dock = DockStyle.Fill;
            this.pnl_gridView.DoubleBuffer = false;
            this.pnl_gridView.IsCurledEdge = false;
            this.pnl_gridView.Location = new Point(3, 3);
            this.pnl_gridView.Margin = new Padding(3, 3, 3, 0);
            this.pnl_gridView.Movable = false;
            this.pnl_gridView.Name = "pnl_gridView";
            this.pnl_gridView.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_gridView.Size = new Size(768, 263);
            this.pnl_gridView.TabIndex = 0;
            // 
            // gv_Files
            // 
            this.gv_Files.AllowUserToAddRows = false;
            this.gv_Files.AllowUserToDeleteRows = false;
            this.gv_Files.AllowUserToResizeColumns = false;
            this.gv_Files.BackgroundColor = Color.White;
            this.gv_Files.BorderStyle = BorderStyle.None;
            this.gv_Files.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gv_Files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_Files.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_Files.Dock = DockStyle.Fill;
            this.gv_Files.GridColor = Color.White;
            this.gv_Files.Location = new Point(0, 0);
            this.gv_Files.Name = "gv_Files";
            this.gv_Files.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gv_Files.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv_Files.RowHeadersVisible = false;
            this.gv_Files.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_Files.Size = new Size(768, 263);
            this.gv_Files.TabIndex = 0;
            this.gv_Files.CellClick += new DataGridViewCellEventHandler(this.gv_Files_CellClick);
            this.gv_Files.CellEnter += new DataGridViewCellEventHandler(this.gv_Files_CellEnter);
            this.gv_Files.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gv_Files_CellFormatting);
            this.gv_Files.CellValueChanged += new DataGridViewCellEventHandler(this.gv_Files_CellValueChanged);
            this.gv_Files.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gv_Files_EditingControlShowing);
            this.gv_Files.RowEnter += new DataGridViewCellEventHandler(this.gv_Files_RowEnter);
            this.gv_Files.RowLeave += new DataGridViewCellEventHandler(this.gv_Files_RowLeave);
            // 
            // pnl_addButtons
            // 
            this.pnl_addButtons.BackColor = Color.White;
            this.pnl_addButtons.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnl_addButtons.Controls.Add(this.sysButton_movedown);
            this.pnl_addButtons.Controls.Add(this.sysButton_moveup);
            this.pnl_addButtons.Controls.Add(this.btn_removeall);
            this.pnl_addButtons.Controls.Add(this.btn_Remove);
            this.pnl_addButtons.Controls.Add(this.btn_addFiles);
            this.pnl_addButtons.Controls.Add(this.btn_addFolders);
            this.pnl_addButtons.Dock = DockStyle.Fill;
            this.pnl_addButtons.DoubleBuffer = false;
            this.pnl_addButtons.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnl_addButtons.IsCurledEdge = false;
            this.pnl_addButtons.Location = new Point(776, 2);
            this.pnl_addButtons.Margin = new Padding(2);
            this.pnl_addButtons.Movable = false;
            this.pnl_addButtons.Name = "pnl_addButtons";
            this.pnl_addButtons.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.Grid_tableLayoutPanel.SetRowSpan(this.pnl_addButtons, 2);
            this.pnl_addButtons.Size = new Size(167, 408);
            this.pnl_addButtons.TabIndex = 1;
            // 
            // sysButton_movedown
            // 
            this.sysButton_movedown.BackColor = SystemColors.Control;
            this.sysButton_movedown.Enabled = false;
            this.sysButton_movedown.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_movedown.ForeColor = Color.Black;
            this.sysButton_movedown.Location = new Point(26, 238);
            this.sysButton_movedown.Margin = new Padding(0);
            this.sysButton_movedown.Name = "sysButton_movedown";
            this.sysButton_movedown.Size = new Size(117, 26);
            this.sysButton_movedown.TabIndex = 7;
            this.sysButton_movedown.Text = "&Move Down";
            this.toolTip1.SetToolTip(this.sysButton_movedown, "Alt + M");
            this.sysButton_movedown.UseVisualStyleBackColor = false;
            this.sysButton_movedown.Click += new System.EventHandler(this.sysButton_movedown_Click);
            // 
            // sysButton_moveup
            // 
            this.sysButton_moveup.BackColor = SystemColors.Control;
            this.sysButton_moveup.Enabled = false;
            this.sysButton_moveup.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_moveup.ForeColor = Color.Black;
            this.sysButton_moveup.Location = new Point(26, 193);
            this.sysButton_moveup.Margin = new Padding(0);
            this.sysButton_moveup.Name = "sysButton_moveup";
            this.sysButton_moveup.Size = new Size(117, 26);
            this.sysButton_moveup.TabIndex = 6;
            this.sysButton_moveup.Text = "Move U&p";
            this.toolTip1.SetToolTip(this.sysButton_moveup, "Alt + P");
            this.sysButton_moveup.UseVisualStyleBackColor = false;
            this.sysButton_moveup.Click += new System.EventHandler(this.sysButton_moveup_Click);
            // 
            // btn_removeall
            // 
            this.btn_removeall.BackColor = SystemColors.Control;
            this.btn_removeall.Enabled = false;
            this.btn_removeall.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_removeall.ForeColor = Color.Black;
            this.btn_removeall.Location = new Point(26, 148);
            this.btn_removeall.Margin = new Padding(0);
            this.btn_removeall.Name = "btn_removeall";
            this.btn_removeall.Size = new Size(117, 26);
            this.btn_removeall.TabIndex = 5;
            this.btn_removeall.Text = "R&emove All";
            this.toolTip1.SetToolTip(this.btn_removeall, "Alt + E");
            this.btn_removeall.UseVisualStyleBackColor = false;
            this.btn_removeall.Click += new System.EventHandler(this.btn_removeall_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = SystemColors.Control;
            this.btn_Remove.Enabled = false;
            this.btn_Remove.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove.ForeColor = Color.Black;
            this.btn_Remove.Location = new Point(26, 103);
            this.btn_Remove.Margin = new Padding(0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new Size(117, 26);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "&Remove";
            this.toolTip1.SetToolTip(this.btn_Remove, "Alt + R");
            this.btn_Remove.UseVisualStyleBackColor = false;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_addFiles
            // 
            this.btn_addFiles.BackColor = SystemColors.Control;
            this.btn_addFiles.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFiles.ForeColor = Color.Black;
            this.btn_addFiles.Location = new Point(26, 13);
            this.btn_addFiles.Margin = new Padding(0);
            this.btn_addFiles.Name = "btn_addFiles";
            this.btn_addFiles.Size = new Size(117, 26);
            this.btn_addFiles.TabIndex = 1;
            this.btn_addFiles.Text = "&Add File(s)";
            this.toolTip1.SetToolTip(this.btn_addFiles, "Alt + A");
            this.btn_addFiles.UseVisualStyleBackColor = false;
            this.btn_addFiles.Click += new System.EventHandler(this.btn_addFiles_Click);
            // 
            // btn_addFolders
            // 
            this.btn_addFolders.BackColor = SystemColors.Control;
            this.btn_addFolders.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFolders.ForeColor = Color.Black;
            this.btn_addFolders.Location = new Point(26, 58);
            this.btn_addFolders.Margin = new Padding(0);
            this.btn_addFolders.Name = "btn_addFolders";
            this.btn_addFolders.Size = new Size(117, 26);
            this.btn_addFolders.TabIndex = 0;
            this.btn_addFolders.Text = "Add F&older(s)";
            this.toolTip1.SetToolTip(this.btn_addFolders, "Alt + O");
            this.btn_addFolders.UseVisualStyleBackColor = false;
            this.btn_addFolders.Click += new System.EventHandler(this.btn_addFolders_Click);
            // 
            // groupBox_merge_split_option
            // 
            this.groupBox_merge_split_option.BackColor = Color.White;
            this.groupBox_merge_split_option.Controls.Add(this.sysPanel2);
            this.groupBox_merge_split_option.Dock = DockStyle.Fill;
            this.groupBox_merge_split_option.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_merge_split_option.Location = new Point(0, 266);
            this.groupBox_merge_split_option.Margin = new Padding(0);
            this.groupBox_merge_split_option.Name = "groupBox_merge_split_option";
            this.groupBox_merge_split_option.Size = new Size(774, 146);
            this.groupBox_merge_split_option.TabIndex = 2;
            this.groupBox_merge_split_option.TabStop = false;
            this.groupBox_merge_split_option.Text = "Destination Path";
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.sysPanel2.Controls.Add(this.CBMaintainFolderHierarchy);
            this.sysPanel2.Controls.Add(this.txt_savingpath);
            this.sysPanel2.Controls.Add(this.rdo_save);
            this.sysPanel2.Controls.Add(this.rdo_print);
            this.sysPanel2.Controls.Add(this.chk_encryption);
            this.sysPanel2.Controls.Add(this.btn_changepath);
            this.sysPanel2.Dock = DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new Point(3, 21);
            this.sysPanel2.Margin = new Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel2.Size = new Size(768, 122);
            this.sysPanel2.TabIndex = 8;
            // 
            // CBMaintainFolderHierarchy
            // 
            this.CBMaintainFolderHierarchy.AutoSize = true;
            this.CBMaintainFolderHierarchy.Location = new Point(341, 15);
            this.CBMaintainFolderHierarchy.Name = "CBMaintainFolderHierarchy";
            this.CBMaintainFolderHierarchy.Size = new Size(177, 21);
            this.CBMaintainFolderHierarchy.TabIndex = 11;
            this.CBMaintainFolderHierarchy.Text = "Maintain Folder Hierarchy";
            this.CBMaintainFolderHierarchy.UseVisualStyleBackColor = true;
            this.CBMaintainFolderHierarchy.CheckedChanged += new System.EventHandler(this.CBMaintainFolderHierarchy_CheckedChanged);
            // 
            // txt_savingpath
            // 
            this.txt_savingpath.Location = new Point(26, 81);
            this.txt_savingpath.Name = "txt_savingpath";
            this.txt_savingpath.Size = new Size(551, 25);
            this.txt_savingpath.TabIndex = 9;
            // 
            // rdo_save
            // 
            this.rdo_save.AutoSize = true;
            this.rdo_save.Checked = true;
            this.rdo_save.Location = new Point(26, 14);
            this.rdo_save.Name = "rdo_save";
            this.rdo_save.Size = new Size(53, 21);
            this.rdo_save.TabIndex = 8;
            this.rdo_save.TabStop = true;
            this.rdo_save.Text = "Save";
            this.rdo_save.UseVisualStyleBackColor = true;
            // 
            // rdo_print
            // 
            this.rdo_print.AutoSize = true;
            this.rdo_print.Location = new Point(26, 41);
            this.rdo_print.Name = "rdo_print";
            this.rdo_print.Size = new Size(52, 21);
            this.rdo_print.TabIndex = 7;
            this.rdo_print.Text = "Print";
            this.rdo_print.UseVisualStyleBackColor = true;
            this.rdo_print.CheckedChanged += new System.EventHandler(this.rdo_print_CheckedChanged);
            // 
            // chk_encryption
            // 
            this.chk_encryption.AutoSize = true;
            this.chk_encryption.Location = new Point(341, 41);
            this.chk_encryption.Name = "chk_encryption";
            this.chk_encryption.Size = new Size(236, 21);
            this.chk_encryption.TabIndex = 6;
            this.chk_encryption.Text = "Remove Encryption From PDF File(s)";
            this.chk_encryption.UseVisualStyleBackColor = true;
            this.chk_encryption.CheckedChanged += new System.EventHandler(this.chk_encryption_CheckedChanged);
            // 
            // btn_changepath
            // 
            this.btn_changepath.BackColor = SystemColors.Control;
            this.btn_changepath.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_changepath.ForeColor = Color.Black;
            this.btn_changepath.Location = new Point(614, 81);
            this.btn_changepath.Margin = new Padding(0);
            this.btn_changepath.Name = "btn_changepath";
            this.btn_changepath.Size = new Size(112, 26);
            this.btn_changepath.TabIndex = 2;
            this.btn_changepath.Text = "&Change";
            this.toolTip1.SetToolTip(this.btn_changepath, "Alt + C");
            this.btn_changepath.UseVisualStyleBackColor = false;
            this.btn_changepath.Click += new System.EventHandler(this.btn_changepath_Click);
            // 
            // tabpagedetails
            // 
            this.tabpagedetails.Controls.Add(this.tableLayoutPanel_step2);
            this.tabpagedetails.Location = new Point(4, 26);
            this.tabpagedetails.Margin = new Padding(1);
            this.tabpagedetails.Name = "tabpagedetails";
            this.tabpagedetails.Size = new Size(951, 454);
            this.tabpagedetails.TabIndex = 3;
            this.tabpagedetails.Text = "    Details    ";
            this.tabpagedetails.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_step2
            // 
            this.tableLayoutPanel_step2.ColumnCount = 1;
            this.tableLayoutPanel_step2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_step2.Controls.Add(this.sysPanel3, 0, 1);
            this.tableLayoutPanel_step2.Controls.Add(this.panel_details, 0, 0);
            this.tableLayoutPanel_step2.Dock = DockStyle.Fill;
            this.tableLayoutPanel_step2.Location = new Point(0, 0);
            this.tableLayoutPanel_step2.Margin = new Padding(0);
            this.tableLayoutPanel_step2.Name = "tableLayoutPanel_step2";
            this.tableLayoutPanel_step2.RowCount = 2;
            this.tableLayoutPanel_step2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_step2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel_step2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_step2.Size = new Size(951, 454);
            this.tableLayoutPanel_step2.TabIndex = 0;
            // 
            // sysPanel3
            // 
            this.sysPanel3.BackgroundImage = Properties.Resources.back;
            this.tableLayoutPanel_step2.SetColumnSpan(this.sysPanel3, 2);
            this.sysPanel3.Controls.Add(this.sysbtnPreview);
            this.sysPanel3.Controls.Add(this.sysButtongenerate);
            this.sysPanel3.Controls.Add(this.sysButton_back);
            this.sysPanel3.Dock = DockStyle.Fill;
            this.sysPanel3.DoubleBuffer = false;
            this.sysPanel3.IsCurledEdge = false;
            this.sysPanel3.Location = new Point(3, 417);
            this.sysPanel3.Margin = new Padding(3, 3, 3, 0);
            this.sysPanel3.Movable = false;
            this.sysPanel3.Name = "sysPanel3";
            this.sysPanel3.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel3.Size = new Size(945, 37);
            this.sysPanel3.TabIndex = 4;
            // 
            // sysbtnPreview
            // 
            this.sysbtnPreview.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysbtnPreview.ForeColor = Color.MidnightBlue;
            this.sysbtnPreview.Location = new Point(689, 6);
            this.sysbtnPreview.Margin = new Padding(0);
            this.sysbtnPreview.Name = "sysbtnPreview";
            this.sysbtnPreview.Size = new Size(114, 26);
            this.sysbtnPreview.TabIndex = 2;
            this.sysbtnPreview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.sysbtnPreview, "Alt + P");
            this.sysbtnPreview.UseVisualStyleBackColor = false;
            this.sysbtnPreview.Click += new System.EventHandler(this.sysbtnPreview_Click);
            // 
            // sysButtongenerate
            // 
            this.sysButtongenerate.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysButtongenerate.ForeColor = Color.MidnightBlue;
            this.sysButtongenerate.Location = new Point(818, 6);
            this.sysButtongenerate.Margin = new Padding(0);
            this.sysButtongenerate.Name = "sysButtongenerate";
            this.sysButtongenerate.Size = new Size(114, 26);
            this.sysButtongenerate.TabIndex = 0;
            this.sysButtongenerate.Text = "&Generate";
            this.toolTip1.SetToolTip(this.sysButtongenerate, "Alt + G");
            this.sysButtongenerate.UseVisualStyleBackColor = false;
            this.sysButtongenerate.Click += new System.EventHandler(this.sysButtongenerate_Click);
            // 
            // sysButton_back
            // 
            this.sysButton_back.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_back.ForeColor = Color.MidnightBlue;
            this.sysButton_back.Location = new Point(20, 6);
            this.sysButton_back.Margin = new Padding(0);
            this.sysButton_back.Name = "sysButton_back";
            this.sysButton_back.Size = new Size(114, 26);
            this.sysButton_back.TabIndex = 1;
            this.sysButton_back.Text = "<  &Back";
            this.toolTip1.SetToolTip(this.sysButton_back, "Alt + B");
            this.sysButton_back.UseVisualStyleBackColor = false;
            this.sysButton_back.Click += new System.EventHandler(this.sysButton_back_Click);
            // 
            // panel_details
            // 
            this.panel_details.Controls.Add(this.groupBox1);
            this.panel_details.Dock = DockStyle.Fill;
            this.panel_details.Location = new Point(0, 0);
            this.panel_details.Margin = new Padding(0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Padding = new Padding(0, 0, 0, 3);
            this.panel_details.Size = new Size(951, 414);
            this.panel_details.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblpagenumber);
            this.groupBox1.Controls.Add(this.lblvalues);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.lblpagerange);
            this.groupBox1.Controls.Add(this.txtfiltervalue);
            this.groupBox1.Controls.Add(this.cmbfilter);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.rdodateandtime);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.rdo_imagewatermark);
            this.groupBox1.Controls.Add(this.rdo_textwatermark);
            this.groupBox1.Controls.Add(this.grpimagewatermark);
            this.groupBox1.Controls.Add(this.grptextwatermark);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(951, 411);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please Enter Details";
            // 
            // lblpagenumber
            // 
            this.lblpagenumber.AutoSize = true;
            this.lblpagenumber.Location = new Point(541, 394);
            this.lblpagenumber.Name = "lblpagenumber";
            this.lblpagenumber.Size = new Size(978, 68);
            this.lblpagenumber.TabIndex = 51;
            this.lblpagenumber.Text = resources.GetString("lblpagenumber.Text");
            this.lblpagenumber.Visible = false;
            // 
            // lblvalues
            // 
            this.lblvalues.AutoSize = true;
            this.lblvalues.Location = new Point(500, 359);
            this.lblvalues.Name = "lblvalues";
            this.lblvalues.Size = new Size(52, 17);
            this.lblvalues.TabIndex = 50;
            this.lblvalues.Text = "Values :";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.Location = new Point(877, 361);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(49, 17);
            this.linkLabel1.TabIndex = 49;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "More...";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblpagerange
            // 
            this.lblpagerange.AutoSize = true;
            this.lblpagerange.Location = new Point(392, 390);
            this.lblpagerange.Name = "lblpagerange";
            this.lblpagerange.Size = new Size(1038, 68);
            this.lblpagerange.TabIndex = 50;
            this.lblpagerange.Text = resources.GetString("lblpagerange.Text");
            this.lblpagerange.Visible = false;
            // 
            // txtfiltervalue
            // 
            this.txtfiltervalue.Enabled = false;
            this.txtfiltervalue.Location = new Point(594, 357);
            this.txtfiltervalue.Name = "txtfiltervalue";
            this.txtfiltervalue.Size = new Size(279, 25);
            this.txtfiltervalue.TabIndex = 48;
            this.txtfiltervalue.KeyPress += new KeyPressEventHandler(this.txtfiltervalue_KeyPress);
            // 
            // cmbfilter
            // 
            this.cmbfilter.FormattingEnabled = true;
            this.cmbfilter.Items.AddRange(new object[] {
            "All Pages",
            "Even Pages",
            "Odd Pages",
            "Page Ranges",
            "Page Numbers"});
            this.cmbfilter.Location = new Point(185, 357);
            this.cmbfilter.Name = "cmbfilter";
            this.cmbfilter.Size = new Size(272, 25);
            this.cmbfilter.TabIndex = 47;
            this.cmbfilter.Text = "All Pages";
            this.cmbfilter.SelectedIndexChanged += new System.EventHandler(this.cmbfilter_SelectedIndexChanged);
            this.cmbfilter.KeyDown += new KeyEventHandler(this.cmbfilter_KeyDown);
            this.cmbfilter.KeyPress += new KeyPressEventHandler(this.cmbfilter_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkmosaic);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cmbhorizontaldis);
            this.groupBox3.Controls.Add(this.cmbverticaldis);
            this.groupBox3.Controls.Add(this.numericHorizontalDis);
            this.groupBox3.Controls.Add(this.numericVericalDis);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new Point(23, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(448, 153);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Position";
            // 
            // chkmosaic
            // 
            this.chkmosaic.AutoSize = true;
            this.chkmosaic.Location = new Point(162, 126);
            this.chkmosaic.Name = "chkmosaic";
            this.chkmosaic.Size = new Size(15, 14);
            this.chkmosaic.TabIndex = 45;
            this.chkmosaic.UseVisualStyleBackColor = true;
            this.chkmosaic.CheckedChanged += new System.EventHandler(this.chkmosaic_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(215, 34);
            this.label30.Name = "label30";
            this.label30.Size = new Size(30, 17);
            this.label30.TabIndex = 13;
            this.label30.Text = "mm";
            this.toolTip1.SetToolTip(this.label30, "Millimetre");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(28, 123);
            this.label31.Name = "label31";
            this.label31.Size = new Size(57, 17);
            this.label31.TabIndex = 44;
            this.label31.Text = "Mosaic :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(215, 78);
            this.label20.Name = "label20";
            this.label20.Size = new Size(30, 17);
            this.label20.TabIndex = 12;
            this.label20.Text = "mm";
            this.toolTip1.SetToolTip(this.label20, "Millimetre");
            // 
            // cmbhorizontaldis
            // 
            this.cmbhorizontaldis.FormattingEnabled = true;
            this.cmbhorizontaldis.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cmbhorizontaldis.Location = new Point(333, 75);
            this.cmbhorizontaldis.Name = "cmbhorizontaldis";
            this.cmbhorizontaldis.Size = new Size(101, 25);
            this.cmbhorizontaldis.TabIndex = 11;
            this.cmbhorizontaldis.Text = "Center";
            this.cmbhorizontaldis.SelectedIndexChanged += new System.EventHandler(this.cmbhorizontaldis_SelectedIndexChanged);
            this.cmbhorizontaldis.KeyDown += new KeyEventHandler(this.cmbhorizontaldis_KeyDown);
            this.cmbhorizontaldis.KeyPress += new KeyPressEventHandler(this.cmbhorizontaldis_KeyPress);
            // 
            // cmbverticaldis
            // 
            this.cmbverticaldis.FormattingEnabled = true;
            this.cmbverticaldis.Items.AddRange(new object[] {
            "Top",
            "Center",
            "Bottom"});
            this.cmbverticaldis.Location = new Point(333, 28);
            this.cmbverticaldis.Name = "cmbverticaldis";
            this.cmbverticaldis.Size = new Size(101, 25);
            this.cmbverticaldis.TabIndex = 10;
            this.cmbverticaldis.Text = "Center";
            this.cmbverticaldis.SelectedIndexChanged += new System.EventHandler(this.cmbverticaldis_SelectedIndexChanged);
            this.cmbverticaldis.KeyDown += new KeyEventHandler(this.cmbverticaldis_KeyDown);
            this.cmbverticaldis.KeyPress += new KeyPressEventHandler(this.cmbverticaldis_KeyPress);
            // 
            // numericHorizontalDis
            // 
            this.numericHorizontalDis.Location = new Point(162, 74);
            this.numericHorizontalDis.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericHorizontalDis.Name = "numericHorizontalDis";
            this.numericHorizontalDis.Size = new Size(53, 25);
            this.numericHorizontalDis.TabIndex = 6;
            // 
            // numericVericalDis
            // 
            this.numericVericalDis.Location = new Point(162, 29);
            this.numericVericalDis.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericVericalDis.Name = "numericVericalDis";
            this.numericVericalDis.Size = new Size(53, 25);
            this.numericVericalDis.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(272, 78);
            this.label6.Name = "label6";
            this.label6.Size = new Size(45, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "From :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(28, 76);
            this.label8.Name = "label8";
            this.label8.Size = new Size(128, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "Horizontal Distance :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(272, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(45, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "From :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(28, 28);
            this.label15.Name = "label15";
            this.label15.Size = new Size(110, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "Vertical Distance :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(51, 359);
            this.label12.Name = "label12";
            this.label12.Size = new Size(125, 17);
            this.label12.TabIndex = 46;
            this.label12.Text = "Add Watermark on :";
            // 
            // rdodateandtime
            // 
            this.rdodateandtime.AutoSize = true;
            this.rdodateandtime.Location = new Point(363, 26);
            this.rdodateandtime.Name = "rdodateandtime";
            this.rdodateandtime.Size = new Size(166, 21);
            this.rdodateandtime.TabIndex = 9;
            this.rdodateandtime.Text = "Date && Time Watermark";
            this.rdodateandtime.UseVisualStyleBackColor = true;
            this.rdodateandtime.CheckedChanged += new System.EventHandler(this.rdodateandtime_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.lblOpacityValue);
            this.groupBox6.Controls.Add(this.cmbPluseMinus);
            this.groupBox6.Controls.Add(this.cmbRotation);
            this.groupBox6.Controls.Add(this.cmbLayer);
            this.groupBox6.Controls.Add(this.Layer);
            this.groupBox6.Controls.Add(this.numericRotationDigree);
            this.groupBox6.Controls.Add(this.track_Opacity);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Location = new Point(488, 188);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(448, 153);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Appearance";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(404, 74);
            this.label10.Name = "label10";
            this.label10.Size = new Size(20, 20);
            this.label10.TabIndex = 49;
            this.label10.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Light", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(428, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(19, 25);
            this.label4.TabIndex = 48;
            this.label4.Text = "°";
            // 
            // lblOpacityValue
            // 
            this.lblOpacityValue.AutoSize = true;
            this.lblOpacityValue.Location = new Point(380, 74);
            this.lblOpacityValue.Name = "lblOpacityValue";
            this.lblOpacityValue.Size = new Size(22, 17);
            this.lblOpacityValue.TabIndex = 47;
            this.lblOpacityValue.Text = "45";
            // 
            // cmbPluseMinus
            // 
            this.cmbPluseMinus.Enabled = false;
            this.cmbPluseMinus.FormattingEnabled = true;
            this.cmbPluseMinus.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbPluseMinus.Location = new Point(273, 29);
            this.cmbPluseMinus.Name = "cmbPluseMinus";
            this.cmbPluseMinus.Size = new Size(96, 25);
            this.cmbPluseMinus.TabIndex = 46;
            this.cmbPluseMinus.Text = "+";
            this.cmbPluseMinus.SelectedIndexChanged += new System.EventHandler(this.cmbPluseMinus_SelectedIndexChanged);
            this.cmbPluseMinus.KeyDown += new KeyEventHandler(this.cmbPluseMinus_KeyDown);
            this.cmbPluseMinus.KeyPress += new KeyPressEventHandler(this.cmbPluseMinus_KeyPress);
            // 
            // cmbRotation
            // 
            this.cmbRotation.FormattingEnabled = true;
            this.cmbRotation.Items.AddRange(new object[] {
            "None",
            "Custom"});
            this.cmbRotation.Location = new Point(106, 29);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.Size = new Size(160, 25);
            this.cmbRotation.TabIndex = 45;
            this.cmbRotation.Text = "None";
            this.cmbRotation.SelectedIndexChanged += new System.EventHandler(this.cmbRotation_SelectedIndexChanged);
            this.cmbRotation.KeyDown += new KeyEventHandler(this.cmbRotation_KeyDown);
            this.cmbRotation.KeyPress += new KeyPressEventHandler(this.cmbRotation_KeyPress);
            // 
            // cmbLayer
            // 
            this.cmbLayer.FormattingEnabled = true;
            this.cmbLayer.Items.AddRange(new object[] {
            "Over The PDF Text",
            "Below The PDF Text"});
            this.cmbLayer.Location = new Point(106, 115);
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.Size = new Size(322, 25);
            this.cmbLayer.TabIndex = 44;
            this.cmbLayer.Text = "Over The PDF Text";
            this.cmbLayer.SelectedIndexChanged += new System.EventHandler(this.cmbLayer_SelectedIndexChanged);
            this.cmbLayer.KeyDown += new KeyEventHandler(this.cmbLayer_KeyDown);
            this.cmbLayer.KeyPress += new KeyPressEventHandler(this.cmbLayer_KeyPress);
            // 
            // Layer
            // 
            this.Layer.AutoSize = true;
            this.Layer.Location = new Point(12, 118);
            this.Layer.Name = "Layer";
            this.Layer.Size = new Size(46, 17);
            this.Layer.TabIndex = 43;
            this.Layer.Text = "Layer :";
            // 
            // numericRotationDigree
            // 
            this.numericRotationDigree.Enabled = false;
            this.numericRotationDigree.Location = new Point(375, 29);
            this.numericRotationDigree.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericRotationDigree.Name = "numericRotationDigree";
            this.numericRotationDigree.Size = new Size(53, 25);
            this.numericRotationDigree.TabIndex = 42;
            this.numericRotationDigree.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericRotationDigree.KeyPress += new KeyPressEventHandler(this.numericRotationDigree_KeyPress);
            this.numericRotationDigree.Leave += new System.EventHandler(this.numericRotationDigree_Leave);
            // 
            // track_Opacity
            // 
            this.track_Opacity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.track_Opacity.AutoSize = false;
            this.track_Opacity.BackColor = Color.White;
            this.track_Opacity.LargeChange = 10;
            this.track_Opacity.Location = new Point(102, 70);
            this.track_Opacity.Maximum = 100;
            this.track_Opacity.Name = "track_Opacity";
            this.track_Opacity.Size = new Size(272, 30);
            this.track_Opacity.TabIndex = 40;
            this.track_Opacity.TickFrequency = 10;
            this.track_Opacity.Value = 45;
            this.track_Opacity.Scroll += new System.EventHandler(this.track_Opacity_Scroll);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(12, 77);
            this.label19.Name = "label19";
            this.label19.Size = new Size(59, 17);
            this.label19.TabIndex = 38;
            this.label19.Text = "Opacity :";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(12, 34);
            this.label29.Name = "label29";
            this.label29.Size = new Size(64, 17);
            this.label29.TabIndex = 32;
            this.label29.Text = "Rotation :";
            // 
            // rdo_imagewatermark
            // 
            this.rdo_imagewatermark.AutoSize = true;
            this.rdo_imagewatermark.Location = new Point(185, 26);
            this.rdo_imagewatermark.Name = "rdo_imagewatermark";
            this.rdo_imagewatermark.Size = new Size(129, 21);
            this.rdo_imagewatermark.TabIndex = 1;
            this.rdo_imagewatermark.Text = "Image Watermark";
            this.rdo_imagewatermark.UseVisualStyleBackColor = true;
            this.rdo_imagewatermark.CheckedChanged += new System.EventHandler(this.rdo_imagewatermark_CheckedChanged);
            // 
            // rdo_textwatermark
            // 
            this.rdo_textwatermark.AutoSize = true;
            this.rdo_textwatermark.Checked = true;
            this.rdo_textwatermark.Location = new Point(23, 26);
            this.rdo_textwatermark.Name = "rdo_textwatermark";
            this.rdo_textwatermark.Size = new Size(116, 21);
            this.rdo_textwatermark.TabIndex = 2;
            this.rdo_textwatermark.TabStop = true;
            this.rdo_textwatermark.Text = "Text Watermark";
            this.rdo_textwatermark.UseVisualStyleBackColor = true;
            this.rdo_textwatermark.CheckedChanged += new System.EventHandler(this.rdo_textwatermark_CheckedChanged);
            // 
            // grpimagewatermark
            // 
            this.grpimagewatermark.Controls.Add(this.chkImageScale);
            this.grpimagewatermark.Controls.Add(this.label11);
            this.grpimagewatermark.Controls.Add(this.sysButtonbrowse);
            this.grpimagewatermark.Controls.Add(this.txtimagepath);
            this.grpimagewatermark.Controls.Add(this.label7);
            this.grpimagewatermark.Location = new Point(22, 42);
            this.grpimagewatermark.Name = "grpimagewatermark";
            this.grpimagewatermark.Size = new Size(913, 124);
            this.grpimagewatermark.TabIndex = 4;
            this.grpimagewatermark.TabStop = false;
            this.grpimagewatermark.Text = " Image Watermark";
            this.grpimagewatermark.Visible = false;
            // 
            // chkImageScale
            // 
            this.chkImageScale.AutoSize = true;
            this.chkImageScale.Location = new Point(218, 88);
            this.chkImageScale.Name = "chkImageScale";
            this.chkImageScale.Size = new Size(15, 14);
            this.chkImageScale.TabIndex = 30;
            this.chkImageScale.UseVisualStyleBackColor = true;
            this.chkImageScale.CheckedChanged += new System.EventHandler(this.chkImageScale_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(24, 86);
            this.label11.Name = "label11";
            this.label11.Size = new Size(168, 17);
            this.label11.TabIndex = 29;
            this.label11.Text = "Scale Image to Fit Position :";
            // 
            // sysButtonbrowse
            // 
            this.sysButtonbrowse.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonbrowse.ForeColor = Color.MidnightBlue;
            this.sysButtonbrowse.Location = new Point(797, 33);
            this.sysButtonbrowse.Margin = new Padding(0);
            this.sysButtonbrowse.Name = "sysButtonbrowse";
            this.sysButtonbrowse.Size = new Size(96, 26);
            this.sysButtonbrowse.TabIndex = 3;
            this.sysButtonbrowse.Text = "&Browse";
            this.toolTip1.SetToolTip(this.sysButtonbrowse, "Alt + N");
            this.sysButtonbrowse.UseVisualStyleBackColor = false;
            this.sysButtonbrowse.Click += new System.EventHandler(this.sysButtonbrowse_Click);
            // 
            // txtimagepath
            // 
            this.txtimagepath.Location = new Point(162, 35);
            this.txtimagepath.Name = "txtimagepath";
            this.txtimagepath.Size = new Size(613, 25);
            this.txtimagepath.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(24, 36);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Select Image :";
            // 
            // grptextwatermark
            // 
            this.grptextwatermark.Controls.Add(this.lbldateformat);
            this.grptextwatermark.Controls.Add(this.cmbdatetime);
            this.grptextwatermark.Controls.Add(this.cmbfontstyle);
            this.grptextwatermark.Controls.Add(this.label5);
            this.grptextwatermark.Controls.Add(this.label3);
            this.grptextwatermark.Controls.Add(this.txtwatermark);
            this.grptextwatermark.Controls.Add(this.cmb_colorchooser);
            this.grptextwatermark.Controls.Add(this.label2);
            this.grptextwatermark.Controls.Add(this.cmb_fontfamily);
            this.grptextwatermark.Controls.Add(this.label1);
            this.grptextwatermark.Controls.Add(this.cmb_cmbfontsize);
            this.grptextwatermark.Controls.Add(this.lbltextanddate);
            this.grptextwatermark.Location = new Point(23, 42);
            this.grptextwatermark.Name = "grptextwatermark";
            this.grptextwatermark.Size = new Size(913, 124);
            this.grptextwatermark.TabIndex = 3;
            this.grptextwatermark.TabStop = false;
            this.grptextwatermark.Text = "Text Watermark and Font Details";
            // 
            // lbldateformat
            // 
            this.lbldateformat.AutoSize = true;
            this.lbldateformat.Location = new Point(28, 35);
            this.lbldateformat.Name = "lbldateformat";
            this.lbldateformat.Size = new Size(125, 17);
            this.lbldateformat.TabIndex = 46;
            this.lbldateformat.Text = "Select Date Format :";
            this.lbldateformat.Visible = false;
            // 
            // cmbdatetime
            // 
            this.cmbdatetime.FormattingEnabled = true;
            this.cmbdatetime.Items.AddRange(new object[] {
            "dd-MM-yyyy",
            "dd-yyyy-MM",
            "MM-dd-yyyy",
            "MM-yyyy-dd",
            "yyyy-MM-dd",
            "yyyy-dd-MM",
            "hh-mm-ss",
            "hh-ss-mm",
            "mm-hh-ss",
            "mm-ss-hh",
            "ss-hh-mm",
            "ss-mm-hh",
            "dd-MM-yyyy - hh:mm:ss",
            "dd-MM-yyyy - hh:ss:mm",
            "dd-MM-yyyy - mm:hh:ss",
            "dd-MM-yyyy - mm:ss:hh",
            "dd-MM-yyyy - ss:hh:mm",
            "dd-MM-yyyy - ss:mm:hh",
            "dd-yyyy-MM - hh:mm:ss",
            "dd-yyyy-MM - hh:ss:mm",
            "dd-yyyy-MM - mm:hh:ss",
            "dd-yyyy-MM - mm:ss:hh",
            "dd-yyyy-MM - ss:hh:mm",
            "dd-yyyy-MM - ss:mm:hh",
            "MM-dd-yyyy - hh:mm:ss",
            "MM-dd-yyyy - hh:ss:mm",
            "MM-dd-yyyy - mm:hh:ss",
            "MM-dd-yyyy - mm:ss:hh",
            "MM-dd-yyyy - ss:hh:mm",
            "MM-dd-yyyy - ss:mm:hh",
            "MM-yyyy-dd - hh:mm:ss",
            "MM-yyyy-dd - hh:ss:mm",
            "MM-yyyy-dd - mm:hh:ss",
            "MM-yyyy-dd - mm:ss:hh",
            "MM-yyyy-dd - ss:hh:mm",
            "MM-yyyy-dd - ss:mm:hh",
            "yyyy-MM-dd - hh:mm:ss",
            "yyyy-MM-dd - hh:ss:mm",
            "yyyy-MM-dd - mm:hh:ss",
            "yyyy-MM-dd - mm:ss:hh",
            "yyyy-MM-dd - ss:hh:mm",
            "yyyy-MM-dd - ss:mm:hh",
            "yyyy-dd-MM - hh:mm:ss",
            "yyyy-dd-MM - hh:ss:mm",
            "yyyy-dd-MM - mm:hh:ss",
            "yyyy-dd-MM - mm:ss:hh",
            "yyyy-dd-MM - ss:hh:mm",
            "yyyy-dd-MM - ss:mm:hh"});
            this.cmbdatetime.Location = new Point(162, 32);
            this.cmbdatetime.Name = "cmbdatetime";
            this.cmbdatetime.Size = new Size(272, 25);
            this.cmbdatetime.TabIndex = 45;
            this.cmbdatetime.Text = "dd-MM-yyyy";
            this.cmbdatetime.Visible = false;
            this.cmbdatetime.SelectedIndexChanged += new System.EventHandler(this.cmbdatetime_SelectedIndexChanged);
            this.cmbdatetime.KeyDown += new KeyEventHandler(this.cmbdatetime_KeyDown);
            this.cmbdatetime.KeyPress += new KeyPressEventHandler(this.cmbdatetime_KeyPress);
            // 
            // cmbfontstyle
            // 
            this.cmbfontstyle.FormattingEnabled = true;
            this.cmbfontstyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic",
            "Underline"});
            this.cmbfontstyle.Location = new Point(809, 32);
            this.cmbfontstyle.Name = "cmbfontstyle";
            this.cmbfontstyle.Size = new Size(84, 25);
            this.cmbfontstyle.TabIndex = 28;
            this.cmbfontstyle.Text = "Regular";
            this.cmbfontstyle.SelectedIndexChanged += new System.EventHandler(this.cmbfontstyle_SelectedIndexChanged);
            this.cmbfontstyle.KeyDown += new KeyEventHandler(this.cmbfontstyle_KeyDown);
            this.cmbfontstyle.KeyPress += new KeyPressEventHandler(this.cmbfontstyle_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(735, 35);
            this.label5.Name = "label5";
            this.label5.Size = new Size(71, 17);
            this.label5.TabIndex = 27;
            this.label5.Text = "Font Style :";
            this.label5.UseMnemonic = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(477, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Font Color :";
            this.label3.UseMnemonic = false;
            // 
            // txtwatermark
            // 
            this.txtwatermark.Location = new Point(162, 32);
            this.txtwatermark.Multiline = true;
            this.txtwatermark.Name = "txtwatermark";
            this.txtwatermark.Size = new Size(272, 65);
            this.txtwatermark.TabIndex = 25;
            // 
            // cmb_colorchooser
            // 
            this.cmb_colorchooser.BackColor = Color.Black;
            this.cmb_colorchooser.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_colorchooser.DropDownWidth = 150;
            this.cmb_colorchooser.FormattingEnabled = true;
            this.cmb_colorchooser.Location = new Point(567, 71);
            this.cmb_colorchooser.Name = "cmb_colorchooser";
            this.cmb_colorchooser.Size = new Size(164, 26);
            this.cmb_colorchooser.Sorted = true;
            this.cmb_colorchooser.TabIndex = 4;
            this.cmb_colorchooser.DrawItem += new DrawItemEventHandler(this.cmb_colorchooser_DrawItem);
            this.cmb_colorchooser.DropDown += new System.EventHandler(this.cmb_colorchooser_DropDown);
            this.cmb_colorchooser.SelectedIndexChanged += new System.EventHandler(this.cmb_colorchooser_SelectedIndexChanged);
            this.cmb_colorchooser.DropDownClosed += new System.EventHandler(this.cmb_colorchooser_DropDownClosed);
            this.cmb_colorchooser.KeyDown += new KeyEventHandler(this.cmb_colorchooser_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(739, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Font Size :";
            this.label2.UseMnemonic = false;
            // 
            // cmb_fontfamily
            // 
            this.cmb_fontfamily.DropDownWidth = 150;
            this.cmb_fontfamily.FormattingEnabled = true;
            this.cmb_fontfamily.Location = new Point(567, 32);
            this.cmb_fontfamily.Name = "cmb_fontfamily";
            this.cmb_fontfamily.Size = new Size(164, 25);
            this.cmb_fontfamily.Sorted = true;
            this.cmb_fontfamily.TabIndex = 5;
            this.cmb_fontfamily.Text = "Arial";
            this.cmb_fontfamily.DropDown += new System.EventHandler(this.cmb_fontfamily_DropDown);
            this.cmb_fontfamily.SelectedIndexChanged += new System.EventHandler(this.cmb_fontfamily_SelectedIndexChanged);
            this.cmb_fontfamily.DropDownClosed += new System.EventHandler(this.cmb_fontfamily_DropDownClosed);
            this.cmb_fontfamily.KeyDown += new KeyEventHandler(this.cmb_fontfamily_KeyDown);
            this.cmb_fontfamily.KeyPress += new KeyPressEventHandler(this.cmb_fontfamily_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(477, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Font Family :";
            // 
            // cmb_cmbfontsize
            // 
            this.cmb_cmbfontsize.FormattingEnabled = true;
            this.cmb_cmbfontsize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "24",
            "28",
            "32",
            "36",
            "48",
            "72"});
            this.cmb_cmbfontsize.Location = new Point(809, 74);
            this.cmb_cmbfontsize.Name = "cmb_cmbfontsize";
            this.cmb_cmbfontsize.Size = new Size(84, 25);
            this.cmb_cmbfontsize.TabIndex = 3;
            this.cmb_cmbfontsize.Text = "8";
            this.cmb_cmbfontsize.SelectedIndexChanged += new System.EventHandler(this.cmb_cmbfontsize_SelectedIndexChanged);
            this.cmb_cmbfontsize.KeyDown += new KeyEventHandler(this.cmb_cmbfontsize_KeyDown);
            this.cmb_cmbfontsize.KeyPress += new KeyPressEventHandler(this.cmb_cmbfontsize_KeyPress);
            // 
            // lbltextanddate
            // 
            this.lbltextanddate.AutoSize = true;
            this.lbltextanddate.Location = new Point(28, 68);
            this.lbltextanddate.Name = "lbltextanddate";
            this.lbltextanddate.Size = new Size(105, 17);
            this.lbltextanddate.TabIndex = 0;
            this.lbltextanddate.Text = "Watermark Text :";
            // 
            // tab_status
            // 
            this.tab_status.Location = new Point(4, 26);
            this.tab_status.Name = "tab_status";
            this.tab_status.Size = new Size(951, 454);
            this.tab_status.TabIndex = 2;
            this.tab_status.Text = "    Generate    ";
            this.toolTip1.SetToolTip(this.tab_status, "Progress Status");
            this.tab_status.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // Scan_Presenter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl_Main);
            this.ForeColor = SystemColors.ActiveCaptionText;
            this.Margin = new Padding(0);
            this.Name = "Scan_Presenter";
            this.Size = new Size(959, 592);
            this.Load += new System.EventHandler(this.Scan_Presenter_Load);
            this.pnl_Main.ResumeLayout(false);
            this.Main_tableLayoutPanel.ResumeLayout(false);
            this.pnl_header.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.PerformLayout();
            this.sysMenuStrip1.ResumeLayout(false);
            this.sysMenuStrip1.PerformLayout();
            this.pnl_menuStrip.ResumeLayout(false);
            this.tabControl_split_merge.ResumeLayout(false);
            this.tabPage_AddPDF.ResumeLayout(false);
            this.Grid_tableLayoutPanel.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            this.pnl_gridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).EndInit();
            this.pnl_addButtons.ResumeLayout(false);
            this.groupBox_merge_split_option.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel2.PerformLayout();
            this.tabpagedetails.ResumeLayout(false);
            this.tableLayoutPanel_step2.ResumeLayout(false);
            this.sysPanel3.ResumeLayout(false);
            this.panel_details.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHorizontalDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVericalDis)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationDigree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_Opacity)).EndInit();
            this.grpimagewatermark.ResumeLayout(false);
            this.grpimagewatermark.PerformLayout();
            this.grptextwatermark.ResumeLayout(false);
            this.grptextwatermark.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
