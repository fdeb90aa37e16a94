namespace AlphaJuno
{
    public partial class AlphaJunoEditor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paramCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ccCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlphaJunoEditor));
            this.lblDCO = new System.Windows.Forms.Label();
            this.panelDCO = new System.Windows.Forms.Panel();
            this.panelVCF = new System.Windows.Forms.Panel();
            this.lblVCF = new System.Windows.Forms.Label();
            this.panelVCA = new System.Windows.Forms.Panel();
            this.labelVCA = new System.Windows.Forms.Label();
            this.panelCho = new System.Windows.Forms.Panel();
            this.labelChorus = new System.Windows.Forms.Label();
            this.panelLFO = new System.Windows.Forms.Panel();
            this.lblLFO = new System.Windows.Forms.Label();
            this.panelENV = new System.Windows.Forms.Panel();
            this.lblENV = new System.Windows.Forms.Label();
            this.txtToneName = new System.Windows.Forms.TextBox();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabPgTone = new System.Windows.Forms.TabPage();
            this.panelPC = new System.Windows.Forms.Panel();
            this.labelPC = new System.Windows.Forms.Label();
            this.radNavigateBank = new System.Windows.Forms.RadioButton();
            this.radProgChg = new System.Windows.Forms.RadioButton();
            this.btnPCDown = new System.Windows.Forms.Button();
            this.btnPCUp = new System.Windows.Forms.Button();
            this.cmbPCNum = new System.Windows.Forms.ComboBox();
            this.cmbPCGroup = new System.Windows.Forms.ComboBox();
            this.btnRandomAll = new System.Windows.Forms.Button();
            this.btnSendtoBank = new System.Windows.Forms.Button();
            this.btnSendTone = new System.Windows.Forms.Button();
            this.btnSaveTone = new System.Windows.Forms.Button();
            this.btnLoadTone = new System.Windows.Forms.Button();
            this.panelLCD = new System.Windows.Forms.Panel();
            this.panelLCDInner = new System.Windows.Forms.Panel();
            this.lblToneName = new System.Windows.Forms.Label();
            this.tabPgBanks = new System.Windows.Forms.TabPage();
            this.panelToneBanks = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSendToneBankToPatchBank = new System.Windows.Forms.Label();
            this.btnSendToneBankToPatchBank = new System.Windows.Forms.Button();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radSel = new System.Windows.Forms.RadioButton();
            this.btnSaveToneBank = new System.Windows.Forms.Button();
            this.btnReceiveToneBank = new System.Windows.Forms.Button();
            this.btnSendToneBank = new System.Windows.Forms.Button();
            this.btnLoadToneBank = new System.Windows.Forms.Button();
            this.txtToneBank3 = new System.Windows.Forms.TextBox();
            this.txtToneBank2 = new System.Windows.Forms.TextBox();
            this.txtToneBank1 = new System.Windows.Forms.TextBox();
            this.radToneBank3 = new System.Windows.Forms.RadioButton();
            this.radToneBank2 = new System.Windows.Forms.RadioButton();
            this.radToneBank1 = new System.Windows.Forms.RadioButton();
            this.lblEditingTone = new System.Windows.Forms.Label();
            this.tabPgPatch = new System.Windows.Forms.TabPage();
            this.panelPatchBanks = new System.Windows.Forms.Panel();
            this.lblPatchBanks = new System.Windows.Forms.Label();
            this.radSelPatches = new System.Windows.Forms.RadioButton();
            this.radAllPatches = new System.Windows.Forms.RadioButton();
            this.btnSavePatchBank = new System.Windows.Forms.Button();
            this.btnReceivePatchBank = new System.Windows.Forms.Button();
            this.btnSendPatchBank = new System.Windows.Forms.Button();
            this.btnLoadPatchBank = new System.Windows.Forms.Button();
            this.txtPatchBank2 = new System.Windows.Forms.TextBox();
            this.txtPatchBank1 = new System.Windows.Forms.TextBox();
            this.radPatchBank2 = new System.Windows.Forms.RadioButton();
            this.radPatchBank1 = new System.Windows.Forms.RadioButton();
            this.panelPatch = new System.Windows.Forms.Panel();
            this.lblPatch = new System.Windows.Forms.Label();
            this.btnLoadPatch = new System.Windows.Forms.Button();
            this.btnSendPatch = new System.Windows.Forms.Button();
            this.btnSavePatch = new System.Windows.Forms.Button();
            this.cmbToneBank = new System.Windows.Forms.ComboBox();
            this.cmbToneNum = new System.Windows.Forms.ComboBox();
            this.lblToneNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPatchName = new System.Windows.Forms.TextBox();
            this.tabPgChord = new System.Windows.Forms.TabPage();
            this.panelChord = new System.Windows.Forms.Panel();
            this.labelChordMem = new System.Windows.Forms.Label();
            this.txtChordBank = new System.Windows.Forms.TextBox();
            this.listChordBank = new System.Windows.Forms.ListBox();
            this.btnReceiveChordBank = new System.Windows.Forms.Button();
            this.btnSendChordBank = new System.Windows.Forms.Button();
            this.btnSaveChordBank = new System.Windows.Forms.Button();
            this.btnLoadChordBank = new System.Windows.Forms.Button();
            this.tabPgSettings = new System.Windows.Forms.TabPage();
            this.lblSiteLink = new System.Windows.Forms.LinkLabel();
            this.lblAppInfo = new System.Windows.Forms.Label();
            this.txtCCMapFile = new System.Windows.Forms.TextBox();
            this.chkMergeInput = new System.Windows.Forms.CheckBox();
            this.lblCCConfig = new System.Windows.Forms.Label();
            this.lblCCAssignments = new System.Windows.Forms.Label();
            this.dataCCs = new System.Windows.Forms.DataGridView();
            this.chkReceiveTone = new System.Windows.Forms.CheckBox();
            this.lblBankDir = new System.Windows.Forms.Label();
            this.lblPatchDir = new System.Windows.Forms.Label();
            this.txtBankDir = new System.Windows.Forms.TextBox();
            this.txtPatchDir = new System.Windows.Forms.TextBox();
            this.cmbJunoType = new System.Windows.Forms.ComboBox();
            this.cmbChan = new System.Windows.Forms.ComboBox();
            this.lblJunoType = new System.Windows.Forms.Label();
            this.lblChan = new System.Windows.Forms.Label();
            this.lblOutDevs = new System.Windows.Forms.Label();
            this.lblKeybdInDev = new System.Windows.Forms.Label();
            this.lblInDevs = new System.Windows.Forms.Label();
            this.cmbOutDevs = new System.Windows.Forms.ComboBox();
            this.cmbKeybdInDevs = new System.Windows.Forms.ComboBox();
            this.cmbAlphaInDevs = new System.Windows.Forms.ComboBox();
            this.btnSaveCCConfig = new System.Windows.Forms.Button();
            this.btnLoadCCConfig = new System.Windows.Forms.Button();
            this.lblIcon = new System.Windows.Forms.Label();
            this.btnPickBankDir = new System.Windows.Forms.Button();
            this.btnPickPatchDir = new System.Windows.Forms.Button();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ttLFORate = new AlphaJuno.CtrlTrackAndText();
            this.ttLFODelay = new AlphaJuno.CtrlTrackAndText();
            this.chkChoOn = new AlphaJuno.CtrlChk();
            this.ttChoRate = new AlphaJuno.CtrlTrackAndText();
            this.tlVCAEnvMode = new AlphaJuno.CtrlTrackAndLCD();
            this.ttVCALevel = new AlphaJuno.CtrlTrackAndText();
            this.ttVCAAfter = new AlphaJuno.CtrlTrackAndText();
            this.tlRange = new AlphaJuno.CtrlTrackAndLCD();
            this.tlSub = new AlphaJuno.CtrlTrackAndLCD();
            this.ttPWMRate = new AlphaJuno.CtrlTrackAndText();
            this.ttPWM = new AlphaJuno.CtrlTrackAndText();
            this.tlSaw = new AlphaJuno.CtrlTrackAndLCD();
            this.tlPulse = new AlphaJuno.CtrlTrackAndLCD();
            this.ttNoise = new AlphaJuno.CtrlTrackAndText();
            this.ttSubLevel = new AlphaJuno.CtrlTrackAndText();
            this.tlDCOEnvMode = new AlphaJuno.CtrlTrackAndLCD();
            this.ttDCOEnv = new AlphaJuno.CtrlTrackAndText();
            this.ttBend = new AlphaJuno.CtrlTrackAndText();
            this.ttDCOAfter = new AlphaJuno.CtrlTrackAndText();
            this.ttDCOLFO = new AlphaJuno.CtrlTrackAndText();
            this.ttReso = new AlphaJuno.CtrlTrackAndText();
            this.tlVCFEnvMode = new AlphaJuno.CtrlTrackAndLCD();
            this.ttFreq = new AlphaJuno.CtrlTrackAndText();
            this.ttVCFKey = new AlphaJuno.CtrlTrackAndText();
            this.ttVCFAfter = new AlphaJuno.CtrlTrackAndText();
            this.ttVCFLFO = new AlphaJuno.CtrlTrackAndText();
            this.ttHPF = new AlphaJuno.CtrlTrackAndText();
            this.ttVCFEnv = new AlphaJuno.CtrlTrackAndText();
            this.Env = new AlphaJuno.AlphaJunoEnv();
            this.ttEnvKey = new AlphaJuno.CtrlTrackAndText();
            this.bankListBoxEdit = new AlphaJuno.BankListBox();
            this.bankListTone3 = new AlphaJuno.BankListBox();
            this.bankListTone2 = new AlphaJuno.BankListBox();
            this.bankListTone1 = new AlphaJuno.BankListBox();
            this.chkMidiPorta = new AlphaJuno.CtrlChk();
            this.chkMidiVol = new AlphaJuno.CtrlChk();
            this.chkMidiMod = new AlphaJuno.CtrlChk();
            this.chkMidiHold = new AlphaJuno.CtrlChk();
            this.chkMidiExcl = new AlphaJuno.CtrlChk();
            this.chkMidiBender = new AlphaJuno.CtrlChk();
            this.chkMidiAfter = new AlphaJuno.CtrlChk();
            this.ttDetune = new AlphaJuno.CtrlTrackAndText();
            this.ttKeyShift = new AlphaJuno.CtrlTrackAndText();
            this.ttPortaTime = new AlphaJuno.CtrlTrackAndText();
            this.ttModSense = new AlphaJuno.CtrlTrackAndText();
            this.ttVol = new AlphaJuno.CtrlTrackAndText();
            this.chkPortaOn = new AlphaJuno.CtrlChk();
            this.ttkrHigh = new AlphaJuno.CtrlTrackAndTextKeyRange();
            this.ttkrLow = new AlphaJuno.CtrlTrackAndTextKeyRange();
            this.tlKeyAssignMode = new AlphaJuno.CtrlTrackAndLCD();
            this.ttChordMem = new AlphaJuno.CtrlTrackAndText();
            this.ttMonoBend = new AlphaJuno.CtrlTrackAndText();
            this.bankListPatch2 = new AlphaJuno.BankListBox();
            this.bankListPatch1 = new AlphaJuno.BankListBox();
            this.ChordMemKeybd = new AlphaJuno.AlphaJunoChordMemKeybd();
            this.Param = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ccDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cCControlsStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelDCO.SuspendLayout();
            this.panelVCF.SuspendLayout();
            this.panelVCA.SuspendLayout();
            this.panelCho.SuspendLayout();
            this.panelLFO.SuspendLayout();
            this.panelENV.SuspendLayout();
            this.tabCtrlMain.SuspendLayout();
            this.tabPgTone.SuspendLayout();
            this.panelPC.SuspendLayout();
            this.panelLCD.SuspendLayout();
            this.panelLCDInner.SuspendLayout();
            this.tabPgBanks.SuspendLayout();
            this.panelToneBanks.SuspendLayout();
            this.tabPgPatch.SuspendLayout();
            this.panelPatchBanks.SuspendLayout();
            this.panelPatch.SuspendLayout();
            this.tabPgChord.SuspendLayout();
            this.panelChord.SuspendLayout();
            this.tabPgSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCControlsStructBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDCO
            // 
            this.lblDCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDCO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDCO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDCO.Location = new System.Drawing.Point(140, 1);
            this.lblDCO.Name = "lblDCO";
            this.lblDCO.Size = new System.Drawing.Size(42, 19);
            this.lblDCO.TabIndex = 0;
            this.lblDCO.Text = "DCO";
            this.lblDCO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDCO.Click += new System.EventHandler(this.btnRandDCO_Click);
            // 
            // panelDCO
            // 
            this.panelDCO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelDCO.Controls.Add(this.lblDCO);
            this.panelDCO.Controls.Add(this.tlRange);
            this.panelDCO.Controls.Add(this.tlSub);
            this.panelDCO.Controls.Add(this.ttPWMRate);
            this.panelDCO.Controls.Add(this.ttPWM);
            this.panelDCO.Controls.Add(this.tlSaw);
            this.panelDCO.Controls.Add(this.tlPulse);
            this.panelDCO.Controls.Add(this.ttNoise);
            this.panelDCO.Controls.Add(this.ttSubLevel);
            this.panelDCO.Controls.Add(this.tlDCOEnvMode);
            this.panelDCO.Controls.Add(this.ttDCOEnv);
            this.panelDCO.Controls.Add(this.ttBend);
            this.panelDCO.Controls.Add(this.ttDCOAfter);
            this.panelDCO.Controls.Add(this.ttDCOLFO);
            this.panelDCO.Location = new System.Drawing.Point(2, 1);
            this.panelDCO.Name = "panelDCO";
            this.panelDCO.Size = new System.Drawing.Size(318, 305);
            this.panelDCO.TabIndex = 1;
            this.panelDCO.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDCO_Paint);
            // 
            // panelVCF
            // 
            this.panelVCF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelVCF.Controls.Add(this.lblVCF);
            this.panelVCF.Controls.Add(this.ttReso);
            this.panelVCF.Controls.Add(this.tlVCFEnvMode);
            this.panelVCF.Controls.Add(this.ttFreq);
            this.panelVCF.Controls.Add(this.ttVCFKey);
            this.panelVCF.Controls.Add(this.ttVCFAfter);
            this.panelVCF.Controls.Add(this.ttVCFLFO);
            this.panelVCF.Controls.Add(this.ttHPF);
            this.panelVCF.Controls.Add(this.ttVCFEnv);
            this.panelVCF.Location = new System.Drawing.Point(321, 1);
            this.panelVCF.Name = "panelVCF";
            this.panelVCF.Size = new System.Drawing.Size(391, 165);
            this.panelVCF.TabIndex = 2;
            this.panelVCF.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVCF_Paint);
            // 
            // lblVCF
            // 
            this.lblVCF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVCF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVCF.ForeColor = System.Drawing.Color.DarkGray;
            this.lblVCF.Location = new System.Drawing.Point(175, 1);
            this.lblVCF.Name = "lblVCF";
            this.lblVCF.Size = new System.Drawing.Size(40, 17);
            this.lblVCF.TabIndex = 0;
            this.lblVCF.Text = "VCF";
            this.lblVCF.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVCF.Click += new System.EventHandler(this.btnRandVCF_Click);
            // 
            // panelVCA
            // 
            this.panelVCA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelVCA.Controls.Add(this.labelVCA);
            this.panelVCA.Controls.Add(this.tlVCAEnvMode);
            this.panelVCA.Controls.Add(this.ttVCALevel);
            this.panelVCA.Controls.Add(this.ttVCAAfter);
            this.panelVCA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.panelVCA.Location = new System.Drawing.Point(1, 306);
            this.panelVCA.Name = "panelVCA";
            this.panelVCA.Size = new System.Drawing.Size(148, 170);
            this.panelVCA.TabIndex = 3;
            this.panelVCA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVCA_Paint);
            // 
            // labelVCA
            // 
            this.labelVCA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVCA.ForeColor = System.Drawing.Color.DarkGray;
            this.labelVCA.Location = new System.Drawing.Point(58, 1);
            this.labelVCA.Name = "labelVCA";
            this.labelVCA.Size = new System.Drawing.Size(39, 23);
            this.labelVCA.TabIndex = 0;
            this.labelVCA.Text = "VCA";
            this.labelVCA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelVCA.Click += new System.EventHandler(this.btnRandVCA_Click);
            // 
            // panelCho
            // 
            this.panelCho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelCho.Controls.Add(this.chkChoOn);
            this.panelCho.Controls.Add(this.labelChorus);
            this.panelCho.Controls.Add(this.ttChoRate);
            this.panelCho.Location = new System.Drawing.Point(245, 306);
            this.panelCho.Name = "panelCho";
            this.panelCho.Size = new System.Drawing.Size(76, 170);
            this.panelCho.TabIndex = 5;
            this.panelCho.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCho_Paint);
            // 
            // labelChorus
            // 
            this.labelChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChorus.ForeColor = System.Drawing.Color.DarkGray;
            this.labelChorus.Location = new System.Drawing.Point(20, 1);
            this.labelChorus.Margin = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this.labelChorus.Name = "labelChorus";
            this.labelChorus.Size = new System.Drawing.Size(37, 18);
            this.labelChorus.TabIndex = 0;
            this.labelChorus.Text = "CHO";
            this.labelChorus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelLFO
            // 
            this.panelLFO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelLFO.Controls.Add(this.lblLFO);
            this.panelLFO.Controls.Add(this.ttLFORate);
            this.panelLFO.Controls.Add(this.ttLFODelay);
            this.panelLFO.Location = new System.Drawing.Point(148, 306);
            this.panelLFO.Name = "panelLFO";
            this.panelLFO.Size = new System.Drawing.Size(97, 170);
            this.panelLFO.TabIndex = 4;
            this.panelLFO.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLFO_Paint);
            // 
            // lblLFO
            // 
            this.lblLFO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLFO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.lblLFO.Location = new System.Drawing.Point(30, 1);
            this.lblLFO.Name = "lblLFO";
            this.lblLFO.Size = new System.Drawing.Size(37, 19);
            this.lblLFO.TabIndex = 0;
            this.lblLFO.Text = "LFO";
            this.lblLFO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblLFO.Click += new System.EventHandler(this.btnRandLFO_Click);
            // 
            // panelENV
            // 
            this.panelENV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelENV.Controls.Add(this.Env);
            this.panelENV.Controls.Add(this.lblENV);
            this.panelENV.Controls.Add(this.ttEnvKey);
            this.panelENV.Location = new System.Drawing.Point(321, 164);
            this.panelENV.Name = "panelENV";
            this.panelENV.Size = new System.Drawing.Size(391, 184);
            this.panelENV.TabIndex = 6;
            this.panelENV.Paint += new System.Windows.Forms.PaintEventHandler(this.panelENV_Paint);
            // 
            // lblENV
            // 
            this.lblENV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblENV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblENV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblENV.Location = new System.Drawing.Point(174, 0);
            this.lblENV.Name = "lblENV";
            this.lblENV.Size = new System.Drawing.Size(43, 17);
            this.lblENV.TabIndex = 0;
            this.lblENV.Text = "ENV";
            this.lblENV.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblENV.Click += new System.EventHandler(this.btnRandENV_Click);
            // 
            // txtToneName
            // 
            this.txtToneName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtToneName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToneName.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToneName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtToneName.Location = new System.Drawing.Point(17, 4);
            this.txtToneName.MaxLength = 10;
            this.txtToneName.Name = "txtToneName";
            this.txtToneName.Size = new System.Drawing.Size(107, 21);
            this.txtToneName.TabIndex = 8;
            this.txtToneName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtToneName.Validating += new System.ComponentModel.CancelEventHandler(this.txtToneName_Validating);
            this.txtToneName.Validated += new System.EventHandler(this.txtToneName_Validated);
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabPgTone);
            this.tabCtrlMain.Controls.Add(this.tabPgBanks);
            this.tabCtrlMain.Controls.Add(this.tabPgPatch);
            this.tabCtrlMain.Controls.Add(this.tabPgChord);
            this.tabCtrlMain.Controls.Add(this.tabPgSettings);
            this.tabCtrlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabCtrlMain.ItemSize = new System.Drawing.Size(110, 18);
            this.tabCtrlMain.Location = new System.Drawing.Point(5, 3);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.Padding = new System.Drawing.Point(0, 0);
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(720, 498);
            this.tabCtrlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrlMain.TabIndex = 14;
            this.tabCtrlMain.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabCtrlMain_DrawItem);
            // 
            // tabPgTone
            // 
            this.tabPgTone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPgTone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPgTone.CausesValidation = false;
            this.tabPgTone.Controls.Add(this.panelPC);
            this.tabPgTone.Controls.Add(this.btnRandomAll);
            this.tabPgTone.Controls.Add(this.panelLFO);
            this.tabPgTone.Controls.Add(this.btnSendtoBank);
            this.tabPgTone.Controls.Add(this.btnSendTone);
            this.tabPgTone.Controls.Add(this.panelCho);
            this.tabPgTone.Controls.Add(this.panelVCA);
            this.tabPgTone.Controls.Add(this.panelDCO);
            this.tabPgTone.Controls.Add(this.panelVCF);
            this.tabPgTone.Controls.Add(this.panelENV);
            this.tabPgTone.Controls.Add(this.btnSaveTone);
            this.tabPgTone.Controls.Add(this.btnLoadTone);
            this.tabPgTone.Controls.Add(this.panelLCD);
            this.tabPgTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPgTone.Location = new System.Drawing.Point(4, 22);
            this.tabPgTone.Name = "tabPgTone";
            this.tabPgTone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgTone.Size = new System.Drawing.Size(712, 472);
            this.tabPgTone.TabIndex = 0;
            this.tabPgTone.Text = "Tone  ";
            // 
            // panelPC
            // 
            this.panelPC.Controls.Add(this.labelPC);
            this.panelPC.Controls.Add(this.radNavigateBank);
            this.panelPC.Controls.Add(this.radProgChg);
            this.panelPC.Controls.Add(this.btnPCDown);
            this.panelPC.Controls.Add(this.btnPCUp);
            this.panelPC.Controls.Add(this.cmbPCNum);
            this.panelPC.Controls.Add(this.cmbPCGroup);
            this.panelPC.Location = new System.Drawing.Point(588, 352);
            this.panelPC.Name = "panelPC";
            this.panelPC.Size = new System.Drawing.Size(123, 118);
            this.panelPC.TabIndex = 22;
            this.panelPC.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPC_Paint);
            // 
            // labelPC
            // 
            this.labelPC.AutoSize = true;
            this.labelPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPC.ForeColor = System.Drawing.Color.DarkGray;
            this.labelPC.Location = new System.Drawing.Point(34, 3);
            this.labelPC.Name = "labelPC";
            this.labelPC.Size = new System.Drawing.Size(55, 12);
            this.labelPC.TabIndex = 21;
            this.labelPC.Text = "PROG CHG";
            this.labelPC.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radNavigateBank
            // 
            this.radNavigateBank.AutoSize = true;
            this.radNavigateBank.ForeColor = System.Drawing.Color.DarkGray;
            this.radNavigateBank.Location = new System.Drawing.Point(10, 37);
            this.radNavigateBank.Name = "radNavigateBank";
            this.radNavigateBank.Size = new System.Drawing.Size(89, 17);
            this.radNavigateBank.TabIndex = 16;
            this.radNavigateBank.TabStop = true;
            this.radNavigateBank.Text = "Loaded Bank";
            this.radNavigateBank.UseVisualStyleBackColor = true;
            this.radNavigateBank.CheckedChanged += new System.EventHandler(this.radProgChg_CheckedChanged);
            // 
            // radProgChg
            // 
            this.radProgChg.AutoSize = true;
            this.radProgChg.ForeColor = System.Drawing.Color.DarkGray;
            this.radProgChg.Location = new System.Drawing.Point(10, 20);
            this.radProgChg.Name = "radProgChg";
            this.radProgChg.Size = new System.Drawing.Size(103, 17);
            this.radProgChg.TabIndex = 15;
            this.radProgChg.TabStop = true;
            this.radProgChg.Text = "Send Prog. Chg.";
            this.radProgChg.UseVisualStyleBackColor = true;
            this.radProgChg.CheckedChanged += new System.EventHandler(this.radProgChg_CheckedChanged);
            // 
            // btnPCDown
            // 
            this.btnPCDown.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnMinus;
            this.btnPCDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPCDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnPCDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPCDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPCDown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnPCDown.Location = new System.Drawing.Point(29, 92);
            this.btnPCDown.Name = "btnPCDown";
            this.btnPCDown.Size = new System.Drawing.Size(30, 22);
            this.btnPCDown.TabIndex = 19;
            this.btnPCDown.UseVisualStyleBackColor = true;
            this.btnPCDown.Click += new System.EventHandler(this.btnPCDown_Click);
            // 
            // btnPCUp
            // 
            this.btnPCUp.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnPlus;
            this.btnPCUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPCUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnPCUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPCUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPCUp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnPCUp.Location = new System.Drawing.Point(64, 92);
            this.btnPCUp.Name = "btnPCUp";
            this.btnPCUp.Size = new System.Drawing.Size(30, 22);
            this.btnPCUp.TabIndex = 20;
            this.btnPCUp.UseVisualStyleBackColor = true;
            this.btnPCUp.Click += new System.EventHandler(this.btnPCUp_Click);
            // 
            // cmbPCNum
            // 
            this.cmbPCNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbPCNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPCNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbPCNum.FormattingEnabled = true;
            this.cmbPCNum.Location = new System.Drawing.Point(73, 62);
            this.cmbPCNum.Name = "cmbPCNum";
            this.cmbPCNum.Size = new System.Drawing.Size(41, 21);
            this.cmbPCNum.TabIndex = 18;
            this.cmbPCNum.SelectedIndexChanged += new System.EventHandler(this.cmbPCNum_SelectedIndexChanged);
            // 
            // cmbPCGroup
            // 
            this.cmbPCGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbPCGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPCGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbPCGroup.FormattingEnabled = true;
            this.cmbPCGroup.Items.AddRange(new object[] {
            "Q",
            "X"});
            this.cmbPCGroup.Location = new System.Drawing.Point(9, 62);
            this.cmbPCGroup.Name = "cmbPCGroup";
            this.cmbPCGroup.Size = new System.Drawing.Size(58, 21);
            this.cmbPCGroup.TabIndex = 17;
            this.cmbPCGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPCGroup_SelectedIndexChanged);
            // 
            // btnRandomAll
            // 
            this.btnRandomAll.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnRandomAll2;
            this.btnRandomAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRandomAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnRandomAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRandomAll.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnRandomAll.Location = new System.Drawing.Point(330, 356);
            this.btnRandomAll.Name = "btnRandomAll";
            this.btnRandomAll.Size = new System.Drawing.Size(62, 22);
            this.btnRandomAll.TabIndex = 7;
            this.btnRandomAll.UseVisualStyleBackColor = true;
            this.btnRandomAll.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnSendtoBank
            // 
            this.btnSendtoBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSendtoBank;
            this.btnSendtoBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendtoBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendtoBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendtoBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendtoBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendtoBank.Location = new System.Drawing.Point(486, 444);
            this.btnSendtoBank.Name = "btnSendtoBank";
            this.btnSendtoBank.Size = new System.Drawing.Size(82, 22);
            this.btnSendtoBank.TabIndex = 12;
            this.btnSendtoBank.UseVisualStyleBackColor = true;
            this.btnSendtoBank.Click += new System.EventHandler(this.btnSendtoBank_Click);
            // 
            // btnSendTone
            // 
            this.btnSendTone.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSend2;
            this.btnSendTone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendTone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendTone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendTone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendTone.Location = new System.Drawing.Point(412, 444);
            this.btnSendTone.Name = "btnSendTone";
            this.btnSendTone.Size = new System.Drawing.Size(62, 22);
            this.btnSendTone.TabIndex = 11;
            this.btnSendTone.UseVisualStyleBackColor = true;
            this.btnSendTone.Click += new System.EventHandler(this.btnSendTone_Click);
            // 
            // btnSaveTone
            // 
            this.btnSaveTone.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave2;
            this.btnSaveTone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveTone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSaveTone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveTone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSaveTone.Location = new System.Drawing.Point(330, 444);
            this.btnSaveTone.Name = "btnSaveTone";
            this.btnSaveTone.Size = new System.Drawing.Size(62, 22);
            this.btnSaveTone.TabIndex = 10;
            this.btnSaveTone.UseVisualStyleBackColor = true;
            this.btnSaveTone.Click += new System.EventHandler(this.btnSaveTone_Click);
            // 
            // btnLoadTone
            // 
            this.btnLoadTone.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad2;
            this.btnLoadTone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadTone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadTone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadTone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnLoadTone.Location = new System.Drawing.Point(330, 417);
            this.btnLoadTone.Name = "btnLoadTone";
            this.btnLoadTone.Size = new System.Drawing.Size(62, 22);
            this.btnLoadTone.TabIndex = 9;
            this.btnLoadTone.UseVisualStyleBackColor = true;
            this.btnLoadTone.Click += new System.EventHandler(this.btnLoadTone_Click);
            // 
            // panelLCD
            // 
            this.panelLCD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.panelLCD.Controls.Add(this.panelLCDInner);
            this.panelLCD.Controls.Add(this.lblToneName);
            this.panelLCD.Location = new System.Drawing.Point(412, 355);
            this.panelLCD.Name = "panelLCD";
            this.panelLCD.Size = new System.Drawing.Size(157, 63);
            this.panelLCD.TabIndex = 14;
            // 
            // panelLCDInner
            // 
            this.panelLCDInner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.panelLCDInner.Controls.Add(this.txtToneName);
            this.panelLCDInner.Location = new System.Drawing.Point(8, 21);
            this.panelLCDInner.Name = "panelLCDInner";
            this.panelLCDInner.Size = new System.Drawing.Size(140, 29);
            this.panelLCDInner.TabIndex = 13;
            // 
            // lblToneName
            // 
            this.lblToneName.AutoSize = true;
            this.lblToneName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToneName.ForeColor = System.Drawing.Color.DarkGray;
            this.lblToneName.Location = new System.Drawing.Point(10, 3);
            this.lblToneName.Name = "lblToneName";
            this.lblToneName.Size = new System.Drawing.Size(136, 12);
            this.lblToneName.TabIndex = 12;
            this.lblToneName.Text = "ALPHA JUNO PATCH EDITOR";
            // 
            // tabPgBanks
            // 
            this.tabPgBanks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPgBanks.CausesValidation = false;
            this.tabPgBanks.Controls.Add(this.panelToneBanks);
            this.tabPgBanks.Controls.Add(this.txtToneBank3);
            this.tabPgBanks.Controls.Add(this.txtToneBank2);
            this.tabPgBanks.Controls.Add(this.txtToneBank1);
            this.tabPgBanks.Controls.Add(this.radToneBank3);
            this.tabPgBanks.Controls.Add(this.radToneBank2);
            this.tabPgBanks.Controls.Add(this.radToneBank1);
            this.tabPgBanks.Controls.Add(this.lblEditingTone);
            this.tabPgBanks.Controls.Add(this.bankListBoxEdit);
            this.tabPgBanks.Controls.Add(this.bankListTone3);
            this.tabPgBanks.Controls.Add(this.bankListTone2);
            this.tabPgBanks.Controls.Add(this.bankListTone1);
            this.tabPgBanks.Location = new System.Drawing.Point(4, 22);
            this.tabPgBanks.Name = "tabPgBanks";
            this.tabPgBanks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgBanks.Size = new System.Drawing.Size(712, 472);
            this.tabPgBanks.TabIndex = 1;
            this.tabPgBanks.Text = "Banks  ";
            // 
            // panelToneBanks
            // 
            this.panelToneBanks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelToneBanks.Controls.Add(this.label2);
            this.panelToneBanks.Controls.Add(this.lblSendToneBankToPatchBank);
            this.panelToneBanks.Controls.Add(this.btnSendToneBankToPatchBank);
            this.panelToneBanks.Controls.Add(this.radAll);
            this.panelToneBanks.Controls.Add(this.radSel);
            this.panelToneBanks.Controls.Add(this.btnSaveToneBank);
            this.panelToneBanks.Controls.Add(this.btnReceiveToneBank);
            this.panelToneBanks.Controls.Add(this.btnSendToneBank);
            this.panelToneBanks.Controls.Add(this.btnLoadToneBank);
            this.panelToneBanks.Location = new System.Drawing.Point(504, 113);
            this.panelToneBanks.Name = "panelToneBanks";
            this.panelToneBanks.Size = new System.Drawing.Size(164, 228);
            this.panelToneBanks.TabIndex = 29;
            this.panelToneBanks.Paint += new System.Windows.Forms.PaintEventHandler(this.panelToneBanks_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(36, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 15);
            this.label2.TabIndex = 29;
            this.label2.Text = "TONE BANKS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSendToneBankToPatchBank
            // 
            this.lblSendToneBankToPatchBank.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSendToneBankToPatchBank.Location = new System.Drawing.Point(22, 166);
            this.lblSendToneBankToPatchBank.Name = "lblSendToneBankToPatchBank";
            this.lblSendToneBankToPatchBank.Size = new System.Drawing.Size(123, 27);
            this.lblSendToneBankToPatchBank.TabIndex = 28;
            this.lblSendToneBankToPatchBank.Text = "Send Tone Names to Patch Bank";
            this.lblSendToneBankToPatchBank.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSendToneBankToPatchBank
            // 
            this.btnSendToneBankToPatchBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnNamestoPatchBank;
            this.btnSendToneBankToPatchBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendToneBankToPatchBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendToneBankToPatchBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendToneBankToPatchBank.Location = new System.Drawing.Point(19, 195);
            this.btnSendToneBankToPatchBank.Name = "btnSendToneBankToPatchBank";
            this.btnSendToneBankToPatchBank.Size = new System.Drawing.Size(128, 23);
            this.btnSendToneBankToPatchBank.TabIndex = 27;
            this.btnSendToneBankToPatchBank.UseVisualStyleBackColor = true;
            this.btnSendToneBankToPatchBank.Click += new System.EventHandler(this.btnSendToneBanktoPatchBank_Click);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Checked = true;
            this.radAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAll.ForeColor = System.Drawing.Color.DarkGray;
            this.radAll.Location = new System.Drawing.Point(87, 101);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(34, 16);
            this.radAll.TabIndex = 25;
            this.radAll.TabStop = true;
            this.radAll.Text = "All";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radSel
            // 
            this.radSel.AutoSize = true;
            this.radSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSel.ForeColor = System.Drawing.Color.DarkGray;
            this.radSel.Location = new System.Drawing.Point(87, 86);
            this.radSel.Name = "radSel";
            this.radSel.Size = new System.Drawing.Size(59, 16);
            this.radSel.TabIndex = 24;
            this.radSel.Text = "Selected";
            this.radSel.UseVisualStyleBackColor = true;
            // 
            // btnSaveToneBank
            // 
            this.btnSaveToneBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave2;
            this.btnSaveToneBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveToneBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSaveToneBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveToneBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSaveToneBank.Location = new System.Drawing.Point(87, 36);
            this.btnSaveToneBank.Name = "btnSaveToneBank";
            this.btnSaveToneBank.Size = new System.Drawing.Size(62, 22);
            this.btnSaveToneBank.TabIndex = 22;
            this.btnSaveToneBank.UseVisualStyleBackColor = true;
            this.btnSaveToneBank.Click += new System.EventHandler(this.btnSaveToneBank_Click);
            // 
            // btnReceiveToneBank
            // 
            this.btnReceiveToneBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnRecv2;
            this.btnReceiveToneBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReceiveToneBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnReceiveToneBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceiveToneBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnReceiveToneBank.Location = new System.Drawing.Point(16, 118);
            this.btnReceiveToneBank.Name = "btnReceiveToneBank";
            this.btnReceiveToneBank.Size = new System.Drawing.Size(62, 22);
            this.btnReceiveToneBank.TabIndex = 26;
            this.btnReceiveToneBank.UseVisualStyleBackColor = true;
            this.btnReceiveToneBank.Click += new System.EventHandler(this.btnReceiveToneBank_Click);
            // 
            // btnSendToneBank
            // 
            this.btnSendToneBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSend2;
            this.btnSendToneBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendToneBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendToneBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendToneBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendToneBank.Location = new System.Drawing.Point(16, 89);
            this.btnSendToneBank.Name = "btnSendToneBank";
            this.btnSendToneBank.Size = new System.Drawing.Size(62, 22);
            this.btnSendToneBank.TabIndex = 23;
            this.btnSendToneBank.UseVisualStyleBackColor = true;
            this.btnSendToneBank.Click += new System.EventHandler(this.btnSendToneBank_Click);
            // 
            // btnLoadToneBank
            // 
            this.btnLoadToneBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad2;
            this.btnLoadToneBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadToneBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadToneBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadToneBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadToneBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnLoadToneBank.Location = new System.Drawing.Point(16, 36);
            this.btnLoadToneBank.Name = "btnLoadToneBank";
            this.btnLoadToneBank.Size = new System.Drawing.Size(62, 22);
            this.btnLoadToneBank.TabIndex = 21;
            this.btnLoadToneBank.UseVisualStyleBackColor = true;
            this.btnLoadToneBank.Click += new System.EventHandler(this.btnLoadToneBank_Click);
            // 
            // txtToneBank3
            // 
            this.txtToneBank3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtToneBank3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToneBank3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtToneBank3.Location = new System.Drawing.Point(344, 22);
            this.txtToneBank3.Name = "txtToneBank3";
            this.txtToneBank3.ReadOnly = true;
            this.txtToneBank3.Size = new System.Drawing.Size(130, 20);
            this.txtToneBank3.TabIndex = 6;
            // 
            // txtToneBank2
            // 
            this.txtToneBank2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtToneBank2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToneBank2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtToneBank2.Location = new System.Drawing.Point(200, 22);
            this.txtToneBank2.Name = "txtToneBank2";
            this.txtToneBank2.ReadOnly = true;
            this.txtToneBank2.Size = new System.Drawing.Size(130, 20);
            this.txtToneBank2.TabIndex = 5;
            // 
            // txtToneBank1
            // 
            this.txtToneBank1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtToneBank1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToneBank1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtToneBank1.Location = new System.Drawing.Point(55, 22);
            this.txtToneBank1.Name = "txtToneBank1";
            this.txtToneBank1.ReadOnly = true;
            this.txtToneBank1.Size = new System.Drawing.Size(130, 20);
            this.txtToneBank1.TabIndex = 4;
            // 
            // radToneBank3
            // 
            this.radToneBank3.AutoSize = true;
            this.radToneBank3.ForeColor = System.Drawing.Color.DarkGray;
            this.radToneBank3.Location = new System.Drawing.Point(378, 3);
            this.radToneBank3.Name = "radToneBank3";
            this.radToneBank3.Size = new System.Drawing.Size(59, 17);
            this.radToneBank3.TabIndex = 3;
            this.radToneBank3.Text = "Bank 3";
            this.radToneBank3.UseVisualStyleBackColor = true;
            this.radToneBank3.CheckedChanged += new System.EventHandler(this.radToneBank3_CheckedChanged);
            // 
            // radToneBank2
            // 
            this.radToneBank2.AutoSize = true;
            this.radToneBank2.ForeColor = System.Drawing.Color.DarkGray;
            this.radToneBank2.Location = new System.Drawing.Point(237, 3);
            this.radToneBank2.Name = "radToneBank2";
            this.radToneBank2.Size = new System.Drawing.Size(59, 17);
            this.radToneBank2.TabIndex = 2;
            this.radToneBank2.Text = "Bank 2";
            this.radToneBank2.UseVisualStyleBackColor = true;
            this.radToneBank2.CheckedChanged += new System.EventHandler(this.radToneBank2_CheckedChanged);
            // 
            // radToneBank1
            // 
            this.radToneBank1.AutoSize = true;
            this.radToneBank1.Checked = true;
            this.radToneBank1.ForeColor = System.Drawing.Color.DarkGray;
            this.radToneBank1.Location = new System.Drawing.Point(93, 3);
            this.radToneBank1.Name = "radToneBank1";
            this.radToneBank1.Size = new System.Drawing.Size(59, 17);
            this.radToneBank1.TabIndex = 1;
            this.radToneBank1.TabStop = true;
            this.radToneBank1.Text = "Bank 1";
            this.radToneBank1.UseVisualStyleBackColor = true;
            this.radToneBank1.CheckedChanged += new System.EventHandler(this.radToneBank1_CheckedChanged);
            // 
            // lblEditingTone
            // 
            this.lblEditingTone.AutoSize = true;
            this.lblEditingTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditingTone.ForeColor = System.Drawing.Color.DarkGray;
            this.lblEditingTone.Location = new System.Drawing.Point(534, 28);
            this.lblEditingTone.Name = "lblEditingTone";
            this.lblEditingTone.Size = new System.Drawing.Size(98, 12);
            this.lblEditingTone.TabIndex = 13;
            this.lblEditingTone.Text = "---- EDITING TONE ----";
            this.lblEditingTone.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPgPatch
            // 
            this.tabPgPatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPgPatch.Controls.Add(this.panelPatchBanks);
            this.tabPgPatch.Controls.Add(this.txtPatchBank2);
            this.tabPgPatch.Controls.Add(this.txtPatchBank1);
            this.tabPgPatch.Controls.Add(this.radPatchBank2);
            this.tabPgPatch.Controls.Add(this.radPatchBank1);
            this.tabPgPatch.Controls.Add(this.panelPatch);
            this.tabPgPatch.Controls.Add(this.bankListPatch2);
            this.tabPgPatch.Controls.Add(this.bankListPatch1);
            this.tabPgPatch.Location = new System.Drawing.Point(4, 22);
            this.tabPgPatch.Name = "tabPgPatch";
            this.tabPgPatch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgPatch.Size = new System.Drawing.Size(712, 472);
            this.tabPgPatch.TabIndex = 3;
            this.tabPgPatch.Text = "Patch (MKS)  ";
            // 
            // panelPatchBanks
            // 
            this.panelPatchBanks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelPatchBanks.Controls.Add(this.lblPatchBanks);
            this.panelPatchBanks.Controls.Add(this.radSelPatches);
            this.panelPatchBanks.Controls.Add(this.radAllPatches);
            this.panelPatchBanks.Controls.Add(this.btnSavePatchBank);
            this.panelPatchBanks.Controls.Add(this.btnReceivePatchBank);
            this.panelPatchBanks.Controls.Add(this.btnSendPatchBank);
            this.panelPatchBanks.Controls.Add(this.btnLoadPatchBank);
            this.panelPatchBanks.Location = new System.Drawing.Point(620, 48);
            this.panelPatchBanks.Name = "panelPatchBanks";
            this.panelPatchBanks.Size = new System.Drawing.Size(83, 260);
            this.panelPatchBanks.TabIndex = 22;
            this.panelPatchBanks.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPatchBanks_Paint);
            // 
            // lblPatchBanks
            // 
            this.lblPatchBanks.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatchBanks.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPatchBanks.Location = new System.Drawing.Point(19, 1);
            this.lblPatchBanks.Name = "lblPatchBanks";
            this.lblPatchBanks.Size = new System.Drawing.Size(45, 28);
            this.lblPatchBanks.TabIndex = 23;
            this.lblPatchBanks.Text = "PATCH BANKS";
            this.lblPatchBanks.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radSelPatches
            // 
            this.radSelPatches.AutoSize = true;
            this.radSelPatches.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSelPatches.ForeColor = System.Drawing.Color.DarkGray;
            this.radSelPatches.Location = new System.Drawing.Point(16, 168);
            this.radSelPatches.Name = "radSelPatches";
            this.radSelPatches.Size = new System.Drawing.Size(59, 16);
            this.radSelPatches.TabIndex = 22;
            this.radSelPatches.Text = "Selected";
            this.radSelPatches.UseVisualStyleBackColor = true;
            // 
            // radAllPatches
            // 
            this.radAllPatches.AutoSize = true;
            this.radAllPatches.Checked = true;
            this.radAllPatches.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAllPatches.ForeColor = System.Drawing.Color.DarkGray;
            this.radAllPatches.Location = new System.Drawing.Point(16, 184);
            this.radAllPatches.Name = "radAllPatches";
            this.radAllPatches.Size = new System.Drawing.Size(34, 16);
            this.radAllPatches.TabIndex = 20;
            this.radAllPatches.TabStop = true;
            this.radAllPatches.Text = "All";
            this.radAllPatches.UseVisualStyleBackColor = true;
            // 
            // btnSavePatchBank
            // 
            this.btnSavePatchBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave;
            this.btnSavePatchBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSavePatchBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSavePatchBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePatchBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSavePatchBank.Location = new System.Drawing.Point(16, 85);
            this.btnSavePatchBank.Name = "btnSavePatchBank";
            this.btnSavePatchBank.Size = new System.Drawing.Size(50, 22);
            this.btnSavePatchBank.TabIndex = 17;
            this.btnSavePatchBank.UseVisualStyleBackColor = true;
            this.btnSavePatchBank.Click += new System.EventHandler(this.btnSavePatchBank_Click);
            // 
            // btnReceivePatchBank
            // 
            this.btnReceivePatchBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnRecv;
            this.btnReceivePatchBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReceivePatchBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnReceivePatchBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceivePatchBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnReceivePatchBank.Location = new System.Drawing.Point(16, 213);
            this.btnReceivePatchBank.Name = "btnReceivePatchBank";
            this.btnReceivePatchBank.Size = new System.Drawing.Size(50, 22);
            this.btnReceivePatchBank.TabIndex = 21;
            this.btnReceivePatchBank.UseVisualStyleBackColor = true;
            this.btnReceivePatchBank.Click += new System.EventHandler(this.btnReceivePatchBank_Click);
            // 
            // btnSendPatchBank
            // 
            this.btnSendPatchBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSend;
            this.btnSendPatchBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendPatchBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendPatchBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendPatchBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendPatchBank.Location = new System.Drawing.Point(16, 140);
            this.btnSendPatchBank.Name = "btnSendPatchBank";
            this.btnSendPatchBank.Size = new System.Drawing.Size(50, 22);
            this.btnSendPatchBank.TabIndex = 18;
            this.btnSendPatchBank.UseVisualStyleBackColor = true;
            this.btnSendPatchBank.Click += new System.EventHandler(this.btnSendPatchBank_Click);
            // 
            // btnLoadPatchBank
            // 
            this.btnLoadPatchBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad;
            this.btnLoadPatchBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadPatchBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadPatchBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadPatchBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnLoadPatchBank.Location = new System.Drawing.Point(16, 56);
            this.btnLoadPatchBank.Name = "btnLoadPatchBank";
            this.btnLoadPatchBank.Size = new System.Drawing.Size(50, 22);
            this.btnLoadPatchBank.TabIndex = 16;
            this.btnLoadPatchBank.UseVisualStyleBackColor = true;
            this.btnLoadPatchBank.Click += new System.EventHandler(this.btnLoadPatchBank_Click);
            // 
            // txtPatchBank2
            // 
            this.txtPatchBank2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtPatchBank2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatchBank2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtPatchBank2.Location = new System.Drawing.Point(483, 22);
            this.txtPatchBank2.Name = "txtPatchBank2";
            this.txtPatchBank2.ReadOnly = true;
            this.txtPatchBank2.Size = new System.Drawing.Size(128, 20);
            this.txtPatchBank2.TabIndex = 7;
            // 
            // txtPatchBank1
            // 
            this.txtPatchBank1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtPatchBank1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatchBank1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtPatchBank1.Location = new System.Drawing.Point(345, 22);
            this.txtPatchBank1.Name = "txtPatchBank1";
            this.txtPatchBank1.ReadOnly = true;
            this.txtPatchBank1.Size = new System.Drawing.Size(128, 20);
            this.txtPatchBank1.TabIndex = 6;
            // 
            // radPatchBank2
            // 
            this.radPatchBank2.AutoSize = true;
            this.radPatchBank2.ForeColor = System.Drawing.Color.DarkGray;
            this.radPatchBank2.Location = new System.Drawing.Point(512, 4);
            this.radPatchBank2.Name = "radPatchBank2";
            this.radPatchBank2.Size = new System.Drawing.Size(59, 17);
            this.radPatchBank2.TabIndex = 5;
            this.radPatchBank2.Text = "Bank 2";
            this.radPatchBank2.UseVisualStyleBackColor = true;
            this.radPatchBank2.CheckedChanged += new System.EventHandler(this.radPatchBank2_CheckedChanged);
            // 
            // radPatchBank1
            // 
            this.radPatchBank1.AutoSize = true;
            this.radPatchBank1.Checked = true;
            this.radPatchBank1.ForeColor = System.Drawing.Color.DarkGray;
            this.radPatchBank1.Location = new System.Drawing.Point(378, 4);
            this.radPatchBank1.Name = "radPatchBank1";
            this.radPatchBank1.Size = new System.Drawing.Size(59, 17);
            this.radPatchBank1.TabIndex = 4;
            this.radPatchBank1.TabStop = true;
            this.radPatchBank1.Text = "Bank 1";
            this.radPatchBank1.UseVisualStyleBackColor = true;
            this.radPatchBank1.CheckedChanged += new System.EventHandler(this.radPatchBank1_CheckedChanged);
            // 
            // panelPatch
            // 
            this.panelPatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelPatch.Controls.Add(this.lblPatch);
            this.panelPatch.Controls.Add(this.btnLoadPatch);
            this.panelPatch.Controls.Add(this.btnSendPatch);
            this.panelPatch.Controls.Add(this.btnSavePatch);
            this.panelPatch.Controls.Add(this.cmbToneBank);
            this.panelPatch.Controls.Add(this.cmbToneNum);
            this.panelPatch.Controls.Add(this.lblToneNum);
            this.panelPatch.Controls.Add(this.label1);
            this.panelPatch.Controls.Add(this.txtPatchName);
            this.panelPatch.Controls.Add(this.chkMidiPorta);
            this.panelPatch.Controls.Add(this.chkMidiVol);
            this.panelPatch.Controls.Add(this.chkMidiMod);
            this.panelPatch.Controls.Add(this.chkMidiHold);
            this.panelPatch.Controls.Add(this.chkMidiExcl);
            this.panelPatch.Controls.Add(this.chkMidiBender);
            this.panelPatch.Controls.Add(this.chkMidiAfter);
            this.panelPatch.Controls.Add(this.ttDetune);
            this.panelPatch.Controls.Add(this.ttKeyShift);
            this.panelPatch.Controls.Add(this.ttPortaTime);
            this.panelPatch.Controls.Add(this.ttModSense);
            this.panelPatch.Controls.Add(this.ttVol);
            this.panelPatch.Controls.Add(this.chkPortaOn);
            this.panelPatch.Controls.Add(this.ttkrHigh);
            this.panelPatch.Controls.Add(this.ttkrLow);
            this.panelPatch.Controls.Add(this.tlKeyAssignMode);
            this.panelPatch.Controls.Add(this.ttChordMem);
            this.panelPatch.Controls.Add(this.ttMonoBend);
            this.panelPatch.Location = new System.Drawing.Point(1, 1);
            this.panelPatch.Name = "panelPatch";
            this.panelPatch.Size = new System.Drawing.Size(326, 476);
            this.panelPatch.TabIndex = 0;
            this.panelPatch.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPatch_Paint);
            // 
            // lblPatch
            // 
            this.lblPatch.AutoSize = true;
            this.lblPatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatch.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPatch.Location = new System.Drawing.Point(105, 2);
            this.lblPatch.Name = "lblPatch";
            this.lblPatch.Size = new System.Drawing.Size(116, 15);
            this.lblPatch.TabIndex = 24;
            this.lblPatch.Text = "PATCH (MKS-50)";
            this.lblPatch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnLoadPatch
            // 
            this.btnLoadPatch.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad;
            this.btnLoadPatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadPatch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadPatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadPatch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnLoadPatch.Location = new System.Drawing.Point(259, 234);
            this.btnLoadPatch.Name = "btnLoadPatch";
            this.btnLoadPatch.Size = new System.Drawing.Size(50, 22);
            this.btnLoadPatch.TabIndex = 21;
            this.btnLoadPatch.UseVisualStyleBackColor = true;
            this.btnLoadPatch.Click += new System.EventHandler(this.btnLoadPatch_Click);
            // 
            // btnSendPatch
            // 
            this.btnSendPatch.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSend;
            this.btnSendPatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendPatch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendPatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendPatch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendPatch.Location = new System.Drawing.Point(259, 316);
            this.btnSendPatch.Name = "btnSendPatch";
            this.btnSendPatch.Size = new System.Drawing.Size(50, 22);
            this.btnSendPatch.TabIndex = 23;
            this.btnSendPatch.UseVisualStyleBackColor = true;
            this.btnSendPatch.Click += new System.EventHandler(this.btnSendPatch_Click);
            // 
            // btnSavePatch
            // 
            this.btnSavePatch.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave;
            this.btnSavePatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSavePatch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSavePatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePatch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSavePatch.Location = new System.Drawing.Point(259, 262);
            this.btnSavePatch.Name = "btnSavePatch";
            this.btnSavePatch.Size = new System.Drawing.Size(50, 22);
            this.btnSavePatch.TabIndex = 22;
            this.btnSavePatch.UseVisualStyleBackColor = true;
            this.btnSavePatch.Click += new System.EventHandler(this.btnSavePatch_Click);
            // 
            // cmbToneBank
            // 
            this.cmbToneBank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbToneBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToneBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbToneBank.FormattingEnabled = true;
            this.cmbToneBank.Items.AddRange(new object[] {
            "A",
            "B"});
            this.cmbToneBank.Location = new System.Drawing.Point(198, 32);
            this.cmbToneBank.Name = "cmbToneBank";
            this.cmbToneBank.Size = new System.Drawing.Size(39, 21);
            this.cmbToneBank.TabIndex = 1;
            this.cmbToneBank.SelectedIndexChanged += new System.EventHandler(this.cmbToneBank_SelectedIndexChanged);
            // 
            // cmbToneNum
            // 
            this.cmbToneNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbToneNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToneNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbToneNum.FormattingEnabled = true;
            this.cmbToneNum.Location = new System.Drawing.Point(238, 32);
            this.cmbToneNum.Name = "cmbToneNum";
            this.cmbToneNum.Size = new System.Drawing.Size(39, 21);
            this.cmbToneNum.TabIndex = 2;
            this.cmbToneNum.SelectedIndexChanged += new System.EventHandler(this.cmbToneNum_SelectedIndexChanged);
            // 
            // lblToneNum
            // 
            this.lblToneNum.AutoSize = true;
            this.lblToneNum.ForeColor = System.Drawing.Color.DarkGray;
            this.lblToneNum.Location = new System.Drawing.Point(165, 37);
            this.lblToneNum.Name = "lblToneNum";
            this.lblToneNum.Size = new System.Drawing.Size(32, 13);
            this.lblToneNum.TabIndex = 20;
            this.lblToneNum.Text = "Tone";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(34, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Name";
            // 
            // txtPatchName
            // 
            this.txtPatchName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtPatchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatchName.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatchName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtPatchName.Location = new System.Drawing.Point(72, 33);
            this.txtPatchName.MaxLength = 10;
            this.txtPatchName.Name = "txtPatchName";
            this.txtPatchName.Size = new System.Drawing.Size(88, 20);
            this.txtPatchName.TabIndex = 0;
            this.txtPatchName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPatchName.Validating += new System.ComponentModel.CancelEventHandler(this.txtPatchName_Validating);
            this.txtPatchName.Validated += new System.EventHandler(this.txtPatchName_Validated);
            // 
            // tabPgChord
            // 
            this.tabPgChord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPgChord.Controls.Add(this.panelChord);
            this.tabPgChord.Location = new System.Drawing.Point(4, 22);
            this.tabPgChord.Name = "tabPgChord";
            this.tabPgChord.Size = new System.Drawing.Size(712, 472);
            this.tabPgChord.TabIndex = 4;
            this.tabPgChord.Text = "Chord Mem (MKS)  ";
            // 
            // panelChord
            // 
            this.panelChord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panelChord.Controls.Add(this.labelChordMem);
            this.panelChord.Controls.Add(this.txtChordBank);
            this.panelChord.Controls.Add(this.listChordBank);
            this.panelChord.Controls.Add(this.btnReceiveChordBank);
            this.panelChord.Controls.Add(this.btnSendChordBank);
            this.panelChord.Controls.Add(this.btnSaveChordBank);
            this.panelChord.Controls.Add(this.btnLoadChordBank);
            this.panelChord.Controls.Add(this.ChordMemKeybd);
            this.panelChord.Location = new System.Drawing.Point(111, 78);
            this.panelChord.Name = "panelChord";
            this.panelChord.Size = new System.Drawing.Size(490, 310);
            this.panelChord.TabIndex = 15;
            this.panelChord.Paint += new System.Windows.Forms.PaintEventHandler(this.panelChord_Paint);
            // 
            // labelChordMem
            // 
            this.labelChordMem.AutoSize = true;
            this.labelChordMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChordMem.ForeColor = System.Drawing.Color.DarkGray;
            this.labelChordMem.Location = new System.Drawing.Point(145, 1);
            this.labelChordMem.Name = "labelChordMem";
            this.labelChordMem.Size = new System.Drawing.Size(200, 15);
            this.labelChordMem.TabIndex = 15;
            this.labelChordMem.Text = "CHORD MEMORIES (MKS-50)";
            this.labelChordMem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtChordBank
            // 
            this.txtChordBank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtChordBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChordBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtChordBank.Location = new System.Drawing.Point(171, 157);
            this.txtChordBank.Name = "txtChordBank";
            this.txtChordBank.ReadOnly = true;
            this.txtChordBank.Size = new System.Drawing.Size(120, 20);
            this.txtChordBank.TabIndex = 11;
            // 
            // listChordBank
            // 
            this.listChordBank.BackColor = System.Drawing.Color.DarkGray;
            this.listChordBank.ColumnWidth = 140;
            this.listChordBank.FormattingEnabled = true;
            this.listChordBank.Location = new System.Drawing.Point(171, 184);
            this.listChordBank.MultiColumn = true;
            this.listChordBank.Name = "listChordBank";
            this.listChordBank.Size = new System.Drawing.Size(290, 108);
            this.listChordBank.TabIndex = 14;
            this.listChordBank.SelectedIndexChanged += new System.EventHandler(this.listChordBank_SelectedIndexChanged);
            // 
            // btnReceiveChordBank
            // 
            this.btnReceiveChordBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnRecv2;
            this.btnReceiveChordBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReceiveChordBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnReceiveChordBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceiveChordBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnReceiveChordBank.Location = new System.Drawing.Point(52, 220);
            this.btnReceiveChordBank.Name = "btnReceiveChordBank";
            this.btnReceiveChordBank.Size = new System.Drawing.Size(62, 22);
            this.btnReceiveChordBank.TabIndex = 10;
            this.btnReceiveChordBank.UseVisualStyleBackColor = true;
            this.btnReceiveChordBank.Click += new System.EventHandler(this.btnReceiveChordBank_Click);
            // 
            // btnSendChordBank
            // 
            this.btnSendChordBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSend2;
            this.btnSendChordBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendChordBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSendChordBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendChordBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSendChordBank.Location = new System.Drawing.Point(52, 191);
            this.btnSendChordBank.Name = "btnSendChordBank";
            this.btnSendChordBank.Size = new System.Drawing.Size(62, 22);
            this.btnSendChordBank.TabIndex = 9;
            this.btnSendChordBank.UseVisualStyleBackColor = true;
            this.btnSendChordBank.Click += new System.EventHandler(this.btnSendChordBank_Click);
            // 
            // btnSaveChordBank
            // 
            this.btnSaveChordBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave2;
            this.btnSaveChordBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveChordBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSaveChordBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveChordBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSaveChordBank.Location = new System.Drawing.Point(399, 155);
            this.btnSaveChordBank.Name = "btnSaveChordBank";
            this.btnSaveChordBank.Size = new System.Drawing.Size(62, 22);
            this.btnSaveChordBank.TabIndex = 13;
            this.btnSaveChordBank.UseVisualStyleBackColor = true;
            this.btnSaveChordBank.Click += new System.EventHandler(this.btnSaveChordBank_Click);
            // 
            // btnLoadChordBank
            // 
            this.btnLoadChordBank.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad2;
            this.btnLoadChordBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadChordBank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadChordBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadChordBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnLoadChordBank.Location = new System.Drawing.Point(327, 155);
            this.btnLoadChordBank.Name = "btnLoadChordBank";
            this.btnLoadChordBank.Size = new System.Drawing.Size(62, 22);
            this.btnLoadChordBank.TabIndex = 12;
            this.btnLoadChordBank.UseVisualStyleBackColor = true;
            this.btnLoadChordBank.Click += new System.EventHandler(this.btnLoadChordBank_Click);
            // 
            // tabPgSettings
            // 
            this.tabPgSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPgSettings.Controls.Add(this.lblSiteLink);
            this.tabPgSettings.Controls.Add(this.lblAppInfo);
            this.tabPgSettings.Controls.Add(this.txtCCMapFile);
            this.tabPgSettings.Controls.Add(this.chkMergeInput);
            this.tabPgSettings.Controls.Add(this.lblCCConfig);
            this.tabPgSettings.Controls.Add(this.lblCCAssignments);
            this.tabPgSettings.Controls.Add(this.dataCCs);
            this.tabPgSettings.Controls.Add(this.chkReceiveTone);
            this.tabPgSettings.Controls.Add(this.lblBankDir);
            this.tabPgSettings.Controls.Add(this.lblPatchDir);
            this.tabPgSettings.Controls.Add(this.txtBankDir);
            this.tabPgSettings.Controls.Add(this.txtPatchDir);
            this.tabPgSettings.Controls.Add(this.cmbJunoType);
            this.tabPgSettings.Controls.Add(this.cmbChan);
            this.tabPgSettings.Controls.Add(this.lblJunoType);
            this.tabPgSettings.Controls.Add(this.lblChan);
            this.tabPgSettings.Controls.Add(this.lblOutDevs);
            this.tabPgSettings.Controls.Add(this.lblKeybdInDev);
            this.tabPgSettings.Controls.Add(this.lblInDevs);
            this.tabPgSettings.Controls.Add(this.cmbOutDevs);
            this.tabPgSettings.Controls.Add(this.cmbKeybdInDevs);
            this.tabPgSettings.Controls.Add(this.cmbAlphaInDevs);
            this.tabPgSettings.Controls.Add(this.btnSaveCCConfig);
            this.tabPgSettings.Controls.Add(this.btnLoadCCConfig);
            this.tabPgSettings.Controls.Add(this.lblIcon);
            this.tabPgSettings.Controls.Add(this.btnPickBankDir);
            this.tabPgSettings.Controls.Add(this.btnPickPatchDir);
            this.tabPgSettings.ForeColor = System.Drawing.Color.DarkGray;
            this.tabPgSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPgSettings.Name = "tabPgSettings";
            this.tabPgSettings.Size = new System.Drawing.Size(712, 472);
            this.tabPgSettings.TabIndex = 2;
            this.tabPgSettings.Text = "Settings  ";
            // 
            // lblSiteLink
            // 
            this.lblSiteLink.ActiveLinkColor = System.Drawing.Color.Red;
            this.lblSiteLink.AutoSize = true;
            this.lblSiteLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteLink.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSiteLink.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lblSiteLink.Location = new System.Drawing.Point(252, 416);
            this.lblSiteLink.Name = "lblSiteLink";
            this.lblSiteLink.Size = new System.Drawing.Size(208, 16);
            this.lblSiteLink.TabIndex = 15;
            this.lblSiteLink.TabStop = true;
            this.lblSiteLink.Text = "www.synthtools.example/Alpha Base/";
            this.lblSiteLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSiteLink.VisitedLinkColor = System.Drawing.Color.Red;
            this.lblSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSiteLink_LinkClicked);
            // 
            // lblAppInfo
            // 
            this.lblAppInfo.ForeColor = System.Drawing.Color.Black;
            this.lblAppInfo.Location = new System.Drawing.Point(191, 394);
            this.lblAppInfo.Name = "lblAppInfo";
            this.lblAppInfo.Size = new System.Drawing.Size(331, 20);
            this.lblAppInfo.TabIndex = 21;
            this.lblAppInfo.Text = "Info";
            this.lblAppInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCCMapFile
            // 
            this.txtCCMapFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtCCMapFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCCMapFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtCCMapFile.Location = new System.Drawing.Point(514, 260);
            this.txtCCMapFile.Name = "txtCCMapFile";
            this.txtCCMapFile.Size = new System.Drawing.Size(105, 20);
            this.txtCCMapFile.TabIndex = 8;
            // 
            // chkMergeInput
            // 
            this.chkMergeInput.AutoSize = true;
            this.chkMergeInput.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMergeInput.Location = new System.Drawing.Point(142, 236);
            this.chkMergeInput.Name = "chkMergeInput";
            this.chkMergeInput.Size = new System.Drawing.Size(219, 17);
            this.chkMergeInput.TabIndex = 6;
            this.chkMergeInput.Text = "Route all Input Messages Thru to α-Juno";
            this.chkMergeInput.UseVisualStyleBackColor = true;
            this.chkMergeInput.CheckedChanged += new System.EventHandler(this.chkMergeInput_CheckedChanged);
            // 
            // lblCCConfig
            // 
            this.lblCCConfig.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCCConfig.Location = new System.Drawing.Point(427, 259);
            this.lblCCConfig.Name = "lblCCConfig";
            this.lblCCConfig.Size = new System.Drawing.Size(80, 31);
            this.lblCCConfig.TabIndex = 19;
            this.lblCCConfig.Text = "CC Assignment Settings File";
            // 
            // lblCCAssignments
            // 
            this.lblCCAssignments.AutoSize = true;
            this.lblCCAssignments.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCCAssignments.Location = new System.Drawing.Point(397, 55);
            this.lblCCAssignments.Name = "lblCCAssignments";
            this.lblCCAssignments.Size = new System.Drawing.Size(185, 13);
            this.lblCCAssignments.TabIndex = 17;
            this.lblCCAssignments.Text = "CC Assignments for Parameter Control";
            // 
            // dataCCs
            // 
            this.dataCCs.AllowUserToResizeColumns = false;
            this.dataCCs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataCCs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataCCs.AutoGenerateColumns = false;
            this.dataCCs.BackgroundColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataCCs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataCCs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataCCs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Param,
            this.ccDataGridViewTextBoxColumn});
            this.dataCCs.DataSource = this.cCControlsStructBindingSource;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataCCs.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataCCs.GridColor = System.Drawing.Color.DimGray;
            this.dataCCs.Location = new System.Drawing.Point(400, 74);
            this.dataCCs.MultiSelect = false;
            this.dataCCs.Name = "dataCCs";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataCCs.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dataCCs.RowHeadersWidth = 35;
            this.dataCCs.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.DarkGray;
            this.dataCCs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataCCs.Size = new System.Drawing.Size(220, 179);
            this.dataCCs.TabIndex = 7;
            this.dataCCs.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataCCs_CellValidating);
            this.dataCCs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataCCs_DataError);
            // 
            // chkReceiveTone
            // 
            this.chkReceiveTone.AutoSize = true;
            this.chkReceiveTone.ForeColor = System.Drawing.Color.DarkGray;
            this.chkReceiveTone.Location = new System.Drawing.Point(142, 79);
            this.chkReceiveTone.Name = "chkReceiveTone";
            this.chkReceiveTone.Size = new System.Drawing.Size(213, 17);
            this.chkReceiveTone.TabIndex = 1;
            this.chkReceiveTone.Text = "Receive Tone on α-Juno Tone Change";
            this.chkReceiveTone.UseVisualStyleBackColor = false;
            this.chkReceiveTone.CheckedChanged += new System.EventHandler(this.chkReceiveTone_CheckedChanged);
            // 
            // lblBankDir
            // 
            this.lblBankDir.AutoSize = true;
            this.lblBankDir.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBankDir.Location = new System.Drawing.Point(66, 328);
            this.lblBankDir.Name = "lblBankDir";
            this.lblBankDir.Size = new System.Drawing.Size(48, 13);
            this.lblBankDir.TabIndex = 12;
            this.lblBankDir.Text = "Bank Dir";
            // 
            // lblPatchDir
            // 
            this.lblPatchDir.AutoSize = true;
            this.lblPatchDir.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPatchDir.Location = new System.Drawing.Point(66, 305);
            this.lblPatchDir.Name = "lblPatchDir";
            this.lblPatchDir.Size = new System.Drawing.Size(51, 13);
            this.lblPatchDir.TabIndex = 9;
            this.lblPatchDir.Text = "Patch Dir";
            // 
            // txtBankDir
            // 
            this.txtBankDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtBankDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtBankDir.Location = new System.Drawing.Point(142, 328);
            this.txtBankDir.Name = "txtBankDir";
            this.txtBankDir.Size = new System.Drawing.Size(231, 20);
            this.txtBankDir.TabIndex = 13;
            // 
            // txtPatchDir
            // 
            this.txtPatchDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.txtPatchDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatchDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.txtPatchDir.Location = new System.Drawing.Point(142, 302);
            this.txtPatchDir.Name = "txtPatchDir";
            this.txtPatchDir.Size = new System.Drawing.Size(231, 20);
            this.txtPatchDir.TabIndex = 11;
            // 
            // cmbJunoType
            // 
            this.cmbJunoType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbJunoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJunoType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbJunoType.FormattingEnabled = true;
            this.cmbJunoType.Items.AddRange(new object[] {
            "α-Juno1/2, HS-10/-80",
            "MKS-50"});
            this.cmbJunoType.Location = new System.Drawing.Point(142, 159);
            this.cmbJunoType.Name = "cmbJunoType";
            this.cmbJunoType.Size = new System.Drawing.Size(141, 21);
            this.cmbJunoType.TabIndex = 4;
            this.cmbJunoType.SelectedIndexChanged += new System.EventHandler(this.cmbJunoType_SelectedIndexChanged);
            // 
            // cmbChan
            // 
            this.cmbChan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.cmbChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.cmbChan.FormattingEnabled = true;
            this.cmbChan.Items.AddRange(new object[] {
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
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cmbChan.Location = new System.Drawing.Point(142, 132);
            this.cmbChan.Name = "cmbChan";
            this.cmbChan.Size = new System.Drawing.Size(43, 21);
            this.cmbChan.TabIndex = 3;
            this.cmbChan.SelectedIndexChanged += new System.EventHandler(this.cmbChan_SelectedIndexChanged);
            // 
            // lblJunoType
            // 
            this.lblJunoType.AutoSize = true;
            this.lblJunoType.ForeColor = System.Drawing.Color.DarkGray;
            this.lblJunoType.Location = new System.Drawing.Point(66, 163);
            this.lblJunoType.Name = "lblJunoType";
            this.lblJunoType.Size = new System.Drawing.Size(67, 13);
            this.lblJunoType.TabIndex = 7;
            this.lblJunoType.Text = "α-Juno Type";
            // 
            // lblChan
            // 
            this.lblChan.AutoSize = true;
            this.lblChan.ForeColor = System.Drawing.Color.DarkGray;
            this.lblChan.Location = new System.Drawing.Point(66, 135);
            this.lblChan.Name = "lblChan";
            this.lblChan.Size = new System.Drawing.Size(46, 13);
            this.lblChan.TabIndex = 5;
            this.lblChan.Text = "Channel";
            // 
            // lblOutDevs
            // 
            this.lblOutDevs.AutoSize = true;
            this.lblOutDevs.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOutDevs.Location = new System.Drawing.Point(66, 108);
            this.lblOutDevs.Name = "lblOutDevs";
            this.lblOutDevs.Size = new System.Drawing.Size(60, 13);
            this.lblOutDevs.TabIndex = 3;
            this.lblOutDevs.Text = "α-Juno Out";
            // 
            // lblKeybdInDev
            // 
            this.lblKeybdInDev.AutoSize = true;
            this.lblKeybdInDev.ForeColor = System.Drawing.Color.DarkGray;
            this.lblKeybdInDev.Location = new System.Drawing.Point(66, 213);
            this.lblKeybdInDev.Name = "lblKeybdInDev";
            this.lblKeybdInDev.Size = new System.Drawing.Size(72, 13);
            this.lblKeybdInDev.TabIndex = 1;
            this.lblKeybdInDev.Text = "Keybd/Ctrlr In";
            // 
            // lblInDevs
            // 
            this.lblInDevs.AutoSize = true;
            this.lblInDevs.ForeColor = System.Drawing.Color.DarkGray;
            this.lblInDevs.Location = new System.Drawing.Point(66, 55);
            this.lblInDevs.Name = "lblInDevs";
            this.lblInDevs.Size = new System.Drawing.Size(52, 13);
            this.lblInDevs.TabIndex = 1;
            this.lblInDevs.Text = "α-Juno In";
            // 
            // cmbOutDevs
            // 
            this.cmbOutDevs.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmbOutDevs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutDevs.FormattingEnabled = true;
            this.cmbOutDevs.Location = new System.Drawing.Point(142, 105);
            this.cmbOutDevs.Name = "cmbOutDevs";
            this.cmbOutDevs.Size = new System.Drawing.Size(141, 21);
            this.cmbOutDevs.TabIndex = 2;
            this.cmbOutDevs.SelectedIndexChanged += new System.EventHandler(this.cmbOutDevs_SelectedIndexChanged);
            // 
            // cmbKeybdInDevs
            // 
            this.cmbKeybdInDevs.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmbKeybdInDevs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeybdInDevs.FormattingEnabled = true;
            this.cmbKeybdInDevs.Items.AddRange(new object[] {
            "None"});
            this.cmbKeybdInDevs.Location = new System.Drawing.Point(142, 210);
            this.cmbKeybdInDevs.Name = "cmbKeybdInDevs";
            this.cmbKeybdInDevs.Size = new System.Drawing.Size(141, 21);
            this.cmbKeybdInDevs.TabIndex = 5;
            this.cmbKeybdInDevs.SelectedIndexChanged += new System.EventHandler(this.cmbKeybdInDevs_SelectedIndexChanged);
            // 
            // cmbAlphaInDevs
            // 
            this.cmbAlphaInDevs.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmbAlphaInDevs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlphaInDevs.FormattingEnabled = true;
            this.cmbAlphaInDevs.Items.AddRange(new object[] {
            "None"});
            this.cmbAlphaInDevs.Location = new System.Drawing.Point(142, 52);
            this.cmbAlphaInDevs.Name = "cmbAlphaInDevs";
            this.cmbAlphaInDevs.Size = new System.Drawing.Size(141, 21);
            this.cmbAlphaInDevs.TabIndex = 0;
            this.cmbAlphaInDevs.SelectedIndexChanged += new System.EventHandler(this.cmbAlphaInDevs_SelectedIndexChanged);
            // 
            // btnSaveCCConfig
            // 
            this.btnSaveCCConfig.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnSave;
            this.btnSaveCCConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveCCConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnSaveCCConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveCCConfig.ForeColor = System.Drawing.Color.Black;
            this.btnSaveCCConfig.Location = new System.Drawing.Point(569, 284);
            this.btnSaveCCConfig.Name = "btnSaveCCConfig";
            this.btnSaveCCConfig.Size = new System.Drawing.Size(50, 22);
            this.btnSaveCCConfig.TabIndex = 10;
            this.btnSaveCCConfig.UseVisualStyleBackColor = true;
            this.btnSaveCCConfig.Click += new System.EventHandler(this.btnSaveCCConfig_Click);
            // 
            // btnLoadCCConfig
            // 
            this.btnLoadCCConfig.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnLoad;
            this.btnLoadCCConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLoadCCConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnLoadCCConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadCCConfig.ForeColor = System.Drawing.Color.Black;
            this.btnLoadCCConfig.Location = new System.Drawing.Point(513, 284);
            this.btnLoadCCConfig.Name = "btnLoadCCConfig";
            this.btnLoadCCConfig.Size = new System.Drawing.Size(50, 22);
            this.btnLoadCCConfig.TabIndex = 9;
            this.btnLoadCCConfig.UseVisualStyleBackColor = true;
            this.btnLoadCCConfig.Click += new System.EventHandler(this.btnLoadCCConfig_Click);
            // 
            // lblIcon
            // 
            this.lblIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIcon.Image = global::AlphaJuno.Properties.Resources.logo264;
            this.lblIcon.Location = new System.Drawing.Point(111, 382);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(64, 64);
            this.lblIcon.TabIndex = 22;
            // 
            // btnPickBankDir
            // 
            this.btnPickBankDir.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnFolder;
            this.btnPickBankDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPickBankDir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnPickBankDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickBankDir.ForeColor = System.Drawing.Color.Black;
            this.btnPickBankDir.Location = new System.Drawing.Point(379, 326);
            this.btnPickBankDir.Name = "btnPickBankDir";
            this.btnPickBankDir.Size = new System.Drawing.Size(27, 23);
            this.btnPickBankDir.TabIndex = 14;
            this.btnPickBankDir.UseVisualStyleBackColor = true;
            this.btnPickBankDir.Click += new System.EventHandler(this.btnPickBankDir_Click);
            // 
            // btnPickPatchDir
            // 
            this.btnPickPatchDir.BackgroundImage = global::AlphaJuno.Properties.Resources.BtnFolder;
            this.btnPickPatchDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPickPatchDir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnPickPatchDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickPatchDir.ForeColor = System.Drawing.Color.Black;
            this.btnPickPatchDir.Location = new System.Drawing.Point(379, 300);
            this.btnPickPatchDir.Name = "btnPickPatchDir";
            this.btnPickPatchDir.Size = new System.Drawing.Size(27, 23);
            this.btnPickPatchDir.TabIndex = 12;
            this.btnPickPatchDir.UseVisualStyleBackColor = true;
            this.btnPickPatchDir.Click += new System.EventHandler(this.btnPickPatchDir_Click);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "ParamNum";
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewComboBoxColumn1.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewComboBoxColumn1.HeaderText = "Parameter";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn1.Sorted = true;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 130;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.DataPropertyName = "ParamNum";
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewComboBoxColumn2.HeaderText = "Parameter";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn2.Width = 130;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.DataPropertyName = "ParamNum";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewComboBoxColumn3.HeaderText = "Parameter";
            this.dataGridViewComboBoxColumn3.MaxDropDownItems = 12;
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn3.Width = 130;
            // 
            // dataGridViewComboBoxColumn4
            // 
            this.dataGridViewComboBoxColumn4.DataPropertyName = "ParamNum";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewComboBoxColumn4.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewComboBoxColumn4.HeaderText = "Parameter";
            this.dataGridViewComboBoxColumn4.MaxDropDownItems = 12;
            this.dataGridViewComboBoxColumn4.Name = "dataGridViewComboBoxColumn4";
            this.dataGridViewComboBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn4.Width = 110;
            // 
            // dataGridViewComboBoxColumn5
            // 
            this.dataGridViewComboBoxColumn5.DataPropertyName = "ParamNum";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewComboBoxColumn5.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewComboBoxColumn5.HeaderText = "Parameter";
            this.dataGridViewComboBoxColumn5.MaxDropDownItems = 12;
            this.dataGridViewComboBoxColumn5.Name = "dataGridViewComboBoxColumn5";
            this.dataGridViewComboBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn5.Width = 110;
            // 
            // ttLFORate
            // 
            this.ttLFORate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttLFORate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFORate.Label = "Rate";
            this.ttLFORate.labelY = 7;
            this.ttLFORate.Location = new System.Drawing.Point(11, 15);
            this.ttLFORate.Mask = "000";
            this.ttLFORate.Name = "ttLFORate";
            this.ttLFORate.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.ttLFORate.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFORate.Size = new System.Drawing.Size(40, 140);
            this.ttLFORate.TabIndex = 1;
            this.ttLFORate.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(15)))));
            this.ttLFORate.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFORate.TrackbarHeight = 110;
            this.ttLFORate.TrackbarLargeChange = 32;
            this.ttLFORate.TrackbarMax = 127;
            this.ttLFORate.TrackbarMin = 0;
            this.ttLFORate.TrackbarSmallChange = 1;
            this.ttLFORate.TrackbarTickFrequency = 64;
            this.ttLFORate.Value = 0;
            // 
            // ttLFODelay
            // 
            this.ttLFODelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttLFODelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFODelay.Label = "Delay";
            this.ttLFODelay.labelY = 7;
            this.ttLFODelay.Location = new System.Drawing.Point(47, 15);
            this.ttLFODelay.Mask = "000";
            this.ttLFODelay.Name = "ttLFODelay";
            this.ttLFODelay.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.ttLFODelay.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFODelay.Size = new System.Drawing.Size(40, 140);
            this.ttLFODelay.TabIndex = 2;
            this.ttLFODelay.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(15)))));
            this.ttLFODelay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttLFODelay.TrackbarHeight = 110;
            this.ttLFODelay.TrackbarLargeChange = 32;
            this.ttLFODelay.TrackbarMax = 127;
            this.ttLFODelay.TrackbarMin = 0;
            this.ttLFODelay.TrackbarSmallChange = 1;
            this.ttLFODelay.TrackbarTickFrequency = 64;
            this.ttLFODelay.Value = 0;
            // 
            // chkChoOn
            // 
            this.chkChoOn.AutoSize = true;
            this.chkChoOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.chkChoOn.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkChoOn.ForeColor = System.Drawing.Color.DarkGray;
            this.chkChoOn.Location = new System.Drawing.Point(7, 68);
            this.chkChoOn.Name = "chkChoOn";
            this.chkChoOn.Size = new System.Drawing.Size(25, 31);
            this.chkChoOn.TabIndex = 1;
            this.chkChoOn.Text = "On";
            this.chkChoOn.UseVisualStyleBackColor = false;
            // 
            // ttChoRate
            // 
            this.ttChoRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttChoRate.ForeColor = System.Drawing.Color.DarkGray;
            this.ttChoRate.Label = "Rate";
            this.ttChoRate.labelY = 7;
            this.ttChoRate.Location = new System.Drawing.Point(25, 15);
            this.ttChoRate.Mask = "000";
            this.ttChoRate.Name = "ttChoRate";
            this.ttChoRate.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttChoRate.OnColor = System.Drawing.Color.DarkGray;
            this.ttChoRate.Size = new System.Drawing.Size(40, 140);
            this.ttChoRate.TabIndex = 2;
            this.ttChoRate.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttChoRate.TextColor = System.Drawing.Color.DarkGray;
            this.ttChoRate.TrackbarHeight = 110;
            this.ttChoRate.TrackbarLargeChange = 32;
            this.ttChoRate.TrackbarMax = 127;
            this.ttChoRate.TrackbarMin = 0;
            this.ttChoRate.TrackbarSmallChange = 1;
            this.ttChoRate.TrackbarTickFrequency = 64;
            this.ttChoRate.Value = 0;
            // 
            // tlVCAEnvMode
            // 
            this.tlVCAEnvMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.tlVCAEnvMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCAEnvMode.Label = "Env Mode";
            this.tlVCAEnvMode.labelY = 25;
            this.tlVCAEnvMode.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCAEnvMode.Location = new System.Drawing.Point(56, 15);
            this.tlVCAEnvMode.Name = "tlVCAEnvMode";
            this.tlVCAEnvMode.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCAEnvMode.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCAEnvMode.Size = new System.Drawing.Size(40, 140);
            this.tlVCAEnvMode.TabIndex = 2;
            this.tlVCAEnvMode.TrackbarHeight = 74;
            this.tlVCAEnvMode.TrackbarLargeChange = 1;
            this.tlVCAEnvMode.TrackbarMax = 3;
            this.tlVCAEnvMode.TrackbarMin = 0;
            this.tlVCAEnvMode.TrackbarSmallChange = 1;
            this.tlVCAEnvMode.TrackbarTickFrequency = 1;
            this.tlVCAEnvMode.Value = 0;
            // 
            // ttVCALevel
            // 
            this.ttVCALevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCALevel.ForeColor = System.Drawing.Color.DarkGray;
            this.ttVCALevel.Label = "Level";
            this.ttVCALevel.labelY = 7;
            this.ttVCALevel.Location = new System.Drawing.Point(10, 15);
            this.ttVCALevel.Mask = "000";
            this.ttVCALevel.Name = "ttVCALevel";
            this.ttVCALevel.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttVCALevel.OnColor = System.Drawing.Color.DarkGray;
            this.ttVCALevel.Size = new System.Drawing.Size(40, 140);
            this.ttVCALevel.TabIndex = 1;
            this.ttVCALevel.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttVCALevel.TextColor = System.Drawing.Color.DarkGray;
            this.ttVCALevel.TrackbarHeight = 110;
            this.ttVCALevel.TrackbarLargeChange = 32;
            this.ttVCALevel.TrackbarMax = 127;
            this.ttVCALevel.TrackbarMin = 0;
            this.ttVCALevel.TrackbarSmallChange = 1;
            this.ttVCALevel.TrackbarTickFrequency = 64;
            this.ttVCALevel.Value = 0;
            // 
            // ttVCAAfter
            // 
            this.ttVCAAfter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCAAfter.ForeColor = System.Drawing.Color.DarkGray;
            this.ttVCAAfter.Label = "After";
            this.ttVCAAfter.labelY = 7;
            this.ttVCAAfter.Location = new System.Drawing.Point(102, 15);
            this.ttVCAAfter.Mask = "000";
            this.ttVCAAfter.Name = "ttVCAAfter";
            this.ttVCAAfter.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttVCAAfter.OnColor = System.Drawing.Color.DarkGray;
            this.ttVCAAfter.Size = new System.Drawing.Size(40, 140);
            this.ttVCAAfter.TabIndex = 3;
            this.ttVCAAfter.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttVCAAfter.TextColor = System.Drawing.Color.DarkGray;
            this.ttVCAAfter.TrackbarHeight = 110;
            this.ttVCAAfter.TrackbarLargeChange = 8;
            this.ttVCAAfter.TrackbarMax = 15;
            this.ttVCAAfter.TrackbarMin = 0;
            this.ttVCAAfter.TrackbarSmallChange = 1;
            this.ttVCAAfter.TrackbarTickFrequency = 8;
            this.ttVCAAfter.Value = 0;
            // 
            // tlRange
            // 
            this.tlRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlRange.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlRange.Label = "Range";
            this.tlRange.labelY = 25;
            this.tlRange.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.tlRange.Location = new System.Drawing.Point(6, 14);
            this.tlRange.Name = "tlRange";
            this.tlRange.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.tlRange.OnColor = System.Drawing.Color.RoyalBlue;
            this.tlRange.Size = new System.Drawing.Size(40, 140);
            this.tlRange.TabIndex = 1;
            this.tlRange.TrackbarHeight = 74;
            this.tlRange.TrackbarLargeChange = 1;
            this.tlRange.TrackbarMax = 3;
            this.tlRange.TrackbarMin = 0;
            this.tlRange.TrackbarSmallChange = 1;
            this.tlRange.TrackbarTickFrequency = 1;
            this.tlRange.Value = 0;
            // 
            // tlSub
            // 
            this.tlSub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlSub.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlSub.Label = "Sub";
            this.tlSub.labelY = 7;
            this.tlSub.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.tlSub.Location = new System.Drawing.Point(111, 14);
            this.tlSub.Name = "tlSub";
            this.tlSub.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.tlSub.OnColor = System.Drawing.Color.RoyalBlue;
            this.tlSub.Size = new System.Drawing.Size(40, 140);
            this.tlSub.TabIndex = 4;
            this.tlSub.TrackbarHeight = 110;
            this.tlSub.TrackbarLargeChange = 1;
            this.tlSub.TrackbarMax = 5;
            this.tlSub.TrackbarMin = 0;
            this.tlSub.TrackbarSmallChange = 1;
            this.tlSub.TrackbarTickFrequency = 1;
            this.tlSub.Value = 0;
            // 
            // ttPWMRate
            // 
            this.ttPWMRate.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ttPWMRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttPWMRate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttPWMRate.Label = "Rate";
            this.ttPWMRate.labelY = 7;
            this.ttPWMRate.Location = new System.Drawing.Point(268, 14);
            this.ttPWMRate.Mask = "000";
            this.ttPWMRate.Name = "ttPWMRate";
            this.ttPWMRate.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttPWMRate.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttPWMRate.Size = new System.Drawing.Size(40, 140);
            this.ttPWMRate.TabIndex = 8;
            this.ttPWMRate.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttPWMRate.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttPWMRate.TrackbarHeight = 110;
            this.ttPWMRate.TrackbarLargeChange = 32;
            this.ttPWMRate.TrackbarMax = 127;
            this.ttPWMRate.TrackbarMin = 0;
            this.ttPWMRate.TrackbarSmallChange = 1;
            this.ttPWMRate.TrackbarTickFrequency = 64;
            this.ttPWMRate.Value = 0;
            // 
            // ttPWM
            // 
            this.ttPWM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttPWM.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttPWM.Label = "PWM";
            this.ttPWM.labelY = 7;
            this.ttPWM.Location = new System.Drawing.Point(232, 14);
            this.ttPWM.Mask = "000";
            this.ttPWM.Name = "ttPWM";
            this.ttPWM.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttPWM.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttPWM.Size = new System.Drawing.Size(40, 140);
            this.ttPWM.TabIndex = 7;
            this.ttPWM.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttPWM.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttPWM.TrackbarHeight = 110;
            this.ttPWM.TrackbarLargeChange = 32;
            this.ttPWM.TrackbarMax = 127;
            this.ttPWM.TrackbarMin = 0;
            this.ttPWM.TrackbarSmallChange = 1;
            this.ttPWM.TrackbarTickFrequency = 64;
            this.ttPWM.Value = 0;
            // 
            // tlSaw
            // 
            this.tlSaw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlSaw.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlSaw.Label = "Saw";
            this.tlSaw.labelY = 7;
            this.tlSaw.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.tlSaw.Location = new System.Drawing.Point(76, 14);
            this.tlSaw.Name = "tlSaw";
            this.tlSaw.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.tlSaw.OnColor = System.Drawing.Color.RoyalBlue;
            this.tlSaw.Size = new System.Drawing.Size(40, 140);
            this.tlSaw.TabIndex = 3;
            this.tlSaw.TrackbarHeight = 110;
            this.tlSaw.TrackbarLargeChange = 1;
            this.tlSaw.TrackbarMax = 5;
            this.tlSaw.TrackbarMin = 0;
            this.tlSaw.TrackbarSmallChange = 1;
            this.tlSaw.TrackbarTickFrequency = 1;
            this.tlSaw.Value = 0;
            // 
            // tlPulse
            // 
            this.tlPulse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlPulse.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlPulse.Label = "Pulse";
            this.tlPulse.labelY = 25;
            this.tlPulse.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.tlPulse.Location = new System.Drawing.Point(41, 14);
            this.tlPulse.Name = "tlPulse";
            this.tlPulse.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.tlPulse.OnColor = System.Drawing.Color.RoyalBlue;
            this.tlPulse.Size = new System.Drawing.Size(40, 140);
            this.tlPulse.TabIndex = 2;
            this.tlPulse.TrackbarHeight = 74;
            this.tlPulse.TrackbarLargeChange = 1;
            this.tlPulse.TrackbarMax = 3;
            this.tlPulse.TrackbarMin = 0;
            this.tlPulse.TrackbarSmallChange = 1;
            this.tlPulse.TrackbarTickFrequency = 1;
            this.tlPulse.Value = 0;
            // 
            // ttNoise
            // 
            this.ttNoise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttNoise.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttNoise.Label = "Noise";
            this.ttNoise.labelY = 25;
            this.ttNoise.Location = new System.Drawing.Point(181, 14);
            this.ttNoise.Mask = "000";
            this.ttNoise.Name = "ttNoise";
            this.ttNoise.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttNoise.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttNoise.Size = new System.Drawing.Size(40, 140);
            this.ttNoise.TabIndex = 6;
            this.ttNoise.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttNoise.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttNoise.TrackbarHeight = 74;
            this.ttNoise.TrackbarLargeChange = 1;
            this.ttNoise.TrackbarMax = 3;
            this.ttNoise.TrackbarMin = 0;
            this.ttNoise.TrackbarSmallChange = 1;
            this.ttNoise.TrackbarTickFrequency = 1;
            this.ttNoise.Value = 0;
            // 
            // ttSubLevel
            // 
            this.ttSubLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttSubLevel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttSubLevel.Label = "Sub Lvl";
            this.ttSubLevel.labelY = 25;
            this.ttSubLevel.Location = new System.Drawing.Point(146, 14);
            this.ttSubLevel.Mask = "000";
            this.ttSubLevel.Name = "ttSubLevel";
            this.ttSubLevel.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttSubLevel.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttSubLevel.Size = new System.Drawing.Size(40, 140);
            this.ttSubLevel.TabIndex = 5;
            this.ttSubLevel.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttSubLevel.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttSubLevel.TrackbarHeight = 74;
            this.ttSubLevel.TrackbarLargeChange = 1;
            this.ttSubLevel.TrackbarMax = 3;
            this.ttSubLevel.TrackbarMin = 0;
            this.ttSubLevel.TrackbarSmallChange = 1;
            this.ttSubLevel.TrackbarTickFrequency = 1;
            this.ttSubLevel.Value = 0;
            // 
            // tlDCOEnvMode
            // 
            this.tlDCOEnvMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlDCOEnvMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlDCOEnvMode.Label = "Env Mode";
            this.tlDCOEnvMode.labelY = 25;
            this.tlDCOEnvMode.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlDCOEnvMode.Location = new System.Drawing.Point(43, 154);
            this.tlDCOEnvMode.Name = "tlDCOEnvMode";
            this.tlDCOEnvMode.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlDCOEnvMode.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlDCOEnvMode.Size = new System.Drawing.Size(40, 140);
            this.tlDCOEnvMode.TabIndex = 9;
            this.tlDCOEnvMode.TrackbarHeight = 74;
            this.tlDCOEnvMode.TrackbarLargeChange = 1;
            this.tlDCOEnvMode.TrackbarMax = 3;
            this.tlDCOEnvMode.TrackbarMin = 0;
            this.tlDCOEnvMode.TrackbarSmallChange = 1;
            this.tlDCOEnvMode.TrackbarTickFrequency = 1;
            this.tlDCOEnvMode.Value = 0;
            // 
            // ttDCOEnv
            // 
            this.ttDCOEnv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttDCOEnv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttDCOEnv.Label = "Env";
            this.ttDCOEnv.labelY = 7;
            this.ttDCOEnv.Location = new System.Drawing.Point(78, 154);
            this.ttDCOEnv.Mask = "000";
            this.ttDCOEnv.Name = "ttDCOEnv";
            this.ttDCOEnv.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttDCOEnv.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttDCOEnv.Size = new System.Drawing.Size(40, 140);
            this.ttDCOEnv.TabIndex = 10;
            this.ttDCOEnv.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttDCOEnv.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttDCOEnv.TrackbarHeight = 110;
            this.ttDCOEnv.TrackbarLargeChange = 32;
            this.ttDCOEnv.TrackbarMax = 127;
            this.ttDCOEnv.TrackbarMin = 0;
            this.ttDCOEnv.TrackbarSmallChange = 1;
            this.ttDCOEnv.TrackbarTickFrequency = 64;
            this.ttDCOEnv.Value = 0;
            // 
            // ttBend
            // 
            this.ttBend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttBend.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttBend.Label = "Bend";
            this.ttBend.labelY = 7;
            this.ttBend.Location = new System.Drawing.Point(224, 154);
            this.ttBend.Mask = "000";
            this.ttBend.Name = "ttBend";
            this.ttBend.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttBend.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttBend.Size = new System.Drawing.Size(40, 140);
            this.ttBend.TabIndex = 13;
            this.ttBend.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttBend.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttBend.TrackbarHeight = 110;
            this.ttBend.TrackbarLargeChange = 2;
            this.ttBend.TrackbarMax = 12;
            this.ttBend.TrackbarMin = 0;
            this.ttBend.TrackbarSmallChange = 1;
            this.ttBend.TrackbarTickFrequency = 1;
            this.ttBend.Value = 0;
            // 
            // ttDCOAfter
            // 
            this.ttDCOAfter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttDCOAfter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttDCOAfter.Label = "After";
            this.ttDCOAfter.labelY = 7;
            this.ttDCOAfter.Location = new System.Drawing.Point(176, 154);
            this.ttDCOAfter.Mask = "000";
            this.ttDCOAfter.Name = "ttDCOAfter";
            this.ttDCOAfter.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttDCOAfter.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttDCOAfter.Size = new System.Drawing.Size(40, 140);
            this.ttDCOAfter.TabIndex = 12;
            this.ttDCOAfter.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttDCOAfter.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttDCOAfter.TrackbarHeight = 110;
            this.ttDCOAfter.TrackbarLargeChange = 8;
            this.ttDCOAfter.TrackbarMax = 15;
            this.ttDCOAfter.TrackbarMin = 0;
            this.ttDCOAfter.TrackbarSmallChange = 1;
            this.ttDCOAfter.TrackbarTickFrequency = 8;
            this.ttDCOAfter.Value = 0;
            // 
            // ttDCOLFO
            // 
            this.ttDCOLFO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ttDCOLFO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttDCOLFO.Label = "LFO";
            this.ttDCOLFO.labelY = 7;
            this.ttDCOLFO.Location = new System.Drawing.Point(127, 154);
            this.ttDCOLFO.Mask = "000";
            this.ttDCOLFO.Name = "ttDCOLFO";
            this.ttDCOLFO.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.ttDCOLFO.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttDCOLFO.Size = new System.Drawing.Size(40, 140);
            this.ttDCOLFO.TabIndex = 11;
            this.ttDCOLFO.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(15)))));
            this.ttDCOLFO.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttDCOLFO.TrackbarHeight = 110;
            this.ttDCOLFO.TrackbarLargeChange = 32;
            this.ttDCOLFO.TrackbarMax = 127;
            this.ttDCOLFO.TrackbarMin = 0;
            this.ttDCOLFO.TrackbarSmallChange = 1;
            this.ttDCOLFO.TrackbarTickFrequency = 64;
            this.ttDCOLFO.Value = 0;
            // 
            // ttReso
            // 
            this.ttReso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttReso.ForeColor = System.Drawing.Color.DarkGray;
            this.ttReso.Label = "Reso";
            this.ttReso.labelY = 7;
            this.ttReso.Location = new System.Drawing.Point(92, 15);
            this.ttReso.Mask = "000";
            this.ttReso.Name = "ttReso";
            this.ttReso.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttReso.OnColor = System.Drawing.Color.DarkGray;
            this.ttReso.Size = new System.Drawing.Size(40, 140);
            this.ttReso.TabIndex = 3;
            this.ttReso.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttReso.TextColor = System.Drawing.Color.DarkGray;
            this.ttReso.TrackbarHeight = 110;
            this.ttReso.TrackbarLargeChange = 32;
            this.ttReso.TrackbarMax = 127;
            this.ttReso.TrackbarMin = 0;
            this.ttReso.TrackbarSmallChange = 1;
            this.ttReso.TrackbarTickFrequency = 64;
            this.ttReso.Value = 0;
            // 
            // tlVCFEnvMode
            // 
            this.tlVCFEnvMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.tlVCFEnvMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCFEnvMode.Label = "Env Mode";
            this.tlVCFEnvMode.labelY = 25;
            this.tlVCFEnvMode.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCFEnvMode.Location = new System.Drawing.Point(145, 15);
            this.tlVCFEnvMode.Name = "tlVCFEnvMode";
            this.tlVCFEnvMode.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCFEnvMode.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlVCFEnvMode.Size = new System.Drawing.Size(40, 140);
            this.tlVCFEnvMode.TabIndex = 4;
            this.tlVCFEnvMode.TrackbarHeight = 74;
            this.tlVCFEnvMode.TrackbarLargeChange = 1;
            this.tlVCFEnvMode.TrackbarMax = 3;
            this.tlVCFEnvMode.TrackbarMin = 0;
            this.tlVCFEnvMode.TrackbarSmallChange = 1;
            this.tlVCFEnvMode.TrackbarTickFrequency = 1;
            this.tlVCFEnvMode.Value = 0;
            // 
            // ttFreq
            // 
            this.ttFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttFreq.ForeColor = System.Drawing.Color.DarkGray;
            this.ttFreq.Label = "Freq";
            this.ttFreq.labelY = 7;
            this.ttFreq.Location = new System.Drawing.Point(57, 15);
            this.ttFreq.Mask = "000";
            this.ttFreq.Name = "ttFreq";
            this.ttFreq.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttFreq.OnColor = System.Drawing.Color.DarkGray;
            this.ttFreq.Size = new System.Drawing.Size(40, 140);
            this.ttFreq.TabIndex = 2;
            this.ttFreq.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttFreq.TextColor = System.Drawing.Color.DarkGray;
            this.ttFreq.TrackbarHeight = 110;
            this.ttFreq.TrackbarLargeChange = 32;
            this.ttFreq.TrackbarMax = 127;
            this.ttFreq.TrackbarMin = 0;
            this.ttFreq.TrackbarSmallChange = 1;
            this.ttFreq.TrackbarTickFrequency = 64;
            this.ttFreq.Value = 0;
            // 
            // ttVCFKey
            // 
            this.ttVCFKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCFKey.ForeColor = System.Drawing.Color.DarkGray;
            this.ttVCFKey.Label = "Key";
            this.ttVCFKey.labelY = 7;
            this.ttVCFKey.Location = new System.Drawing.Point(285, 15);
            this.ttVCFKey.Mask = "000";
            this.ttVCFKey.Name = "ttVCFKey";
            this.ttVCFKey.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttVCFKey.OnColor = System.Drawing.Color.DarkGray;
            this.ttVCFKey.Size = new System.Drawing.Size(40, 140);
            this.ttVCFKey.TabIndex = 7;
            this.ttVCFKey.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttVCFKey.TextColor = System.Drawing.Color.DarkGray;
            this.ttVCFKey.TrackbarHeight = 110;
            this.ttVCFKey.TrackbarLargeChange = 8;
            this.ttVCFKey.TrackbarMax = 15;
            this.ttVCFKey.TrackbarMin = 0;
            this.ttVCFKey.TrackbarSmallChange = 1;
            this.ttVCFKey.TrackbarTickFrequency = 8;
            this.ttVCFKey.Value = 0;
            // 
            // ttVCFAfter
            // 
            this.ttVCFAfter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCFAfter.ForeColor = System.Drawing.Color.DarkGray;
            this.ttVCFAfter.Label = "After";
            this.ttVCFAfter.labelY = 7;
            this.ttVCFAfter.Location = new System.Drawing.Point(337, 15);
            this.ttVCFAfter.Mask = "000";
            this.ttVCFAfter.Name = "ttVCFAfter";
            this.ttVCFAfter.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttVCFAfter.OnColor = System.Drawing.Color.DarkGray;
            this.ttVCFAfter.Size = new System.Drawing.Size(40, 140);
            this.ttVCFAfter.TabIndex = 8;
            this.ttVCFAfter.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttVCFAfter.TextColor = System.Drawing.Color.DarkGray;
            this.ttVCFAfter.TrackbarHeight = 110;
            this.ttVCFAfter.TrackbarLargeChange = 8;
            this.ttVCFAfter.TrackbarMax = 15;
            this.ttVCFAfter.TrackbarMin = 0;
            this.ttVCFAfter.TrackbarSmallChange = 1;
            this.ttVCFAfter.TrackbarTickFrequency = 8;
            this.ttVCFAfter.Value = 0;
            // 
            // ttVCFLFO
            // 
            this.ttVCFLFO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCFLFO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttVCFLFO.Label = "LFO";
            this.ttVCFLFO.labelY = 7;
            this.ttVCFLFO.Location = new System.Drawing.Point(233, 15);
            this.ttVCFLFO.Mask = "000";
            this.ttVCFLFO.Name = "ttVCFLFO";
            this.ttVCFLFO.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.ttVCFLFO.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttVCFLFO.Size = new System.Drawing.Size(40, 140);
            this.ttVCFLFO.TabIndex = 6;
            this.ttVCFLFO.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(15)))));
            this.ttVCFLFO.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(255)))));
            this.ttVCFLFO.TrackbarHeight = 110;
            this.ttVCFLFO.TrackbarLargeChange = 32;
            this.ttVCFLFO.TrackbarMax = 127;
            this.ttVCFLFO.TrackbarMin = 0;
            this.ttVCFLFO.TrackbarSmallChange = 1;
            this.ttVCFLFO.TrackbarTickFrequency = 64;
            this.ttVCFLFO.Value = 0;
            // 
            // ttHPF
            // 
            this.ttHPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttHPF.ForeColor = System.Drawing.Color.DarkGray;
            this.ttHPF.Label = "HPF";
            this.ttHPF.labelY = 25;
            this.ttHPF.Location = new System.Drawing.Point(8, 15);
            this.ttHPF.Mask = "000";
            this.ttHPF.Name = "ttHPF";
            this.ttHPF.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.ttHPF.OnColor = System.Drawing.Color.DarkGray;
            this.ttHPF.Size = new System.Drawing.Size(40, 140);
            this.ttHPF.TabIndex = 1;
            this.ttHPF.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.ttHPF.TextColor = System.Drawing.Color.DarkGray;
            this.ttHPF.TrackbarHeight = 74;
            this.ttHPF.TrackbarLargeChange = 1;
            this.ttHPF.TrackbarMax = 3;
            this.ttHPF.TrackbarMin = 0;
            this.ttHPF.TrackbarSmallChange = 1;
            this.ttHPF.TrackbarTickFrequency = 1;
            this.ttHPF.Value = 0;
            // 
            // ttVCFEnv
            // 
            this.ttVCFEnv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVCFEnv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttVCFEnv.Label = "Env";
            this.ttVCFEnv.labelY = 7;
            this.ttVCFEnv.Location = new System.Drawing.Point(181, 15);
            this.ttVCFEnv.Mask = "000";
            this.ttVCFEnv.Name = "ttVCFEnv";
            this.ttVCFEnv.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttVCFEnv.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttVCFEnv.Size = new System.Drawing.Size(40, 140);
            this.ttVCFEnv.TabIndex = 5;
            this.ttVCFEnv.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttVCFEnv.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttVCFEnv.TrackbarHeight = 110;
            this.ttVCFEnv.TrackbarLargeChange = 32;
            this.ttVCFEnv.TrackbarMax = 127;
            this.ttVCFEnv.TrackbarMin = 0;
            this.ttVCFEnv.TrackbarSmallChange = 1;
            this.ttVCFEnv.TrackbarTickFrequency = 64;
            this.ttVCFEnv.Value = 0;
            // 
            // Env
            // 
            this.Env.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.Env.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Env.Location = new System.Drawing.Point(8, 20);
            this.Env.mainColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Env.Name = "Env";
            this.Env.offColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Env.Size = new System.Drawing.Size(332, 161);
            this.Env.TabIndex = 3;
            this.Env.textBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // ttEnvKey
            // 
            this.ttEnvKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttEnvKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttEnvKey.Label = "Key";
            this.ttEnvKey.labelY = 7;
            this.ttEnvKey.Location = new System.Drawing.Point(337, 11);
            this.ttEnvKey.Mask = "000";
            this.ttEnvKey.Name = "ttEnvKey";
            this.ttEnvKey.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttEnvKey.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttEnvKey.Size = new System.Drawing.Size(40, 140);
            this.ttEnvKey.TabIndex = 2;
            this.ttEnvKey.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttEnvKey.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttEnvKey.TrackbarHeight = 110;
            this.ttEnvKey.TrackbarLargeChange = 8;
            this.ttEnvKey.TrackbarMax = 15;
            this.ttEnvKey.TrackbarMin = 0;
            this.ttEnvKey.TrackbarSmallChange = 1;
            this.ttEnvKey.TrackbarTickFrequency = 8;
            this.ttEnvKey.Value = 0;
            // 
            // bankListBoxEdit
            // 
            this.bankListBoxEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(113)))), ((int)(((byte)(69)))));
            this.bankListBoxEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bankListBoxEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(16)))));
            this.bankListBoxEdit.FormattingEnabled = true;
            this.bankListBoxEdit.IntegralHeight = false;
            this.bankListBoxEdit.Location = new System.Drawing.Point(533, 46);
            this.bankListBoxEdit.Name = "bankListBoxEdit";
            this.bankListBoxEdit.Size = new System.Drawing.Size(100, 25);
            this.bankListBoxEdit.TabIndex = 14;
            this.bankListBoxEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bankListBoxEdit_MouseDown);
            // 
            // bankListTone3
            // 
            this.bankListTone3.AllowDrop = true;
            this.bankListTone3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bankListTone3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bankListTone3.FormattingEnabled = true;
            this.bankListTone3.Location = new System.Drawing.Point(344, 46);
            this.bankListTone3.Name = "bankListTone3";
            this.bankListTone3.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.bankListTone3.Size = new System.Drawing.Size(130, 420);
            this.bankListTone3.TabIndex = 9;
            this.bankListTone3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseDoubleClick);
            // 
            // bankListTone2
            // 
            this.bankListTone2.AllowDrop = true;
            this.bankListTone2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bankListTone2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bankListTone2.FormattingEnabled = true;
            this.bankListTone2.Location = new System.Drawing.Point(200, 46);
            this.bankListTone2.Name = "bankListTone2";
            this.bankListTone2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.bankListTone2.Size = new System.Drawing.Size(130, 420);
            this.bankListTone2.TabIndex = 8;
            this.bankListTone2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseDoubleClick);
            // 
            // bankListTone1
            // 
            this.bankListTone1.AllowDrop = true;
            this.bankListTone1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bankListTone1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bankListTone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bankListTone1.FormattingEnabled = true;
            this.bankListTone1.Location = new System.Drawing.Point(55, 46);
            this.bankListTone1.Name = "bankListTone1";
            this.bankListTone1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.bankListTone1.Size = new System.Drawing.Size(130, 420);
            this.bankListTone1.TabIndex = 7;
            this.bankListTone1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseDoubleClick);
            // 
            // chkMidiPorta
            // 
            this.chkMidiPorta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiPorta.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiPorta.Location = new System.Drawing.Point(176, 409);
            this.chkMidiPorta.Name = "chkMidiPorta";
            this.chkMidiPorta.Size = new System.Drawing.Size(90, 20);
            this.chkMidiPorta.TabIndex = 20;
            this.chkMidiPorta.Text = "MIDI Porta";
            this.chkMidiPorta.UseVisualStyleBackColor = true;
            // 
            // chkMidiVol
            // 
            this.chkMidiVol.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiVol.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiVol.Location = new System.Drawing.Point(176, 389);
            this.chkMidiVol.Name = "chkMidiVol";
            this.chkMidiVol.Size = new System.Drawing.Size(90, 20);
            this.chkMidiVol.TabIndex = 19;
            this.chkMidiVol.Text = "MIDI Volume";
            this.chkMidiVol.UseVisualStyleBackColor = true;
            // 
            // chkMidiMod
            // 
            this.chkMidiMod.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiMod.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiMod.Location = new System.Drawing.Point(176, 369);
            this.chkMidiMod.Name = "chkMidiMod";
            this.chkMidiMod.Size = new System.Drawing.Size(90, 20);
            this.chkMidiMod.TabIndex = 18;
            this.chkMidiMod.Text = "MIDI Mod";
            this.chkMidiMod.UseVisualStyleBackColor = true;
            // 
            // chkMidiHold
            // 
            this.chkMidiHold.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiHold.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiHold.Location = new System.Drawing.Point(61, 429);
            this.chkMidiHold.Name = "chkMidiHold";
            this.chkMidiHold.Size = new System.Drawing.Size(90, 20);
            this.chkMidiHold.TabIndex = 17;
            this.chkMidiHold.Text = "MIDI Hold";
            this.chkMidiHold.UseVisualStyleBackColor = true;
            // 
            // chkMidiExcl
            // 
            this.chkMidiExcl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiExcl.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiExcl.Location = new System.Drawing.Point(61, 409);
            this.chkMidiExcl.Name = "chkMidiExcl";
            this.chkMidiExcl.Size = new System.Drawing.Size(90, 20);
            this.chkMidiExcl.TabIndex = 16;
            this.chkMidiExcl.Text = "MIDI Excl";
            this.chkMidiExcl.UseVisualStyleBackColor = true;
            // 
            // chkMidiBender
            // 
            this.chkMidiBender.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiBender.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiBender.Location = new System.Drawing.Point(61, 389);
            this.chkMidiBender.Name = "chkMidiBender";
            this.chkMidiBender.Size = new System.Drawing.Size(90, 20);
            this.chkMidiBender.TabIndex = 15;
            this.chkMidiBender.Text = "MIDI Bender";
            this.chkMidiBender.UseVisualStyleBackColor = true;
            // 
            // chkMidiAfter
            // 
            this.chkMidiAfter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMidiAfter.ForeColor = System.Drawing.Color.DarkGray;
            this.chkMidiAfter.Location = new System.Drawing.Point(61, 369);
            this.chkMidiAfter.Name = "chkMidiAfter";
            this.chkMidiAfter.Size = new System.Drawing.Size(90, 20);
            this.chkMidiAfter.TabIndex = 14;
            this.chkMidiAfter.Text = "MIDI After";
            this.chkMidiAfter.UseVisualStyleBackColor = true;
            // 
            // ttDetune
            // 
            this.ttDetune.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttDetune.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttDetune.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttDetune.Label = "Detune";
            this.ttDetune.labelY = 5;
            this.ttDetune.Location = new System.Drawing.Point(247, 61);
            this.ttDetune.Mask = "#00";
            this.ttDetune.Name = "ttDetune";
            this.ttDetune.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttDetune.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttDetune.Size = new System.Drawing.Size(40, 151);
            this.ttDetune.TabIndex = 8;
            this.ttDetune.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttDetune.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttDetune.TrackbarHeight = 100;
            this.ttDetune.TrackbarLargeChange = 32;
            this.ttDetune.TrackbarMax = 64;
            this.ttDetune.TrackbarMin = -63;
            this.ttDetune.TrackbarSmallChange = 1;
            this.ttDetune.TrackbarTickFrequency = 64;
            this.ttDetune.Value = 0;
            // 
            // ttKeyShift
            // 
            this.ttKeyShift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttKeyShift.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttKeyShift.Label = "Key Shift";
            this.ttKeyShift.labelY = 5;
            this.ttKeyShift.Location = new System.Drawing.Point(197, 61);
            this.ttKeyShift.Mask = "#00";
            this.ttKeyShift.Name = "ttKeyShift";
            this.ttKeyShift.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttKeyShift.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttKeyShift.Size = new System.Drawing.Size(40, 150);
            this.ttKeyShift.TabIndex = 7;
            this.ttKeyShift.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttKeyShift.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttKeyShift.TrackbarHeight = 100;
            this.ttKeyShift.TrackbarLargeChange = 2;
            this.ttKeyShift.TrackbarMax = 12;
            this.ttKeyShift.TrackbarMin = -12;
            this.ttKeyShift.TrackbarSmallChange = 1;
            this.ttKeyShift.TrackbarTickFrequency = 2;
            this.ttKeyShift.Value = 0;
            // 
            // ttPortaTime
            // 
            this.ttPortaTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttPortaTime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttPortaTime.Label = "Porta Time";
            this.ttPortaTime.labelY = 5;
            this.ttPortaTime.Location = new System.Drawing.Point(147, 61);
            this.ttPortaTime.Mask = "000";
            this.ttPortaTime.Name = "ttPortaTime";
            this.ttPortaTime.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttPortaTime.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttPortaTime.Size = new System.Drawing.Size(40, 150);
            this.ttPortaTime.TabIndex = 6;
            this.ttPortaTime.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttPortaTime.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttPortaTime.TrackbarHeight = 100;
            this.ttPortaTime.TrackbarLargeChange = 32;
            this.ttPortaTime.TrackbarMax = 127;
            this.ttPortaTime.TrackbarMin = 0;
            this.ttPortaTime.TrackbarSmallChange = 1;
            this.ttPortaTime.TrackbarTickFrequency = 64;
            this.ttPortaTime.Value = 0;
            // 
            // ttModSense
            // 
            this.ttModSense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttModSense.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttModSense.Label = "Mod Sens";
            this.ttModSense.labelY = 5;
            this.ttModSense.Location = new System.Drawing.Point(72, 61);
            this.ttModSense.Mask = "000";
            this.ttModSense.Name = "ttModSense";
            this.ttModSense.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttModSense.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttModSense.Size = new System.Drawing.Size(40, 150);
            this.ttModSense.TabIndex = 4;
            this.ttModSense.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttModSense.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttModSense.TrackbarHeight = 100;
            this.ttModSense.TrackbarLargeChange = 32;
            this.ttModSense.TrackbarMax = 127;
            this.ttModSense.TrackbarMin = 0;
            this.ttModSense.TrackbarSmallChange = 1;
            this.ttModSense.TrackbarTickFrequency = 64;
            this.ttModSense.Value = 0;
            // 
            // ttVol
            // 
            this.ttVol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttVol.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ttVol.Label = "Vol";
            this.ttVol.labelY = 5;
            this.ttVol.Location = new System.Drawing.Point(28, 61);
            this.ttVol.Mask = "000";
            this.ttVol.Name = "ttVol";
            this.ttVol.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(24)))));
            this.ttVol.OnColor = System.Drawing.Color.RoyalBlue;
            this.ttVol.Size = new System.Drawing.Size(40, 150);
            this.ttVol.TabIndex = 3;
            this.ttVol.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(12)))));
            this.ttVol.TextColor = System.Drawing.Color.RoyalBlue;
            this.ttVol.TrackbarHeight = 100;
            this.ttVol.TrackbarLargeChange = 32;
            this.ttVol.TrackbarMax = 127;
            this.ttVol.TrackbarMin = 0;
            this.ttVol.TrackbarSmallChange = 1;
            this.ttVol.TrackbarTickFrequency = 64;
            this.ttVol.Value = 127;
            // 
            // chkPortaOn
            // 
            this.chkPortaOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.chkPortaOn.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkPortaOn.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkPortaOn.Location = new System.Drawing.Point(117, 93);
            this.chkPortaOn.Margin = new System.Windows.Forms.Padding(1);
            this.chkPortaOn.Name = "chkPortaOn";
            this.chkPortaOn.Size = new System.Drawing.Size(37, 46);
            this.chkPortaOn.TabIndex = 5;
            this.chkPortaOn.Text = "Porta On";
            this.chkPortaOn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkPortaOn.UseVisualStyleBackColor = false;
            // 
            // ttkrHigh
            // 
            this.ttkrHigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttkrHigh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrHigh.Label = " Key   Hi";
            this.ttkrHigh.labelY = 5;
            this.ttkrHigh.Location = new System.Drawing.Point(44, 206);
            this.ttkrHigh.Name = "ttkrHigh";
            this.ttkrHigh.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrHigh.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrHigh.Size = new System.Drawing.Size(44, 150);
            this.ttkrHigh.TabIndex = 10;
            this.ttkrHigh.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrHigh.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrHigh.TrackbarHeight = 100;
            this.ttkrHigh.TrackbarLargeChange = 32;
            this.ttkrHigh.TrackbarMax = 96;
            this.ttkrHigh.TrackbarMin = 0;
            this.ttkrHigh.TrackbarSmallChange = 1;
            this.ttkrHigh.TrackbarTickFrequency = 64;
            this.ttkrHigh.Value = 96;
            // 
            // ttkrLow
            // 
            this.ttkrLow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttkrLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrLow.Label = "Key  Lo";
            this.ttkrLow.labelY = 5;
            this.ttkrLow.Location = new System.Drawing.Point(9, 206);
            this.ttkrLow.Name = "ttkrLow";
            this.ttkrLow.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrLow.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrLow.Size = new System.Drawing.Size(40, 150);
            this.ttkrLow.TabIndex = 9;
            this.ttkrLow.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrLow.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttkrLow.TrackbarHeight = 100;
            this.ttkrLow.TrackbarLargeChange = 32;
            this.ttkrLow.TrackbarMax = 96;
            this.ttkrLow.TrackbarMin = 0;
            this.ttkrLow.TrackbarSmallChange = 1;
            this.ttkrLow.TrackbarTickFrequency = 64;
            this.ttkrLow.Value = 0;
            // 
            // tlKeyAssignMode
            // 
            this.tlKeyAssignMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.tlKeyAssignMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlKeyAssignMode.Label = "Assign Mode";
            this.tlKeyAssignMode.labelY = 5;
            this.tlKeyAssignMode.LCDBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlKeyAssignMode.Location = new System.Drawing.Point(192, 206);
            this.tlKeyAssignMode.Name = "tlKeyAssignMode";
            this.tlKeyAssignMode.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlKeyAssignMode.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tlKeyAssignMode.Size = new System.Drawing.Size(40, 144);
            this.tlKeyAssignMode.TabIndex = 13;
            this.tlKeyAssignMode.TrackbarHeight = 60;
            this.tlKeyAssignMode.TrackbarLargeChange = 1;
            this.tlKeyAssignMode.TrackbarMax = 2;
            this.tlKeyAssignMode.TrackbarMin = 0;
            this.tlKeyAssignMode.TrackbarSmallChange = 1;
            this.tlKeyAssignMode.TrackbarTickFrequency = 1;
            this.tlKeyAssignMode.Value = 0;
            // 
            // ttChordMem
            // 
            this.ttChordMem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttChordMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttChordMem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttChordMem.Label = "Chord Mem";
            this.ttChordMem.labelY = 5;
            this.ttChordMem.Location = new System.Drawing.Point(145, 206);
            this.ttChordMem.Mask = "000";
            this.ttChordMem.Name = "ttChordMem";
            this.ttChordMem.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttChordMem.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttChordMem.Size = new System.Drawing.Size(40, 151);
            this.ttChordMem.TabIndex = 12;
            this.ttChordMem.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttChordMem.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttChordMem.TrackbarHeight = 100;
            this.ttChordMem.TrackbarLargeChange = 2;
            this.ttChordMem.TrackbarMax = 16;
            this.ttChordMem.TrackbarMin = 1;
            this.ttChordMem.TrackbarSmallChange = 1;
            this.ttChordMem.TrackbarTickFrequency = 1;
            this.ttChordMem.Value = 1;
            // 
            // ttMonoBend
            // 
            this.ttMonoBend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ttMonoBend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttMonoBend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttMonoBend.Label = "Mono Bend";
            this.ttMonoBend.labelY = 5;
            this.ttMonoBend.Location = new System.Drawing.Point(98, 206);
            this.ttMonoBend.Mask = "000";
            this.ttMonoBend.Name = "ttMonoBend";
            this.ttMonoBend.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttMonoBend.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttMonoBend.Size = new System.Drawing.Size(40, 151);
            this.ttMonoBend.TabIndex = 11;
            this.ttMonoBend.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttMonoBend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ttMonoBend.TrackbarHeight = 100;
            this.ttMonoBend.TrackbarLargeChange = 2;
            this.ttMonoBend.TrackbarMax = 12;
            this.ttMonoBend.TrackbarMin = 0;
            this.ttMonoBend.TrackbarSmallChange = 1;
            this.ttMonoBend.TrackbarTickFrequency = 1;
            this.ttMonoBend.Value = 0;
            // 
            // bankListPatch2
            // 
            this.bankListPatch2.AllowDrop = true;
            this.bankListPatch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bankListPatch2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bankListPatch2.FormattingEnabled = true;
            this.bankListPatch2.Location = new System.Drawing.Point(483, 46);
            this.bankListPatch2.Name = "bankListPatch2";
            this.bankListPatch2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.bankListPatch2.Size = new System.Drawing.Size(128, 420);
            this.bankListPatch2.TabIndex = 9;
            this.bankListPatch2.SelectedIndexChanged += new System.EventHandler(this.bankListPatch_SelectedIndexChanged);
            // 
            // bankListPatch1
            // 
            this.bankListPatch1.AllowDrop = true;
            this.bankListPatch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bankListPatch1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bankListPatch1.FormattingEnabled = true;
            this.bankListPatch1.Location = new System.Drawing.Point(345, 46);
            this.bankListPatch1.Name = "bankListPatch1";
            this.bankListPatch1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.bankListPatch1.Size = new System.Drawing.Size(128, 420);
            this.bankListPatch1.TabIndex = 8;
            this.bankListPatch1.SelectedIndexChanged += new System.EventHandler(this.bankListPatch_SelectedIndexChanged);
            // 
            // ChordMemKeybd
            // 
            this.ChordMemKeybd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ChordMemKeybd.Location = new System.Drawing.Point(26, 38);
            this.ChordMemKeybd.Name = "ChordMemKeybd";
            this.ChordMemKeybd.Size = new System.Drawing.Size(439, 105);
            this.ChordMemKeybd.TabIndex = 8;
            // 
            // Param
            // 
            this.Param.DataPropertyName = "ParamNum";
            paramCellStyle.BackColor = System.Drawing.Color.Bisque;
            paramCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Param.DefaultCellStyle = paramCellStyle;
            this.Param.HeaderText = "Parameter";
            this.Param.MaxDropDownItems = 12;
            this.Param.Name = "Param";
            this.Param.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Param.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Param.Width = 110;
            // 
            // ccDataGridViewTextBoxColumn
            // 
            this.ccDataGridViewTextBoxColumn.DataPropertyName = "cc";
            ccCellStyle.ForeColor = System.Drawing.Color.Black;
            this.ccDataGridViewTextBoxColumn.DefaultCellStyle = ccCellStyle;
            this.ccDataGridViewTextBoxColumn.HeaderText = "CC";
            this.ccDataGridViewTextBoxColumn.Name = "ccDataGridViewTextBoxColumn";
            this.ccDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ccDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ccDataGridViewTextBoxColumn.Width = 50;
            // 
            // cCControlsStructBindingSource
            // 
            this.cCControlsStructBindingSource.AllowNew = true;
            this.cCControlsStructBindingSource.DataSource = typeof(CCControlsStruct);
            // 
            // AlphaJunoEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(730, 504);
            this.Controls.Add(this.tabCtrlMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AlphaJunoEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alpha Base";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlphaJunoEditor_FormClosing);
            this.Load += new System.EventHandler(this.AlphaJunoEditor_Load);
            this.panelDCO.ResumeLayout(false);
            this.panelVCF.ResumeLayout(false);
            this.panelVCA.ResumeLayout(false);
            this.panelCho.ResumeLayout(false);
            this.panelCho.PerformLayout();
            this.panelLFO.ResumeLayout(false);
            this.panelENV.ResumeLayout(false);
            this.tabCtrlMain.ResumeLayout(false);
            this.tabPgTone.ResumeLayout(false);
            this.panelPC.ResumeLayout(false);
            this.panelPC.PerformLayout();
            this.panelLCD.ResumeLayout(false);
            this.panelLCD.PerformLayout();
            this.panelLCDInner.ResumeLayout(false);
            this.panelLCDInner.PerformLayout();
            this.tabPgBanks.ResumeLayout(false);
            this.tabPgBanks.PerformLayout();
            this.panelToneBanks.ResumeLayout(false);
            this.panelToneBanks.PerformLayout();
            this.tabPgPatch.ResumeLayout(false);
            this.tabPgPatch.PerformLayout();
            this.panelPatchBanks.ResumeLayout(false);
            this.panelPatchBanks.PerformLayout();
            this.panelPatch.ResumeLayout(false);
            this.panelPatch.PerformLayout();
            this.tabPgChord.ResumeLayout(false);
            this.panelChord.ResumeLayout(false);
            this.panelChord.PerformLayout();
            this.tabPgSettings.ResumeLayout(false);
            this.tabPgSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCControlsStructBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
