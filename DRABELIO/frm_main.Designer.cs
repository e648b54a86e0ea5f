namespace DRABELIO
{
    partial class frm_main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProgramOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProgramSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_build = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_download = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_settings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_help = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox_comPorts = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox_Model = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_image = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer_Hrz = new System.Windows.Forms.SplitContainer();
            this.splitContainer_inputs = new System.Windows.Forms.SplitContainer();
            this.btn_inputHeader = new System.Windows.Forms.Button();
            this.flowLayoutPanel_inputs = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_romocon = new System.Windows.Forms.Button();
            this.btn_touch = new System.Windows.Forms.Button();
            this.btn_ir = new System.Windows.Forms.Button();
            this.btn_mic = new System.Windows.Forms.Button();
            this.btn_cds = new System.Windows.Forms.Button();
            this.btn_customInput = new System.Windows.Forms.Button();
            this.btn_repeatTask = new System.Windows.Forms.Button();
            this.btn_vibrator = new System.Windows.Forms.Button();
            this.btn_magnetic = new System.Windows.Forms.Button();
            this.btn_tilt = new System.Windows.Forms.Button();
            this.btn_flame = new System.Windows.Forms.Button();
            this.splitContainer_outputs = new System.Windows.Forms.SplitContainer();
            this.btn_outputHeader = new System.Windows.Forms.Button();
            this.flowLayoutPanel_outputs = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_led = new System.Windows.Forms.Button();
            this.btn_customOutput = new System.Windows.Forms.Button();
            this.btn_servo = new System.Windows.Forms.Button();
            this.btn_motor = new System.Windows.Forms.Button();
            this.btn_buzzer = new System.Windows.Forms.Button();
            this.btn_lcd = new System.Windows.Forms.Button();
            this.btn_debug = new System.Windows.Forms.Button();
            this.splitContainer_flow = new System.Windows.Forms.SplitContainer();
            this.btn_flowHeader = new System.Windows.Forms.Button();
            this.flowLayoutPanel_flow = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_stop = new System.Windows.Forms.Button();
            this.btn_repeat = new System.Windows.Forms.Button();
            this.btn_delay = new System.Windows.Forms.Button();
            this.btn_goto = new System.Windows.Forms.Button();
            this.splitContainer_main = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_programFlow = new System.Windows.Forms.TabPage();
            this.tvProgram = new System.Windows.Forms.TreeView();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.tabPage_code = new System.Windows.Forms.TabPage();
            this.txt_code = new FastColoredTextBoxNS.FastColoredTextBox();
            this.contextMenuStrip_code = new System.Windows.Forms.ContextMenuStrip();
            this.copyCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_code = new System.Windows.Forms.Panel();
            this.chckbox_editable = new System.Windows.Forms.CheckBox();
            this.lbl_hint = new System.Windows.Forms.Label();
            this.btn_openCode = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_output = new System.Windows.Forms.TabPage();
            this.txt_output = new System.Windows.Forms.TextBox();
            this.tabPage_receivedData = new System.Windows.Forms.TabPage();
            this.txt_receivedData = new System.Windows.Forms.TextBox();
            this.panel_receivedData = new System.Windows.Forms.Panel();
            this.chckbx_dataRecieve = new System.Windows.Forms.CheckBox();
            this.btn_clearReceivedData = new System.Windows.Forms.Button();
            this.imageList_Expander = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Hrz)).BeginInit();
            this.splitContainer_Hrz.Panel1.SuspendLayout();
            this.splitContainer_Hrz.Panel2.SuspendLayout();
            this.splitContainer_Hrz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_inputs)).BeginInit();
            this.splitContainer_inputs.Panel1.SuspendLayout();
            this.splitContainer_inputs.Panel2.SuspendLayout();
            this.splitContainer_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_outputs)).BeginInit();
            this.splitContainer_outputs.Panel1.SuspendLayout();
            this.splitContainer_outputs.Panel2.SuspendLayout();
            this.splitContainer_outputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_flow)).BeginInit();
            this.splitContainer_flow.Panel1.SuspendLayout();
            this.splitContainer_flow.Panel2.SuspendLayout();
            this.splitContainer_flow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_main)).BeginInit();
            this.splitContainer_main.Panel1.SuspendLayout();
            this.splitContainer_main.Panel2.SuspendLayout();
            this.splitContainer_main.SuspendLayout();
            this.flowLayoutPanel_inputs.SuspendLayout();
            this.flowLayoutPanel_outputs.SuspendLayout();
            this.flowLayoutPanel_flow.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_programFlow.SuspendLayout();
            this.tabPage_code.SuspendLayout();
            this.panel_code.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_output.SuspendLayout();
            this.tabPage_receivedData.SuspendLayout();
            this.panel_receivedData.SuspendLayout();
            this.contextMenuStrip_code.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.newToolStripMenuItem,
            this.openProgramOToolStripMenuItem,
            this.saveProgramSToolStripMenuItem,
            this.saveAsAToolStripMenuItem,
            this.saveCodeToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openProgramOToolStripMenuItem
            // 
            this.openProgramOToolStripMenuItem.Name = "openProgramOToolStripMenuItem";
            this.openProgramOToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openProgramOToolStripMenuItem.Text = "Open Program(&O)...";
            this.openProgramOToolStripMenuItem.Click += new System.EventHandler(this.openProgramOToolStripMenuItem_Click);
            // 
            // saveProgramSToolStripMenuItem
            // 
            this.saveProgramSToolStripMenuItem.Name = "saveProgramSToolStripMenuItem";
            this.saveProgramSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveProgramSToolStripMenuItem.Text = "Save Program(&S)";
            this.saveProgramSToolStripMenuItem.Click += new System.EventHandler(this.saveProgramSToolStripMenuItem_Click);
            // 
            // saveAsAToolStripMenuItem
            // 
            this.saveAsAToolStripMenuItem.Name = "saveAsAToolStripMenuItem";
            this.saveAsAToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsAToolStripMenuItem.Text = "Save As(&A)...";
            this.saveAsAToolStripMenuItem.Click += new System.EventHandler(this.saveAsAToolStripMenuItem_Click);
            // 
            // saveCodeToolStripMenuItem
            // 
            this.saveCodeToolStripMenuItem.Name = "saveCodeToolStripMenuItem";
            this.saveCodeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveCodeToolStripMenuItem.Text = "Save Code";
            this.saveCodeToolStripMenuItem.Click += new System.EventHandler(this.saveCodeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator2,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.programFlowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // programFlowToolStripMenuItem
            // 
            this.programFlowToolStripMenuItem.Name = "programFlowToolStripMenuItem";
            this.programFlowToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.programFlowToolStripMenuItem.Text = "Program Flow";
            this.programFlowToolStripMenuItem.Checked = true;
            this.programFlowToolStripMenuItem.CheckOnClick = true;
            this.programFlowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.programFlowToolStripMenuItem.CheckedChanged += new System.EventHandler(this.programFlowToolStripMenuItem_CheckedChanged);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.downloadToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.downloadToolStripMenuItem.Text = "&Download";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.registerProductToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // registerProductToolStripMenuItem
            // 
            this.registerProductToolStripMenuItem.Name = "registerProductToolStripMenuItem";
            this.registerProductToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.registerProductToolStripMenuItem.Text = "Register Product";
            this.registerProductToolStripMenuItem.Click += new System.EventHandler(this.registerProductToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripButton_build,
            this.toolStripButton_download,
            this.toolStripButton_settings,
            this.toolStripButton_help,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripComboBox_comPorts,
            this.toolStripComboBox_Model});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_build
            // 
            this.toolStripButton_build.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_build.Name = "toolStripButton_build";
            this.toolStripButton_build.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_build.Text = "Build";
            this.toolStripButton_build.Click += new System.EventHandler(this.toolStripButton_build_Click);
            // 
            // toolStripButton_download
            // 
            this.toolStripButton_download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_download.Name = "toolStripButton_download";
            this.toolStripButton_download.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_download.Text = "Download";
            this.toolStripButton_download.Click += new System.EventHandler(this.toolStripButton_download_Click);
            // 
            // toolStripButton_settings
            // 
            this.toolStripButton_settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_settings.Name = "toolStripButton_settings";
            this.toolStripButton_settings.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_settings.Text = "Settings";
            this.toolStripButton_settings.Click += new System.EventHandler(this.toolStripButton_settings_Click);
            // 
            // toolStripButton_help
            // 
            this.toolStripButton_help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_help.Name = "toolStripButton_help";
            this.toolStripButton_help.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_help.Text = "Help";
            this.toolStripButton_help.Click += new System.EventHandler(this.toolStripButton_help_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel1.Text = "Port:";
            // 
            // toolStripComboBox_comPorts
            // 
            this.toolStripComboBox_comPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_comPorts.Name = "toolStripComboBox_comPorts";
            this.toolStripComboBox_comPorts.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox_comPorts.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_comPorts_SelectedIndexChanged);
            // 
            // toolStripComboBox_Model
            // 
            this.toolStripComboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_Model.Name = "toolStripComboBox_Model";
            this.toolStripComboBox_Model.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox_Model.Visible = false;
            this.toolStripComboBox_Model.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_Model_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripStatusLabel1,
            this.toolStripStatus_image});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLabel1.Text = "NoName";
            // 
            // toolStripStatus_image
            // 
            this.toolStripStatus_image.Name = "toolStripStatus_image";
            this.toolStripStatus_image.Size = new System.Drawing.Size(16, 17);
            // 
            // splitContainer_Hrz
            // 
            this.splitContainer_Hrz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Hrz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Hrz.Location = new System.Drawing.Point(0, 49);
            this.splitContainer_Hrz.Name = "splitContainer_Hrz";
            // 
            // splitContainer_Hrz.Panel1
            // 
            this.splitContainer_Hrz.Panel1.AutoScroll = true;
            this.splitContainer_Hrz.Panel1.Controls.Add(this.splitContainer_flow);
            this.splitContainer_Hrz.Panel1.Controls.Add(this.splitContainer_outputs);
            this.splitContainer_Hrz.Panel1.Controls.Add(this.splitContainer_inputs);
            this.splitContainer_Hrz.Panel1.Resize += new System.EventHandler(this.splitContainer_Hrz_Panel1_Resize);
            // 
            // splitContainer_Hrz.Panel2
            // 
            this.splitContainer_Hrz.Panel2.Controls.Add(this.splitContainer_main);
            this.splitContainer_Hrz.Size = new System.Drawing.Size(1000, 689);
            this.splitContainer_Hrz.SplitterDistance = 345;
            this.splitContainer_Hrz.TabIndex = 3;
            // 
            // splitContainer_inputs
            // 
            this.splitContainer_inputs.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer_inputs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_inputs.IsSplitterFixed = true;
            this.splitContainer_inputs.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_inputs.Name = "splitContainer_inputs";
            this.splitContainer_inputs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_inputs.Panel1
            // 
            this.splitContainer_inputs.Panel1.Controls.Add(this.btn_inputHeader);
            // 
            // splitContainer_inputs.Panel2
            // 
            this.splitContainer_inputs.Panel2.Controls.Add(this.flowLayoutPanel_inputs);
            this.splitContainer_inputs.Size = new System.Drawing.Size(345, 297);
            this.splitContainer_inputs.SplitterDistance = 75;
            this.splitContainer_inputs.SplitterWidth = 1;
            this.splitContainer_inputs.TabIndex = 4;
            // 
            // btn_inputHeader
            // 
            this.btn_inputHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_inputHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_inputHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_inputHeader.ImageIndex = 0;
            this.btn_inputHeader.ImageList = this.imageList_Expander;
            this.btn_inputHeader.Location = new System.Drawing.Point(0, 0);
            this.btn_inputHeader.Name = "btn_inputHeader";
            this.btn_inputHeader.Size = new System.Drawing.Size(345, 75);
            this.btn_inputHeader.TabIndex = 0;
            this.btn_inputHeader.Text = "Inputs";
            this.btn_inputHeader.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_inputHeader.UseVisualStyleBackColor = true;
            this.btn_inputHeader.Click += new System.EventHandler(this.btn_inputHeader_Click);
            // 
            // flowLayoutPanel_inputs
            // 
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_romocon);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_touch);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_ir);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_mic);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_cds);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_customInput);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_repeatTask);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_vibrator);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_magnetic);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_tilt);
            this.flowLayoutPanel_inputs.Controls.Add(this.btn_flame);
            this.flowLayoutPanel_inputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_inputs.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_inputs.Name = "flowLayoutPanel_inputs";
            this.flowLayoutPanel_inputs.Size = new System.Drawing.Size(345, 221);
            this.flowLayoutPanel_inputs.TabIndex = 0;
            // 
            // btn_romocon
            // 
            this.btn_romocon.Image = ((System.Drawing.Image)(resources.GetObject("btn_romocon.Image")));
            this.btn_romocon.Location = new System.Drawing.Point(0, 0);
            this.btn_romocon.Margin = new System.Windows.Forms.Padding(0);
            this.btn_romocon.Name = "btn_romocon";
            this.btn_romocon.Size = new System.Drawing.Size(81, 74);
            this.btn_romocon.TabIndex = 0;
            this.btn_romocon.Text = "Remocon";
            this.btn_romocon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_romocon.UseVisualStyleBackColor = true;
            this.btn_romocon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_touch
            // 
            this.btn_touch.Image = ((System.Drawing.Image)(resources.GetObject("btn_touch.Image")));
            this.btn_touch.Location = new System.Drawing.Point(81, 0);
            this.btn_touch.Margin = new System.Windows.Forms.Padding(0);
            this.btn_touch.Name = "btn_touch";
            this.btn_touch.Size = new System.Drawing.Size(81, 74);
            this.btn_touch.TabIndex = 1;
            this.btn_touch.Text = "Touch";
            this.btn_touch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_touch.UseVisualStyleBackColor = true;
            this.btn_touch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_ir
            // 
            this.btn_ir.Image = ((System.Drawing.Image)(resources.GetObject("btn_ir.Image")));
            this.btn_ir.Location = new System.Drawing.Point(162, 0);
            this.btn_ir.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ir.Name = "btn_ir";
            this.btn_ir.Size = new System.Drawing.Size(81, 74);
            this.btn_ir.TabIndex = 2;
            this.btn_ir.Text = "IR";
            this.btn_ir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ir.UseVisualStyleBackColor = true;
            this.btn_ir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_mic
            // 
            this.btn_mic.Image = ((System.Drawing.Image)(resources.GetObject("btn_mic.Image")));
            this.btn_mic.Location = new System.Drawing.Point(243, 0);
            this.btn_mic.Margin = new System.Windows.Forms.Padding(0);
            this.btn_mic.Name = "btn_mic";
            this.btn_mic.Size = new System.Drawing.Size(81, 74);
            this.btn_mic.TabIndex = 3;
            this.btn_mic.Text = "Mic";
            this.btn_mic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_mic.UseVisualStyleBackColor = true;
            this.btn_mic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_cds
            // 
            this.btn_cds.Image = ((System.Drawing.Image)(resources.GetObject("btn_cds.Image")));
            this.btn_cds.Location = new System.Drawing.Point(0, 74);
            this.btn_cds.Margin = new System.Windows.Forms.Padding(0);
            this.btn_cds.Name = "btn_cds";
            this.btn_cds.Size = new System.Drawing.Size(81, 74);
            this.btn_cds.TabIndex = 4;
            this.btn_cds.Text = "CDS";
            this.btn_cds.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_cds.UseVisualStyleBackColor = true;
            this.btn_cds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_customInput
            // 
            this.btn_customInput.Image = ((System.Drawing.Image)(resources.GetObject("btn_customInput.Image")));
            this.btn_customInput.Location = new System.Drawing.Point(81, 74);
            this.btn_customInput.Margin = new System.Windows.Forms.Padding(0);
            this.btn_customInput.Name = "btn_customInput";
            this.btn_customInput.Size = new System.Drawing.Size(81, 74);
            this.btn_customInput.TabIndex = 5;
            this.btn_customInput.Text = "Custom Input";
            this.btn_customInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_customInput.UseVisualStyleBackColor = true;
            this.btn_customInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_repeatTask
            // 
            this.btn_repeatTask.Image = ((System.Drawing.Image)(resources.GetObject("btn_repeatTask.Image")));
            this.btn_repeatTask.Location = new System.Drawing.Point(162, 74);
            this.btn_repeatTask.Margin = new System.Windows.Forms.Padding(0);
            this.btn_repeatTask.Name = "btn_repeatTask";
            this.btn_repeatTask.Size = new System.Drawing.Size(81, 74);
            this.btn_repeatTask.TabIndex = 6;
            this.btn_repeatTask.Text = "Counter";
            this.btn_repeatTask.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_repeatTask.UseVisualStyleBackColor = true;
            this.btn_repeatTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_vibrator
            // 
            this.btn_vibrator.Image = ((System.Drawing.Image)(resources.GetObject("btn_vibrator.Image")));
            this.btn_vibrator.Location = new System.Drawing.Point(243, 74);
            this.btn_vibrator.Margin = new System.Windows.Forms.Padding(0);
            this.btn_vibrator.Name = "btn_vibrator";
            this.btn_vibrator.Size = new System.Drawing.Size(81, 74);
            this.btn_vibrator.TabIndex = 7;
            this.btn_vibrator.Text = "Vibrator";
            this.btn_vibrator.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_vibrator.UseVisualStyleBackColor = true;
            this.btn_vibrator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_magnetic
            // 
            this.btn_magnetic.Image = ((System.Drawing.Image)(resources.GetObject("btn_magnetic.Image")));
            this.btn_magnetic.Location = new System.Drawing.Point(0, 148);
            this.btn_magnetic.Margin = new System.Windows.Forms.Padding(0);
            this.btn_magnetic.Name = "btn_magnetic";
            this.btn_magnetic.Size = new System.Drawing.Size(81, 74);
            this.btn_magnetic.TabIndex = 8;
            this.btn_magnetic.Text = "Magnetic";
            this.btn_magnetic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_magnetic.UseVisualStyleBackColor = true;
            this.btn_magnetic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_tilt
            // 
            this.btn_tilt.Image = ((System.Drawing.Image)(resources.GetObject("btn_tilt.Image")));
            this.btn_tilt.Location = new System.Drawing.Point(81, 148);
            this.btn_tilt.Margin = new System.Windows.Forms.Padding(0);
            this.btn_tilt.Name = "btn_tilt";
            this.btn_tilt.Size = new System.Drawing.Size(81, 74);
            this.btn_tilt.TabIndex = 9;
            this.btn_tilt.Text = "Tilt";
            this.btn_tilt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_tilt.UseVisualStyleBackColor = true;
            this.btn_tilt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_flame
            // 
            this.btn_flame.Image = ((System.Drawing.Image)(resources.GetObject("btn_flame.Image")));
            this.btn_flame.Location = new System.Drawing.Point(162, 148);
            this.btn_flame.Margin = new System.Windows.Forms.Padding(0);
            this.btn_flame.Name = "btn_flame";
            this.btn_flame.Size = new System.Drawing.Size(81, 74);
            this.btn_flame.TabIndex = 10;
            this.btn_flame.Text = "Flame";
            this.btn_flame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_flame.UseVisualStyleBackColor = true;
            this.btn_flame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // splitContainer_outputs
            // 
            this.splitContainer_outputs.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer_outputs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_outputs.IsSplitterFixed = true;
            this.splitContainer_outputs.Location = new System.Drawing.Point(0, 297);
            this.splitContainer_outputs.Name = "splitContainer_outputs";
            this.splitContainer_outputs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_outputs.Panel1
            // 
            this.splitContainer_outputs.Panel1.Controls.Add(this.btn_outputHeader);
            // 
            // splitContainer_outputs.Panel2
            // 
            this.splitContainer_outputs.Panel2.Controls.Add(this.flowLayoutPanel_outputs);
            this.splitContainer_outputs.Size = new System.Drawing.Size(345, 223);
            this.splitContainer_outputs.SplitterDistance = 75;
            this.splitContainer_outputs.SplitterWidth = 1;
            this.splitContainer_outputs.TabIndex = 5;
            // 
            // btn_outputHeader
            // 
            this.btn_outputHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_outputHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_outputHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_outputHeader.ImageIndex = 1;
            this.btn_outputHeader.ImageList = this.imageList_Expander;
            this.btn_outputHeader.Location = new System.Drawing.Point(0, 0);
            this.btn_outputHeader.Name = "btn_outputHeader";
            this.btn_outputHeader.Size = new System.Drawing.Size(345, 75);
            this.btn_outputHeader.TabIndex = 0;
            this.btn_outputHeader.Text = "Outputs";
            this.btn_outputHeader.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_outputHeader.UseVisualStyleBackColor = true;
            this.btn_outputHeader.Click += new System.EventHandler(this.btn_outputHeader_Click);
            // 
            // flowLayoutPanel_outputs
            // 
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_led);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_customOutput);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_servo);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_motor);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_buzzer);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_lcd);
            this.flowLayoutPanel_outputs.Controls.Add(this.btn_debug);
            this.flowLayoutPanel_outputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_outputs.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_outputs.Name = "flowLayoutPanel_outputs";
            this.flowLayoutPanel_outputs.Size = new System.Drawing.Size(345, 147);
            this.flowLayoutPanel_outputs.TabIndex = 0;
            // 
            // btn_led
            // 
            this.btn_led.Image = ((System.Drawing.Image)(resources.GetObject("btn_led.Image")));
            this.btn_led.Location = new System.Drawing.Point(0, 0);
            this.btn_led.Margin = new System.Windows.Forms.Padding(0);
            this.btn_led.Name = "btn_led";
            this.btn_led.Size = new System.Drawing.Size(81, 74);
            this.btn_led.TabIndex = 0;
            this.btn_led.Text = "LED";
            this.btn_led.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_led.UseVisualStyleBackColor = true;
            this.btn_led.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_customOutput
            // 
            this.btn_customOutput.Image = ((System.Drawing.Image)(resources.GetObject("btn_customOutput.Image")));
            this.btn_customOutput.Location = new System.Drawing.Point(81, 0);
            this.btn_customOutput.Margin = new System.Windows.Forms.Padding(0);
            this.btn_customOutput.Name = "btn_customOutput";
            this.btn_customOutput.Size = new System.Drawing.Size(81, 74);
            this.btn_customOutput.TabIndex = 1;
            this.btn_customOutput.Text = "Custom Output";
            this.btn_customOutput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_customOutput.UseVisualStyleBackColor = true;
            this.btn_customOutput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_servo
            // 
            this.btn_servo.Image = ((System.Drawing.Image)(resources.GetObject("btn_servo.Image")));
            this.btn_servo.Location = new System.Drawing.Point(162, 0);
            this.btn_servo.Margin = new System.Windows.Forms.Padding(0);
            this.btn_servo.Name = "btn_servo";
            this.btn_servo.Size = new System.Drawing.Size(81, 74);
            this.btn_servo.TabIndex = 2;
            this.btn_servo.Text = "Servo";
            this.btn_servo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_servo.UseVisualStyleBackColor = true;
            this.btn_servo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_motor
            // 
            this.btn_motor.Image = ((System.Drawing.Image)(resources.GetObject("btn_motor.Image")));
            this.btn_motor.Location = new System.Drawing.Point(243, 0);
            this.btn_motor.Margin = new System.Windows.Forms.Padding(0);
            this.btn_motor.Name = "btn_motor";
            this.btn_motor.Size = new System.Drawing.Size(81, 74);
            this.btn_motor.TabIndex = 3;
            this.btn_motor.Text = "Motor";
            this.btn_motor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_motor.UseVisualStyleBackColor = true;
            this.btn_motor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_buzzer
            // 
            this.btn_buzzer.Image = ((System.Drawing.Image)(resources.GetObject("btn_buzzer.Image")));
            this.btn_buzzer.Location = new System.Drawing.Point(0, 74);
            this.btn_buzzer.Margin = new System.Windows.Forms.Padding(0);
            this.btn_buzzer.Name = "btn_buzzer";
            this.btn_buzzer.Size = new System.Drawing.Size(81, 74);
            this.btn_buzzer.TabIndex = 4;
            this.btn_buzzer.Text = "Buzzer";
            this.btn_buzzer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_buzzer.UseVisualStyleBackColor = true;
            this.btn_buzzer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_lcd
            // 
            this.btn_lcd.Image = ((System.Drawing.Image)(resources.GetObject("btn_lcd.Image")));
            this.btn_lcd.Location = new System.Drawing.Point(81, 74);
            this.btn_lcd.Margin = new System.Windows.Forms.Padding(0);
            this.btn_lcd.Name = "btn_lcd";
            this.btn_lcd.Size = new System.Drawing.Size(81, 74);
            this.btn_lcd.TabIndex = 5;
            this.btn_lcd.Text = "LCD";
            this.btn_lcd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_lcd.UseVisualStyleBackColor = true;
            this.btn_lcd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_debug
            // 
            this.btn_debug.Image = ((System.Drawing.Image)(resources.GetObject("btn_debug.Image")));
            this.btn_debug.Location = new System.Drawing.Point(162, 74);
            this.btn_debug.Margin = new System.Windows.Forms.Padding(0);
            this.btn_debug.Name = "btn_debug";
            this.btn_debug.Size = new System.Drawing.Size(81, 74);
            this.btn_debug.TabIndex = 6;
            this.btn_debug.Text = "Debug";
            this.btn_debug.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_debug.UseVisualStyleBackColor = true;
            this.btn_debug.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // splitContainer_flow
            // 
            this.splitContainer_flow.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer_flow.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_flow.IsSplitterFixed = true;
            this.splitContainer_flow.Location = new System.Drawing.Point(0, 520);
            this.splitContainer_flow.Name = "splitContainer_flow";
            this.splitContainer_flow.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_flow.Panel1
            // 
            this.splitContainer_flow.Panel1.Controls.Add(this.btn_flowHeader);
            // 
            // splitContainer_flow.Panel2
            // 
            this.splitContainer_flow.Panel2.Controls.Add(this.flowLayoutPanel_flow);
            this.splitContainer_flow.Size = new System.Drawing.Size(345, 149);
            this.splitContainer_flow.SplitterDistance = 75;
            this.splitContainer_flow.SplitterWidth = 1;
            this.splitContainer_flow.TabIndex = 6;
            // 
            // btn_flowHeader
            // 
            this.btn_flowHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_flowHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_flowHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_flowHeader.ImageIndex = 2;
            this.btn_flowHeader.ImageList = this.imageList_Expander;
            this.btn_flowHeader.Location = new System.Drawing.Point(0, 0);
            this.btn_flowHeader.Name = "btn_flowHeader";
            this.btn_flowHeader.Size = new System.Drawing.Size(345, 75);
            this.btn_flowHeader.TabIndex = 0;
            this.btn_flowHeader.Text = "Flow";
            this.btn_flowHeader.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_flowHeader.UseVisualStyleBackColor = true;
            this.btn_flowHeader.Click += new System.EventHandler(this.btn_flowHeader_Click);
            // 
            // flowLayoutPanel_flow
            // 
            this.flowLayoutPanel_flow.Controls.Add(this.btn_stop);
            this.flowLayoutPanel_flow.Controls.Add(this.btn_repeat);
            this.flowLayoutPanel_flow.Controls.Add(this.btn_delay);
            this.flowLayoutPanel_flow.Controls.Add(this.btn_goto);
            this.flowLayoutPanel_flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_flow.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_flow.Name = "flowLayoutPanel_flow";
            this.flowLayoutPanel_flow.Size = new System.Drawing.Size(345, 73);
            this.flowLayoutPanel_flow.TabIndex = 0;
            // 
            // btn_stop
            // 
            this.btn_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_stop.Image")));
            this.btn_stop.Location = new System.Drawing.Point(0, 0);
            this.btn_stop.Margin = new System.Windows.Forms.Padding(0);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(81, 74);
            this.btn_stop.TabIndex = 0;
            this.btn_stop.Text = "Stop";
            this.btn_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_repeat
            // 
            this.btn_repeat.Image = ((System.Drawing.Image)(resources.GetObject("btn_repeat.Image")));
            this.btn_repeat.Location = new System.Drawing.Point(81, 0);
            this.btn_repeat.Margin = new System.Windows.Forms.Padding(0);
            this.btn_repeat.Name = "btn_repeat";
            this.btn_repeat.Size = new System.Drawing.Size(81, 74);
            this.btn_repeat.TabIndex = 1;
            this.btn_repeat.Text = "Repeat";
            this.btn_repeat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_repeat.UseVisualStyleBackColor = true;
            this.btn_repeat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_delay
            // 
            this.btn_delay.Image = ((System.Drawing.Image)(resources.GetObject("btn_delay.Image")));
            this.btn_delay.Location = new System.Drawing.Point(162, 0);
            this.btn_delay.Margin = new System.Windows.Forms.Padding(0);
            this.btn_delay.Name = "btn_delay";
            this.btn_delay.Size = new System.Drawing.Size(81, 74);
            this.btn_delay.TabIndex = 2;
            this.btn_delay.Text = "Delay";
            this.btn_delay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_delay.UseVisualStyleBackColor = true;
            this.btn_delay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // btn_goto
            // 
            this.btn_goto.Image = ((System.Drawing.Image)(resources.GetObject("btn_goto.Image")));
            this.btn_goto.Location = new System.Drawing.Point(243, 0);
            this.btn_goto.Margin = new System.Windows.Forms.Padding(0);
            this.btn_goto.Name = "btn_goto";
            this.btn_goto.Size = new System.Drawing.Size(81, 74);
            this.btn_goto.TabIndex = 3;
            this.btn_goto.Text = "Goto";
            this.btn_goto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_goto.UseVisualStyleBackColor = true;
            this.btn_goto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Button_MouseDown);
            // 
            // splitContainer_main
            // 
            this.splitContainer_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_main.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_main.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_main.Name = "splitContainer_main";
            this.splitContainer_main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_main.Panel1
            // 
            this.splitContainer_main.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer_main.Panel2
            // 
            this.splitContainer_main.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer_main.Size = new System.Drawing.Size(651, 689);
            this.splitContainer_main.SplitterDistance = 509;
            this.splitContainer_main.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_programFlow);
            this.tabControl1.Controls.Add(this.tabPage_code);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(651, 509);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_programFlow
            // 
            this.tabPage_programFlow.Controls.Add(this.tbComment);
            this.tabPage_programFlow.Controls.Add(this.tvProgram);
            this.tabPage_programFlow.Location = new System.Drawing.Point(4, 22);
            this.tabPage_programFlow.Name = "tabPage_programFlow";
            this.tabPage_programFlow.Size = new System.Drawing.Size(643, 483);
            this.tabPage_programFlow.TabIndex = 0;
            this.tabPage_programFlow.Text = "Program Flow";
            this.tabPage_programFlow.UseVisualStyleBackColor = true;
            // 
            // tvProgram
            // 
            this.tvProgram.AllowDrop = true;
            this.tvProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProgram.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvProgram.FullRowSelect = true;
            this.tvProgram.HideSelection = false;
            this.tvProgram.ItemHeight = 28;
            this.tvProgram.Location = new System.Drawing.Point(0, 0);
            this.tvProgram.Name = "tvProgram";
            this.tvProgram.ShowLines = false;
            this.tvProgram.Size = new System.Drawing.Size(643, 483);
            this.tvProgram.TabIndex = 0;
            this.tvProgram.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProgram_AfterSelect);
            this.tvProgram.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvProgram_BeforeColapse);
            this.tvProgram.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvProgram_BeforeExpand);
            this.tvProgram.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvProgram_DrawNode);
            this.tvProgram.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvProgram_ItemDrag);
            this.tvProgram.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvProgram_DragDrop);
            this.tvProgram.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvProgram_DragEnter);
            this.tvProgram.DragOver += new System.Windows.Forms.DragEventHandler(this.tvProgram_DragOver);
            this.tvProgram.DragLeave += new System.EventHandler(this.tvProgram_DragLeave);
            this.tvProgram.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvProgram_KeyDown);
            this.tvProgram.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvProgram_MouseClick);
            this.tvProgram.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvProgram_MouseDoubleClick);
            this.tvProgram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvProgramMouseDown);
            // 
            // tbComment
            // 
            this.tbComment.Location = new System.Drawing.Point(443, 2);
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(195, 20);
            this.tbComment.TabIndex = 1;
            this.tbComment.Visible = false;
            // 
            // tabPage_code
            // 
            this.tabPage_code.Controls.Add(this.txt_code);
            this.tabPage_code.Controls.Add(this.panel_code);
            this.tabPage_code.Location = new System.Drawing.Point(4, 22);
            this.tabPage_code.Name = "tabPage_code";
            this.tabPage_code.Size = new System.Drawing.Size(643, 483);
            this.tabPage_code.TabIndex = 1;
            this.tabPage_code.Text = "Code";
            this.tabPage_code.UseVisualStyleBackColor = true;
            // 
            // txt_code
            // 
            this.txt_code.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_code.ContextMenuStrip = this.contextMenuStrip_code;
            this.txt_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_code.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txt_code.Location = new System.Drawing.Point(0, 30);
            this.txt_code.Name = "txt_code";
            this.txt_code.ReadOnly = true;
            this.txt_code.Size = new System.Drawing.Size(643, 453);
            this.txt_code.TabIndex = 1;
            // 
            // contextMenuStrip_code
            // 
            this.contextMenuStrip_code.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.undoCodeToolStripMenuItem,
            this.redoCodeToolStripMenuItem,
            this.copyCodeToolStripMenuItem,
            this.pasteCodeToolStripMenuItem});
            this.contextMenuStrip_code.Name = "contextMenuStrip_code";
            this.contextMenuStrip_code.Size = new System.Drawing.Size(103, 92);
            // 
            // undoCodeToolStripMenuItem
            // 
            this.undoCodeToolStripMenuItem.Name = "undoCodeToolStripMenuItem";
            this.undoCodeToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.undoCodeToolStripMenuItem.Text = "Undo";
            this.undoCodeToolStripMenuItem.Click += new System.EventHandler(this.undoCodeToolStripMenuItem_Click);
            // 
            // redoCodeToolStripMenuItem
            // 
            this.redoCodeToolStripMenuItem.Name = "redoCodeToolStripMenuItem";
            this.redoCodeToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.redoCodeToolStripMenuItem.Text = "Redo";
            this.redoCodeToolStripMenuItem.Click += new System.EventHandler(this.redoCodeToolStripMenuItem_Click);
            // 
            // copyCodeToolStripMenuItem
            // 
            this.copyCodeToolStripMenuItem.Name = "copyCodeToolStripMenuItem";
            this.copyCodeToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.copyCodeToolStripMenuItem.Text = "Copy";
            this.copyCodeToolStripMenuItem.Click += new System.EventHandler(this.copyCodeToolStripMenuItem_Click);
            // 
            // pasteCodeToolStripMenuItem
            // 
            this.pasteCodeToolStripMenuItem.Name = "pasteCodeToolStripMenuItem";
            this.pasteCodeToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.pasteCodeToolStripMenuItem.Text = "Paste";
            this.pasteCodeToolStripMenuItem.Click += new System.EventHandler(this.pasteCodeToolStripMenuItem_Click);
            // 
            // panel_code
            // 
            this.panel_code.Controls.Add(this.btn_openCode);
            this.panel_code.Controls.Add(this.lbl_hint);
            this.panel_code.Controls.Add(this.chckbox_editable);
            this.panel_code.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_code.Location = new System.Drawing.Point(0, 0);
            this.panel_code.Name = "panel_code";
            this.panel_code.Size = new System.Drawing.Size(643, 30);
            this.panel_code.TabIndex = 0;
            // 
            // chckbox_editable
            // 
            this.chckbox_editable.AutoSize = true;
            this.chckbox_editable.Location = new System.Drawing.Point(6, 7);
            this.chckbox_editable.Name = "chckbox_editable";
            this.chckbox_editable.Size = new System.Drawing.Size(64, 17);
            this.chckbox_editable.TabIndex = 0;
            this.chckbox_editable.Text = "Editable";
            this.chckbox_editable.UseVisualStyleBackColor = true;
            this.chckbox_editable.CheckedChanged += new System.EventHandler(this.chckbox_editable_CheckedChanged);
            // 
            // lbl_hint
            // 
            this.lbl_hint.AutoSize = true;
            this.lbl_hint.ForeColor = System.Drawing.Color.Red;
            this.lbl_hint.Location = new System.Drawing.Point(80, 8);
            this.lbl_hint.Name = "lbl_hint";
            this.lbl_hint.Size = new System.Drawing.Size(330, 13);
            this.lbl_hint.TabIndex = 1;
            this.lbl_hint.Text = "Edits are lost when the program flow changes. Goto is disabled.";
            this.lbl_hint.Visible = false;
            // 
            // btn_openCode
            // 
            this.btn_openCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openCode.Location = new System.Drawing.Point(545, 3);
            this.btn_openCode.Name = "btn_openCode";
            this.btn_openCode.Size = new System.Drawing.Size(95, 24);
            this.btn_openCode.TabIndex = 2;
            this.btn_openCode.Text = "Open Code...";
            this.btn_openCode.UseVisualStyleBackColor = true;
            this.btn_openCode.Click += new System.EventHandler(this.btn_openCode_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_output);
            this.tabControl2.Controls.Add(this.tabPage_receivedData);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(651, 176);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage_output
            // 
            this.tabPage_output.Controls.Add(this.txt_output);
            this.tabPage_output.Location = new System.Drawing.Point(4, 22);
            this.tabPage_output.Name = "tabPage_output";
            this.tabPage_output.Size = new System.Drawing.Size(643, 150);
            this.tabPage_output.TabIndex = 0;
            this.tabPage_output.Text = "Output";
            this.tabPage_output.UseVisualStyleBackColor = true;
            // 
            // txt_output
            // 
            this.txt_output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_output.Location = new System.Drawing.Point(0, 0);
            this.txt_output.Multiline = true;
            this.txt_output.Name = "txt_output";
            this.txt_output.ReadOnly = true;
            this.txt_output.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_output.Size = new System.Drawing.Size(643, 150);
            this.txt_output.TabIndex = 0;
            this.txt_output.WordWrap = false;
            // 
            // tabPage_receivedData
            // 
            this.tabPage_receivedData.Controls.Add(this.txt_receivedData);
            this.tabPage_receivedData.Controls.Add(this.panel_receivedData);
            this.tabPage_receivedData.Location = new System.Drawing.Point(4, 22);
            this.tabPage_receivedData.Name = "tabPage_receivedData";
            this.tabPage_receivedData.Size = new System.Drawing.Size(643, 150);
            this.tabPage_receivedData.TabIndex = 1;
            this.tabPage_receivedData.Text = "Received Data";
            this.tabPage_receivedData.UseVisualStyleBackColor = true;
            // 
            // txt_receivedData
            // 
            this.txt_receivedData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_receivedData.Location = new System.Drawing.Point(0, 0);
            this.txt_receivedData.Multiline = true;
            this.txt_receivedData.Name = "txt_receivedData";
            this.txt_receivedData.ReadOnly = true;
            this.txt_receivedData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_receivedData.Size = new System.Drawing.Size(533, 150);
            this.txt_receivedData.TabIndex = 0;
            // 
            // panel_receivedData
            // 
            this.panel_receivedData.Controls.Add(this.btn_clearReceivedData);
            this.panel_receivedData.Controls.Add(this.chckbx_dataRecieve);
            this.panel_receivedData.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_receivedData.Location = new System.Drawing.Point(533, 0);
            this.panel_receivedData.Name = "panel_receivedData";
            this.panel_receivedData.Size = new System.Drawing.Size(110, 150);
            this.panel_receivedData.TabIndex = 1;
            // 
            // chckbx_dataRecieve
            // 
            this.chckbx_dataRecieve.Appearance = System.Windows.Forms.Appearance.Button;
            this.chckbx_dataRecieve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckbx_dataRecieve.Location = new System.Drawing.Point(5, 6);
            this.chckbx_dataRecieve.Name = "chckbx_dataRecieve";
            this.chckbx_dataRecieve.Size = new System.Drawing.Size(100, 30);
            this.chckbx_dataRecieve.TabIndex = 0;
            this.chckbx_dataRecieve.Text = "Connect";
            this.chckbx_dataRecieve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chckbx_dataRecieve.UseVisualStyleBackColor = true;
            this.chckbx_dataRecieve.CheckedChanged += new System.EventHandler(this.chckbx_dataRecieve_CheckedChanged);
            // 
            // btn_clearReceivedData
            // 
            this.btn_clearReceivedData.Location = new System.Drawing.Point(5, 42);
            this.btn_clearReceivedData.Name = "btn_clearReceivedData";
            this.btn_clearReceivedData.Size = new System.Drawing.Size(100, 30);
            this.btn_clearReceivedData.TabIndex = 1;
            this.btn_clearReceivedData.Text = "Clear";
            this.btn_clearReceivedData.UseVisualStyleBackColor = true;
            this.btn_clearReceivedData.Click += new System.EventHandler(this.btn_clearReceivedData_Click);
            // 
            // imageList_Expander
            // 
            this.imageList_Expander.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Expander.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_Expander.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Expander.Images.Add(((System.Drawing.Image)(resources.GetObject("imageList_Expander.Images0"))));
            this.imageList_Expander.Images.Add(((System.Drawing.Image)(resources.GetObject("imageList_Expander.Images1"))));
            this.imageList_Expander.Images.Add(((System.Drawing.Image)(resources.GetObject("imageList_Expander.Images2"))));
            // 
            // frm_main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.splitContainer_Hrz);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRABELIO v2.0 [ NoName.prj ]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.Shown += new System.EventHandler(this.frm_main_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer_Hrz.Panel1.ResumeLayout(false);
            this.splitContainer_Hrz.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Hrz)).EndInit();
            this.splitContainer_Hrz.ResumeLayout(false);
            this.splitContainer_inputs.Panel1.ResumeLayout(false);
            this.splitContainer_inputs.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_inputs)).EndInit();
            this.splitContainer_inputs.ResumeLayout(false);
            this.splitContainer_outputs.Panel1.ResumeLayout(false);
            this.splitContainer_outputs.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_outputs)).EndInit();
            this.splitContainer_outputs.ResumeLayout(false);
            this.splitContainer_flow.Panel1.ResumeLayout(false);
            this.splitContainer_flow.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_flow)).EndInit();
            this.splitContainer_flow.ResumeLayout(false);
            this.splitContainer_main.Panel1.ResumeLayout(false);
            this.splitContainer_main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_main)).EndInit();
            this.splitContainer_main.ResumeLayout(false);
            this.flowLayoutPanel_inputs.ResumeLayout(false);
            this.flowLayoutPanel_outputs.ResumeLayout(false);
            this.flowLayoutPanel_flow.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_programFlow.ResumeLayout(false);
            this.tabPage_programFlow.PerformLayout();
            this.tabPage_code.ResumeLayout(false);
            this.panel_code.ResumeLayout(false);
            this.panel_code.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_output.ResumeLayout(false);
            this.tabPage_output.PerformLayout();
            this.tabPage_receivedData.ResumeLayout(false);
            this.tabPage_receivedData.PerformLayout();
            this.panel_receivedData.ResumeLayout(false);
            this.contextMenuStrip_code.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProgramOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProgramSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerProductToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_build;
        private System.Windows.Forms.ToolStripButton toolStripButton_download;
        private System.Windows.Forms.ToolStripButton toolStripButton_settings;
        private System.Windows.Forms.ToolStripButton toolStripButton_help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_comPorts;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_Model;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_image;
        private System.Windows.Forms.SplitContainer splitContainer_Hrz;
        private System.Windows.Forms.SplitContainer splitContainer_inputs;
        private System.Windows.Forms.Button btn_inputHeader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_inputs;
        private System.Windows.Forms.Button btn_romocon;
        private System.Windows.Forms.Button btn_touch;
        private System.Windows.Forms.Button btn_ir;
        private System.Windows.Forms.Button btn_mic;
        private System.Windows.Forms.Button btn_cds;
        private System.Windows.Forms.Button btn_customInput;
        private System.Windows.Forms.Button btn_repeatTask;
        private System.Windows.Forms.Button btn_vibrator;
        private System.Windows.Forms.Button btn_magnetic;
        private System.Windows.Forms.Button btn_tilt;
        private System.Windows.Forms.Button btn_flame;
        private System.Windows.Forms.SplitContainer splitContainer_outputs;
        private System.Windows.Forms.Button btn_outputHeader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_outputs;
        private System.Windows.Forms.Button btn_led;
        private System.Windows.Forms.Button btn_customOutput;
        private System.Windows.Forms.Button btn_servo;
        private System.Windows.Forms.Button btn_motor;
        private System.Windows.Forms.Button btn_buzzer;
        private System.Windows.Forms.Button btn_lcd;
        private System.Windows.Forms.Button btn_debug;
        private System.Windows.Forms.SplitContainer splitContainer_flow;
        private System.Windows.Forms.Button btn_flowHeader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_flow;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_repeat;
        private System.Windows.Forms.Button btn_delay;
        private System.Windows.Forms.Button btn_goto;
        private System.Windows.Forms.SplitContainer splitContainer_main;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_programFlow;
        private System.Windows.Forms.TreeView tvProgram;
        private System.Windows.Forms.TextBox tbComment;
        private System.Windows.Forms.TabPage tabPage_code;
        private FastColoredTextBoxNS.FastColoredTextBox txt_code;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_code;
        private System.Windows.Forms.ToolStripMenuItem copyCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoCodeToolStripMenuItem;
        private System.Windows.Forms.Panel panel_code;
        private System.Windows.Forms.CheckBox chckbox_editable;
        private System.Windows.Forms.Label lbl_hint;
        private System.Windows.Forms.Button btn_openCode;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage_output;
        private System.Windows.Forms.TextBox txt_output;
        private System.Windows.Forms.TabPage tabPage_receivedData;
        private System.Windows.Forms.TextBox txt_receivedData;
        private System.Windows.Forms.Panel panel_receivedData;
        private System.Windows.Forms.CheckBox chckbx_dataRecieve;
        private System.Windows.Forms.Button btn_clearReceivedData;
        private System.Windows.Forms.ImageList imageList_Expander;

        private string modelName;
        private string comport = string.Empty;
        private string saveName = "NoName";
        private string saveFolder = string.Empty;
        private bool programSaved;
        private bool bForceExpand;
        private bool compiled;
        private System.Diagnostics.Process makeProcess;
        private InputPinConfiguration[] ginputConfiguration = new InputPinConfiguration[8];
        private OutputPinConfiguration[] goutputConfiguration = new OutputPinConfiguration[8];
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Button ddSender;
        private System.Windows.Forms.TabPage ProgramFlowTab;
        private int inputNum = 11;
        private int outputNum = 7;
        private int flowNum = 4;
        private FastColoredTextBoxNS.AutocompleteMenu popupMenu;
        private string[] snippets = { "if(^ == TRUE){\n}", "for(int counter_k=0;counter_k<^;counter_k++){\n}", "for(;;){\n^\n}", "while(^){\n}" };
        private string[] declarationSnippets = { "int ^;", "int ^ = 0;" };
        private string[] methods = { "cds()", "flame()", "magnetic()", "tilt()", "vibrate()", "touch()", "ir()", "mic()", "CheckCustomDigitalInput()", "edge()", "rc()", "counter()", "digitalWrite()", "CustomDigitalOutput()", "tone()", "servo()", "motor()", "lcd_input()", "lcd()", "debug_input()", "debug()", "delay()", "end()" };
        private string[] keywords = { "if", "for", "while", "goto", "int", "TRUE", "LOW", "HIGH", "LIGHT", "DARK", "SENSED", "NONE", "TILTED", "BALANCED", "VIBRATED", "STOPPED", "PRESSED", "RELEASED", "RISING_EDGE", "FALLING_EDGE", "UP_KEY", "DOWN_KEY", "LEFT_KEY", "RIGHT_KEY", "F1_KEY", "F2_KEY", "F3_KEY", "F4_KEY", "F5_KEY", "F6_KEY", "OFF_KEY", "UP_AND_RIGHT_KEY", "UP_AND_LEFT_KEY", "DOWN_AND_RIGHT_KEY", "DOWN_AND_LEFT_KEY" };
    }
}
