namespace InterFacePoint
{
    partial class TestProtocol
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestProtocol));
            this.groupBoxOptionPort = new System.Windows.Forms.GroupBox();
            this.buttonПоискУстройств = new System.Windows.Forms.Button();
            this.buttonRun_Stop = new System.Windows.Forms.Button();
            this.textBoxNetID = new System.Windows.Forms.TextBox();
            this.buttonChangeNetID = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.labelNetID = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxNamesPort = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxDataCounters = new System.Windows.Forms.GroupBox();
            this.buttonReadCounter = new System.Windows.Forms.Button();
            this.textBoxPercentCorrect = new System.Windows.Forms.TextBox();
            this.labelRelation = new System.Windows.Forms.Label();
            this.labelCorrectCounter = new System.Windows.Forms.Label();
            this.buttonResetCorrectCounter = new System.Windows.Forms.Button();
            this.textBoxCorrectCounter = new System.Windows.Forms.TextBox();
            this.labelCounterAll = new System.Windows.Forms.Label();
            this.textBoxDataCounterAllPackage = new System.Windows.Forms.TextBox();
            this.groupBoxReadIDDevice = new System.Windows.Forms.GroupBox();
            this.textBoxVersionFromFile = new System.Windows.Forms.TextBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonReadIDDevice = new System.Windows.Forms.Button();
            this.textBoxIDDevice3 = new System.Windows.Forms.TextBox();
            this.textBoxIDDevice2 = new System.Windows.Forms.TextBox();
            this.textBoxIDDevice1 = new System.Windows.Forms.TextBox();
            this.textBoxIDDevice0 = new System.Windows.Forms.TextBox();
            this.groupBoxВремяНаБлокировку = new System.Windows.Forms.GroupBox();
            this.buttonWriteTimeToLock = new System.Windows.Forms.Button();
            this.buttonReadTimeToLock = new System.Windows.Forms.Button();
            this.textBoxTimeToLock = new System.Windows.Forms.TextBox();
            this.groupBoxAccess = new System.Windows.Forms.GroupBox();
            this.buttonModifyPassword = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonChangePasword = new System.Windows.Forms.Button();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelLavelAccess = new System.Windows.Forms.Label();
            this.comboBoxLavelAccess = new System.Windows.Forms.ComboBox();
            this.toolTipText = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageПараметры = new System.Windows.Forms.TabPage();
            this.dataGridViewParams = new System.Windows.Forms.DataGridView();
            this.ИмяColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ИзменяемыйColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ЧтениеColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.УровеньColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ТАймерColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ТипColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.КоличкствоБайтColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ЗначениеColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripПанельСкнопками = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSaveAtributes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveValues = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReadAtributes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReadParams = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReadOne = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLoadLib = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveLib = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonProperty = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDownLoadArhive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDTREnable = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRTSENABLE = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPORT = new System.Windows.Forms.ToolStripButton();
            this.tabPageГрафики = new System.Windows.Forms.TabPage();
            this.graphicControl = new global::Point.Controls.GraphicControl();
            this.openFileDialogOpenLib = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogSaveLib = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxOptionPort.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxDataCounters.SuspendLayout();
            this.groupBoxReadIDDevice.SuspendLayout();
            this.groupBoxВремяНаБлокировку.SuspendLayout();
            this.groupBoxAccess.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageПараметры.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).BeginInit();
            this.toolStripПанельСкнопками.SuspendLayout();
            this.tabPageГрафики.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOptionPort
            // 
            this.groupBoxOptionPort.Controls.Add(this.buttonПоискУстройств);
            this.groupBoxOptionPort.Controls.Add(this.buttonRun_Stop);
            this.groupBoxOptionPort.Controls.Add(this.textBoxNetID);
            this.groupBoxOptionPort.Controls.Add(this.buttonChangeNetID);
            this.groupBoxOptionPort.Controls.Add(this.buttonChange);
            this.groupBoxOptionPort.Controls.Add(this.labelNetID);
            this.groupBoxOptionPort.Controls.Add(this.labelBaudRate);
            this.groupBoxOptionPort.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxOptionPort.Controls.Add(this.labelPort);
            this.groupBoxOptionPort.Controls.Add(this.comboBoxNamesPort);
            this.groupBoxOptionPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOptionPort.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOptionPort.Name = "groupBoxOptionPort";
            this.groupBoxOptionPort.Size = new System.Drawing.Size(256, 134);
            this.groupBoxOptionPort.TabIndex = 0;
            this.groupBoxOptionPort.TabStop = false;
            this.groupBoxOptionPort.Text = "Настройки соединения";
            // 
            // buttonПоискУстройств
            // 
            this.buttonПоискУстройств.Location = new System.Drawing.Point(185, 15);
            this.buttonПоискУстройств.Name = "buttonПоискУстройств";
            this.buttonПоискУстройств.Size = new System.Drawing.Size(59, 23);
            this.buttonПоискУстройств.TabIndex = 9;
            this.buttonПоискУстройств.Text = "Найти";
            this.buttonПоискУстройств.UseVisualStyleBackColor = true;
            this.buttonПоискУстройств.Click += new System.EventHandler(this.buttonПоискУстройств_Click);
            // 
            // buttonRun_Stop
            // 
            this.buttonRun_Stop.Location = new System.Drawing.Point(74, 98);
            this.buttonRun_Stop.Name = "buttonRun_Stop";
            this.buttonRun_Stop.Size = new System.Drawing.Size(75, 23);
            this.buttonRun_Stop.TabIndex = 8;
            this.buttonRun_Stop.Text = "Запустить";
            this.buttonRun_Stop.UseVisualStyleBackColor = true;
            this.buttonRun_Stop.Click += new System.EventHandler(this.buttonRun_Stop_Click);
            // 
            // textBoxNetID
            // 
            this.textBoxNetID.Location = new System.Drawing.Point(73, 72);
            this.textBoxNetID.Name = "textBoxNetID";
            this.textBoxNetID.Size = new System.Drawing.Size(106, 20);
            this.textBoxNetID.TabIndex = 7;
            this.textBoxNetID.Text = "1";
            // 
            // buttonChangeNetID
            // 
            this.buttonChangeNetID.Enabled = false;
            this.buttonChangeNetID.Location = new System.Drawing.Point(185, 69);
            this.buttonChangeNetID.Name = "buttonChangeNetID";
            this.buttonChangeNetID.Size = new System.Drawing.Size(59, 23);
            this.buttonChangeNetID.TabIndex = 6;
            this.buttonChangeNetID.Text = "Сменить";
            this.buttonChangeNetID.UseVisualStyleBackColor = true;
            this.buttonChangeNetID.Click += new System.EventHandler(this.buttonChangeNetID_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Enabled = false;
            this.buttonChange.Location = new System.Drawing.Point(185, 42);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(59, 23);
            this.buttonChange.TabIndex = 6;
            this.buttonChange.Text = "Сменить";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // labelNetID
            // 
            this.labelNetID.AutoSize = true;
            this.labelNetID.Location = new System.Drawing.Point(26, 74);
            this.labelNetID.Name = "labelNetID";
            this.labelNetID.Size = new System.Drawing.Size(41, 13);
            this.labelNetID.TabIndex = 5;
            this.labelNetID.Text = "Адрес:";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(9, 47);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(58, 13);
            this.labelBaudRate.TabIndex = 3;
            this.labelBaudRate.Text = "Скорость:";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DisplayMember = "0";
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(73, 44);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(107, 21);
            this.comboBoxBaudRate.TabIndex = 2;
            this.comboBoxBaudRate.DropDown += new System.EventHandler(this.comboBoxBaudRate_DropDown);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(32, 20);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(35, 13);
            this.labelPort.TabIndex = 1;
            this.labelPort.Text = "Порт:";
            // 
            // comboBoxNamesPort
            // 
            this.comboBoxNamesPort.DisplayMember = "0";
            this.comboBoxNamesPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNamesPort.FormattingEnabled = true;
            this.comboBoxNamesPort.Location = new System.Drawing.Point(73, 17);
            this.comboBoxNamesPort.Name = "comboBoxNamesPort";
            this.comboBoxNamesPort.Size = new System.Drawing.Size(75, 21);
            this.comboBoxNamesPort.Sorted = true;
            this.comboBoxNamesPort.TabIndex = 0;
            this.comboBoxNamesPort.ValueMember = "0";
            this.comboBoxNamesPort.DropDown += new System.EventHandler(this.comboBoxNamesPort_DropDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxDataCounters);
            this.panel1.Controls.Add(this.groupBoxReadIDDevice);
            this.panel1.Controls.Add(this.groupBoxВремяНаБлокировку);
            this.panel1.Controls.Add(this.groupBoxAccess);
            this.panel1.Controls.Add(this.groupBoxOptionPort);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 522);
            this.panel1.TabIndex = 1;
            // 
            // groupBoxDataCounters
            // 
            this.groupBoxDataCounters.Controls.Add(this.buttonReadCounter);
            this.groupBoxDataCounters.Controls.Add(this.textBoxPercentCorrect);
            this.groupBoxDataCounters.Controls.Add(this.labelRelation);
            this.groupBoxDataCounters.Controls.Add(this.labelCorrectCounter);
            this.groupBoxDataCounters.Controls.Add(this.buttonResetCorrectCounter);
            this.groupBoxDataCounters.Controls.Add(this.textBoxCorrectCounter);
            this.groupBoxDataCounters.Controls.Add(this.labelCounterAll);
            this.groupBoxDataCounters.Controls.Add(this.textBoxDataCounterAllPackage);
            this.groupBoxDataCounters.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDataCounters.Enabled = false;
            this.groupBoxDataCounters.Location = new System.Drawing.Point(0, 387);
            this.groupBoxDataCounters.Name = "groupBoxDataCounters";
            this.groupBoxDataCounters.Size = new System.Drawing.Size(256, 134);
            this.groupBoxDataCounters.TabIndex = 4;
            this.groupBoxDataCounters.TabStop = false;
            this.groupBoxDataCounters.Text = "Счётчики";
            // 
            // buttonReadCounter
            // 
            this.buttonReadCounter.Location = new System.Drawing.Point(12, 97);
            this.buttonReadCounter.Name = "buttonReadCounter";
            this.buttonReadCounter.Size = new System.Drawing.Size(66, 23);
            this.buttonReadCounter.TabIndex = 8;
            this.buttonReadCounter.Text = "Считать";
            this.buttonReadCounter.UseVisualStyleBackColor = true;
            this.buttonReadCounter.Click += new System.EventHandler(this.buttonReadCounter_Click);
            // 
            // textBoxPercentCorrect
            // 
            this.textBoxPercentCorrect.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPercentCorrect.Location = new System.Drawing.Point(166, 32);
            this.textBoxPercentCorrect.MaxLength = 5;
            this.textBoxPercentCorrect.Name = "textBoxPercentCorrect";
            this.textBoxPercentCorrect.ReadOnly = true;
            this.textBoxPercentCorrect.Size = new System.Drawing.Size(87, 20);
            this.textBoxPercentCorrect.TabIndex = 7;
            // 
            // labelRelation
            // 
            this.labelRelation.AutoSize = true;
            this.labelRelation.Location = new System.Drawing.Point(166, 12);
            this.labelRelation.Name = "labelRelation";
            this.labelRelation.Size = new System.Drawing.Size(81, 13);
            this.labelRelation.TabIndex = 6;
            this.labelRelation.Text = "% корректных:";
            // 
            // labelCorrectCounter
            // 
            this.labelCorrectCounter.AutoSize = true;
            this.labelCorrectCounter.Location = new System.Drawing.Point(11, 55);
            this.labelCorrectCounter.Name = "labelCorrectCounter";
            this.labelCorrectCounter.Size = new System.Drawing.Size(112, 13);
            this.labelCorrectCounter.TabIndex = 5;
            this.labelCorrectCounter.Text = "Корректные пакеты:";
            // 
            // buttonResetCorrectCounter
            // 
            this.buttonResetCorrectCounter.Location = new System.Drawing.Point(90, 97);
            this.buttonResetCorrectCounter.Name = "buttonResetCorrectCounter";
            this.buttonResetCorrectCounter.Size = new System.Drawing.Size(69, 23);
            this.buttonResetCorrectCounter.TabIndex = 4;
            this.buttonResetCorrectCounter.Text = "Сброс";
            this.buttonResetCorrectCounter.UseVisualStyleBackColor = true;
            this.buttonResetCorrectCounter.Click += new System.EventHandler(this.buttonResetCorrectCounter_Click);
            // 
            // textBoxCorrectCounter
            // 
            this.textBoxCorrectCounter.Location = new System.Drawing.Point(11, 71);
            this.textBoxCorrectCounter.Name = "textBoxCorrectCounter";
            this.textBoxCorrectCounter.ReadOnly = true;
            this.textBoxCorrectCounter.Size = new System.Drawing.Size(148, 20);
            this.textBoxCorrectCounter.TabIndex = 3;
            // 
            // labelCounterAll
            // 
            this.labelCounterAll.AutoSize = true;
            this.labelCounterAll.Location = new System.Drawing.Point(18, 12);
            this.labelCounterAll.Name = "labelCounterAll";
            this.labelCounterAll.Size = new System.Drawing.Size(69, 13);
            this.labelCounterAll.TabIndex = 2;
            this.labelCounterAll.Text = "Все пакеты:";
            // 
            // textBoxDataCounterAllPackage
            // 
            this.textBoxDataCounterAllPackage.Location = new System.Drawing.Point(11, 32);
            this.textBoxDataCounterAllPackage.Name = "textBoxDataCounterAllPackage";
            this.textBoxDataCounterAllPackage.ReadOnly = true;
            this.textBoxDataCounterAllPackage.Size = new System.Drawing.Size(148, 20);
            this.textBoxDataCounterAllPackage.TabIndex = 0;
            // 
            // groupBoxReadIDDevice
            // 
            this.groupBoxReadIDDevice.Controls.Add(this.textBoxVersionFromFile);
            this.groupBoxReadIDDevice.Controls.Add(this.labelVersion);
            this.groupBoxReadIDDevice.Controls.Add(this.buttonReadIDDevice);
            this.groupBoxReadIDDevice.Controls.Add(this.textBoxIDDevice3);
            this.groupBoxReadIDDevice.Controls.Add(this.textBoxIDDevice2);
            this.groupBoxReadIDDevice.Controls.Add(this.textBoxIDDevice1);
            this.groupBoxReadIDDevice.Controls.Add(this.textBoxIDDevice0);
            this.groupBoxReadIDDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxReadIDDevice.Enabled = false;
            this.groupBoxReadIDDevice.Location = new System.Drawing.Point(0, 285);
            this.groupBoxReadIDDevice.Name = "groupBoxReadIDDevice";
            this.groupBoxReadIDDevice.Size = new System.Drawing.Size(256, 102);
            this.groupBoxReadIDDevice.TabIndex = 3;
            this.groupBoxReadIDDevice.TabStop = false;
            this.groupBoxReadIDDevice.Text = "Идентификатор устройства";
            // 
            // textBoxVersionFromFile
            // 
            this.textBoxVersionFromFile.Location = new System.Drawing.Point(12, 47);
            this.textBoxVersionFromFile.Name = "textBoxVersionFromFile";
            this.textBoxVersionFromFile.Size = new System.Drawing.Size(235, 20);
            this.textBoxVersionFromFile.TabIndex = 3;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(3, 22);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(14, 13);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "V";
            // 
            // buttonReadIDDevice
            // 
            this.buttonReadIDDevice.Location = new System.Drawing.Point(84, 73);
            this.buttonReadIDDevice.Name = "buttonReadIDDevice";
            this.buttonReadIDDevice.Size = new System.Drawing.Size(75, 23);
            this.buttonReadIDDevice.TabIndex = 1;
            this.buttonReadIDDevice.Text = "Считать";
            this.buttonReadIDDevice.UseVisualStyleBackColor = true;
            this.buttonReadIDDevice.Click += new System.EventHandler(this.buttonReadIDDevice_Click);
            // 
            // textBoxIDDevice3
            // 
            this.textBoxIDDevice3.Location = new System.Drawing.Point(202, 19);
            this.textBoxIDDevice3.Name = "textBoxIDDevice3";
            this.textBoxIDDevice3.ReadOnly = true;
            this.textBoxIDDevice3.Size = new System.Drawing.Size(45, 20);
            this.textBoxIDDevice3.TabIndex = 0;
            // 
            // textBoxIDDevice2
            // 
            this.textBoxIDDevice2.Location = new System.Drawing.Point(151, 19);
            this.textBoxIDDevice2.Name = "textBoxIDDevice2";
            this.textBoxIDDevice2.ReadOnly = true;
            this.textBoxIDDevice2.Size = new System.Drawing.Size(45, 20);
            this.textBoxIDDevice2.TabIndex = 0;
            // 
            // textBoxIDDevice1
            // 
            this.textBoxIDDevice1.Location = new System.Drawing.Point(74, 19);
            this.textBoxIDDevice1.Name = "textBoxIDDevice1";
            this.textBoxIDDevice1.ReadOnly = true;
            this.textBoxIDDevice1.Size = new System.Drawing.Size(45, 20);
            this.textBoxIDDevice1.TabIndex = 0;
            // 
            // textBoxIDDevice0
            // 
            this.textBoxIDDevice0.Location = new System.Drawing.Point(23, 19);
            this.textBoxIDDevice0.Name = "textBoxIDDevice0";
            this.textBoxIDDevice0.ReadOnly = true;
            this.textBoxIDDevice0.Size = new System.Drawing.Size(45, 20);
            this.textBoxIDDevice0.TabIndex = 0;
            // 
            // groupBoxВремяНаБлокировку
            // 
            this.groupBoxВремяНаБлокировку.Controls.Add(this.buttonWriteTimeToLock);
            this.groupBoxВремяНаБлокировку.Controls.Add(this.buttonReadTimeToLock);
            this.groupBoxВремяНаБлокировку.Controls.Add(this.textBoxTimeToLock);
            this.groupBoxВремяНаБлокировку.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxВремяНаБлокировку.Enabled = false;
            this.groupBoxВремяНаБлокировку.Location = new System.Drawing.Point(0, 237);
            this.groupBoxВремяНаБлокировку.Name = "groupBoxВремяНаБлокировку";
            this.groupBoxВремяНаБлокировку.Size = new System.Drawing.Size(256, 48);
            this.groupBoxВремяНаБлокировку.TabIndex = 2;
            this.groupBoxВремяНаБлокировку.TabStop = false;
            this.groupBoxВремяНаБлокировку.Text = "Время на блокировку";
            // 
            // buttonWriteTimeToLock
            // 
            this.buttonWriteTimeToLock.Location = new System.Drawing.Point(175, 17);
            this.buttonWriteTimeToLock.Name = "buttonWriteTimeToLock";
            this.buttonWriteTimeToLock.Size = new System.Drawing.Size(75, 23);
            this.buttonWriteTimeToLock.TabIndex = 2;
            this.buttonWriteTimeToLock.Text = "Записать";
            this.buttonWriteTimeToLock.UseVisualStyleBackColor = true;
            this.buttonWriteTimeToLock.Click += new System.EventHandler(this.buttonWriteTimeToLock_Click);
            // 
            // buttonReadTimeToLock
            // 
            this.buttonReadTimeToLock.Location = new System.Drawing.Point(94, 17);
            this.buttonReadTimeToLock.Name = "buttonReadTimeToLock";
            this.buttonReadTimeToLock.Size = new System.Drawing.Size(75, 23);
            this.buttonReadTimeToLock.TabIndex = 1;
            this.buttonReadTimeToLock.Text = "Считать";
            this.buttonReadTimeToLock.UseVisualStyleBackColor = true;
            this.buttonReadTimeToLock.Click += new System.EventHandler(this.buttonReadTimeToLock_Click);
            // 
            // textBoxTimeToLock
            // 
            this.textBoxTimeToLock.Location = new System.Drawing.Point(11, 19);
            this.textBoxTimeToLock.Name = "textBoxTimeToLock";
            this.textBoxTimeToLock.Size = new System.Drawing.Size(77, 20);
            this.textBoxTimeToLock.TabIndex = 0;
            // 
            // groupBoxAccess
            // 
            this.groupBoxAccess.Controls.Add(this.buttonModifyPassword);
            this.groupBoxAccess.Controls.Add(this.textBoxPassword);
            this.groupBoxAccess.Controls.Add(this.buttonChangePasword);
            this.groupBoxAccess.Controls.Add(this.labelPassword);
            this.groupBoxAccess.Controls.Add(this.labelLavelAccess);
            this.groupBoxAccess.Controls.Add(this.comboBoxLavelAccess);
            this.groupBoxAccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAccess.Enabled = false;
            this.groupBoxAccess.Location = new System.Drawing.Point(0, 134);
            this.groupBoxAccess.Name = "groupBoxAccess";
            this.groupBoxAccess.Size = new System.Drawing.Size(256, 103);
            this.groupBoxAccess.TabIndex = 1;
            this.groupBoxAccess.TabStop = false;
            this.groupBoxAccess.Text = "Доступ";
            // 
            // buttonModifyPassword
            // 
            this.buttonModifyPassword.Location = new System.Drawing.Point(132, 66);
            this.buttonModifyPassword.Name = "buttonModifyPassword";
            this.buttonModifyPassword.Size = new System.Drawing.Size(75, 23);
            this.buttonModifyPassword.TabIndex = 7;
            this.buttonModifyPassword.Text = "Изменить";
            this.toolTipText.SetToolTip(this.buttonModifyPassword, "Изменить пароль");
            this.buttonModifyPassword.UseVisualStyleBackColor = true;
            this.buttonModifyPassword.Click += new System.EventHandler(this.buttonModifyPassword_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(105, 40);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(145, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // buttonChangePasword
            // 
            this.buttonChangePasword.Location = new System.Drawing.Point(55, 66);
            this.buttonChangePasword.Name = "buttonChangePasword";
            this.buttonChangePasword.Size = new System.Drawing.Size(71, 23);
            this.buttonChangePasword.TabIndex = 6;
            this.buttonChangePasword.Text = "Сменить";
            this.toolTipText.SetToolTip(this.buttonChangePasword, "Сменить уровень");
            this.buttonChangePasword.UseVisualStyleBackColor = true;
            this.buttonChangePasword.Click += new System.EventHandler(this.buttonChangePasword_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(52, 43);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(48, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Пароль:";
            // 
            // labelLavelAccess
            // 
            this.labelLavelAccess.AutoSize = true;
            this.labelLavelAccess.Location = new System.Drawing.Point(3, 16);
            this.labelLavelAccess.Name = "labelLavelAccess";
            this.labelLavelAccess.Size = new System.Drawing.Size(97, 13);
            this.labelLavelAccess.TabIndex = 1;
            this.labelLavelAccess.Text = "Уровень доступа:";
            // 
            // comboBoxLavelAccess
            // 
            this.comboBoxLavelAccess.DisplayMember = "1";
            this.comboBoxLavelAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLavelAccess.FormattingEnabled = true;
            this.comboBoxLavelAccess.Items.AddRange(new object[] {
            "Простой пользователь",
            "Мастер",
            "Супервизор"});
            this.comboBoxLavelAccess.Location = new System.Drawing.Point(105, 13);
            this.comboBoxLavelAccess.Name = "comboBoxLavelAccess";
            this.comboBoxLavelAccess.Size = new System.Drawing.Size(145, 21);
            this.comboBoxLavelAccess.TabIndex = 0;
            this.comboBoxLavelAccess.SelectedIndexChanged += new System.EventHandler(this.comboBoxLavelAccess_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 522);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(826, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ActiveLinkColor = System.Drawing.Color.SaddleBrown;
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel1.Text = "Скорость:";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(92, 17);
            this.toolStripStatusLabel2.Text = "Сетевой адресс:";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(99, 17);
            this.toolStripStatusLabel3.Text = "Уровень доступа:";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageПараметры);
            this.tabControl.Controls.Add(this.tabPageГрафики);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(256, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(570, 522);
            this.tabControl.TabIndex = 4;
            // 
            // tabPageПараметры
            // 
            this.tabPageПараметры.Controls.Add(this.dataGridViewParams);
            this.tabPageПараметры.Controls.Add(this.toolStripПанельСкнопками);
            this.tabPageПараметры.Location = new System.Drawing.Point(4, 22);
            this.tabPageПараметры.Name = "tabPageПараметры";
            this.tabPageПараметры.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageПараметры.Size = new System.Drawing.Size(562, 496);
            this.tabPageПараметры.TabIndex = 0;
            this.tabPageПараметры.Text = "Параметры";
            this.tabPageПараметры.UseVisualStyleBackColor = true;
            // 
            // dataGridViewParams
            // 
            this.dataGridViewParams.AllowUserToAddRows = false;
            this.dataGridViewParams.AllowUserToDeleteRows = false;
            this.dataGridViewParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ИмяColumn,
            this.ИзменяемыйColumn,
            this.ЧтениеColumn,
            this.УровеньColumn,
            this.ТАймерColumn,
            this.ТипColumn,
            this.КоличкствоБайтColumn,
            this.ЗначениеColumn});
            this.dataGridViewParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewParams.Location = new System.Drawing.Point(3, 28);
            this.dataGridViewParams.Name = "dataGridViewParams";
            this.dataGridViewParams.ShowRowErrors = false;
            this.dataGridViewParams.Size = new System.Drawing.Size(556, 465);
            this.dataGridViewParams.TabIndex = 5;
            this.dataGridViewParams.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParams_CellBeginEdit);
            this.dataGridViewParams.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewParams_CellEndEdit);
            this.dataGridViewParams.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewParams_CellPainting);
            this.dataGridViewParams.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewParams_CellParsing);
            this.dataGridViewParams.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewParams_CellValidating);
            this.dataGridViewParams.CurrentCellChanged += new System.EventHandler(this.dataGridViewParams_CurrentCellChanged);
            this.dataGridViewParams.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewParams_CurrentCellDirtyStateChanged);
            // 
            // ИмяColumn
            // 
            this.ИмяColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ИмяColumn.DataPropertyName = "Имя";
            this.ИмяColumn.HeaderText = "Имя";
            this.ИмяColumn.Name = "ИмяColumn";
            // 
            // ИзменяемыйColumn
            // 
            this.ИзменяемыйColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.ИзменяемыйColumn.DataPropertyName = "IsCanWrite";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.NullValue = false;
            this.ИзменяемыйColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.ИзменяемыйColumn.HeaderText = "Изменяемый";
            this.ИзменяемыйColumn.Name = "ИзменяемыйColumn";
            this.ИзменяемыйColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ИзменяемыйColumn.Width = 5;
            // 
            // ЧтениеColumn
            // 
            this.ЧтениеColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.ЧтениеColumn.DataPropertyName = "IsCanRead";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.NullValue = false;
            this.ЧтениеColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.ЧтениеColumn.HeaderText = "Чтение";
            this.ЧтениеColumn.Name = "ЧтениеColumn";
            this.ЧтениеColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ЧтениеColumn.Width = 5;
            // 
            // УровеньColumn
            // 
            this.УровеньColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.УровеньColumn.DataPropertyName = "LavelPriority";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.УровеньColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.УровеньColumn.HeaderText = "Уровень";
            this.УровеньColumn.Name = "УровеньColumn";
            this.УровеньColumn.Width = 5;
            // 
            // ТАймерColumn
            // 
            this.ТАймерColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ТАймерColumn.DataPropertyName = "ПериодОбновления";
            this.ТАймерColumn.HeaderText = "Таймер";
            this.ТАймерColumn.Name = "ТАймерColumn";
            this.ТАймерColumn.Width = 72;
            // 
            // ТипColumn
            // 
            this.ТипColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ТипColumn.DataPropertyName = "Тип";
            this.ТипColumn.DisplayStyleForCurrentCellOnly = true;
            this.ТипColumn.HeaderText = "Тип";
            this.ТипColumn.Name = "ТипColumn";
            // 
            // КоличкствоБайтColumn
            // 
            this.КоличкствоБайтColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.КоличкствоБайтColumn.DataPropertyName = "Количество_байт";
            this.КоличкствоБайтColumn.HeaderText = "Количество байт";
            this.КоличкствоБайтColumn.Name = "КоличкствоБайтColumn";
            this.КоличкствоБайтColumn.Width = 5;
            // 
            // ЗначениеColumn
            // 
            this.ЗначениеColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ЗначениеColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.ЗначениеColumn.HeaderText = "Значение";
            this.ЗначениеColumn.Name = "ЗначениеColumn";
            this.ЗначениеColumn.Width = 81;
            // 
            // toolStripПанельСкнопками
            // 
            this.toolStripПанельСкнопками.Enabled = false;
            this.toolStripПанельСкнопками.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSaveAtributes,
            this.toolStripButtonSaveValues,
            this.toolStripSeparator1,
            this.toolStripButtonReadAtributes,
            this.toolStripButtonReadParams,
            this.toolStripSeparator2,
            this.toolStripButtonReadOne,
            this.toolStripSeparator4,
            this.toolStripButtonLoadLib,
            this.toolStripButtonSaveLib,
            this.toolStripSeparator3,
            this.toolStripButtonProperty,
            this.toolStripSeparator5,
            this.toolStripButtonDownLoadArhive,
            this.toolStripSeparator6,
            this.toolStripButtonDTREnable,
            this.toolStripButtonRTSENABLE,
            this.toolStripSeparator7,
            this.toolStripButtonPORT});
            this.toolStripПанельСкнопками.Location = new System.Drawing.Point(3, 3);
            this.toolStripПанельСкнопками.Name = "toolStripПанельСкнопками";
            this.toolStripПанельСкнопками.Size = new System.Drawing.Size(556, 25);
            this.toolStripПанельСкнопками.TabIndex = 6;
            // 
            // toolStripButtonSaveAtributes
            // 
            this.toolStripButtonSaveAtributes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAtributes.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveAtributes.Image")));
            this.toolStripButtonSaveAtributes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAtributes.Name = "toolStripButtonSaveAtributes";
            this.toolStripButtonSaveAtributes.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveAtributes.Text = "Сохранить атрибуты";
            this.toolStripButtonSaveAtributes.Click += new System.EventHandler(this.toolStripButtonSaveAtributes_Click);
            // 
            // toolStripButtonSaveValues
            // 
            this.toolStripButtonSaveValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveValues.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveValues.Image")));
            this.toolStripButtonSaveValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveValues.Name = "toolStripButtonSaveValues";
            this.toolStripButtonSaveValues.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveValues.Text = "Сохранить значения";
            this.toolStripButtonSaveValues.Click += new System.EventHandler(this.toolStripButtonSaveValues_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonReadAtributes
            // 
            this.toolStripButtonReadAtributes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReadAtributes.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadAtributes.Image")));
            this.toolStripButtonReadAtributes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadAtributes.Name = "toolStripButtonReadAtributes";
            this.toolStripButtonReadAtributes.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReadAtributes.Text = "Считать атрибуты";
            this.toolStripButtonReadAtributes.Click += new System.EventHandler(this.toolStripButtonReadAtributes_Click);
            // 
            // toolStripButtonReadParams
            // 
            this.toolStripButtonReadParams.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReadParams.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadParams.Image")));
            this.toolStripButtonReadParams.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadParams.Name = "toolStripButtonReadParams";
            this.toolStripButtonReadParams.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReadParams.Text = "Считать данные  параметров";
            this.toolStripButtonReadParams.Click += new System.EventHandler(this.toolStripButtonReadParams_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonReadOne
            // 
            this.toolStripButtonReadOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReadOne.Image = global::InterFacePoint.Properties.Resources.Down;
            this.toolStripButtonReadOne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadOne.Name = "toolStripButtonReadOne";
            this.toolStripButtonReadOne.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReadOne.Text = "Считатть текущий параметр";
            this.toolStripButtonReadOne.Click += new System.EventHandler(this.toolStripButtonReadOne_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonLoadLib
            // 
            this.toolStripButtonLoadLib.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLoadLib.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadLib.Image")));
            this.toolStripButtonLoadLib.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonLoadLib.Name = "toolStripButtonLoadLib";
            this.toolStripButtonLoadLib.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLoadLib.Text = "Открыть библиотеку";
            this.toolStripButtonLoadLib.Click += new System.EventHandler(this.toolStripButtonLoadLib_Click);
            // 
            // toolStripButtonSaveLib
            // 
            this.toolStripButtonSaveLib.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveLib.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveLib.Image")));
            this.toolStripButtonSaveLib.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonSaveLib.Name = "toolStripButtonSaveLib";
            this.toolStripButtonSaveLib.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveLib.Text = "Сохранить библиотеку";
            this.toolStripButtonSaveLib.Click += new System.EventHandler(this.toolStripButtonSaveLib_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonProperty
            // 
            this.toolStripButtonProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProperty.Enabled = false;
            this.toolStripButtonProperty.Image = global::InterFacePoint.Properties.Resources.Properties;
            this.toolStripButtonProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProperty.Name = "toolStripButtonProperty";
            this.toolStripButtonProperty.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProperty.Text = "Показать свойства (только для сложных типов) ";
            this.toolStripButtonProperty.Click += new System.EventHandler(this.toolStripButtonProperty_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDownLoadArhive
            // 
            this.toolStripButtonDownLoadArhive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownLoadArhive.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownLoadArhive.Image")));
            this.toolStripButtonDownLoadArhive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownLoadArhive.Name = "toolStripButtonDownLoadArhive";
            this.toolStripButtonDownLoadArhive.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDownLoadArhive.Text = "Считать данные последнх измерений";
            this.toolStripButtonDownLoadArhive.Click += new System.EventHandler(this.toolStripButtonDownLoadArhive_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDTREnable
            // 
            this.toolStripButtonDTREnable.CheckOnClick = true;
            this.toolStripButtonDTREnable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDTREnable.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDTREnable.Image")));
            this.toolStripButtonDTREnable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDTREnable.Name = "toolStripButtonDTREnable";
            this.toolStripButtonDTREnable.Size = new System.Drawing.Size(31, 22);
            this.toolStripButtonDTREnable.Text = "DTR";
            this.toolStripButtonDTREnable.Visible = false;
            // 
            // toolStripButtonRTSENABLE
            // 
            this.toolStripButtonRTSENABLE.CheckOnClick = true;
            this.toolStripButtonRTSENABLE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRTSENABLE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRTSENABLE.Image")));
            this.toolStripButtonRTSENABLE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRTSENABLE.Name = "toolStripButtonRTSENABLE";
            this.toolStripButtonRTSENABLE.Size = new System.Drawing.Size(30, 22);
            this.toolStripButtonRTSENABLE.Text = "RTS";
            this.toolStripButtonRTSENABLE.Visible = false;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator7.Visible = false;
            // 
            // toolStripButtonPORT
            // 
            this.toolStripButtonPORT.CheckOnClick = true;
            this.toolStripButtonPORT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPORT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPORT.Image")));
            this.toolStripButtonPORT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPORT.Name = "toolStripButtonPORT";
            this.toolStripButtonPORT.Size = new System.Drawing.Size(38, 22);
            this.toolStripButtonPORT.Text = "PORT";
            this.toolStripButtonPORT.Visible = false;
            this.toolStripButtonPORT.Click += new System.EventHandler(this.toolStripButtonPORT_Click);
            // 
            // tabPageГрафики
            // 
            this.tabPageГрафики.Controls.Add(this.graphicControl);
            this.tabPageГрафики.Location = new System.Drawing.Point(4, 22);
            this.tabPageГрафики.Name = "tabPageГрафики";
            this.tabPageГрафики.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageГрафики.Size = new System.Drawing.Size(562, 496);
            this.tabPageГрафики.TabIndex = 1;
            this.tabPageГрафики.Text = "Графики";
            this.tabPageГрафики.UseVisualStyleBackColor = true;
            // 
            // graphicControl
            // 
            this.graphicControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicControl.Location = new System.Drawing.Point(3, 3);
            this.graphicControl.Name = "graphicControl";
            this.graphicControl.Size = new System.Drawing.Size(556, 490);
            this.graphicControl.TabIndex = 0;
            // 
            // openFileDialogOpenLib
            // 
            this.openFileDialogOpenLib.FileName = "Lib";
            this.openFileDialogOpenLib.Filter = "Файлы библиотеки (V*.txt)|*.txt|Все Файлы|*.*";
            // 
            // saveFileDialogSaveLib
            // 
            this.saveFileDialogSaveLib.FileName = "Lib";
            this.saveFileDialogSaveLib.Filter = "Файлы библиотеки (V*.txt)|*.txt|Все Файлы|*.*";
            // 
            // TestProtocol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "TestProtocol";
            this.Size = new System.Drawing.Size(826, 544);
            this.Load += new System.EventHandler(this.TestProtocol_Load);
            this.groupBoxOptionPort.ResumeLayout(false);
            this.groupBoxOptionPort.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBoxDataCounters.ResumeLayout(false);
            this.groupBoxDataCounters.PerformLayout();
            this.groupBoxReadIDDevice.ResumeLayout(false);
            this.groupBoxReadIDDevice.PerformLayout();
            this.groupBoxВремяНаБлокировку.ResumeLayout(false);
            this.groupBoxВремяНаБлокировку.PerformLayout();
            this.groupBoxAccess.ResumeLayout(false);
            this.groupBoxAccess.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageПараметры.ResumeLayout(false);
            this.tabPageПараметры.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).EndInit();
            this.toolStripПанельСкнопками.ResumeLayout(false);
            this.toolStripПанельСкнопками.PerformLayout();
            this.tabPageГрафики.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxOptionPort;
        private System.Windows.Forms.ComboBox comboBoxNamesPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelNetID;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Button buttonChangeNetID;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.TextBox textBoxNetID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxAccess;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelLavelAccess;
        private System.Windows.Forms.ComboBox comboBoxLavelAccess;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonChangePasword;
        private System.Windows.Forms.GroupBox groupBoxВремяНаБлокировку;
        private System.Windows.Forms.Button buttonModifyPassword;
        private System.Windows.Forms.GroupBox groupBoxReadIDDevice;
        private System.Windows.Forms.Button buttonReadIDDevice;
        private System.Windows.Forms.TextBox textBoxIDDevice0;
        private System.Windows.Forms.Button buttonWriteTimeToLock;
        private System.Windows.Forms.Button buttonReadTimeToLock;
        private System.Windows.Forms.TextBox textBoxTimeToLock;
        private System.Windows.Forms.GroupBox groupBoxDataCounters;
        private System.Windows.Forms.Label labelCounterAll;
        private System.Windows.Forms.TextBox textBoxDataCounterAllPackage;
        private System.Windows.Forms.Label labelCorrectCounter;
        private System.Windows.Forms.Button buttonResetCorrectCounter;
        private System.Windows.Forms.TextBox textBoxCorrectCounter;
        private System.Windows.Forms.Label labelRelation;
        private System.Windows.Forms.TextBox textBoxPercentCorrect;
        private System.Windows.Forms.TextBox textBoxIDDevice3;
        private System.Windows.Forms.TextBox textBoxIDDevice2;
        private System.Windows.Forms.TextBox textBoxIDDevice1;
        private System.Windows.Forms.Button buttonRun_Stop;
        private System.Windows.Forms.ToolTip toolTipText;
        private System.Windows.Forms.Button buttonReadCounter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageПараметры;
        private System.Windows.Forms.DataGridView dataGridViewParams;
        private System.Windows.Forms.ToolStrip toolStripПанельСкнопками;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAtributes;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveValues;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadAtributes;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadParams;
        private System.Windows.Forms.TabPage tabPageГрафики;
        private global::Point.Controls.GraphicControl graphicControl;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TextBox textBoxVersionFromFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoadLib;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveLib;
        private System.Windows.Forms.OpenFileDialog openFileDialogOpenLib;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSaveLib;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonProperty;
        private System.Windows.Forms.Button buttonПоискУстройств;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadOne;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownLoadArhive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonDTREnable;
        private System.Windows.Forms.ToolStripButton toolStripButtonRTSENABLE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonPORT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ИмяColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ИзменяемыйColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ЧтениеColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn УровеньColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ТАймерColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ТипColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn КоличкствоБайтColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ЗначениеColumn;
        private System.Windows.Forms.Timer timer1;
    }
}
