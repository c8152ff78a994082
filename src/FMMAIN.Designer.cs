namespace jalvaNor {
    public partial class FMMAIN : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(jalvaNor.FMMAIN));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage01 = new System.Windows.Forms.TabPage();
            this.gdTab01 = new jalvaNorLib.Controls.uGrid.Grid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbStudent = new System.Windows.Forms.GroupBox();
            this.lboxGroup = new System.Windows.Forms.ListBox();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbClass = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbGrade = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbH3 = new System.Windows.Forms.RadioButton();
            this.rbH2 = new System.Windows.Forms.RadioButton();
            this.rbH1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbM3 = new System.Windows.Forms.RadioButton();
            this.rbM2 = new System.Windows.Forms.RadioButton();
            this.rbM1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbE6 = new System.Windows.Forms.RadioButton();
            this.rbE5 = new System.Windows.Forms.RadioButton();
            this.gbSex = new System.Windows.Forms.GroupBox();
            this.rbSex02 = new System.Windows.Forms.RadioButton();
            this.rbSex01 = new System.Windows.Forms.RadioButton();
            this.gbReason = new System.Windows.Forms.GroupBox();
            this.chkbReason10 = new System.Windows.Forms.CheckBox();
            this.chkbReason09 = new System.Windows.Forms.CheckBox();
            this.chkbReason08 = new System.Windows.Forms.CheckBox();
            this.chkbReason07 = new System.Windows.Forms.CheckBox();
            this.chkbReason06 = new System.Windows.Forms.CheckBox();
            this.chkbReason05 = new System.Windows.Forms.CheckBox();
            this.chkbReason04 = new System.Windows.Forms.CheckBox();
            this.chkbReason03 = new System.Windows.Forms.CheckBox();
            this.chkbReason02 = new System.Windows.Forms.CheckBox();
            this.chkbReason01 = new System.Windows.Forms.CheckBox();
            this.tabPage02 = new System.Windows.Forms.TabPage();
            this.gdTab02 = new jalvaNorLib.Controls.uGrid.Grid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTab02Xls = new System.Windows.Forms.Button();
            this.lblTab02 = new System.Windows.Forms.Label();
            this.tabPage03 = new System.Windows.Forms.TabPage();
            this.gdTab03 = new jalvaNorLib.Controls.uGrid.Grid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnTab03Xls = new System.Windows.Forms.Button();
            this.lblTab03 = new System.Windows.Forms.Label();
            this.tabPage04 = new System.Windows.Forms.TabPage();
            this.gdTab04 = new jalvaNorLib.Controls.uGrid.Grid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbGrade = new System.Windows.Forms.RadioButton();
            this.rbClass = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnTab04Xls = new System.Windows.Forms.Button();
            this.lblTab04 = new System.Windows.Forms.Label();
            this.tabPage05 = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.clbCondition = new System.Windows.Forms.CheckedListBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbCondStudent = new System.Windows.Forms.RadioButton();
            this.rbCondGrade = new System.Windows.Forms.RadioButton();
            this.rbCondClass = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.gbGraphSex = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkGenderF = new System.Windows.Forms.CheckBox();
            this.chkGenderM = new System.Windows.Forms.CheckBox();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnGraph = new System.Windows.Forms.Button();
            this.lblTab05 = new System.Windows.Forms.Label();
            this.tabPage06 = new System.Windows.Forms.TabPage();
            this.gdTab06 = new jalvaNorLib.Controls.uGrid.Grid();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnTab06Xls = new System.Windows.Forms.Button();
            this.lblTab06 = new System.Windows.Forms.Label();
            this.tabPage07 = new System.Windows.Forms.TabPage();
            this.gdTab07 = new jalvaNorLib.Controls.uGrid.Grid();
            this.panel16 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rbGrade1 = new System.Windows.Forms.RadioButton();
            this.rbClass1 = new System.Windows.Forms.RadioButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnTab07Xls = new System.Windows.Forms.Button();
            this.lblTab07 = new System.Windows.Forms.Label();
            this.tabPage08 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbDataInit = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btnInit = new System.Windows.Forms.Button();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tslbResponseCnt = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabMain.SuspendLayout();
            this.tabPage01.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbStudent.SuspendLayout();
            this.gbGrade.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbSex.SuspendLayout();
            this.gbReason.SuspendLayout();
            this.tabPage02.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage03.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage04.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage05.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel19.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel12.SuspendLayout();
            this.gbGraphSex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.panel13.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabPage06.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabPage07.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabPage08.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel18.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage01);
            this.tabMain.Controls.Add(this.tabPage02);
            this.tabMain.Controls.Add(this.tabPage03);
            this.tabMain.Controls.Add(this.tabPage04);
            this.tabMain.Controls.Add(this.tabPage05);
            this.tabMain.Controls.Add(this.tabPage06);
            this.tabMain.Controls.Add(this.tabPage07);
            this.tabMain.Controls.Add(this.tabPage08);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1008, 708);
            this.tabMain.TabIndex = 0;
            this.tabMain.Tag = "0";
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage01
            // 
            this.tabPage01.Controls.Add(this.gdTab01);
            this.tabPage01.Controls.Add(this.splitter1);
            this.tabPage01.Controls.Add(this.panel1);
            this.tabPage01.Location = new System.Drawing.Point(4, 22);
            this.tabPage01.Name = "tabPage01";
            this.tabPage01.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage01.Size = new System.Drawing.Size(1000, 682);
            this.tabPage01.TabIndex = 0;
            this.tabPage01.Tag = "도움말";
            this.tabPage01.Text = "설문응답 입력";
            this.tabPage01.UseVisualStyleBackColor = true;
            // 
            // gdTab01
            // 
            this.gdTab01.AcceptsInputChar = false;
            this.gdTab01.BackColor = System.Drawing.Color.Transparent;
            this.gdTab01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gdTab01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab01.EnableSort = true;
            this.gdTab01.Location = new System.Drawing.Point(3, 290);
            this.gdTab01.Name = "gdTab01";
            this.gdTab01.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab01.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab01.Size = new System.Drawing.Size(994, 389);
            this.gdTab01.TabIndex = 3;
            this.gdTab01.TabStop = true;
            this.gdTab01.ToolTipText = "";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(3, 280);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(994, 10);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.gbStudent);
            this.panel1.Controls.Add(this.gbGrade);
            this.panel1.Controls.Add(this.gbSex);
            this.panel1.Controls.Add(this.gbReason);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 277);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnLoad);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(759, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 277);
            this.panel2.TabIndex = 4;
            // 
            // btnLoad
            // 
            this.btnLoad.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnLoad.Location = new System.Drawing.Point(43, 222);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(140, 40);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "  설문 가져오기";
            this.toolTip.SetToolTip(this.btnLoad, "다른 PC에서 작업한 파일을 불러올 수 있습니다\r\n파일은 \"개인별 문항점수\"에서 저장한 파일만 가능합" +
                    "니다.\r\n");
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::jalvaNor.Properties.Resources.btn_delete_140;
            this.btnDelete.Location = new System.Drawing.Point(43, 154);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(140, 40);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "설문삭제";
            this.toolTip.SetToolTip(this.btnDelete, "현재 선택된 설문을 삭제합니다\r\n\r\n복구가 불가능하니 삭제 작업 시 신중히 작업하시기 바랍니다.\r\n");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::jalvaNor.Properties.Resources.btn_save_140;
            this.btnSave.Location = new System.Drawing.Point(43, 86);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "설문저장";
            this.toolTip.SetToolTip(this.btnSave, "현재 작업중인 설문 내용을 저장합니다.\r\n");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = global::jalvaNor.Properties.Resources.btn_add_140;
            this.btnAdd.Location = new System.Drawing.Point(43, 18);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 40);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "   설문자 추가 생성";
            this.toolTip.SetToolTip(this.btnAdd, "새로운 설문자를 생성합니다.\r\n");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbStudent
            // 
            this.gbStudent.Controls.Add(this.lboxGroup);
            this.gbStudent.Controls.Add(this.tbNum);
            this.gbStudent.Controls.Add(this.label2);
            this.gbStudent.Controls.Add(this.tbClass);
            this.gbStudent.Controls.Add(this.label1);
            this.gbStudent.Location = new System.Drawing.Point(469, 18);
            this.gbStudent.Name = "gbStudent";
            this.gbStudent.Size = new System.Drawing.Size(203, 244);
            this.gbStudent.TabIndex = 3;
            this.gbStudent.TabStop = false;
            this.gbStudent.Text = "설문자";
            // 
            // lboxGroup
            // 
            this.lboxGroup.FormattingEnabled = true;
            this.lboxGroup.ItemHeight = 12;
            this.lboxGroup.Location = new System.Drawing.Point(17, 56);
            this.lboxGroup.Name = "lboxGroup";
            this.lboxGroup.Size = new System.Drawing.Size(169, 172);
            this.lboxGroup.TabIndex = 4;
            this.toolTip.SetToolTip(this.lboxGroup, "설문응답자 아이디 입니다\r\n선택 시 해당 아이디의 내용을 불러옵니다.\r\n\r\n아이디는 자동생성 됩니다.\r\n");
            this.lboxGroup.SelectedValueChanged += new System.EventHandler(this.lboxGroup_SelectedValueChanged);
            // 
            // tbNum
            // 
            this.tbNum.Location = new System.Drawing.Point(144, 25);
            this.tbNum.MaxLength = 3;
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(43, 21);
            this.tbNum.TabIndex = 3;
            this.tbNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbClass_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "번호";
            // 
            // tbClass
            // 
            this.tbClass.Location = new System.Drawing.Point(39, 25);
            this.tbClass.MaxLength = 2;
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new System.Drawing.Size(43, 21);
            this.tbClass.TabIndex = 1;
            this.tbClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbClass_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "반";
            // 
            // gbGrade
            // 
            this.gbGrade.Controls.Add(this.groupBox3);
            this.gbGrade.Controls.Add(this.groupBox2);
            this.gbGrade.Controls.Add(this.groupBox1);
            this.gbGrade.Location = new System.Drawing.Point(228, 18);
            this.gbGrade.Name = "gbGrade";
            this.gbGrade.Size = new System.Drawing.Size(235, 244);
            this.gbGrade.TabIndex = 2;
            this.gbGrade.TabStop = false;
            this.gbGrade.Text = "학년";
            this.toolTip.SetToolTip(this.gbGrade, "설문응답자의 학년을 선택합니다\r\n\r\n초등학교,중학교,고등학교의 각 학년 중 하나만 선택 가능합니다.\r\n");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbH3);
            this.groupBox3.Controls.Add(this.rbH2);
            this.groupBox3.Controls.Add(this.rbH1);
            this.groupBox3.Location = new System.Drawing.Point(156, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(67, 214);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "고등학교";
            // 
            // rbH3
            // 
            this.rbH3.AutoSize = true;
            this.rbH3.Location = new System.Drawing.Point(6, 154);
            this.rbH3.Name = "rbH3";
            this.rbH3.Size = new System.Drawing.Size(53, 16);
            this.rbH3.TabIndex = 2;
            this.rbH3.TabStop = true;
            this.rbH3.Tag = "H3";
            this.rbH3.Text = "3학년";
            this.rbH3.UseVisualStyleBackColor = true;
            this.rbH3.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // rbH2
            // 
            this.rbH2.AutoSize = true;
            this.rbH2.Location = new System.Drawing.Point(6, 99);
            this.rbH2.Name = "rbH2";
            this.rbH2.Size = new System.Drawing.Size(53, 16);
            this.rbH2.TabIndex = 1;
            this.rbH2.TabStop = true;
            this.rbH2.Tag = "H2";
            this.rbH2.Text = "2학년";
            this.rbH2.UseVisualStyleBackColor = true;
            this.rbH2.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // rbH1
            // 
            this.rbH1.AutoSize = true;
            this.rbH1.Location = new System.Drawing.Point(6, 43);
            this.rbH1.Name = "rbH1";
            this.rbH1.Size = new System.Drawing.Size(53, 16);
            this.rbH1.TabIndex = 0;
            this.rbH1.TabStop = true;
            this.rbH1.Tag = "H1";
            this.rbH1.Text = "1학년";
            this.rbH1.UseVisualStyleBackColor = true;
            this.rbH1.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbM3);
            this.groupBox2.Controls.Add(this.rbM2);
            this.groupBox2.Controls.Add(this.rbM1);
            this.groupBox2.Location = new System.Drawing.Point(85, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(67, 214);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "중학교";
            // 
            // rbM3
            // 
            this.rbM3.AutoSize = true;
            this.rbM3.Location = new System.Drawing.Point(6, 154);
            this.rbM3.Name = "rbM3";
            this.rbM3.Size = new System.Drawing.Size(53, 16);
            this.rbM3.TabIndex = 2;
            this.rbM3.TabStop = true;
            this.rbM3.Tag = "M3";
            this.rbM3.Text = "3학년";
            this.rbM3.UseVisualStyleBackColor = true;
            this.rbM3.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // rbM2
            // 
            this.rbM2.AutoSize = true;
            this.rbM2.Location = new System.Drawing.Point(6, 99);
            this.rbM2.Name = "rbM2";
            this.rbM2.Size = new System.Drawing.Size(53, 16);
            this.rbM2.TabIndex = 1;
            this.rbM2.TabStop = true;
            this.rbM2.Tag = "M2";
            this.rbM2.Text = "2학년";
            this.rbM2.UseVisualStyleBackColor = true;
            this.rbM2.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // rbM1
            // 
            this.rbM1.AutoSize = true;
            this.rbM1.Location = new System.Drawing.Point(6, 43);
            this.rbM1.Name = "rbM1";
            this.rbM1.Size = new System.Drawing.Size(53, 16);
            this.rbM1.TabIndex = 0;
            this.rbM1.TabStop = true;
            this.rbM1.Tag = "M1";
            this.rbM1.Text = "1학년";
            this.rbM1.UseVisualStyleBackColor = true;
            this.rbM1.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbE6);
            this.groupBox1.Controls.Add(this.rbE5);
            this.groupBox1.Location = new System.Drawing.Point(14, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(67, 214);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "초등학교";
            // 
            // rbE6
            // 
            this.rbE6.AutoSize = true;
            this.rbE6.Location = new System.Drawing.Point(6, 143);
            this.rbE6.Name = "rbE6";
            this.rbE6.Size = new System.Drawing.Size(53, 16);
            this.rbE6.TabIndex = 1;
            this.rbE6.TabStop = true;
            this.rbE6.Tag = "E6";
            this.rbE6.Text = "6학년";
            this.rbE6.UseVisualStyleBackColor = true;
            this.rbE6.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // rbE5
            // 
            this.rbE5.AutoSize = true;
            this.rbE5.Location = new System.Drawing.Point(6, 54);
            this.rbE5.Name = "rbE5";
            this.rbE5.Size = new System.Drawing.Size(53, 16);
            this.rbE5.TabIndex = 0;
            this.rbE5.TabStop = true;
            this.rbE5.Tag = "E5";
            this.rbE5.Text = "5학년";
            this.rbE5.UseVisualStyleBackColor = true;
            this.rbE5.Click += new System.EventHandler(this.rbE5_Click);
            // 
            // gbSex
            // 
            this.gbSex.Controls.Add(this.rbSex02);
            this.gbSex.Controls.Add(this.rbSex01);
            this.gbSex.Location = new System.Drawing.Point(155, 18);
            this.gbSex.Name = "gbSex";
            this.gbSex.Size = new System.Drawing.Size(67, 244);
            this.gbSex.TabIndex = 1;
            this.gbSex.TabStop = false;
            this.gbSex.Text = "성별";
            this.toolTip.SetToolTip(this.gbSex, "설문응답자 성별 입니다.\r\n");
            // 
            // rbSex02
            // 
            this.rbSex02.AutoSize = true;
            this.rbSex02.Location = new System.Drawing.Point(6, 173);
            this.rbSex02.Name = "rbSex02";
            this.rbSex02.Size = new System.Drawing.Size(47, 16);
            this.rbSex02.TabIndex = 1;
            this.rbSex02.TabStop = true;
            this.rbSex02.Tag = "F";
            this.rbSex02.Text = "여자";
            this.rbSex02.UseVisualStyleBackColor = true;
            // 
            // rbSex01
            // 
            this.rbSex01.AutoSize = true;
            this.rbSex01.Location = new System.Drawing.Point(6, 64);
            this.rbSex01.Name = "rbSex01";
            this.rbSex01.Size = new System.Drawing.Size(47, 16);
            this.rbSex01.TabIndex = 0;
            this.rbSex01.TabStop = true;
            this.rbSex01.Tag = "M";
            this.rbSex01.Text = "남자";
            this.rbSex01.UseVisualStyleBackColor = true;
            // 
            // gbReason
            // 
            this.gbReason.Controls.Add(this.chkbReason10);
            this.gbReason.Controls.Add(this.chkbReason09);
            this.gbReason.Controls.Add(this.chkbReason08);
            this.gbReason.Controls.Add(this.chkbReason07);
            this.gbReason.Controls.Add(this.chkbReason06);
            this.gbReason.Controls.Add(this.chkbReason05);
            this.gbReason.Controls.Add(this.chkbReason04);
            this.gbReason.Controls.Add(this.chkbReason03);
            this.gbReason.Controls.Add(this.chkbReason02);
            this.gbReason.Controls.Add(this.chkbReason01);
            this.gbReason.Location = new System.Drawing.Point(14, 18);
            this.gbReason.Name = "gbReason";
            this.gbReason.Size = new System.Drawing.Size(135, 244);
            this.gbReason.TabIndex = 0;
            this.gbReason.TabStop = false;
            this.gbReason.Text = "하위요인";
            // 
            // chkbReason10
            // 
            this.chkbReason10.AutoSize = true;
            this.chkbReason10.Location = new System.Drawing.Point(15, 218);
            this.chkbReason10.Name = "chkbReason10";
            this.chkbReason10.Size = new System.Drawing.Size(80, 16);
            this.chkbReason10.TabIndex = 11;
            this.chkbReason10.Tag = "A100";
            this.chkbReason10.Text = "10. 시민성";
            this.chkbReason10.UseVisualStyleBackColor = true;
            this.chkbReason10.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason09
            // 
            this.chkbReason09.AutoSize = true;
            this.chkbReason09.Location = new System.Drawing.Point(15, 196);
            this.chkbReason09.Name = "chkbReason09";
            this.chkbReason09.Size = new System.Drawing.Size(66, 16);
            this.chkbReason09.TabIndex = 10;
            this.chkbReason09.Tag = "A090";
            this.chkbReason09.Text = " 9. 정의";
            this.chkbReason09.UseVisualStyleBackColor = true;
            this.chkbReason09.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason08
            // 
            this.chkbReason08.AutoSize = true;
            this.chkbReason08.Location = new System.Drawing.Point(15, 174);
            this.chkbReason08.Name = "chkbReason08";
            this.chkbReason08.Size = new System.Drawing.Size(66, 16);
            this.chkbReason08.TabIndex = 9;
            this.chkbReason08.Tag = "A080";
            this.chkbReason08.Text = " 8. 지혜";
            this.chkbReason08.UseVisualStyleBackColor = true;
            this.chkbReason08.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason07
            // 
            this.chkbReason07.AutoSize = true;
            this.chkbReason07.Location = new System.Drawing.Point(15, 152);
            this.chkbReason07.Name = "chkbReason07";
            this.chkbReason07.Size = new System.Drawing.Size(94, 16);
            this.chkbReason07.TabIndex = 8;
            this.chkbReason07.Tag = "A070";
            this.chkbReason07.Text = " 7. 정직.용기";
            this.chkbReason07.UseVisualStyleBackColor = true;
            this.chkbReason07.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason06
            // 
            this.chkbReason06.AutoSize = true;
            this.chkbReason06.Location = new System.Drawing.Point(15, 130);
            this.chkbReason06.Name = "chkbReason06";
            this.chkbReason06.Size = new System.Drawing.Size(90, 16);
            this.chkbReason06.TabIndex = 7;
            this.chkbReason06.Tag = "A060";
            this.chkbReason06.Text = " 6. 자기조절";
            this.chkbReason06.UseVisualStyleBackColor = true;
            this.chkbReason06.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason05
            // 
            this.chkbReason05.AutoSize = true;
            this.chkbReason05.Location = new System.Drawing.Point(15, 108);
            this.chkbReason05.Name = "chkbReason05";
            this.chkbReason05.Size = new System.Drawing.Size(66, 16);
            this.chkbReason05.TabIndex = 6;
            this.chkbReason05.Tag = "A050";
            this.chkbReason05.Text = " 5. 예의";
            this.chkbReason05.UseVisualStyleBackColor = true;
            this.chkbReason05.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason04
            // 
            this.chkbReason04.AutoSize = true;
            this.chkbReason04.Location = new System.Drawing.Point(15, 86);
            this.chkbReason04.Name = "chkbReason04";
            this.chkbReason04.Size = new System.Drawing.Size(116, 16);
            this.chkbReason04.TabIndex = 5;
            this.chkbReason04.Tag = "A040";
            this.chkbReason04.Text = " 4. (사회적) 책임";
            this.chkbReason04.UseVisualStyleBackColor = true;
            this.chkbReason04.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason03
            // 
            this.chkbReason03.AutoSize = true;
            this.chkbReason03.Location = new System.Drawing.Point(15, 64);
            this.chkbReason03.Name = "chkbReason03";
            this.chkbReason03.Size = new System.Drawing.Size(94, 16);
            this.chkbReason03.TabIndex = 4;
            this.chkbReason03.Tag = "A030";
            this.chkbReason03.Text = " 3. 배려.소통";
            this.chkbReason03.UseVisualStyleBackColor = true;
            this.chkbReason03.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason02
            // 
            this.chkbReason02.AutoSize = true;
            this.chkbReason02.Location = new System.Drawing.Point(15, 42);
            this.chkbReason02.Name = "chkbReason02";
            this.chkbReason02.Size = new System.Drawing.Size(66, 16);
            this.chkbReason02.TabIndex = 3;
            this.chkbReason02.Tag = "A020";
            this.chkbReason02.Text = " 2. 성실";
            this.chkbReason02.UseVisualStyleBackColor = true;
            this.chkbReason02.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // chkbReason01
            // 
            this.chkbReason01.AutoSize = true;
            this.chkbReason01.Location = new System.Drawing.Point(15, 20);
            this.chkbReason01.Name = "chkbReason01";
            this.chkbReason01.Size = new System.Drawing.Size(90, 16);
            this.chkbReason01.TabIndex = 2;
            this.chkbReason01.Tag = "A010";
            this.chkbReason01.Text = " 1. 자기존중";
            this.chkbReason01.UseVisualStyleBackColor = true;
            this.chkbReason01.Click += new System.EventHandler(this.chkbReason01_Click);
            // 
            // tabPage02
            // 
            this.tabPage02.Controls.Add(this.gdTab02);
            this.tabPage02.Controls.Add(this.panel3);
            this.tabPage02.Location = new System.Drawing.Point(4, 22);
            this.tabPage02.Name = "tabPage02";
            this.tabPage02.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage02.Size = new System.Drawing.Size(1000, 682);
            this.tabPage02.TabIndex = 1;
            this.tabPage02.Tag = "html\\sub4";
            this.tabPage02.Text = "하위요인별 결과";
            this.tabPage02.UseVisualStyleBackColor = true;
            // 
            // gdTab02
            // 
            this.gdTab02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gdTab02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab02.EnableSort = true;
            this.gdTab02.Location = new System.Drawing.Point(3, 54);
            this.gdTab02.Name = "gdTab02";
            this.gdTab02.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab02.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab02.Size = new System.Drawing.Size(994, 625);
            this.gdTab02.TabIndex = 1;
            this.gdTab02.TabStop = true;
            this.gdTab02.ToolTipText = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.lblTab02);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(994, 51);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnTab02Xls);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(828, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(166, 51);
            this.panel4.TabIndex = 3;
            // 
            // btnTab02Xls
            // 
            this.btnTab02Xls.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnTab02Xls.Location = new System.Drawing.Point(17, 3);
            this.btnTab02Xls.Name = "btnTab02Xls";
            this.btnTab02Xls.Size = new System.Drawing.Size(140, 40);
            this.btnTab02Xls.TabIndex = 2;
            this.btnTab02Xls.Text = "엑셀로 저장";
            this.btnTab02Xls.UseVisualStyleBackColor = true;
            this.btnTab02Xls.Click += new System.EventHandler(this.btnTab02Xls_Click);
            // 
            // lblTab02
            // 
            this.lblTab02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab02.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab02.Location = new System.Drawing.Point(0, 0);
            this.lblTab02.Name = "lblTab02";
            this.lblTab02.Size = new System.Drawing.Size(994, 51);
            this.lblTab02.TabIndex = 0;
            this.lblTab02.Tag = "0";
            this.lblTab02.Text = "하위요인별 결과";
            this.lblTab02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage03
            // 
            this.tabPage03.Controls.Add(this.gdTab03);
            this.tabPage03.Controls.Add(this.panel7);
            this.tabPage03.Location = new System.Drawing.Point(4, 22);
            this.tabPage03.Name = "tabPage03";
            this.tabPage03.Size = new System.Drawing.Size(1000, 682);
            this.tabPage03.TabIndex = 3;
            this.tabPage03.Tag = "html\\sub5";
            this.tabPage03.Text = "개인별 결과";
            this.tabPage03.UseVisualStyleBackColor = true;
            // 
            // gdTab03
            // 
            this.gdTab03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gdTab03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab03.EnableSort = true;
            this.gdTab03.Location = new System.Drawing.Point(0, 51);
            this.gdTab03.Name = "gdTab03";
            this.gdTab03.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab03.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab03.Size = new System.Drawing.Size(1000, 631);
            this.gdTab03.TabIndex = 5;
            this.gdTab03.TabStop = true;
            this.gdTab03.ToolTipText = "";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.lblTab03);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1000, 51);
            this.panel7.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnTab03Xls);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(834, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(166, 51);
            this.panel8.TabIndex = 1;
            // 
            // btnTab03Xls
            // 
            this.btnTab03Xls.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnTab03Xls.Location = new System.Drawing.Point(14, 6);
            this.btnTab03Xls.Name = "btnTab03Xls";
            this.btnTab03Xls.Size = new System.Drawing.Size(140, 40);
            this.btnTab03Xls.TabIndex = 2;
            this.btnTab03Xls.Text = "엑셀로 저장";
            this.btnTab03Xls.UseVisualStyleBackColor = true;
            this.btnTab03Xls.Click += new System.EventHandler(this.btnTab03Xls_Click);
            // 
            // lblTab03
            // 
            this.lblTab03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab03.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab03.Location = new System.Drawing.Point(0, 0);
            this.lblTab03.Name = "lblTab03";
            this.lblTab03.Size = new System.Drawing.Size(1000, 51);
            this.lblTab03.TabIndex = 0;
            this.lblTab03.Tag = "0";
            this.lblTab03.Text = "개인별 결과";
            this.lblTab03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage04
            // 
            this.tabPage04.Controls.Add(this.gdTab04);
            this.tabPage04.Controls.Add(this.panel5);
            this.tabPage04.Location = new System.Drawing.Point(4, 22);
            this.tabPage04.Name = "tabPage04";
            this.tabPage04.Size = new System.Drawing.Size(1000, 682);
            this.tabPage04.TabIndex = 2;
            this.tabPage04.Tag = "html\\sub6";
            this.tabPage04.Text = "집단별 결과";
            this.tabPage04.UseVisualStyleBackColor = true;
            // 
            // gdTab04
            // 
            this.gdTab04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gdTab04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab04.EnableSort = true;
            this.gdTab04.Location = new System.Drawing.Point(0, 51);
            this.gdTab04.Name = "gdTab04";
            this.gdTab04.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab04.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab04.Size = new System.Drawing.Size(1000, 631);
            this.gdTab04.TabIndex = 4;
            this.gdTab04.TabStop = true;
            this.gdTab04.ToolTipText = "";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox4);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.lblTab04);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1000, 51);
            this.panel5.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbGrade);
            this.groupBox4.Controls.Add(this.rbClass);
            this.groupBox4.Location = new System.Drawing.Point(17, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(143, 40);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "집단별 조건";
            // 
            // rbGrade
            // 
            this.rbGrade.AutoSize = true;
            this.rbGrade.Location = new System.Drawing.Point(69, 17);
            this.rbGrade.Name = "rbGrade";
            this.rbGrade.Size = new System.Drawing.Size(47, 16);
            this.rbGrade.TabIndex = 6;
            this.rbGrade.Text = "학년";
            this.rbGrade.UseVisualStyleBackColor = true;
            // 
            // rbClass
            // 
            this.rbClass.AutoSize = true;
            this.rbClass.Checked = true;
            this.rbClass.Location = new System.Drawing.Point(16, 17);
            this.rbClass.Name = "rbClass";
            this.rbClass.Size = new System.Drawing.Size(35, 16);
            this.rbClass.TabIndex = 5;
            this.rbClass.TabStop = true;
            this.rbClass.Text = "반";
            this.rbClass.UseVisualStyleBackColor = true;
            this.rbClass.CheckedChanged += new System.EventHandler(this.rbClass_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnTab04Xls);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(834, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(166, 51);
            this.panel6.TabIndex = 2;
            // 
            // btnTab04Xls
            // 
            this.btnTab04Xls.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnTab04Xls.Location = new System.Drawing.Point(14, 6);
            this.btnTab04Xls.Name = "btnTab04Xls";
            this.btnTab04Xls.Size = new System.Drawing.Size(140, 40);
            this.btnTab04Xls.TabIndex = 2;
            this.btnTab04Xls.Text = "엑셀로 저장";
            this.btnTab04Xls.UseVisualStyleBackColor = true;
            this.btnTab04Xls.Click += new System.EventHandler(this.btnTab04Xls_Click);
            // 
            // lblTab04
            // 
            this.lblTab04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab04.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab04.Location = new System.Drawing.Point(0, 0);
            this.lblTab04.Name = "lblTab04";
            this.lblTab04.Size = new System.Drawing.Size(1000, 51);
            this.lblTab04.TabIndex = 0;
            this.lblTab04.Tag = "0";
            this.lblTab04.Text = "집단별 결과";
            this.lblTab04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage05
            // 
            this.tabPage05.Controls.Add(this.panel11);
            this.tabPage05.Controls.Add(this.panel9);
            this.tabPage05.Location = new System.Drawing.Point(4, 22);
            this.tabPage05.Name = "tabPage05";
            this.tabPage05.Size = new System.Drawing.Size(1000, 682);
            this.tabPage05.TabIndex = 4;
            this.tabPage05.Tag = "html\\sub7";
            this.tabPage05.Text = "그래프";
            this.tabPage05.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.splitContainer1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 51);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1000, 631);
            this.panel11.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.panel12);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chart);
            this.splitContainer1.Panel2.Controls.Add(this.panel13);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 631);
            this.splitContainer1.SplitterDistance = 269;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pictureBox3);
            this.groupBox5.Controls.Add(this.clbCondition);
            this.groupBox5.Controls.Add(this.panel19);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 92);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(269, 539);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "         하위요인별 평균 점수";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::jalvaNor.Properties.Resources.graph_square_g1;
            this.pictureBox3.Location = new System.Drawing.Point(23, -2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // clbCondition
            // 
            this.clbCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCondition.FormattingEnabled = true;
            this.clbCondition.Location = new System.Drawing.Point(3, 73);
            this.clbCondition.Name = "clbCondition";
            this.clbCondition.Size = new System.Drawing.Size(263, 463);
            this.clbCondition.TabIndex = 4;
            this.clbCondition.Click += new System.EventHandler(this.clbCondition_Click);
            this.clbCondition.SelectedIndexChanged += new System.EventHandler(this.clbCondition_SelectedIndexChanged);
            this.clbCondition.SelectedValueChanged += new System.EventHandler(this.clbCondition_SelectedValueChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.groupBox7);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(3, 17);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(263, 56);
            this.panel19.TabIndex = 6;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbCondStudent);
            this.groupBox7.Controls.Add(this.rbCondGrade);
            this.groupBox7.Controls.Add(this.rbCondClass);
            this.groupBox7.Location = new System.Drawing.Point(20, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(198, 41);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "개인/집단별 조건";
            // 
            // rbCondStudent
            // 
            this.rbCondStudent.AutoSize = true;
            this.rbCondStudent.Checked = true;
            this.rbCondStudent.Location = new System.Drawing.Point(13, 17);
            this.rbCondStudent.Name = "rbCondStudent";
            this.rbCondStudent.Size = new System.Drawing.Size(47, 16);
            this.rbCondStudent.TabIndex = 7;
            this.rbCondStudent.TabStop = true;
            this.rbCondStudent.Text = "개인";
            this.rbCondStudent.UseVisualStyleBackColor = true;
            this.rbCondStudent.Click += new System.EventHandler(this.rbCondStudent_Click);
            // 
            // rbCondGrade
            // 
            this.rbCondGrade.AutoSize = true;
            this.rbCondGrade.Location = new System.Drawing.Point(135, 17);
            this.rbCondGrade.Name = "rbCondGrade";
            this.rbCondGrade.Size = new System.Drawing.Size(47, 16);
            this.rbCondGrade.TabIndex = 6;
            this.rbCondGrade.Text = "학년";
            this.rbCondGrade.UseVisualStyleBackColor = true;
            this.rbCondGrade.Click += new System.EventHandler(this.rbCondStudent_Click);
            // 
            // rbCondClass
            // 
            this.rbCondClass.AutoSize = true;
            this.rbCondClass.Location = new System.Drawing.Point(82, 17);
            this.rbCondClass.Name = "rbCondClass";
            this.rbCondClass.Size = new System.Drawing.Size(35, 16);
            this.rbCondClass.TabIndex = 5;
            this.rbCondClass.Text = "반";
            this.rbCondClass.UseVisualStyleBackColor = true;
            this.rbCondClass.Click += new System.EventHandler(this.rbCondStudent_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.gbGraphSex);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(269, 92);
            this.panel12.TabIndex = 4;
            // 
            // gbGraphSex
            // 
            this.gbGraphSex.Controls.Add(this.pictureBox2);
            this.gbGraphSex.Controls.Add(this.pictureBox1);
            this.gbGraphSex.Controls.Add(this.chkGenderF);
            this.gbGraphSex.Controls.Add(this.chkGenderM);
            this.gbGraphSex.Location = new System.Drawing.Point(8, 17);
            this.gbGraphSex.Name = "gbGraphSex";
            this.gbGraphSex.Size = new System.Drawing.Size(235, 64);
            this.gbGraphSex.TabIndex = 3;
            this.gbGraphSex.TabStop = false;
            this.gbGraphSex.Text = "성별에 따른 하위요인별 전반적 경향성";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::jalvaNor.Properties.Resources.graph_square_f;
            this.pictureBox2.Location = new System.Drawing.Point(15, 41);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::jalvaNor.Properties.Resources.graph_square_m;
            this.pictureBox1.Location = new System.Drawing.Point(15, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // chkGenderF
            // 
            this.chkGenderF.AutoSize = true;
            this.chkGenderF.Checked = true;
            this.chkGenderF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGenderF.Location = new System.Drawing.Point(62, 41);
            this.chkGenderF.Name = "chkGenderF";
            this.chkGenderF.Size = new System.Drawing.Size(48, 16);
            this.chkGenderF.TabIndex = 3;
            this.chkGenderF.Text = "여자";
            this.chkGenderF.UseVisualStyleBackColor = true;
            this.chkGenderF.Click += new System.EventHandler(this.chkGenderF_Click);
            // 
            // chkGenderM
            // 
            this.chkGenderM.AutoSize = true;
            this.chkGenderM.Checked = true;
            this.chkGenderM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGenderM.Location = new System.Drawing.Point(62, 20);
            this.chkGenderM.Name = "chkGenderM";
            this.chkGenderM.Size = new System.Drawing.Size(48, 16);
            this.chkGenderM.TabIndex = 2;
            this.chkGenderM.Text = "남자";
            this.chkGenderM.UseVisualStyleBackColor = true;
            this.chkGenderM.Click += new System.EventHandler(this.chkGenderM_Click);
            // 
            // chart
            // 
            this.chart.BackColor = System.Drawing.Color.Transparent;
            this.chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.PointDepth = 30;
            chartArea1.Area3DStyle.PointGapDepth = 10;
            chartArea1.Area3DStyle.WallWidth = 2;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Margin = new System.Windows.Forms.Padding(0);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            this.chart.Size = new System.Drawing.Size(727, 604);
            this.chart.TabIndex = 2;
            this.chart.Text = "chart1";
            this.chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label8);
            this.panel13.Controls.Add(this.label7);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 604);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(727, 27);
            this.panel13.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(159, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "확대:마우스(우) + 드래그";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "축소:마우스(좌) + 드래그";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.lblTab05);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1000, 51);
            this.panel9.TabIndex = 4;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnGraph);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(834, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(166, 51);
            this.panel10.TabIndex = 1;
            // 
            // btnGraph
            // 
            this.btnGraph.BackgroundImage = global::jalvaNor.Properties.Resources.btn_graph_140;
            this.btnGraph.Location = new System.Drawing.Point(14, 6);
            this.btnGraph.Name = "btnGraph";
            this.btnGraph.Size = new System.Drawing.Size(140, 40);
            this.btnGraph.TabIndex = 2;
            this.btnGraph.Text = "그래프 저장";
            this.btnGraph.UseVisualStyleBackColor = true;
            this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
            // 
            // lblTab05
            // 
            this.lblTab05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab05.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab05.Location = new System.Drawing.Point(0, 0);
            this.lblTab05.Name = "lblTab05";
            this.lblTab05.Size = new System.Drawing.Size(1000, 51);
            this.lblTab05.TabIndex = 0;
            this.lblTab05.Tag = "0";
            this.lblTab05.Text = "하위요인별 전반적 경향성";
            this.lblTab05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage06
            // 
            this.tabPage06.Controls.Add(this.gdTab06);
            this.tabPage06.Controls.Add(this.panel14);
            this.tabPage06.Location = new System.Drawing.Point(4, 22);
            this.tabPage06.Name = "tabPage06";
            this.tabPage06.Size = new System.Drawing.Size(1000, 682);
            this.tabPage06.TabIndex = 5;
            this.tabPage06.Tag = "html\\sub8";
            this.tabPage06.Text = "개인별 문항점수";
            this.tabPage06.UseVisualStyleBackColor = true;
            // 
            // gdTab06
            // 
            this.gdTab06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gdTab06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab06.EnableSort = true;
            this.gdTab06.Location = new System.Drawing.Point(0, 51);
            this.gdTab06.Name = "gdTab06";
            this.gdTab06.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab06.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab06.Size = new System.Drawing.Size(1000, 631);
            this.gdTab06.TabIndex = 6;
            this.gdTab06.TabStop = true;
            this.gdTab06.ToolTipText = "";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Controls.Add(this.lblTab06);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1000, 51);
            this.panel14.TabIndex = 5;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.btnTab06Xls);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(834, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(166, 51);
            this.panel15.TabIndex = 1;
            // 
            // btnTab06Xls
            // 
            this.btnTab06Xls.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnTab06Xls.Location = new System.Drawing.Point(14, 5);
            this.btnTab06Xls.Name = "btnTab06Xls";
            this.btnTab06Xls.Size = new System.Drawing.Size(140, 40);
            this.btnTab06Xls.TabIndex = 2;
            this.btnTab06Xls.Text = "엑셀로 저장";
            this.btnTab06Xls.UseVisualStyleBackColor = true;
            this.btnTab06Xls.Click += new System.EventHandler(this.btnTab06Xls_Click);
            // 
            // lblTab06
            // 
            this.lblTab06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab06.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab06.Location = new System.Drawing.Point(0, 0);
            this.lblTab06.Name = "lblTab06";
            this.lblTab06.Size = new System.Drawing.Size(1000, 51);
            this.lblTab06.TabIndex = 0;
            this.lblTab06.Tag = "0";
            this.lblTab06.Text = "개인별 문항점수";
            this.lblTab06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage07
            // 
            this.tabPage07.Controls.Add(this.gdTab07);
            this.tabPage07.Controls.Add(this.panel16);
            this.tabPage07.Location = new System.Drawing.Point(4, 22);
            this.tabPage07.Name = "tabPage07";
            this.tabPage07.Size = new System.Drawing.Size(1000, 682);
            this.tabPage07.TabIndex = 6;
            this.tabPage07.Tag = "html\\sub9";
            this.tabPage07.Text = "집단별 문항점수";
            this.tabPage07.UseVisualStyleBackColor = true;
            // 
            // gdTab07
            // 
            this.gdTab07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gdTab07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdTab07.EnableSort = true;
            this.gdTab07.Location = new System.Drawing.Point(0, 51);
            this.gdTab07.Name = "gdTab07";
            this.gdTab07.OptimizeMode = jalvaNorLib.Controls.uGrid.CellOptimizeMode.Safe;
            this.gdTab07.SelectionMode = jalvaNorLib.Controls.uGrid.GridSelectionMode.Row;
            this.gdTab07.Size = new System.Drawing.Size(1000, 631);
            this.gdTab07.TabIndex = 8;
            this.gdTab07.TabStop = true;
            this.gdTab07.ToolTipText = "";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.groupBox8);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.lblTab07);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1000, 51);
            this.panel16.TabIndex = 7;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbGrade1);
            this.groupBox8.Controls.Add(this.rbClass1);
            this.groupBox8.Location = new System.Drawing.Point(24, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(143, 40);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "집단별 조건";
            // 
            // rbGrade1
            // 
            this.rbGrade1.AutoSize = true;
            this.rbGrade1.Location = new System.Drawing.Point(69, 17);
            this.rbGrade1.Name = "rbGrade1";
            this.rbGrade1.Size = new System.Drawing.Size(47, 16);
            this.rbGrade1.TabIndex = 6;
            this.rbGrade1.Text = "학년";
            this.rbGrade1.UseVisualStyleBackColor = true;
            // 
            // rbClass1
            // 
            this.rbClass1.AutoSize = true;
            this.rbClass1.Checked = true;
            this.rbClass1.Location = new System.Drawing.Point(16, 17);
            this.rbClass1.Name = "rbClass1";
            this.rbClass1.Size = new System.Drawing.Size(35, 16);
            this.rbClass1.TabIndex = 5;
            this.rbClass1.TabStop = true;
            this.rbClass1.Text = "반";
            this.rbClass1.UseVisualStyleBackColor = true;
            this.rbClass1.CheckedChanged += new System.EventHandler(this.rbClass1_CheckedChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btnTab07Xls);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(834, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(166, 51);
            this.panel17.TabIndex = 1;
            // 
            // btnTab07Xls
            // 
            this.btnTab07Xls.BackgroundImage = global::jalvaNor.Properties.Resources.btn_excel_140;
            this.btnTab07Xls.Location = new System.Drawing.Point(14, 5);
            this.btnTab07Xls.Name = "btnTab07Xls";
            this.btnTab07Xls.Size = new System.Drawing.Size(140, 40);
            this.btnTab07Xls.TabIndex = 2;
            this.btnTab07Xls.Text = "엑셀로 저장";
            this.btnTab07Xls.UseVisualStyleBackColor = true;
            this.btnTab07Xls.Click += new System.EventHandler(this.btnTab07Xls_Click);
            // 
            // lblTab07
            // 
            this.lblTab07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab07.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTab07.Location = new System.Drawing.Point(0, 0);
            this.lblTab07.Name = "lblTab07";
            this.lblTab07.Size = new System.Drawing.Size(1000, 51);
            this.lblTab07.TabIndex = 0;
            this.lblTab07.Tag = "0";
            this.lblTab07.Text = "집단별 문항점수";
            this.lblTab07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage08
            // 
            this.tabPage08.Controls.Add(this.groupBox6);
            this.tabPage08.Location = new System.Drawing.Point(4, 22);
            this.tabPage08.Name = "tabPage08";
            this.tabPage08.Size = new System.Drawing.Size(1000, 682);
            this.tabPage08.TabIndex = 7;
            this.tabPage08.Tag = "html\\sub10";
            this.tabPage08.Text = "환경설정";
            this.tabPage08.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbDataInit);
            this.groupBox6.Controls.Add(this.panel18);
            this.groupBox6.Location = new System.Drawing.Point(8, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(959, 87);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "데이터 초기화";
            // 
            // tbDataInit
            // 
            this.tbDataInit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbDataInit.Location = new System.Drawing.Point(3, 17);
            this.tbDataInit.Multiline = true;
            this.tbDataInit.Name = "tbDataInit";
            this.tbDataInit.Size = new System.Drawing.Size(766, 64);
            this.tbDataInit.TabIndex = 0;
            this.tbDataInit.Text = "데이터 초기화 작업은 복구가 불가능하므로 작업 전 반드시 백업을 하시기 바랍니다.";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.btnInit);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(769, 17);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(187, 67);
            this.panel18.TabIndex = 1;
            // 
            // btnInit
            // 
            this.btnInit.BackgroundImage = global::jalvaNor.Properties.Resources.btn_init1_140;
            this.btnInit.Location = new System.Drawing.Point(24, 13);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(140, 40);
            this.btnInit.TabIndex = 3;
            this.btnInit.Text = "초기화";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbResponseCnt,
            this.toolStripStatusLabel1,
            this.tslbMessage,
            this.tsProgress});
            this.ssStatus.Location = new System.Drawing.Point(0, 708);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(1008, 22);
            this.ssStatus.TabIndex = 1;
            this.ssStatus.Text = "응답갯수:0/0";
            // 
            // tslbResponseCnt
            // 
            this.tslbResponseCnt.Name = "tslbResponseCnt";
            this.tslbResponseCnt.Size = new System.Drawing.Size(236, 17);
            this.tslbResponseCnt.Text = "응답갯수:입력갯수/선택문항수/전체문항수";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // tslbMessage
            // 
            this.tslbMessage.AutoSize = false;
            this.tslbMessage.Name = "tslbMessage";
            this.tslbMessage.Size = new System.Drawing.Size(640, 17);
            this.tslbMessage.Text = "메시지";
            // 
            // tsProgress
            // 
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // FMMAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ssStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FMMAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRASADEX 인성검사 활용 프로그램 Ver 1.1";
            this.Load += new System.EventHandler(this.FMMAIN_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMMAIN_KeyDown);
            this.tabMain.ResumeLayout(false);
            this.tabPage01.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gbStudent.ResumeLayout(false);
            this.gbStudent.PerformLayout();
            this.gbGrade.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSex.ResumeLayout(false);
            this.gbSex.PerformLayout();
            this.gbReason.ResumeLayout(false);
            this.gbReason.PerformLayout();
            this.tabPage02.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage03.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tabPage04.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage05.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel19.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.gbGraphSex.ResumeLayout(false);
            this.gbGraphSex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tabPage06.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabPage07.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.tabPage08.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
