namespace GZCSFree
{
    partial class frmRYInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabGGInfo = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxMonth = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCS = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabcBHQK = new System.Windows.Forms.TabControl();
            this.tabZJBH = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.cbbMemo_ZJ = new System.Windows.Forms.ComboBox();
            this.lvZJBD = new System.Windows.Forms.ListView();
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colZJSJ = new System.Windows.Forms.ColumnHeader();
            this.colZJ = new System.Windows.Forms.ColumnHeader();
            this.colSFLDJH = new System.Windows.Forms.ColumnHeader();
            this.colBDReason = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSFJH = new System.Windows.Forms.Panel();
            this.radJH = new System.Windows.Forms.RadioButton();
            this.radFJH = new System.Windows.Forms.RadioButton();
            this.cbbYear = new System.Windows.Forms.ComboBox();
            this.pnlSFLD = new System.Windows.Forms.Panel();
            this.radFLD = new System.Windows.Forms.RadioButton();
            this.radLD = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbMonth = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.cbbZJ = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tabJBBH = new System.Windows.Forms.TabPage();
            this.cbbJBOrDC = new System.Windows.Forms.ComboBox();
            this.txtNumGDD = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbbMemo_JB = new System.Windows.Forms.ComboBox();
            this.lvJBBH = new System.Windows.Forms.ListView();
            this.colIndexJB = new System.Windows.Forms.ColumnHeader();
            this.colDate_JB = new System.Windows.Forms.ColumnHeader();
            this.colAddOrSub_JB = new System.Windows.Forms.ColumnHeader();
            this.colAddSubValue_JB = new System.Windows.Forms.ColumnHeader();
            this.colJBOrDc = new System.Windows.Forms.ColumnHeader();
            this.colMemoJB_JB = new System.Windows.Forms.ColumnHeader();
            this.cbbYear_JB = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cbbMonth_JB = new System.Windows.Forms.ComboBox();
            this.btnClear_JB = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.btnRemove_JB = new System.Windows.Forms.Button();
            this.cbbGaoDingOrDiDing = new System.Windows.Forms.ComboBox();
            this.btnAdd_JB = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lvXLBH = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.cbbYear_XL = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbbMonth_XL = new System.Windows.Forms.ComboBox();
            this.btnClearXL = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.btnRemoveXL = new System.Windows.Forms.Button();
            this.cbbNewXL = new System.Windows.Forms.ComboBox();
            this.btnAddXL = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.btnClearKH = new System.Windows.Forms.Button();
            this.btnRemoveKH = new System.Windows.Forms.Button();
            this.btnAddKH = new System.Windows.Forms.Button();
            this.cmbKHJG = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cbbYear_KH = new System.Windows.Forms.ComboBox();
            this.lvNDKH = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.gbGGInfo = new System.Windows.Forms.GroupBox();
            this.gbGGFJInfo = new System.Windows.Forms.GroupBox();
            this.txtRDZNX = new System.Windows.Forms.TextBox();
            this.txtTGNX = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtRXZNX = new System.Windows.Forms.TextBox();
            this.gbSFXL = new System.Windows.Forms.GroupBox();
            this.pnlSFLD_TG = new System.Windows.Forms.Panel();
            this.radLD_TG = new System.Windows.Forms.RadioButton();
            this.radFLD_TG = new System.Windows.Forms.RadioButton();
            this.cbbRYSF = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSFJH_TG = new System.Windows.Forms.Panel();
            this.radJH_TG = new System.Windows.Forms.RadioButton();
            this.radFJH_TG = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbWHCD = new System.Windows.Forms.ComboBox();
            this.gbCGSJ = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCGSJ = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBCZ = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtXXNX = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gbDYZJ = new System.Windows.Forms.GroupBox();
            this.cbbDZJ = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRDZYear = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDZAdd = new System.Windows.Forms.TextBox();
            this.txtDZSub = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gbSRZJ = new System.Windows.Forms.GroupBox();
            this.cbbSRZJ = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtRXZYear = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtXZSub = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtXZAdd = new System.Windows.Forms.TextBox();
            this.tabCSJG = new System.Windows.Forms.TabPage();
            this.gbTGJG = new System.Windows.Forms.GroupBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTGGZ = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblTGGZ = new System.Windows.Forms.Label();
            this.txtTGLX = new System.Windows.Forms.TextBox();
            this.txtTGJG = new System.Windows.Forms.TextBox();
            this.txtGZ_XL = new System.Windows.Forms.TextBox();
            this.txtGZ_DZJ = new System.Windows.Forms.TextBox();
            this.txtGZ_XZJ = new System.Windows.Forms.TextBox();
            this.txtJG_XL = new System.Windows.Forms.TextBox();
            this.txtJG_DZJ = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtJG_XZJ = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gbCSJG = new System.Windows.Forms.GroupBox();
            this.lvCSJG = new System.Windows.Forms.ListView();
            this.colIndex_JG = new System.Windows.Forms.ColumnHeader();
            this.colQXSJ_JG = new System.Windows.Forms.ColumnHeader();
            this.colWhy_JG = new System.Windows.Forms.ColumnHeader();
            this.colZJ_JG = new System.Windows.Forms.ColumnHeader();
            this.colJB_JG = new System.Windows.Forms.ColumnHeader();
            this.colZWGZ_JG = new System.Windows.Forms.ColumnHeader();
            this.colJBGZ_JG = new System.Windows.Forms.ColumnHeader();
            this.colPer10 = new System.Windows.Forms.ColumnHeader();
            this.colQKNX_JG = new System.Windows.Forms.ColumnHeader();
            this.colJGMemo = new System.Windows.Forms.ColumnHeader();
            this.tabControlMain.SuspendLayout();
            this.tabGGInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabcBHQK.SuspendLayout();
            this.tabZJBH.SuspendLayout();
            this.pnlSFJH.SuspendLayout();
            this.pnlSFLD.SuspendLayout();
            this.tabJBBH.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbGGInfo.SuspendLayout();
            this.gbGGFJInfo.SuspendLayout();
            this.gbSFXL.SuspendLayout();
            this.pnlSFLD_TG.SuspendLayout();
            this.pnlSFJH_TG.SuspendLayout();
            this.gbCGSJ.SuspendLayout();
            this.gbDYZJ.SuspendLayout();
            this.gbSRZJ.SuspendLayout();
            this.tabCSJG.SuspendLayout();
            this.gbTGJG.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbCSJG.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabGGInfo);
            this.tabControlMain.Controls.Add(this.tabCSJG);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(912, 549);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabGGInfo
            // 
            this.tabGGInfo.Controls.Add(this.label37);
            this.tabGGInfo.Controls.Add(this.comboBoxMonth);
            this.tabGGInfo.Controls.Add(this.label40);
            this.tabGGInfo.Controls.Add(this.comboBoxYear);
            this.tabGGInfo.Controls.Add(this.label41);
            this.tabGGInfo.Controls.Add(this.btnClose);
            this.tabGGInfo.Controls.Add(this.btnCS);
            this.tabGGInfo.Controls.Add(this.groupBox2);
            this.tabGGInfo.Controls.Add(this.gbGGInfo);
            this.tabGGInfo.Location = new System.Drawing.Point(4, 21);
            this.tabGGInfo.Name = "tabGGInfo";
            this.tabGGInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabGGInfo.Size = new System.Drawing.Size(904, 524);
            this.tabGGInfo.TabIndex = 0;
            this.tabGGInfo.Text = "工改基本信息";
            this.tabGGInfo.UseVisualStyleBackColor = true;
            this.tabGGInfo.Click += new System.EventHandler(this.tabGGInfo_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(212, 497);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 25;
            this.label37.Text = "月";
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Location = new System.Drawing.Point(157, 493);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(49, 20);
            this.comboBoxMonth.TabIndex = 24;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(134, 497);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 23;
            this.label40.Text = "年";
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Location = new System.Drawing.Point(57, 493);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(70, 20);
            this.comboBoxYear.TabIndex = 22;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 497);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 21;
            this.label41.Text = "测算至：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(328, 492);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCS
            // 
            this.btnCS.Location = new System.Drawing.Point(229, 492);
            this.btnCS.Name = "btnCS";
            this.btnCS.Size = new System.Drawing.Size(80, 23);
            this.btnCS.TabIndex = 18;
            this.btnCS.Text = "开始测算>>";
            this.btnCS.UseVisualStyleBackColor = true;
            this.btnCS.Click += new System.EventHandler(this.btnCS_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabcBHQK);
            this.groupBox2.Location = new System.Drawing.Point(6, 243);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(890, 242);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2、工改后变动情况";
            // 
            // tabcBHQK
            // 
            this.tabcBHQK.Controls.Add(this.tabZJBH);
            this.tabcBHQK.Controls.Add(this.tabJBBH);
            this.tabcBHQK.Controls.Add(this.tabPage1);
            this.tabcBHQK.Controls.Add(this.tabPage2);
            this.tabcBHQK.Location = new System.Drawing.Point(6, 20);
            this.tabcBHQK.Name = "tabcBHQK";
            this.tabcBHQK.SelectedIndex = 0;
            this.tabcBHQK.Size = new System.Drawing.Size(878, 212);
            this.tabcBHQK.TabIndex = 11;
            // 
            // tabZJBH
            // 
            this.tabZJBH.Controls.Add(this.label33);
            this.tabZJBH.Controls.Add(this.cbbMemo_ZJ);
            this.tabZJBH.Controls.Add(this.lvZJBD);
            this.tabZJBH.Controls.Add(this.pnlSFJH);
            this.tabZJBH.Controls.Add(this.cbbYear);
            this.tabZJBH.Controls.Add(this.pnlSFLD);
            this.tabZJBH.Controls.Add(this.label18);
            this.tabZJBH.Controls.Add(this.cbbMonth);
            this.tabZJBH.Controls.Add(this.btnClear);
            this.tabZJBH.Controls.Add(this.label19);
            this.tabZJBH.Controls.Add(this.btnRemove);
            this.tabZJBH.Controls.Add(this.cbbZJ);
            this.tabZJBH.Controls.Add(this.btnAdd);
            this.tabZJBH.Location = new System.Drawing.Point(4, 21);
            this.tabZJBH.Name = "tabZJBH";
            this.tabZJBH.Padding = new System.Windows.Forms.Padding(3);
            this.tabZJBH.Size = new System.Drawing.Size(870, 187);
            this.tabZJBH.TabIndex = 0;
            this.tabZJBH.Text = "(1)职级变化(升、降职等)";
            this.tabZJBH.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(257, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 12;
            this.label33.Text = "备注";
            // 
            // cbbMemo_ZJ
            // 
            this.cbbMemo_ZJ.FormattingEnabled = true;
            this.cbbMemo_ZJ.Items.AddRange(new object[] {
            "职务变动",
            "岗级变动",
            "考工晋级",
            "其他原因"});
            this.cbbMemo_ZJ.Location = new System.Drawing.Point(291, 17);
            this.cbbMemo_ZJ.Name = "cbbMemo_ZJ";
            this.cbbMemo_ZJ.Size = new System.Drawing.Size(96, 20);
            this.cbbMemo_ZJ.TabIndex = 11;
            // 
            // lvZJBD
            // 
            this.lvZJBD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex,
            this.colZJSJ,
            this.colZJ,
            this.colSFLDJH,
            this.colBDReason});
            this.lvZJBD.FullRowSelect = true;
            this.lvZJBD.GridLines = true;
            this.lvZJBD.Location = new System.Drawing.Point(6, 46);
            this.lvZJBD.Name = "lvZJBD";
            this.lvZJBD.Size = new System.Drawing.Size(649, 135);
            this.lvZJBD.SmallImageList = this.imageList1;
            this.lvZJBD.TabIndex = 8;
            this.lvZJBD.UseCompatibleStateImageBehavior = false;
            this.lvZJBD.View = System.Windows.Forms.View.Details;
            // 
            // colIndex
            // 
            this.colIndex.Text = "序号";
            // 
            // colZJSJ
            // 
            this.colZJSJ.Text = "任职时间";
            this.colZJSJ.Width = 99;
            // 
            // colZJ
            // 
            this.colZJ.Text = "职级";
            this.colZJ.Width = 157;
            // 
            // colSFLDJH
            // 
            this.colSFLDJH.Text = "是否领导";
            this.colSFLDJH.Width = 80;
            // 
            // colBDReason
            // 
            this.colBDReason.Text = "备注";
            this.colBDReason.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 20);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlSFJH
            // 
            this.pnlSFJH.Controls.Add(this.radJH);
            this.pnlSFJH.Controls.Add(this.radFJH);
            this.pnlSFJH.Location = new System.Drawing.Point(392, 16);
            this.pnlSFJH.Name = "pnlSFJH";
            this.pnlSFJH.Size = new System.Drawing.Size(117, 23);
            this.pnlSFJH.TabIndex = 10;
            this.pnlSFJH.Visible = false;
            // 
            // radJH
            // 
            this.radJH.AutoSize = true;
            this.radJH.Location = new System.Drawing.Point(4, 3);
            this.radJH.Name = "radJH";
            this.radJH.Size = new System.Drawing.Size(47, 16);
            this.radJH.TabIndex = 0;
            this.radJH.Text = "教护";
            this.radJH.UseVisualStyleBackColor = true;
            // 
            // radFJH
            // 
            this.radFJH.AutoSize = true;
            this.radFJH.Checked = true;
            this.radFJH.Location = new System.Drawing.Point(55, 3);
            this.radFJH.Name = "radFJH";
            this.radFJH.Size = new System.Drawing.Size(59, 16);
            this.radFJH.TabIndex = 1;
            this.radFJH.TabStop = true;
            this.radFJH.Text = "非教护";
            this.radFJH.UseVisualStyleBackColor = true;
            // 
            // cbbYear
            // 
            this.cbbYear.FormattingEnabled = true;
            this.cbbYear.Location = new System.Drawing.Point(6, 17);
            this.cbbYear.Name = "cbbYear";
            this.cbbYear.Size = new System.Drawing.Size(49, 20);
            this.cbbYear.TabIndex = 0;
            // 
            // pnlSFLD
            // 
            this.pnlSFLD.Controls.Add(this.radFLD);
            this.pnlSFLD.Controls.Add(this.radLD);
            this.pnlSFLD.Location = new System.Drawing.Point(391, 16);
            this.pnlSFLD.Name = "pnlSFLD";
            this.pnlSFLD.Size = new System.Drawing.Size(117, 23);
            this.pnlSFLD.TabIndex = 9;
            // 
            // radFLD
            // 
            this.radFLD.AutoSize = true;
            this.radFLD.Checked = true;
            this.radFLD.Location = new System.Drawing.Point(52, 3);
            this.radFLD.Name = "radFLD";
            this.radFLD.Size = new System.Drawing.Size(59, 16);
            this.radFLD.TabIndex = 1;
            this.radFLD.TabStop = true;
            this.radFLD.Text = "非领导";
            this.radFLD.UseVisualStyleBackColor = true;
            // 
            // radLD
            // 
            this.radLD.AutoSize = true;
            this.radLD.Location = new System.Drawing.Point(4, 3);
            this.radLD.Name = "radLD";
            this.radLD.Size = new System.Drawing.Size(47, 16);
            this.radLD.TabIndex = 0;
            this.radLD.Text = "领导";
            this.radLD.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(55, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "年";
            // 
            // cbbMonth
            // 
            this.cbbMonth.FormattingEnabled = true;
            this.cbbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbbMonth.Location = new System.Drawing.Point(79, 17);
            this.cbbMonth.Name = "cbbMonth";
            this.cbbMonth.Size = new System.Drawing.Size(39, 20);
            this.cbbMonth.TabIndex = 2;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(613, 16);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(43, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(119, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 3;
            this.label19.Text = "月，任";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(563, 16);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(43, 23);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "移除";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // cbbZJ
            // 
            this.cbbZJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbZJ.FormattingEnabled = true;
            this.cbbZJ.Location = new System.Drawing.Point(161, 17);
            this.cbbZJ.Name = "cbbZJ";
            this.cbbZJ.Size = new System.Drawing.Size(94, 20);
            this.cbbZJ.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(514, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tabJBBH
            // 
            this.tabJBBH.Controls.Add(this.cbbJBOrDC);
            this.tabJBBH.Controls.Add(this.txtNumGDD);
            this.tabJBBH.Controls.Add(this.label34);
            this.tabJBBH.Controls.Add(this.cbbMemo_JB);
            this.tabJBBH.Controls.Add(this.lvJBBH);
            this.tabJBBH.Controls.Add(this.cbbYear_JB);
            this.tabJBBH.Controls.Add(this.label35);
            this.tabJBBH.Controls.Add(this.cbbMonth_JB);
            this.tabJBBH.Controls.Add(this.btnClear_JB);
            this.tabJBBH.Controls.Add(this.label36);
            this.tabJBBH.Controls.Add(this.btnRemove_JB);
            this.tabJBBH.Controls.Add(this.cbbGaoDingOrDiDing);
            this.tabJBBH.Controls.Add(this.btnAdd_JB);
            this.tabJBBH.Location = new System.Drawing.Point(4, 21);
            this.tabJBBH.Name = "tabJBBH";
            this.tabJBBH.Padding = new System.Windows.Forms.Padding(3);
            this.tabJBBH.Size = new System.Drawing.Size(870, 187);
            this.tabJBBH.TabIndex = 1;
            this.tabJBBH.Text = "(2)级别/岗位/薪级变化(奖惩、高低定等)";
            this.tabJBBH.UseVisualStyleBackColor = true;
            // 
            // cbbJBOrDC
            // 
            this.cbbJBOrDC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbJBOrDC.FormattingEnabled = true;
            this.cbbJBOrDC.Items.AddRange(new object[] {
            "级",
            "档"});
            this.cbbJBOrDC.Location = new System.Drawing.Point(299, 17);
            this.cbbJBOrDC.Name = "cbbJBOrDC";
            this.cbbJBOrDC.Size = new System.Drawing.Size(50, 20);
            this.cbbJBOrDC.TabIndex = 27;
            // 
            // txtNumGDD
            // 
            this.txtNumGDD.Location = new System.Drawing.Point(262, 17);
            this.txtNumGDD.Name = "txtNumGDD";
            this.txtNumGDD.Size = new System.Drawing.Size(27, 21);
            this.txtNumGDD.TabIndex = 26;
            this.txtNumGDD.Text = "1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(357, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 25;
            this.label34.Text = "备注";
            // 
            // cbbMemo_JB
            // 
            this.cbbMemo_JB.FormattingEnabled = true;
            this.cbbMemo_JB.Items.AddRange(new object[] {
            "获奖",
            "处分",
            "其他原因"});
            this.cbbMemo_JB.Location = new System.Drawing.Point(392, 17);
            this.cbbMemo_JB.Name = "cbbMemo_JB";
            this.cbbMemo_JB.Size = new System.Drawing.Size(96, 20);
            this.cbbMemo_JB.TabIndex = 24;
            // 
            // lvJBBH
            // 
            this.lvJBBH.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndexJB,
            this.colDate_JB,
            this.colAddOrSub_JB,
            this.colAddSubValue_JB,
            this.colJBOrDc,
            this.colMemoJB_JB});
            this.lvJBBH.FullRowSelect = true;
            this.lvJBBH.GridLines = true;
            this.lvJBBH.Location = new System.Drawing.Point(6, 46);
            this.lvJBBH.Name = "lvJBBH";
            this.lvJBBH.Size = new System.Drawing.Size(649, 135);
            this.lvJBBH.SmallImageList = this.imageList1;
            this.lvJBBH.TabIndex = 21;
            this.lvJBBH.UseCompatibleStateImageBehavior = false;
            this.lvJBBH.View = System.Windows.Forms.View.Details;
            // 
            // colIndexJB
            // 
            this.colIndexJB.Text = "序号";
            // 
            // colDate_JB
            // 
            this.colDate_JB.Text = "时间";
            this.colDate_JB.Width = 99;
            // 
            // colAddOrSub_JB
            // 
            this.colAddOrSub_JB.Text = "增加或减少";
            this.colAddOrSub_JB.Width = 80;
            // 
            // colAddSubValue_JB
            // 
            this.colAddSubValue_JB.Text = "增减值";
            this.colAddSubValue_JB.Width = 80;
            // 
            // colJBOrDc
            // 
            this.colJBOrDc.Text = "级(档)";
            // 
            // colMemoJB_JB
            // 
            this.colMemoJB_JB.Text = "备注";
            this.colMemoJB_JB.Width = 150;
            // 
            // cbbYear_JB
            // 
            this.cbbYear_JB.FormattingEnabled = true;
            this.cbbYear_JB.Location = new System.Drawing.Point(6, 17);
            this.cbbYear_JB.Name = "cbbYear_JB";
            this.cbbYear_JB.Size = new System.Drawing.Size(49, 20);
            this.cbbYear_JB.TabIndex = 13;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(55, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 14;
            this.label35.Text = "年";
            // 
            // cbbMonth_JB
            // 
            this.cbbMonth_JB.FormattingEnabled = true;
            this.cbbMonth_JB.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbbMonth_JB.Location = new System.Drawing.Point(79, 17);
            this.cbbMonth_JB.Name = "cbbMonth_JB";
            this.cbbMonth_JB.Size = new System.Drawing.Size(39, 20);
            this.cbbMonth_JB.TabIndex = 15;
            // 
            // btnClear_JB
            // 
            this.btnClear_JB.Location = new System.Drawing.Point(612, 16);
            this.btnClear_JB.Name = "btnClear_JB";
            this.btnClear_JB.Size = new System.Drawing.Size(43, 23);
            this.btnClear_JB.TabIndex = 20;
            this.btnClear_JB.Text = "清空";
            this.btnClear_JB.UseVisualStyleBackColor = true;
            this.btnClear_JB.Click += new System.EventHandler(this.btnClear_JB_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(119, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 16;
            this.label36.Text = "月";
            // 
            // btnRemove_JB
            // 
            this.btnRemove_JB.Location = new System.Drawing.Point(562, 16);
            this.btnRemove_JB.Name = "btnRemove_JB";
            this.btnRemove_JB.Size = new System.Drawing.Size(43, 23);
            this.btnRemove_JB.TabIndex = 19;
            this.btnRemove_JB.Text = "移除";
            this.btnRemove_JB.UseVisualStyleBackColor = true;
            this.btnRemove_JB.Click += new System.EventHandler(this.btnRemove_JB_Click);
            // 
            // cbbGaoDingOrDiDing
            // 
            this.cbbGaoDingOrDiDing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbGaoDingOrDiDing.FormattingEnabled = true;
            this.cbbGaoDingOrDiDing.Items.AddRange(new object[] {
            "增加(高定)",
            "降低(低定)"});
            this.cbbGaoDingOrDiDing.Location = new System.Drawing.Point(152, 17);
            this.cbbGaoDingOrDiDing.Name = "cbbGaoDingOrDiDing";
            this.cbbGaoDingOrDiDing.Size = new System.Drawing.Size(94, 20);
            this.cbbGaoDingOrDiDing.TabIndex = 17;
            this.cbbGaoDingOrDiDing.SelectedIndexChanged += new System.EventHandler(this.cbbGaoDingOrDiDing_SelectedIndexChanged);
            // 
            // btnAdd_JB
            // 
            this.btnAdd_JB.Location = new System.Drawing.Point(513, 16);
            this.btnAdd_JB.Name = "btnAdd_JB";
            this.btnAdd_JB.Size = new System.Drawing.Size(43, 23);
            this.btnAdd_JB.TabIndex = 18;
            this.btnAdd_JB.Text = "添加";
            this.btnAdd_JB.UseVisualStyleBackColor = true;
            this.btnAdd_JB.Click += new System.EventHandler(this.btnAdd_JB_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvXLBH);
            this.tabPage1.Controls.Add(this.cbbYear_XL);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.cbbMonth_XL);
            this.tabPage1.Controls.Add(this.btnClearXL);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.btnRemoveXL);
            this.tabPage1.Controls.Add(this.cbbNewXL);
            this.tabPage1.Controls.Add(this.btnAddXL);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(870, 187);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "(3)学历变化";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lvXLBH
            // 
            this.lvXLBH.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvXLBH.FullRowSelect = true;
            this.lvXLBH.GridLines = true;
            this.lvXLBH.Location = new System.Drawing.Point(6, 37);
            this.lvXLBH.Name = "lvXLBH";
            this.lvXLBH.Size = new System.Drawing.Size(649, 135);
            this.lvXLBH.SmallImageList = this.imageList1;
            this.lvXLBH.TabIndex = 21;
            this.lvXLBH.UseCompatibleStateImageBehavior = false;
            this.lvXLBH.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "取得时间";
            this.columnHeader2.Width = 99;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "学历";
            this.columnHeader3.Width = 250;
            // 
            // cbbYear_XL
            // 
            this.cbbYear_XL.FormattingEnabled = true;
            this.cbbYear_XL.Location = new System.Drawing.Point(6, 8);
            this.cbbYear_XL.Name = "cbbYear_XL";
            this.cbbYear_XL.Size = new System.Drawing.Size(49, 20);
            this.cbbYear_XL.TabIndex = 13;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(55, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 14;
            this.label38.Text = "年";
            // 
            // cbbMonth_XL
            // 
            this.cbbMonth_XL.FormattingEnabled = true;
            this.cbbMonth_XL.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbbMonth_XL.Location = new System.Drawing.Point(79, 8);
            this.cbbMonth_XL.Name = "cbbMonth_XL";
            this.cbbMonth_XL.Size = new System.Drawing.Size(39, 20);
            this.cbbMonth_XL.TabIndex = 15;
            // 
            // btnClearXL
            // 
            this.btnClearXL.Location = new System.Drawing.Point(551, 7);
            this.btnClearXL.Name = "btnClearXL";
            this.btnClearXL.Size = new System.Drawing.Size(43, 23);
            this.btnClearXL.TabIndex = 20;
            this.btnClearXL.Text = "清空";
            this.btnClearXL.UseVisualStyleBackColor = true;
            this.btnClearXL.Click += new System.EventHandler(this.btnClearXL_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(119, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 12);
            this.label39.TabIndex = 16;
            this.label39.Text = "月，取得新学历";
            // 
            // btnRemoveXL
            // 
            this.btnRemoveXL.Location = new System.Drawing.Point(501, 7);
            this.btnRemoveXL.Name = "btnRemoveXL";
            this.btnRemoveXL.Size = new System.Drawing.Size(43, 23);
            this.btnRemoveXL.TabIndex = 19;
            this.btnRemoveXL.Text = "移除";
            this.btnRemoveXL.UseVisualStyleBackColor = true;
            this.btnRemoveXL.Click += new System.EventHandler(this.btnRemoveXL_Click);
            // 
            // cbbNewXL
            // 
            this.cbbNewXL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNewXL.FormattingEnabled = true;
            this.cbbNewXL.Location = new System.Drawing.Point(216, 8);
            this.cbbNewXL.Name = "cbbNewXL";
            this.cbbNewXL.Size = new System.Drawing.Size(230, 20);
            this.cbbNewXL.TabIndex = 17;
            // 
            // btnAddXL
            // 
            this.btnAddXL.Location = new System.Drawing.Point(452, 7);
            this.btnAddXL.Name = "btnAddXL";
            this.btnAddXL.Size = new System.Drawing.Size(43, 23);
            this.btnAddXL.TabIndex = 18;
            this.btnAddXL.Text = "添加";
            this.btnAddXL.UseVisualStyleBackColor = true;
            this.btnAddXL.Click += new System.EventHandler(this.btnAddXL_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.btnClearKH);
            this.tabPage2.Controls.Add(this.btnRemoveKH);
            this.tabPage2.Controls.Add(this.btnAddKH);
            this.tabPage2.Controls.Add(this.cmbKHJG);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.cbbYear_KH);
            this.tabPage2.Controls.Add(this.lvNDKH);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(870, 187);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "(4)年度考核";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label44.Location = new System.Drawing.Point(384, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(383, 70);
            this.label44.TabIndex = 24;
            this.label44.Text = "说明:\r\n\r\n1、如果不填写,默认考核为称职;\r\n\r\n2、为了操作简便,可只填写考核为称职以下的考核情况。";
            // 
            // btnClearKH
            // 
            this.btnClearKH.Location = new System.Drawing.Point(333, 83);
            this.btnClearKH.Name = "btnClearKH";
            this.btnClearKH.Size = new System.Drawing.Size(45, 23);
            this.btnClearKH.TabIndex = 23;
            this.btnClearKH.Text = "清空";
            this.btnClearKH.UseVisualStyleBackColor = true;
            this.btnClearKH.Click += new System.EventHandler(this.btnClearKH_Click);
            // 
            // btnRemoveKH
            // 
            this.btnRemoveKH.Location = new System.Drawing.Point(284, 83);
            this.btnRemoveKH.Name = "btnRemoveKH";
            this.btnRemoveKH.Size = new System.Drawing.Size(45, 23);
            this.btnRemoveKH.TabIndex = 22;
            this.btnRemoveKH.Text = "移除";
            this.btnRemoveKH.UseVisualStyleBackColor = true;
            this.btnRemoveKH.Click += new System.EventHandler(this.btnRemoveKH_Click);
            // 
            // btnAddKH
            // 
            this.btnAddKH.Location = new System.Drawing.Point(235, 83);
            this.btnAddKH.Name = "btnAddKH";
            this.btnAddKH.Size = new System.Drawing.Size(45, 23);
            this.btnAddKH.TabIndex = 21;
            this.btnAddKH.Text = "添加";
            this.btnAddKH.UseVisualStyleBackColor = true;
            this.btnAddKH.Click += new System.EventHandler(this.btnAddKH_Click);
            // 
            // cmbKHJG
            // 
            this.cmbKHJG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKHJG.FormattingEnabled = true;
            this.cmbKHJG.Items.AddRange(new object[] {
            "优秀",
            "称职",
            "称职以下",
            "不参加考核"});
            this.cmbKHJG.Location = new System.Drawing.Point(235, 48);
            this.cmbKHJG.Name = "cmbKHJG";
            this.cmbKHJG.Size = new System.Drawing.Size(143, 20);
            this.cmbKHJG.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(175, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 2;
            this.label43.Text = "考核结果";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(199, 20);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 2;
            this.label42.Text = "年度";
            // 
            // cbbYear_KH
            // 
            this.cbbYear_KH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbYear_KH.FormattingEnabled = true;
            this.cbbYear_KH.Location = new System.Drawing.Point(235, 16);
            this.cbbYear_KH.Name = "cbbYear_KH";
            this.cbbYear_KH.Size = new System.Drawing.Size(142, 20);
            this.cbbYear_KH.TabIndex = 1;
            // 
            // lvNDKH
            // 
            this.lvNDKH.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lvNDKH.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvNDKH.FullRowSelect = true;
            this.lvNDKH.GridLines = true;
            this.lvNDKH.Location = new System.Drawing.Point(0, 0);
            this.lvNDKH.Name = "lvNDKH";
            this.lvNDKH.Size = new System.Drawing.Size(171, 187);
            this.lvNDKH.SmallImageList = this.imageList1;
            this.lvNDKH.TabIndex = 0;
            this.lvNDKH.UseCompatibleStateImageBehavior = false;
            this.lvNDKH.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "年度";
            this.columnHeader4.Width = 51;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "考核结果";
            this.columnHeader5.Width = 107;
            // 
            // gbGGInfo
            // 
            this.gbGGInfo.Controls.Add(this.gbGGFJInfo);
            this.gbGGInfo.Controls.Add(this.gbSFXL);
            this.gbGGInfo.Controls.Add(this.gbCGSJ);
            this.gbGGInfo.Controls.Add(this.gbDYZJ);
            this.gbGGInfo.Controls.Add(this.gbSRZJ);
            this.gbGGInfo.Location = new System.Drawing.Point(6, 6);
            this.gbGGInfo.Name = "gbGGInfo";
            this.gbGGInfo.Size = new System.Drawing.Size(890, 231);
            this.gbGGInfo.TabIndex = 15;
            this.gbGGInfo.TabStop = false;
            this.gbGGInfo.Text = "1、工改基本信息(2006-6-30)";
            // 
            // gbGGFJInfo
            // 
            this.gbGGFJInfo.Controls.Add(this.txtRDZNX);
            this.gbGGFJInfo.Controls.Add(this.txtTGNX);
            this.gbGGFJInfo.Controls.Add(this.label28);
            this.gbGGFJInfo.Controls.Add(this.label29);
            this.gbGGFJInfo.Controls.Add(this.label30);
            this.gbGGFJInfo.Controls.Add(this.txtRXZNX);
            this.gbGGFJInfo.Location = new System.Drawing.Point(353, 116);
            this.gbGGFJInfo.Name = "gbGGFJInfo";
            this.gbGGFJInfo.Size = new System.Drawing.Size(236, 106);
            this.gbGGFJInfo.TabIndex = 21;
            this.gbGGFJInfo.TabStop = false;
            this.gbGGFJInfo.Text = "(5)套改附加信息";
            // 
            // txtRDZNX
            // 
            this.txtRDZNX.BackColor = System.Drawing.Color.White;
            this.txtRDZNX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRDZNX.Location = new System.Drawing.Point(118, 46);
            this.txtRDZNX.Name = "txtRDZNX";
            this.txtRDZNX.Size = new System.Drawing.Size(78, 21);
            this.txtRDZNX.TabIndex = 9;
            this.txtRDZNX.Text = "12";
            // 
            // txtTGNX
            // 
            this.txtTGNX.BackColor = System.Drawing.Color.White;
            this.txtTGNX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTGNX.Location = new System.Drawing.Point(118, 80);
            this.txtTGNX.Name = "txtTGNX";
            this.txtTGNX.Size = new System.Drawing.Size(78, 21);
            this.txtTGNX.TabIndex = 10;
            this.txtTGNX.Text = "33";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(17, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 5;
            this.label28.Text = "任现职级年限";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(17, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 6;
            this.label29.Text = "任低职级年限";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(17, 84);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "套改年限";
            // 
            // txtRXZNX
            // 
            this.txtRXZNX.BackColor = System.Drawing.Color.White;
            this.txtRXZNX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRXZNX.Location = new System.Drawing.Point(118, 18);
            this.txtRXZNX.Name = "txtRXZNX";
            this.txtRXZNX.Size = new System.Drawing.Size(78, 21);
            this.txtRXZNX.TabIndex = 8;
            this.txtRXZNX.Text = "5";
            // 
            // gbSFXL
            // 
            this.gbSFXL.Controls.Add(this.pnlSFLD_TG);
            this.gbSFXL.Controls.Add(this.cbbRYSF);
            this.gbSFXL.Controls.Add(this.label1);
            this.gbSFXL.Controls.Add(this.pnlSFJH_TG);
            this.gbSFXL.Controls.Add(this.label9);
            this.gbSFXL.Controls.Add(this.cbbWHCD);
            this.gbSFXL.Location = new System.Drawing.Point(12, 20);
            this.gbSFXL.Name = "gbSFXL";
            this.gbSFXL.Size = new System.Drawing.Size(308, 90);
            this.gbSFXL.TabIndex = 20;
            this.gbSFXL.TabStop = false;
            this.gbSFXL.Text = "(1)身份、套改学历";
            // 
            // pnlSFLD_TG
            // 
            this.pnlSFLD_TG.Controls.Add(this.radLD_TG);
            this.pnlSFLD_TG.Controls.Add(this.radFLD_TG);
            this.pnlSFLD_TG.Location = new System.Drawing.Point(170, 21);
            this.pnlSFLD_TG.Name = "pnlSFLD_TG";
            this.pnlSFLD_TG.Size = new System.Drawing.Size(117, 23);
            this.pnlSFLD_TG.TabIndex = 11;
            // 
            // radLD_TG
            // 
            this.radLD_TG.AutoSize = true;
            this.radLD_TG.Location = new System.Drawing.Point(3, 3);
            this.radLD_TG.Name = "radLD_TG";
            this.radLD_TG.Size = new System.Drawing.Size(47, 16);
            this.radLD_TG.TabIndex = 0;
            this.radLD_TG.Text = "领导";
            this.radLD_TG.UseVisualStyleBackColor = true;
            // 
            // radFLD_TG
            // 
            this.radFLD_TG.AutoSize = true;
            this.radFLD_TG.Checked = true;
            this.radFLD_TG.Location = new System.Drawing.Point(52, 3);
            this.radFLD_TG.Name = "radFLD_TG";
            this.radFLD_TG.Size = new System.Drawing.Size(59, 16);
            this.radFLD_TG.TabIndex = 1;
            this.radFLD_TG.TabStop = true;
            this.radFLD_TG.Text = "非领导";
            this.radFLD_TG.UseVisualStyleBackColor = true;
            // 
            // cbbRYSF
            // 
            this.cbbRYSF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRYSF.FormattingEnabled = true;
            this.cbbRYSF.Location = new System.Drawing.Point(50, 21);
            this.cbbRYSF.Name = "cbbRYSF";
            this.cbbRYSF.Size = new System.Drawing.Size(108, 20);
            this.cbbRYSF.TabIndex = 1;
            this.cbbRYSF.SelectedIndexChanged += new System.EventHandler(this.cbbRYSF_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "身份";
            // 
            // pnlSFJH_TG
            // 
            this.pnlSFJH_TG.Controls.Add(this.radJH_TG);
            this.pnlSFJH_TG.Controls.Add(this.radFJH_TG);
            this.pnlSFJH_TG.Location = new System.Drawing.Point(170, 22);
            this.pnlSFJH_TG.Name = "pnlSFJH_TG";
            this.pnlSFJH_TG.Size = new System.Drawing.Size(117, 23);
            this.pnlSFJH_TG.TabIndex = 12;
            this.pnlSFJH_TG.Visible = false;
            // 
            // radJH_TG
            // 
            this.radJH_TG.AutoSize = true;
            this.radJH_TG.Location = new System.Drawing.Point(4, 4);
            this.radJH_TG.Name = "radJH_TG";
            this.radJH_TG.Size = new System.Drawing.Size(47, 16);
            this.radJH_TG.TabIndex = 0;
            this.radJH_TG.Text = "教护";
            this.radJH_TG.UseVisualStyleBackColor = true;
            // 
            // radFJH_TG
            // 
            this.radFJH_TG.AutoSize = true;
            this.radFJH_TG.Checked = true;
            this.radFJH_TG.Location = new System.Drawing.Point(54, 3);
            this.radFJH_TG.Name = "radFJH_TG";
            this.radFJH_TG.Size = new System.Drawing.Size(59, 16);
            this.radFJH_TG.TabIndex = 1;
            this.radFJH_TG.TabStop = true;
            this.radFJH_TG.Text = "非教护";
            this.radFJH_TG.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "学历";
            // 
            // cbbWHCD
            // 
            this.cbbWHCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWHCD.FormattingEnabled = true;
            this.cbbWHCD.Location = new System.Drawing.Point(50, 53);
            this.cbbWHCD.Name = "cbbWHCD";
            this.cbbWHCD.Size = new System.Drawing.Size(178, 20);
            this.cbbWHCD.TabIndex = 3;
            this.cbbWHCD.SelectedIndexChanged += new System.EventHandler(this.cbbWHCD_SelectedIndexChanged);
            // 
            // gbCGSJ
            // 
            this.gbCGSJ.Controls.Add(this.label2);
            this.gbCGSJ.Controls.Add(this.txtCGSJ);
            this.gbCGSJ.Controls.Add(this.label10);
            this.gbCGSJ.Controls.Add(this.txtBCZ);
            this.gbCGSJ.Controls.Add(this.label15);
            this.gbCGSJ.Controls.Add(this.label16);
            this.gbCGSJ.Controls.Add(this.txtXXNX);
            this.gbCGSJ.Controls.Add(this.label17);
            this.gbCGSJ.Location = new System.Drawing.Point(12, 116);
            this.gbCGSJ.Name = "gbCGSJ";
            this.gbCGSJ.Size = new System.Drawing.Size(308, 106);
            this.gbCGSJ.TabIndex = 19;
            this.gbCGSJ.TabStop = false;
            this.gbCGSJ.Text = "(4)参工时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "参工时间";
            // 
            // txtCGSJ
            // 
            this.txtCGSJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCGSJ.Location = new System.Drawing.Point(72, 23);
            this.txtCGSJ.Name = "txtCGSJ";
            this.txtCGSJ.Size = new System.Drawing.Size(30, 21);
            this.txtCGSJ.TabIndex = 5;
            this.txtCGSJ.Text = "1974";
            this.txtCGSJ.TextChanged += new System.EventHandler(this.CGSJ_BCZ_XXNX_Change);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(104, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "年，不称职";
            // 
            // txtBCZ
            // 
            this.txtBCZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBCZ.Location = new System.Drawing.Point(170, 23);
            this.txtBCZ.Name = "txtBCZ";
            this.txtBCZ.Size = new System.Drawing.Size(30, 21);
            this.txtBCZ.TabIndex = 11;
            this.txtBCZ.Text = "0";
            this.txtBCZ.TextChanged += new System.EventHandler(this.CGSJ_BCZ_XXNX_Change);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(202, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "年(1993-2006)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(149, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "大专以上未计工龄学习年限";
            // 
            // txtXXNX
            // 
            this.txtXXNX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXXNX.Location = new System.Drawing.Point(174, 65);
            this.txtXXNX.Name = "txtXXNX";
            this.txtXXNX.Size = new System.Drawing.Size(30, 21);
            this.txtXXNX.TabIndex = 14;
            this.txtXXNX.Text = "0";
            this.txtXXNX.TextChanged += new System.EventHandler(this.CGSJ_BCZ_XXNX_Change);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(211, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 12;
            this.label17.Text = "年";
            // 
            // gbDYZJ
            // 
            this.gbDYZJ.Controls.Add(this.cbbDZJ);
            this.gbDYZJ.Controls.Add(this.label6);
            this.gbDYZJ.Controls.Add(this.label32);
            this.gbDYZJ.Controls.Add(this.txtRDZYear);
            this.gbDYZJ.Controls.Add(this.label7);
            this.gbDYZJ.Controls.Add(this.txtDZAdd);
            this.gbDYZJ.Controls.Add(this.txtDZSub);
            this.gbDYZJ.Controls.Add(this.label13);
            this.gbDYZJ.Controls.Add(this.label14);
            this.gbDYZJ.Location = new System.Drawing.Point(623, 22);
            this.gbDYZJ.Name = "gbDYZJ";
            this.gbDYZJ.Size = new System.Drawing.Size(246, 88);
            this.gbDYZJ.TabIndex = 18;
            this.gbDYZJ.TabStop = false;
            this.gbDYZJ.Text = "(3)低一职级";
            // 
            // cbbDZJ
            // 
            this.cbbDZJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDZJ.FormattingEnabled = true;
            this.cbbDZJ.Location = new System.Drawing.Point(11, 24);
            this.cbbDZJ.Name = "cbbDZJ";
            this.cbbDZJ.Size = new System.Drawing.Size(84, 20);
            this.cbbDZJ.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "任职时间";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(9, 61);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 16;
            this.label32.Text = "（间断：";
            // 
            // txtRDZYear
            // 
            this.txtRDZYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRDZYear.Location = new System.Drawing.Point(160, 25);
            this.txtRDZYear.Name = "txtRDZYear";
            this.txtRDZYear.Size = new System.Drawing.Size(30, 21);
            this.txtRDZYear.TabIndex = 5;
            this.txtRDZYear.Text = "1995";
            this.txtRDZYear.TextChanged += new System.EventHandler(this.DZJNF_Change);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "年";
            // 
            // txtDZAdd
            // 
            this.txtDZAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDZAdd.Location = new System.Drawing.Point(171, 57);
            this.txtDZAdd.Name = "txtDZAdd";
            this.txtDZAdd.Size = new System.Drawing.Size(30, 21);
            this.txtDZAdd.TabIndex = 10;
            this.txtDZAdd.Text = "0";
            this.txtDZAdd.TextChanged += new System.EventHandler(this.DZJNF_Change);
            // 
            // txtDZSub
            // 
            this.txtDZSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDZSub.Location = new System.Drawing.Point(68, 57);
            this.txtDZSub.Name = "txtDZSub";
            this.txtDZSub.Size = new System.Drawing.Size(30, 21);
            this.txtDZSub.TabIndex = 7;
            this.txtDZSub.Text = "0";
            this.txtDZSub.TextChanged += new System.EventHandler(this.DZJNF_Change);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(104, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "年，追加";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(207, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 9;
            this.label14.Text = "年）";
            // 
            // gbSRZJ
            // 
            this.gbSRZJ.Controls.Add(this.cbbSRZJ);
            this.gbSRZJ.Controls.Add(this.label4);
            this.gbSRZJ.Controls.Add(this.label31);
            this.gbSRZJ.Controls.Add(this.txtRXZYear);
            this.gbSRZJ.Controls.Add(this.label3);
            this.gbSRZJ.Controls.Add(this.txtXZSub);
            this.gbSRZJ.Controls.Add(this.label11);
            this.gbSRZJ.Controls.Add(this.label12);
            this.gbSRZJ.Controls.Add(this.txtXZAdd);
            this.gbSRZJ.Location = new System.Drawing.Point(353, 22);
            this.gbSRZJ.Name = "gbSRZJ";
            this.gbSRZJ.Size = new System.Drawing.Size(236, 90);
            this.gbSRZJ.TabIndex = 17;
            this.gbSRZJ.TabStop = false;
            this.gbSRZJ.Text = "(2)时任职级情况";
            // 
            // cbbSRZJ
            // 
            this.cbbSRZJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSRZJ.FormattingEnabled = true;
            this.cbbSRZJ.Location = new System.Drawing.Point(9, 20);
            this.cbbSRZJ.Name = "cbbSRZJ";
            this.cbbSRZJ.Size = new System.Drawing.Size(84, 20);
            this.cbbSRZJ.TabIndex = 3;
            this.cbbSRZJ.SelectedIndexChanged += new System.EventHandler(this.cbbSRZJ_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(188, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "年";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 55);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 15;
            this.label31.Text = "（间断：";
            // 
            // txtRXZYear
            // 
            this.txtRXZYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRXZYear.Location = new System.Drawing.Point(152, 20);
            this.txtRXZYear.Name = "txtRXZYear";
            this.txtRXZYear.Size = new System.Drawing.Size(30, 21);
            this.txtRXZYear.TabIndex = 5;
            this.txtRXZYear.Text = "2002";
            this.txtRXZYear.TextChanged += new System.EventHandler(this.XZJNF_Change);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "任职时间";
            // 
            // txtXZSub
            // 
            this.txtXZSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXZSub.Location = new System.Drawing.Point(60, 53);
            this.txtXZSub.Name = "txtXZSub";
            this.txtXZSub.Size = new System.Drawing.Size(30, 21);
            this.txtXZSub.TabIndex = 7;
            this.txtXZSub.Text = "0";
            this.txtXZSub.TextChanged += new System.EventHandler(this.XZJNF_Change);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(93, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "年，追加";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(196, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "年）";
            // 
            // txtXZAdd
            // 
            this.txtXZAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXZAdd.Location = new System.Drawing.Point(160, 53);
            this.txtXZAdd.Name = "txtXZAdd";
            this.txtXZAdd.Size = new System.Drawing.Size(30, 21);
            this.txtXZAdd.TabIndex = 10;
            this.txtXZAdd.Text = "0";
            this.txtXZAdd.TextChanged += new System.EventHandler(this.XZJNF_Change);
            // 
            // tabCSJG
            // 
            this.tabCSJG.Controls.Add(this.gbTGJG);
            this.tabCSJG.Controls.Add(this.gbCSJG);
            this.tabCSJG.Location = new System.Drawing.Point(4, 21);
            this.tabCSJG.Name = "tabCSJG";
            this.tabCSJG.Padding = new System.Windows.Forms.Padding(3);
            this.tabCSJG.Size = new System.Drawing.Size(904, 524);
            this.tabCSJG.TabIndex = 1;
            this.tabCSJG.Text = "测算结果";
            this.tabCSJG.UseVisualStyleBackColor = true;
            // 
            // gbTGJG
            // 
            this.gbTGJG.Controls.Add(this.btnBack);
            this.gbTGJG.Controls.Add(this.btnClose2);
            this.gbTGJG.Controls.Add(this.groupBox1);
            this.gbTGJG.Controls.Add(this.txtGZ_XL);
            this.gbTGJG.Controls.Add(this.txtGZ_DZJ);
            this.gbTGJG.Controls.Add(this.txtGZ_XZJ);
            this.gbTGJG.Controls.Add(this.txtJG_XL);
            this.gbTGJG.Controls.Add(this.txtJG_DZJ);
            this.gbTGJG.Controls.Add(this.label27);
            this.gbTGJG.Controls.Add(this.txtJG_XZJ);
            this.gbTGJG.Controls.Add(this.label25);
            this.gbTGJG.Controls.Add(this.label26);
            this.gbTGJG.Controls.Add(this.label23);
            this.gbTGJG.Controls.Add(this.label24);
            this.gbTGJG.Controls.Add(this.label22);
            this.gbTGJG.Location = new System.Drawing.Point(9, 6);
            this.gbTGJG.Name = "gbTGJG";
            this.gbTGJG.Size = new System.Drawing.Size(887, 115);
            this.gbTGJG.TabIndex = 20;
            this.gbTGJG.TabStop = false;
            this.gbTGJG.Text = "套改结果";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(549, 25);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(107, 23);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "<<返回工改信息";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnClose2
            // 
            this.btnClose2.Location = new System.Drawing.Point(549, 69);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(107, 23);
            this.btnClose2.TabIndex = 12;
            this.btnClose2.Text = "关闭";
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtTGGZ);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lblTGGZ);
            this.groupBox1.Controls.Add(this.txtTGLX);
            this.groupBox1.Controls.Add(this.txtTGJG);
            this.groupBox1.Location = new System.Drawing.Point(269, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 96);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "最终套改结果";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "套改结果";
            // 
            // txtTGGZ
            // 
            this.txtTGGZ.BackColor = System.Drawing.Color.White;
            this.txtTGGZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTGGZ.Location = new System.Drawing.Point(192, 63);
            this.txtTGGZ.Name = "txtTGGZ";
            this.txtTGGZ.ReadOnly = true;
            this.txtTGGZ.Size = new System.Drawing.Size(53, 21);
            this.txtTGGZ.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "套改类型";
            // 
            // lblTGGZ
            // 
            this.lblTGGZ.AutoSize = true;
            this.lblTGGZ.Location = new System.Drawing.Point(136, 67);
            this.lblTGGZ.Name = "lblTGGZ";
            this.lblTGGZ.Size = new System.Drawing.Size(53, 12);
            this.lblTGGZ.TabIndex = 2;
            this.lblTGGZ.Text = "级别工资";
            // 
            // txtTGLX
            // 
            this.txtTGLX.BackColor = System.Drawing.Color.White;
            this.txtTGLX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTGLX.Location = new System.Drawing.Point(82, 22);
            this.txtTGLX.Name = "txtTGLX";
            this.txtTGLX.ReadOnly = true;
            this.txtTGLX.Size = new System.Drawing.Size(163, 21);
            this.txtTGLX.TabIndex = 3;
            // 
            // txtTGJG
            // 
            this.txtTGJG.BackColor = System.Drawing.Color.White;
            this.txtTGJG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTGJG.Location = new System.Drawing.Point(82, 63);
            this.txtTGJG.Name = "txtTGJG";
            this.txtTGJG.ReadOnly = true;
            this.txtTGJG.Size = new System.Drawing.Size(49, 21);
            this.txtTGJG.TabIndex = 3;
            // 
            // txtGZ_XL
            // 
            this.txtGZ_XL.BackColor = System.Drawing.Color.White;
            this.txtGZ_XL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGZ_XL.Location = new System.Drawing.Point(188, 75);
            this.txtGZ_XL.Name = "txtGZ_XL";
            this.txtGZ_XL.ReadOnly = true;
            this.txtGZ_XL.Size = new System.Drawing.Size(62, 21);
            this.txtGZ_XL.TabIndex = 3;
            // 
            // txtGZ_DZJ
            // 
            this.txtGZ_DZJ.BackColor = System.Drawing.Color.White;
            this.txtGZ_DZJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGZ_DZJ.Location = new System.Drawing.Point(188, 45);
            this.txtGZ_DZJ.Name = "txtGZ_DZJ";
            this.txtGZ_DZJ.ReadOnly = true;
            this.txtGZ_DZJ.Size = new System.Drawing.Size(62, 21);
            this.txtGZ_DZJ.TabIndex = 3;
            // 
            // txtGZ_XZJ
            // 
            this.txtGZ_XZJ.BackColor = System.Drawing.Color.White;
            this.txtGZ_XZJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGZ_XZJ.Location = new System.Drawing.Point(188, 15);
            this.txtGZ_XZJ.Name = "txtGZ_XZJ";
            this.txtGZ_XZJ.ReadOnly = true;
            this.txtGZ_XZJ.Size = new System.Drawing.Size(62, 21);
            this.txtGZ_XZJ.TabIndex = 3;
            // 
            // txtJG_XL
            // 
            this.txtJG_XL.BackColor = System.Drawing.Color.White;
            this.txtJG_XL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJG_XL.Location = new System.Drawing.Point(86, 74);
            this.txtJG_XL.Name = "txtJG_XL";
            this.txtJG_XL.ReadOnly = true;
            this.txtJG_XL.Size = new System.Drawing.Size(60, 21);
            this.txtJG_XL.TabIndex = 3;
            // 
            // txtJG_DZJ
            // 
            this.txtJG_DZJ.BackColor = System.Drawing.Color.White;
            this.txtJG_DZJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJG_DZJ.Location = new System.Drawing.Point(86, 45);
            this.txtJG_DZJ.Name = "txtJG_DZJ";
            this.txtJG_DZJ.ReadOnly = true;
            this.txtJG_DZJ.Size = new System.Drawing.Size(60, 21);
            this.txtJG_DZJ.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(153, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "工资";
            // 
            // txtJG_XZJ
            // 
            this.txtJG_XZJ.BackColor = System.Drawing.Color.White;
            this.txtJG_XZJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJG_XZJ.Location = new System.Drawing.Point(86, 15);
            this.txtJG_XZJ.Name = "txtJG_XZJ";
            this.txtJG_XZJ.ReadOnly = true;
            this.txtJG_XZJ.Size = new System.Drawing.Size(60, 21);
            this.txtJG_XZJ.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(153, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "工资";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "按学历套改";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(153, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "工资";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "按低职级套改";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "按现职级套改";
            // 
            // gbCSJG
            // 
            this.gbCSJG.Controls.Add(this.lvCSJG);
            this.gbCSJG.Location = new System.Drawing.Point(9, 127);
            this.gbCSJG.Name = "gbCSJG";
            this.gbCSJG.Size = new System.Drawing.Size(890, 395);
            this.gbCSJG.TabIndex = 18;
            this.gbCSJG.TabStop = false;
            this.gbCSJG.Text = "测算结果";
            // 
            // lvCSJG
            // 
            this.lvCSJG.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex_JG,
            this.colQXSJ_JG,
            this.colWhy_JG,
            this.colZJ_JG,
            this.colJB_JG,
            this.colZWGZ_JG,
            this.colJBGZ_JG,
            this.colPer10,
            this.colQKNX_JG,
            this.colJGMemo});
            this.lvCSJG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCSJG.FullRowSelect = true;
            this.lvCSJG.GridLines = true;
            this.lvCSJG.Location = new System.Drawing.Point(3, 17);
            this.lvCSJG.Name = "lvCSJG";
            this.lvCSJG.Size = new System.Drawing.Size(884, 375);
            this.lvCSJG.SmallImageList = this.imageList1;
            this.lvCSJG.TabIndex = 0;
            this.lvCSJG.UseCompatibleStateImageBehavior = false;
            this.lvCSJG.View = System.Windows.Forms.View.Details;
            // 
            // colIndex_JG
            // 
            this.colIndex_JG.Text = "序号";
            this.colIndex_JG.Width = 79;
            // 
            // colQXSJ_JG
            // 
            this.colQXSJ_JG.Text = "起薪时间";
            this.colQXSJ_JG.Width = 81;
            // 
            // colWhy_JG
            // 
            this.colWhy_JG.Text = "原因";
            this.colWhy_JG.Width = 83;
            // 
            // colZJ_JG
            // 
            this.colZJ_JG.Text = "职级";
            this.colZJ_JG.Width = 112;
            // 
            // colJB_JG
            // 
            this.colJB_JG.Text = "级别";
            this.colJB_JG.Width = 55;
            // 
            // colZWGZ_JG
            // 
            this.colZWGZ_JG.Text = "职务工资";
            this.colZWGZ_JG.Width = 73;
            // 
            // colJBGZ_JG
            // 
            this.colJBGZ_JG.Text = "级别工资";
            this.colJBGZ_JG.Width = 73;
            // 
            // colPer10
            // 
            this.colPer10.Text = "10%工资";
            this.colPer10.Width = 0;
            // 
            // colQKNX_JG
            // 
            this.colQKNX_JG.Text = "级别、档次起考年限";
            this.colQKNX_JG.Width = 126;
            // 
            // colJGMemo
            // 
            this.colJGMemo.Text = "备注";
            this.colJGMemo.Width = 112;
            // 
            // frmRYInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(912, 549);
            this.Controls.Add(this.tabControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmRYInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员信息  [样例软件出品 www.sample-soft.example]";
            this.Load += new System.EventHandler(this.frmRYInfo_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabGGInfo.ResumeLayout(false);
            this.tabGGInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabcBHQK.ResumeLayout(false);
            this.tabZJBH.ResumeLayout(false);
            this.tabZJBH.PerformLayout();
            this.pnlSFJH.ResumeLayout(false);
            this.pnlSFJH.PerformLayout();
            this.pnlSFLD.ResumeLayout(false);
            this.pnlSFLD.PerformLayout();
            this.tabJBBH.ResumeLayout(false);
            this.tabJBBH.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbGGInfo.ResumeLayout(false);
            this.gbGGFJInfo.ResumeLayout(false);
            this.gbGGFJInfo.PerformLayout();
            this.gbSFXL.ResumeLayout(false);
            this.gbSFXL.PerformLayout();
            this.pnlSFLD_TG.ResumeLayout(false);
            this.pnlSFLD_TG.PerformLayout();
            this.pnlSFJH_TG.ResumeLayout(false);
            this.pnlSFJH_TG.PerformLayout();
            this.gbCGSJ.ResumeLayout(false);
            this.gbCGSJ.PerformLayout();
            this.gbDYZJ.ResumeLayout(false);
            this.gbDYZJ.PerformLayout();
            this.gbSRZJ.ResumeLayout(false);
            this.gbSRZJ.PerformLayout();
            this.tabCSJG.ResumeLayout(false);
            this.gbTGJG.ResumeLayout(false);
            this.gbTGJG.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbCSJG.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabGGInfo;
        private System.Windows.Forms.TabPage tabCSJG;
        private System.Windows.Forms.ComboBox cbbRYSF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRDZYear;
        private System.Windows.Forms.TextBox txtRXZYear;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbDZJ;
        private System.Windows.Forms.ComboBox cbbSRZJ;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCGSJ;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBCZ;
        private System.Windows.Forms.TextBox txtDZAdd;
        private System.Windows.Forms.TextBox txtXZAdd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDZSub;
        private System.Windows.Forms.TextBox txtXZSub;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbWHCD;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtXXNX;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbGGInfo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbMonth;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbYear;
        private System.Windows.Forms.ComboBox cbbZJ;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lvZJBD;
        private System.Windows.Forms.ColumnHeader colZJSJ;
        private System.Windows.Forms.ColumnHeader colZJ;
        private System.Windows.Forms.ColumnHeader colSFLDJH;
        private System.Windows.Forms.Panel pnlSFLD;
        private System.Windows.Forms.RadioButton radFLD;
        private System.Windows.Forms.RadioButton radLD;
        private System.Windows.Forms.Panel pnlSFJH;
        private System.Windows.Forms.RadioButton radJH;
        private System.Windows.Forms.RadioButton radFJH;
        private System.Windows.Forms.TabControl tabcBHQK;
        private System.Windows.Forms.TabPage tabZJBH;
        private System.Windows.Forms.TabPage tabJBBH;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader colIndex;
        private System.Windows.Forms.Button btnCS;
        private System.Windows.Forms.Panel pnlSFJH_TG;
        private System.Windows.Forms.RadioButton radJH_TG;
        private System.Windows.Forms.Panel pnlSFLD_TG;
        private System.Windows.Forms.RadioButton radFLD_TG;
        private System.Windows.Forms.RadioButton radLD_TG;
        private System.Windows.Forms.RadioButton radFJH_TG;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtTGNX;
        private System.Windows.Forms.TextBox txtRDZNX;
        private System.Windows.Forms.TextBox txtRXZNX;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbbMemo_ZJ;
        private System.Windows.Forms.ColumnHeader colBDReason;
        private System.Windows.Forms.GroupBox gbCSJG;
        private System.Windows.Forms.ListView lvCSJG;
        private System.Windows.Forms.ColumnHeader colIndex_JG;
        private System.Windows.Forms.ColumnHeader colQXSJ_JG;
        private System.Windows.Forms.ColumnHeader colWhy_JG;
        private System.Windows.Forms.ColumnHeader colZJ_JG;
        private System.Windows.Forms.ColumnHeader colJB_JG;
        private System.Windows.Forms.ColumnHeader colZWGZ_JG;
        private System.Windows.Forms.ColumnHeader colJBGZ_JG;
        private System.Windows.Forms.ColumnHeader colPer10;
        private System.Windows.Forms.ColumnHeader colQKNX_JG;
        private System.Windows.Forms.ColumnHeader colJGMemo;
        private System.Windows.Forms.GroupBox gbGGFJInfo;
        private System.Windows.Forms.GroupBox gbTGJG;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTGGZ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblTGGZ;
        private System.Windows.Forms.TextBox txtTGLX;
        private System.Windows.Forms.TextBox txtTGJG;
        private System.Windows.Forms.TextBox txtGZ_XL;
        private System.Windows.Forms.TextBox txtGZ_DZJ;
        private System.Windows.Forms.TextBox txtGZ_XZJ;
        private System.Windows.Forms.TextBox txtJG_XL;
        private System.Windows.Forms.TextBox txtJG_DZJ;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtJG_XZJ;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TextBox txtNumGDD;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ListView lvJBBH;
        private System.Windows.Forms.ColumnHeader colIndexJB;
        private System.Windows.Forms.ColumnHeader colDate_JB;
        private System.Windows.Forms.ColumnHeader colAddOrSub_JB;
        private System.Windows.Forms.ColumnHeader colAddSubValue_JB;
        private System.Windows.Forms.ColumnHeader colMemoJB_JB;
        private System.Windows.Forms.ComboBox cbbYear_JB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cbbMonth_JB;
        private System.Windows.Forms.Button btnClear_JB;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnRemove_JB;
        private System.Windows.Forms.ComboBox cbbGaoDingOrDiDing;
        private System.Windows.Forms.Button btnAdd_JB;
        private System.Windows.Forms.ComboBox cbbJBOrDC;
        private System.Windows.Forms.ComboBox cbbMemo_JB;
        private System.Windows.Forms.ColumnHeader colJBOrDc;
        private System.Windows.Forms.GroupBox gbDYZJ;
        private System.Windows.Forms.GroupBox gbSRZJ;
        private System.Windows.Forms.GroupBox gbCGSJ;
        private System.Windows.Forms.GroupBox gbSFXL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView lvXLBH;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ComboBox cbbYear_XL;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbbMonth_XL;
        private System.Windows.Forms.Button btnClearXL;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnRemoveXL;
        private System.Windows.Forms.ComboBox cbbNewXL;
        private System.Windows.Forms.Button btnAddXL;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBoxMonth;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView lvNDKH;
        private System.Windows.Forms.ComboBox cmbKHJG;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cbbYear_KH;
        private System.Windows.Forms.Button btnClearKH;
        private System.Windows.Forms.Button btnRemoveKH;
        private System.Windows.Forms.Button btnAddKH;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label44;
    }
}
