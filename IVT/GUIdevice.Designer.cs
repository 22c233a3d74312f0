namespace IVT
{
    partial class GUIdevice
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TabControl tabControlViewInModeM;
            System.Windows.Forms.TabPage tabPageViewMoistre;
            System.Windows.Forms.TextBox textBoxViewModeT;
            System.Windows.Forms.TabPage tabPageTemperatureView;
            System.Windows.Forms.TabPage tabPageViewTime;
            System.Windows.Forms.Panel panelUp;
            System.Windows.Forms.GroupBox groupBoxAutoRedraw;
            System.Windows.Forms.Label labelPeriodRefresh;
            System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelNone1;
            System.Windows.Forms.ToolStrip toolStripForParams;
            System.Windows.Forms.Label labelOPptionNetaddr;
            System.Windows.Forms.Panel panelFirstTabParams;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIdevice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBoxViewDownInModeM = new System.Windows.Forms.ComboBox();
            this.labelMoistreAdd = new System.Windows.Forms.Label();
            this.labelMoistre = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBoxViewInModeT = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.comboBoxViewInModeTime = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonReloadOPtion = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxSupplyDisplay = new System.Windows.Forms.GroupBox();
            this.textBoxTimeInOff = new System.Windows.Forms.TextBox();
            this.textBoxTimeOn = new System.Windows.Forms.TextBox();
            this.textBoxTimeOff = new System.Windows.Forms.TextBox();
            this.labelToTime = new System.Windows.Forms.Label();
            this.labelWorkFromTo = new System.Windows.Forms.Label();
            this.labelTimeWorkT = new System.Windows.Forms.Label();
            this.comboBoxModeDisplay = new System.Windows.Forms.ComboBox();
            this.groupBoxOptionVisual = new System.Windows.Forms.GroupBox();
            this.comboBoxTimerRefresh = new System.Windows.Forms.ComboBox();
            this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReloadAll = new System.Windows.Forms.ToolStripButton();
            this.groupBoxSaveMesureInFile = new System.Windows.Forms.GroupBox();
            this.panelOptionsSaveToFile = new System.Windows.Forms.Panel();
            this.textBoxCatalogDinamicFile = new System.Windows.Forms.TextBox();
            this.radioButtonFixedFileName = new System.Windows.Forms.RadioButton();
            this.textBoxNameFixedFile = new System.Windows.Forms.TextBox();
            this.buttonSelectCatalogFileDinamicName = new System.Windows.Forms.Button();
            this.buttonSeletctNameFixedFile = new System.Windows.Forms.Button();
            this.radioButtonDinamicName = new System.Windows.Forms.RadioButton();
            this.checkBoxSaveInFile = new System.Windows.Forms.CheckBox();
            this.tabControlDevices = new System.Windows.Forms.TabControl();
            this.tabPageDataMesure = new System.Windows.Forms.TabPage();
            this.groupBoxStatisticAndData = new System.Windows.Forms.GroupBox();
            this.dataGridViewParams = new System.Windows.Forms.DataGridView();
            this.наименованиеDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.обновлятьDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.данныеDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.параметрыBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetParamView = new IVT.DataSetParamView();
            this.tabPageGraphic = new System.Windows.Forms.TabPage();
            this.graphicControlViewDataGraphic = new Point.Controls.GraphicControl();
            this.groupBoxToMain = new System.Windows.Forms.GroupBox();
            this.checkedListBoxMainGraph = new System.Windows.Forms.CheckedListBox();
            this.tabPageControl = new System.Windows.Forms.TabPage();
            this.groupBoxOptionArchive = new System.Windows.Forms.GroupBox();
            this.panelPeriodWriteArhcive = new System.Windows.Forms.Panel();
            this.labelOptionPeriodWriteArchive = new System.Windows.Forms.Label();
            this.textBoxPeriodWritingInArchive = new System.Windows.Forms.TextBox();
            this.radioButtonWriteDataToEnd = new System.Windows.Forms.RadioButton();
            this.radioButtonWriteArchiveCicle = new System.Windows.Forms.RadioButton();
            this.buttonWriteArchiveOption = new System.Windows.Forms.Button();
            this.buttonReadArchiveOption = new System.Windows.Forms.Button();
            this.groupBoxOptionNet = new System.Windows.Forms.GroupBox();
            this.panelChangeNeTID = new System.Windows.Forms.Panel();
            this.checkBoxChangeRouter = new System.Windows.Forms.CheckBox();
            this.numericUpDownNetAddr = new System.Windows.Forms.NumericUpDown();
            this.buttonSetNetAddr = new System.Windows.Forms.Button();
            this.groupBoxoptionView = new System.Windows.Forms.GroupBox();
            this.tabPageArchiv = new System.Windows.Forms.TabPage();
            this.splitContainerArchive = new System.Windows.Forms.SplitContainer();
            this.dataGridViewArchive = new System.Windows.Forms.DataGridView();
            this.датаВремяDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Влажность = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Температура = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTableArchivBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetArchiveDataSet = new IVT.DataSetArchiveData();
            this.toolStripArchive = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDownloadDataArchive = new System.Windows.Forms.ToolStripSplitButton();
            this.аварийноеСичтываниеДанныхToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClearArchive = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveCsv = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemSaveLastToXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveLastToTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonSetIndexArchiveToZero = new System.Windows.Forms.ToolStripButton();
            this.graphicControlArchive = new Point.Controls.GraphicControl();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelCounMemory = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarProcentyBusyMemory = new System.Windows.Forms.ToolStripProgressBar();
            toolStripStatusLabelNone1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelOverflow = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButtonRefreshInfoArchive = new System.Windows.Forms.ToolStripSplitButton();
            toolStripForParams = new System.Windows.Forms.ToolStrip();
            labelOPptionNetaddr = new System.Windows.Forms.Label();
            panelFirstTabParams = new System.Windows.Forms.Panel();
            this.timerRefreshDataDevice = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialogSelect = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialogArchiveToTXTFile = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogArchiveToXMLFile = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogSelcet = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogCsv = new System.Windows.Forms.SaveFileDialog();
            tabControlViewInModeM = new System.Windows.Forms.TabControl();
            tabPageViewMoistre = new System.Windows.Forms.TabPage();
            textBoxViewModeT = new System.Windows.Forms.TextBox();
            tabPageTemperatureView = new System.Windows.Forms.TabPage();
            tabPageViewTime = new System.Windows.Forms.TabPage();
            panelUp = new System.Windows.Forms.Panel();
            groupBoxAutoRedraw = new System.Windows.Forms.GroupBox();
            labelPeriodRefresh = new System.Windows.Forms.Label();
            tabControlViewInModeM.SuspendLayout();
            tabPageViewMoistre.SuspendLayout();
            tabPageTemperatureView.SuspendLayout();
            tabPageViewTime.SuspendLayout();
            panelUp.SuspendLayout();
            this.groupBoxSupplyDisplay.SuspendLayout();
            this.groupBoxOptionVisual.SuspendLayout();
            groupBoxAutoRedraw.SuspendLayout();
            toolStripForParams.SuspendLayout();
            panelFirstTabParams.SuspendLayout();
            this.groupBoxSaveMesureInFile.SuspendLayout();
            this.panelOptionsSaveToFile.SuspendLayout();
            this.tabControlDevices.SuspendLayout();
            this.tabPageDataMesure.SuspendLayout();
            this.groupBoxStatisticAndData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.параметрыBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetParamView)).BeginInit();
            this.tabPageGraphic.SuspendLayout();
            this.groupBoxToMain.SuspendLayout();
            this.tabPageControl.SuspendLayout();
            this.groupBoxOptionArchive.SuspendLayout();
            this.panelPeriodWriteArhcive.SuspendLayout();
            this.groupBoxOptionNet.SuspendLayout();
            this.panelChangeNeTID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetAddr)).BeginInit();
            this.groupBoxoptionView.SuspendLayout();
            this.tabPageArchiv.SuspendLayout();
            this.splitContainerArchive.Panel1.SuspendLayout();
            this.splitContainerArchive.Panel2.SuspendLayout();
            this.splitContainerArchive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableArchivBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetArchiveDataSet)).BeginInit();
            this.toolStripArchive.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlViewInModeM
            // 
            tabControlViewInModeM.Controls.Add(tabPageViewMoistre);
            tabControlViewInModeM.Controls.Add(tabPageTemperatureView);
            tabControlViewInModeM.Controls.Add(tabPageViewTime);
            tabControlViewInModeM.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlViewInModeM.Location = new System.Drawing.Point(3, 16);
            tabControlViewInModeM.Name = "tabControlViewInModeM";
            tabControlViewInModeM.SelectedIndex = 0;
            tabControlViewInModeM.Size = new System.Drawing.Size(344, 99);
            tabControlViewInModeM.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabControlViewInModeM.TabIndex = 3;
            // 
            // tabPageViewMoistre
            // 
            tabPageViewMoistre.Controls.Add(textBoxViewModeT);
            tabPageViewMoistre.Controls.Add(this.comboBoxViewDownInModeM);
            tabPageViewMoistre.Controls.Add(this.labelMoistreAdd);
            tabPageViewMoistre.Controls.Add(this.labelMoistre);
            tabPageViewMoistre.Location = new System.Drawing.Point(4, 22);
            tabPageViewMoistre.Name = "tabPageViewMoistre";
            tabPageViewMoistre.Padding = new System.Windows.Forms.Padding(3);
            tabPageViewMoistre.Size = new System.Drawing.Size(336, 73);
            tabPageViewMoistre.TabIndex = 1;
            tabPageViewMoistre.Text = "Влажность";
            tabPageViewMoistre.UseVisualStyleBackColor = true;
            // 
            // textBoxViewModeT
            // 
            textBoxViewModeT.Location = new System.Drawing.Point(163, 6);
            textBoxViewModeT.Name = "textBoxViewModeT";
            textBoxViewModeT.ReadOnly = true;
            textBoxViewModeT.Size = new System.Drawing.Size(167, 20);
            textBoxViewModeT.TabIndex = 6;
            textBoxViewModeT.Text = "Влажность";
            // 
            // comboBoxViewDownInModeM
            // 
            this.comboBoxViewDownInModeM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewDownInModeM.FormattingEnabled = true;
            this.comboBoxViewDownInModeM.Items.AddRange(new object[] {
            "Температура",
            "Минимальная влажность",
            "Максимальная влажность",
            "Минимальная температура",
            "Максимальная температура",
            "Время (часы - минуты)",
            "Дата (число - месяц)"});
            this.comboBoxViewDownInModeM.Location = new System.Drawing.Point(163, 32);
            this.comboBoxViewDownInModeM.Name = "comboBoxViewDownInModeM";
            this.comboBoxViewDownInModeM.Size = new System.Drawing.Size(167, 21);
            this.comboBoxViewDownInModeM.TabIndex = 5;
            // 
            // labelMoistreAdd
            // 
            this.labelMoistreAdd.AutoSize = true;
            this.labelMoistreAdd.Location = new System.Drawing.Point(12, 35);
            this.labelMoistreAdd.Name = "labelMoistreAdd";
            this.labelMoistreAdd.Size = new System.Drawing.Size(148, 13);
            this.labelMoistreAdd.TabIndex = 4;
            this.labelMoistreAdd.Text = "Содержимое нижнего поля:";
            // 
            // labelMoistre
            // 
            this.labelMoistre.AutoSize = true;
            this.labelMoistre.Location = new System.Drawing.Point(6, 9);
            this.labelMoistre.Name = "labelMoistre";
            this.labelMoistre.Size = new System.Drawing.Size(151, 13);
            this.labelMoistre.TabIndex = 3;
            this.labelMoistre.Text = "Содержимое верхнего поля:";
            // 
            // tabPageTemperatureView
            // 
            tabPageTemperatureView.Controls.Add(this.textBox2);
            tabPageTemperatureView.Controls.Add(this.comboBoxViewInModeT);
            tabPageTemperatureView.Controls.Add(this.label3);
            tabPageTemperatureView.Controls.Add(this.label4);
            tabPageTemperatureView.Location = new System.Drawing.Point(4, 22);
            tabPageTemperatureView.Name = "tabPageTemperatureView";
            tabPageTemperatureView.Padding = new System.Windows.Forms.Padding(3);
            tabPageTemperatureView.Size = new System.Drawing.Size(336, 73);
            tabPageTemperatureView.TabIndex = 0;
            tabPageTemperatureView.Text = "Температура";
            tabPageTemperatureView.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(163, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(167, 20);
            this.textBox2.TabIndex = 10;
            this.textBox2.Text = "Температура";
            // 
            // comboBoxViewInModeT
            // 
            this.comboBoxViewInModeT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewInModeT.FormattingEnabled = true;
            this.comboBoxViewInModeT.Items.AddRange(new object[] {
            "Влажность",
            "Минимальная влажность",
            "Максимальная влажность",
            "Минимальная температура",
            "Максимальная температура",
            "Время (часы - минуты)",
            "Дата (число - месяц)"});
            this.comboBoxViewInModeT.Location = new System.Drawing.Point(163, 32);
            this.comboBoxViewInModeT.Name = "comboBoxViewInModeT";
            this.comboBoxViewInModeT.Size = new System.Drawing.Size(167, 21);
            this.comboBoxViewInModeT.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Содержимое нижнего поля:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Содержимое верхнего поля:";
            // 
            // tabPageViewTime
            // 
            tabPageViewTime.Controls.Add(this.textBox3);
            tabPageViewTime.Controls.Add(this.comboBoxViewInModeTime);
            tabPageViewTime.Controls.Add(this.label1);
            tabPageViewTime.Controls.Add(this.label2);
            tabPageViewTime.Location = new System.Drawing.Point(4, 22);
            tabPageViewTime.Name = "tabPageViewTime";
            tabPageViewTime.Padding = new System.Windows.Forms.Padding(3);
            tabPageViewTime.Size = new System.Drawing.Size(336, 73);
            tabPageViewTime.TabIndex = 2;
            tabPageViewTime.Text = "Время";
            tabPageViewTime.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(163, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(167, 20);
            this.textBox3.TabIndex = 14;
            this.textBox3.Text = "Время";
            // 
            // comboBoxViewInModeTime
            // 
            this.comboBoxViewInModeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewInModeTime.FormattingEnabled = true;
            this.comboBoxViewInModeTime.Items.AddRange(new object[] {
            "Дата (число - месяц)",
            "Год",
            "Влажность",
            "Температура",
            "Минимальная температура",
            "Максимальная температура",
            "Минимальная влажность",
            "Максимальная влажность"});
            this.comboBoxViewInModeTime.Location = new System.Drawing.Point(163, 32);
            this.comboBoxViewInModeTime.Name = "comboBoxViewInModeTime";
            this.comboBoxViewInModeTime.Size = new System.Drawing.Size(167, 21);
            this.comboBoxViewInModeTime.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Содержимое нижнего поля:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Содержимое верхнего поля:";
            // 
            // panelUp
            // 
            panelUp.Controls.Add(this.buttonReloadOPtion);
            panelUp.Controls.Add(this.buttonSave);
            panelUp.Controls.Add(this.groupBoxSupplyDisplay);
            panelUp.Controls.Add(this.groupBoxOptionVisual);
            panelUp.Dock = System.Windows.Forms.DockStyle.Fill;
            panelUp.Location = new System.Drawing.Point(3, 16);
            panelUp.Name = "panelUp";
            panelUp.Size = new System.Drawing.Size(350, 305);
            panelUp.TabIndex = 2;
            // 
            // buttonReloadOPtion
            // 
            this.buttonReloadOPtion.Location = new System.Drawing.Point(41, 242);
            this.buttonReloadOPtion.Name = "buttonReloadOPtion";
            this.buttonReloadOPtion.Size = new System.Drawing.Size(75, 23);
            this.buttonReloadOPtion.TabIndex = 3;
            this.buttonReloadOPtion.Text = "Считать";
            this.buttonReloadOPtion.UseVisualStyleBackColor = true;
            this.buttonReloadOPtion.Click += new System.EventHandler(this.buttonReloadOPtion_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(122, 242);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxSupplyDisplay
            // 
            this.groupBoxSupplyDisplay.Controls.Add(this.textBoxTimeInOff);
            this.groupBoxSupplyDisplay.Controls.Add(this.textBoxTimeOn);
            this.groupBoxSupplyDisplay.Controls.Add(this.textBoxTimeOff);
            this.groupBoxSupplyDisplay.Controls.Add(this.labelToTime);
            this.groupBoxSupplyDisplay.Controls.Add(this.labelWorkFromTo);
            this.groupBoxSupplyDisplay.Controls.Add(this.labelTimeWorkT);
            this.groupBoxSupplyDisplay.Controls.Add(this.comboBoxModeDisplay);
            this.groupBoxSupplyDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSupplyDisplay.Enabled = false;
            this.groupBoxSupplyDisplay.Location = new System.Drawing.Point(0, 118);
            this.groupBoxSupplyDisplay.Name = "groupBoxSupplyDisplay";
            this.groupBoxSupplyDisplay.Size = new System.Drawing.Size(350, 118);
            this.groupBoxSupplyDisplay.TabIndex = 1;
            this.groupBoxSupplyDisplay.TabStop = false;
            this.groupBoxSupplyDisplay.Text = "Управление питанием дисплея";
            // 
            // textBoxTimeInOff
            // 
            this.textBoxTimeInOff.Enabled = false;
            this.textBoxTimeInOff.Location = new System.Drawing.Point(236, 44);
            this.textBoxTimeInOff.Name = "textBoxTimeInOff";
            this.textBoxTimeInOff.Size = new System.Drawing.Size(101, 20);
            this.textBoxTimeInOff.TabIndex = 11;
            // 
            // textBoxTimeOn
            // 
            this.textBoxTimeOn.Enabled = false;
            this.textBoxTimeOn.Location = new System.Drawing.Point(236, 68);
            this.textBoxTimeOn.Name = "textBoxTimeOn";
            this.textBoxTimeOn.Size = new System.Drawing.Size(101, 20);
            this.textBoxTimeOn.TabIndex = 10;
            // 
            // textBoxTimeOff
            // 
            this.textBoxTimeOff.Enabled = false;
            this.textBoxTimeOff.Location = new System.Drawing.Point(236, 92);
            this.textBoxTimeOff.Name = "textBoxTimeOff";
            this.textBoxTimeOff.Size = new System.Drawing.Size(101, 20);
            this.textBoxTimeOff.TabIndex = 9;
            // 
            // labelToTime
            // 
            this.labelToTime.AutoSize = true;
            this.labelToTime.Location = new System.Drawing.Point(172, 95);
            this.labelToTime.Name = "labelToTime";
            this.labelToTime.Size = new System.Drawing.Size(60, 13);
            this.labelToTime.TabIndex = 8;
            this.labelToTime.Text = "до (чч:мм):";
            // 
            // labelWorkFromTo
            // 
            this.labelWorkFromTo.AutoSize = true;
            this.labelWorkFromTo.Location = new System.Drawing.Point(131, 71);
            this.labelWorkFromTo.Name = "labelWorkFromTo";
            this.labelWorkFromTo.Size = new System.Drawing.Size(101, 13);
            this.labelWorkFromTo.TabIndex = 4;
            this.labelWorkFromTo.Text = "Включен с (чч:мм):";
            // 
            // labelTimeWorkT
            // 
            this.labelTimeWorkT.AutoSize = true;
            this.labelTimeWorkT.Location = new System.Drawing.Point(90, 47);
            this.labelTimeWorkT.Name = "labelTimeWorkT";
            this.labelTimeWorkT.Size = new System.Drawing.Size(142, 13);
            this.labelTimeWorkT.TabIndex = 2;
            this.labelTimeWorkT.Text = "Отключение через (чч:мм):";
            // 
            // comboBoxModeDisplay
            // 
            this.comboBoxModeDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeDisplay.FormattingEnabled = true;
            this.comboBoxModeDisplay.Items.AddRange(new object[] {
            "Дисплей выключается через заданное время  ",
            "Дисплей никогда не выключается",
            "Дисплей включается и выключается в заданное время"});
            this.comboBoxModeDisplay.Location = new System.Drawing.Point(16, 19);
            this.comboBoxModeDisplay.Name = "comboBoxModeDisplay";
            this.comboBoxModeDisplay.Size = new System.Drawing.Size(321, 21);
            this.comboBoxModeDisplay.TabIndex = 0;
            this.comboBoxModeDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBoxModeDisplay_SelectedIndexChanged);
            // 
            // groupBoxOptionVisual
            // 
            this.groupBoxOptionVisual.Controls.Add(tabControlViewInModeM);
            this.groupBoxOptionVisual.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOptionVisual.Enabled = false;
            this.groupBoxOptionVisual.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOptionVisual.Name = "groupBoxOptionVisual";
            this.groupBoxOptionVisual.Size = new System.Drawing.Size(350, 118);
            this.groupBoxOptionVisual.TabIndex = 0;
            this.groupBoxOptionVisual.TabStop = false;
            this.groupBoxOptionVisual.Text = "Режимы отображение информации на дисплее";
            // 
            // groupBoxAutoRedraw
            // 
            groupBoxAutoRedraw.Controls.Add(labelPeriodRefresh);
            groupBoxAutoRedraw.Controls.Add(this.comboBoxTimerRefresh);
            groupBoxAutoRedraw.Dock = System.Windows.Forms.DockStyle.Top;
            groupBoxAutoRedraw.Location = new System.Drawing.Point(0, 0);
            groupBoxAutoRedraw.Name = "groupBoxAutoRedraw";
            groupBoxAutoRedraw.Size = new System.Drawing.Size(169, 65);
            groupBoxAutoRedraw.TabIndex = 1;
            groupBoxAutoRedraw.TabStop = false;
            groupBoxAutoRedraw.Text = "Режим считывания";
            // 
            // labelPeriodRefresh
            // 
            labelPeriodRefresh.AutoSize = true;
            labelPeriodRefresh.Location = new System.Drawing.Point(4, 14);
            labelPeriodRefresh.Name = "labelPeriodRefresh";
            labelPeriodRefresh.Size = new System.Drawing.Size(138, 13);
            labelPeriodRefresh.TabIndex = 1;
            labelPeriodRefresh.Text = "Период обновления (сек):";
            // 
            // comboBoxTimerRefresh
            // 
            this.comboBoxTimerRefresh.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "45",
            "60",
            "90",
            "120",
            "180",
            "300"});
            this.comboBoxTimerRefresh.Location = new System.Drawing.Point(7, 30);
            this.comboBoxTimerRefresh.Name = "comboBoxTimerRefresh";
            this.comboBoxTimerRefresh.Size = new System.Drawing.Size(135, 21);
            this.comboBoxTimerRefresh.TabIndex = 0;
            this.comboBoxTimerRefresh.TextChanged += new System.EventHandler(this.comboBoxTimerRefresh_SelectionChangeCommitted);
            // 
            // toolStripStatusLabelNone1
            // 
            toolStripStatusLabelNone1.Name = "toolStripStatusLabelNone1";
            toolStripStatusLabelNone1.Size = new System.Drawing.Size(10, 17);
            toolStripStatusLabelNone1.Text = "|";
            // 
            // toolStripForParams
            // 
            toolStripForParams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReload,
            this.toolStripButtonReloadAll});
            toolStripForParams.Location = new System.Drawing.Point(3, 3);
            toolStripForParams.Name = "toolStripForParams";
            toolStripForParams.Size = new System.Drawing.Size(647, 25);
            toolStripForParams.TabIndex = 3;
            toolStripForParams.Text = "Считать параметры с установленными галочками обновления";
            // 
            // toolStripButtonReload
            // 
            this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReload.Image = global::IVT.Properties.Resources.reload_2;
            this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReload.Name = "toolStripButtonReload";
            this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReload.Text = "Загрузить данные отмеченных параметров";
            this.toolStripButtonReload.Click += new System.EventHandler(this.toolStripButtonReload_Click);
            // 
            // toolStripButtonReloadAll
            // 
            this.toolStripButtonReloadAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReloadAll.Image = global::IVT.Properties.Resources.reload3;
            this.toolStripButtonReloadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReloadAll.Name = "toolStripButtonReloadAll";
            this.toolStripButtonReloadAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReloadAll.Text = "Загрузить данные всех парамтров";
            this.toolStripButtonReloadAll.Click += new System.EventHandler(this.toolStripButtonReloadAll_Click);
            // 
            // labelOPptionNetaddr
            // 
            labelOPptionNetaddr.AutoSize = true;
            labelOPptionNetaddr.Location = new System.Drawing.Point(10, 16);
            labelOPptionNetaddr.Name = "labelOPptionNetaddr";
            labelOPptionNetaddr.Size = new System.Drawing.Size(133, 13);
            labelOPptionNetaddr.TabIndex = 5;
            labelOPptionNetaddr.Text = "Сетевой идентификатор:";
            // 
            // panelFirstTabParams
            // 
            panelFirstTabParams.Controls.Add(this.groupBoxSaveMesureInFile);
            panelFirstTabParams.Controls.Add(groupBoxAutoRedraw);
            panelFirstTabParams.Dock = System.Windows.Forms.DockStyle.Left;
            panelFirstTabParams.Location = new System.Drawing.Point(3, 28);
            panelFirstTabParams.Name = "panelFirstTabParams";
            panelFirstTabParams.Size = new System.Drawing.Size(169, 299);
            panelFirstTabParams.TabIndex = 4;
            // 
            // groupBoxSaveMesureInFile
            // 
            this.groupBoxSaveMesureInFile.Controls.Add(this.panelOptionsSaveToFile);
            this.groupBoxSaveMesureInFile.Controls.Add(this.checkBoxSaveInFile);
            this.groupBoxSaveMesureInFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSaveMesureInFile.Location = new System.Drawing.Point(0, 65);
            this.groupBoxSaveMesureInFile.Name = "groupBoxSaveMesureInFile";
            this.groupBoxSaveMesureInFile.Size = new System.Drawing.Size(169, 234);
            this.groupBoxSaveMesureInFile.TabIndex = 2;
            this.groupBoxSaveMesureInFile.TabStop = false;
            this.groupBoxSaveMesureInFile.Text = "Сохранение в файл";
            // 
            // panelOptionsSaveToFile
            // 
            this.panelOptionsSaveToFile.Controls.Add(this.textBoxCatalogDinamicFile);
            this.panelOptionsSaveToFile.Controls.Add(this.radioButtonFixedFileName);
            this.panelOptionsSaveToFile.Controls.Add(this.textBoxNameFixedFile);
            this.panelOptionsSaveToFile.Controls.Add(this.buttonSelectCatalogFileDinamicName);
            this.panelOptionsSaveToFile.Controls.Add(this.buttonSeletctNameFixedFile);
            this.panelOptionsSaveToFile.Controls.Add(this.radioButtonDinamicName);
            this.panelOptionsSaveToFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOptionsSaveToFile.Enabled = false;
            this.panelOptionsSaveToFile.Location = new System.Drawing.Point(3, 47);
            this.panelOptionsSaveToFile.Name = "panelOptionsSaveToFile";
            this.panelOptionsSaveToFile.Size = new System.Drawing.Size(163, 184);
            this.panelOptionsSaveToFile.TabIndex = 9;
            // 
            // textBoxCatalogDinamicFile
            // 
            this.textBoxCatalogDinamicFile.Location = new System.Drawing.Point(3, 33);
            this.textBoxCatalogDinamicFile.Name = "textBoxCatalogDinamicFile";
            this.textBoxCatalogDinamicFile.Size = new System.Drawing.Size(116, 20);
            this.textBoxCatalogDinamicFile.TabIndex = 5;
            this.textBoxCatalogDinamicFile.Text = "\\SaveData\\";
            // 
            // radioButtonFixedFileName
            // 
            this.radioButtonFixedFileName.AutoSize = true;
            this.radioButtonFixedFileName.Location = new System.Drawing.Point(4, 59);
            this.radioButtonFixedFileName.Name = "radioButtonFixedFileName";
            this.radioButtonFixedFileName.Size = new System.Drawing.Size(139, 17);
            this.radioButtonFixedFileName.TabIndex = 1;
            this.radioButtonFixedFileName.Text = "Фиксированный файл";
            this.radioButtonFixedFileName.UseVisualStyleBackColor = true;
            this.radioButtonFixedFileName.CheckedChanged += new System.EventHandler(this.radioButtonFixedFileName_CheckedChanged);
            // 
            // textBoxNameFixedFile
            // 
            this.textBoxNameFixedFile.Enabled = false;
            this.textBoxNameFixedFile.Location = new System.Drawing.Point(3, 82);
            this.textBoxNameFixedFile.Name = "textBoxNameFixedFile";
            this.textBoxNameFixedFile.Size = new System.Drawing.Size(116, 20);
            this.textBoxNameFixedFile.TabIndex = 2;
            this.textBoxNameFixedFile.Text = "file.log";
            // 
            // buttonSelectCatalogFileDinamicName
            // 
            this.buttonSelectCatalogFileDinamicName.Location = new System.Drawing.Point(120, 33);
            this.buttonSelectCatalogFileDinamicName.Name = "buttonSelectCatalogFileDinamicName";
            this.buttonSelectCatalogFileDinamicName.Size = new System.Drawing.Size(27, 20);
            this.buttonSelectCatalogFileDinamicName.TabIndex = 6;
            this.buttonSelectCatalogFileDinamicName.Text = "...";
            this.toolTipHelp.SetToolTip(this.buttonSelectCatalogFileDinamicName, "Выбрать католог для сохранения данных");
            this.buttonSelectCatalogFileDinamicName.UseVisualStyleBackColor = true;
            this.buttonSelectCatalogFileDinamicName.Click += new System.EventHandler(this.buttonSelectCatalogFileDinamicName_Click);
            // 
            // buttonSeletctNameFixedFile
            // 
            this.buttonSeletctNameFixedFile.Enabled = false;
            this.buttonSeletctNameFixedFile.Location = new System.Drawing.Point(120, 81);
            this.buttonSeletctNameFixedFile.Name = "buttonSeletctNameFixedFile";
            this.buttonSeletctNameFixedFile.Size = new System.Drawing.Size(27, 20);
            this.buttonSeletctNameFixedFile.TabIndex = 3;
            this.buttonSeletctNameFixedFile.Text = "...";
            this.toolTipHelp.SetToolTip(this.buttonSeletctNameFixedFile, "Выбрать файл для записи   данных архива");
            this.buttonSeletctNameFixedFile.UseVisualStyleBackColor = true;
            this.buttonSeletctNameFixedFile.Click += new System.EventHandler(this.buttonSeletctNameFixedFile_Click);
            // 
            // radioButtonDinamicName
            // 
            this.radioButtonDinamicName.AutoSize = true;
            this.radioButtonDinamicName.Checked = true;
            this.radioButtonDinamicName.Location = new System.Drawing.Point(4, 10);
            this.radioButtonDinamicName.Name = "radioButtonDinamicName";
            this.radioButtonDinamicName.Size = new System.Drawing.Size(146, 17);
            this.radioButtonDinamicName.TabIndex = 4;
            this.radioButtonDinamicName.TabStop = true;
            this.radioButtonDinamicName.Text = "Имя из даты и времени";
            this.radioButtonDinamicName.UseVisualStyleBackColor = true;
            this.radioButtonDinamicName.CheckedChanged += new System.EventHandler(this.radioButtonDinamicName_CheckedChanged);
            // 
            // checkBoxSaveInFile
            // 
            this.checkBoxSaveInFile.AutoSize = true;
            this.checkBoxSaveInFile.Location = new System.Drawing.Point(10, 19);
            this.checkBoxSaveInFile.Name = "checkBoxSaveInFile";
            this.checkBoxSaveInFile.Size = new System.Drawing.Size(117, 17);
            this.checkBoxSaveInFile.TabIndex = 0;
            this.checkBoxSaveInFile.Text = "Сохранять в файл";
            this.checkBoxSaveInFile.UseVisualStyleBackColor = true;
            this.checkBoxSaveInFile.CheckedChanged += new System.EventHandler(this.checkBoxSaveInFile_CheckedChanged);
            // 
            // tabControlDevices
            // 
            this.tabControlDevices.Controls.Add(this.tabPageDataMesure);
            this.tabControlDevices.Controls.Add(this.tabPageGraphic);
            this.tabControlDevices.Controls.Add(this.tabPageControl);
            this.tabControlDevices.Controls.Add(this.tabPageArchiv);
            this.tabControlDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDevices.Location = new System.Drawing.Point(0, 0);
            this.tabControlDevices.Name = "tabControlDevices";
            this.tabControlDevices.SelectedIndex = 0;
            this.tabControlDevices.Size = new System.Drawing.Size(661, 356);
            this.tabControlDevices.TabIndex = 3;
            // 
            // tabPageDataMesure
            // 
            this.tabPageDataMesure.Controls.Add(this.groupBoxStatisticAndData);
            this.tabPageDataMesure.Controls.Add(panelFirstTabParams);
            this.tabPageDataMesure.Controls.Add(toolStripForParams);
            this.tabPageDataMesure.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataMesure.Name = "tabPageDataMesure";
            this.tabPageDataMesure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataMesure.Size = new System.Drawing.Size(653, 330);
            this.tabPageDataMesure.TabIndex = 0;
            this.tabPageDataMesure.Text = "Даннные измерений и статистика";
            this.tabPageDataMesure.UseVisualStyleBackColor = true;
            // 
            // groupBoxStatisticAndData
            // 
            this.groupBoxStatisticAndData.Controls.Add(this.dataGridViewParams);
            this.groupBoxStatisticAndData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStatisticAndData.Location = new System.Drawing.Point(172, 28);
            this.groupBoxStatisticAndData.Name = "groupBoxStatisticAndData";
            this.groupBoxStatisticAndData.Size = new System.Drawing.Size(478, 299);
            this.groupBoxStatisticAndData.TabIndex = 2;
            this.groupBoxStatisticAndData.TabStop = false;
            this.groupBoxStatisticAndData.Text = "Данные измерения и статистика";
            // 
            // dataGridViewParams
            // 
            this.dataGridViewParams.AllowUserToAddRows = false;
            this.dataGridViewParams.AllowUserToDeleteRows = false;
            this.dataGridViewParams.AllowUserToResizeRows = false;
            this.dataGridViewParams.AutoGenerateColumns = false;
            this.dataGridViewParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.наименованиеDataGridViewTextBoxColumn,
            this.обновлятьDataGridViewCheckBoxColumn,
            this.данныеDataGridViewTextBoxColumn});
            this.dataGridViewParams.DataSource = this.параметрыBindingSource;
            this.dataGridViewParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewParams.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewParams.Name = "dataGridViewParams";
            this.dataGridViewParams.RowHeadersVisible = false;
            this.dataGridViewParams.Size = new System.Drawing.Size(472, 280);
            this.dataGridViewParams.TabIndex = 10;
            this.dataGridViewParams.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParams_CellBeginEdit);
            // 
            // наименованиеDataGridViewTextBoxColumn
            // 
            this.наименованиеDataGridViewTextBoxColumn.DataPropertyName = "Наименование";
            this.наименованиеDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.наименованиеDataGridViewTextBoxColumn.Name = "наименованиеDataGridViewTextBoxColumn";
            // 
            // обновлятьDataGridViewCheckBoxColumn
            // 
            this.обновлятьDataGridViewCheckBoxColumn.DataPropertyName = "Обновлять";
            this.обновлятьDataGridViewCheckBoxColumn.HeaderText = "Обновлять";
            this.обновлятьDataGridViewCheckBoxColumn.Name = "обновлятьDataGridViewCheckBoxColumn";
            // 
            // данныеDataGridViewTextBoxColumn
            // 
            this.данныеDataGridViewTextBoxColumn.DataPropertyName = "Данные";
            this.данныеDataGridViewTextBoxColumn.HeaderText = "Данные";
            this.данныеDataGridViewTextBoxColumn.Name = "данныеDataGridViewTextBoxColumn";
            // 
            // параметрыBindingSource
            // 
            this.параметрыBindingSource.DataMember = "Параметры";
            this.параметрыBindingSource.DataSource = this.dataSetParamView;
            this.параметрыBindingSource.CurrentItemChanged += new System.EventHandler(this.параметрыBindingSource_CurrentItemChanged);
            // Mono raises CurrentItemChanged only when the position moves; a changed row comes as ListChanged.
            this.параметрыBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.параметрыBindingSource_CurrentItemChanged);
            // 
            // dataSetParamView
            // 
            this.dataSetParamView.DataSetName = "DataSetParamView";
            this.dataSetParamView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPageGraphic
            // 
            this.tabPageGraphic.Controls.Add(this.graphicControlViewDataGraphic);
            this.tabPageGraphic.Controls.Add(this.groupBoxToMain);
            this.tabPageGraphic.Location = new System.Drawing.Point(4, 22);
            this.tabPageGraphic.Name = "tabPageGraphic";
            this.tabPageGraphic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGraphic.Size = new System.Drawing.Size(653, 330);
            this.tabPageGraphic.TabIndex = 1;
            this.tabPageGraphic.Text = "График";
            this.tabPageGraphic.UseVisualStyleBackColor = true;
            // 
            // graphicControlViewDataGraphic
            // 
            this.graphicControlViewDataGraphic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicControlViewDataGraphic.Location = new System.Drawing.Point(3, 3);
            this.graphicControlViewDataGraphic.Name = "graphicControlViewDataGraphic";
            this.graphicControlViewDataGraphic.Size = new System.Drawing.Size(558, 324);
            this.graphicControlViewDataGraphic.TabIndex = 0;
            // 
            // groupBoxToMain
            // 
            this.groupBoxToMain.Controls.Add(this.checkedListBoxMainGraph);
            this.groupBoxToMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxToMain.Location = new System.Drawing.Point(561, 3);
            this.groupBoxToMain.Name = "groupBoxToMain";
            this.groupBoxToMain.Size = new System.Drawing.Size(89, 324);
            this.groupBoxToMain.TabIndex = 1;
            this.groupBoxToMain.TabStop = false;
            this.groupBoxToMain.Text = "В общий";
            this.toolTipHelp.SetToolTip(this.groupBoxToMain, "Установите галочки напротив тех характеристик которые вы бы хотели увидеть на общ" +
        "ем граффике");
            // 
            // checkedListBoxMainGraph
            // 
            this.checkedListBoxMainGraph.CheckOnClick = true;
            this.checkedListBoxMainGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxMainGraph.FormattingEnabled = true;
            this.checkedListBoxMainGraph.Location = new System.Drawing.Point(3, 16);
            this.checkedListBoxMainGraph.Name = "checkedListBoxMainGraph";
            this.checkedListBoxMainGraph.Size = new System.Drawing.Size(83, 305);
            this.checkedListBoxMainGraph.TabIndex = 0;
            this.toolTipHelp.SetToolTip(this.checkedListBoxMainGraph, "Установите галочки напротив тех характеристик которые вы бы хотели увидеть на общ" +
        "ем граффике");
            // 
            // tabPageControl
            // 
            this.tabPageControl.Controls.Add(this.groupBoxOptionArchive);
            this.tabPageControl.Controls.Add(this.groupBoxOptionNet);
            this.tabPageControl.Controls.Add(this.groupBoxoptionView);
            this.tabPageControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageControl.Name = "tabPageControl";
            this.tabPageControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControl.Size = new System.Drawing.Size(653, 330);
            this.tabPageControl.TabIndex = 2;
            this.tabPageControl.Text = "Настройка";
            this.tabPageControl.UseVisualStyleBackColor = true;
            // 
            // groupBoxOptionArchive
            // 
            this.groupBoxOptionArchive.Controls.Add(this.panelPeriodWriteArhcive);
            this.groupBoxOptionArchive.Controls.Add(this.buttonWriteArchiveOption);
            this.groupBoxOptionArchive.Controls.Add(this.buttonReadArchiveOption);
            this.groupBoxOptionArchive.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOptionArchive.Location = new System.Drawing.Point(359, 130);
            this.groupBoxOptionArchive.Name = "groupBoxOptionArchive";
            this.groupBoxOptionArchive.Size = new System.Drawing.Size(291, 145);
            this.groupBoxOptionArchive.TabIndex = 6;
            this.groupBoxOptionArchive.TabStop = false;
            this.groupBoxOptionArchive.Text = "Настройки архива";
            // 
            // panelPeriodWriteArhcive
            // 
            this.panelPeriodWriteArhcive.Controls.Add(this.labelOptionPeriodWriteArchive);
            this.panelPeriodWriteArhcive.Controls.Add(this.textBoxPeriodWritingInArchive);
            this.panelPeriodWriteArhcive.Controls.Add(this.radioButtonWriteDataToEnd);
            this.panelPeriodWriteArhcive.Controls.Add(this.radioButtonWriteArchiveCicle);
            this.panelPeriodWriteArhcive.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPeriodWriteArhcive.Enabled = false;
            this.panelPeriodWriteArhcive.Location = new System.Drawing.Point(3, 16);
            this.panelPeriodWriteArhcive.Name = "panelPeriodWriteArhcive";
            this.panelPeriodWriteArhcive.Size = new System.Drawing.Size(285, 75);
            this.panelPeriodWriteArhcive.TabIndex = 12;
            // 
            // labelOptionPeriodWriteArchive
            // 
            this.labelOptionPeriodWriteArchive.AutoSize = true;
            this.labelOptionPeriodWriteArchive.Location = new System.Drawing.Point(13, 14);
            this.labelOptionPeriodWriteArchive.Name = "labelOptionPeriodWriteArchive";
            this.labelOptionPeriodWriteArchive.Size = new System.Drawing.Size(181, 13);
            this.labelOptionPeriodWriteArchive.TabIndex = 0;
            this.labelOptionPeriodWriteArchive.Text = "Период записи в архив (чч:мм:cc):";
            // 
            // textBoxPeriodWritingInArchive
            // 
            this.textBoxPeriodWritingInArchive.Location = new System.Drawing.Point(200, 11);
            this.textBoxPeriodWritingInArchive.Name = "textBoxPeriodWritingInArchive";
            this.textBoxPeriodWritingInArchive.Size = new System.Drawing.Size(82, 20);
            this.textBoxPeriodWritingInArchive.TabIndex = 11;
            // 
            // radioButtonWriteDataToEnd
            // 
            this.radioButtonWriteDataToEnd.AutoSize = true;
            this.radioButtonWriteDataToEnd.Location = new System.Drawing.Point(15, 56);
            this.radioButtonWriteDataToEnd.Name = "radioButtonWriteDataToEnd";
            this.radioButtonWriteDataToEnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonWriteDataToEnd.Size = new System.Drawing.Size(150, 17);
            this.radioButtonWriteDataToEnd.TabIndex = 2;
            this.radioButtonWriteDataToEnd.TabStop = true;
            this.radioButtonWriteDataToEnd.Text = "Запись данных до конца";
            this.radioButtonWriteDataToEnd.UseVisualStyleBackColor = true;
            // 
            // radioButtonWriteArchiveCicle
            // 
            this.radioButtonWriteArchiveCicle.AutoSize = true;
            this.radioButtonWriteArchiveCicle.Location = new System.Drawing.Point(16, 37);
            this.radioButtonWriteArchiveCicle.Name = "radioButtonWriteArchiveCicle";
            this.radioButtonWriteArchiveCicle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonWriteArchiveCicle.Size = new System.Drawing.Size(149, 17);
            this.radioButtonWriteArchiveCicle.TabIndex = 3;
            this.radioButtonWriteArchiveCicle.TabStop = true;
            this.radioButtonWriteArchiveCicle.Text = "Запись данных по циклу";
            this.radioButtonWriteArchiveCicle.UseVisualStyleBackColor = true;
            // 
            // buttonWriteArchiveOption
            // 
            this.buttonWriteArchiveOption.Enabled = false;
            this.buttonWriteArchiveOption.Location = new System.Drawing.Point(87, 98);
            this.buttonWriteArchiveOption.Name = "buttonWriteArchiveOption";
            this.buttonWriteArchiveOption.Size = new System.Drawing.Size(75, 23);
            this.buttonWriteArchiveOption.TabIndex = 6;
            this.buttonWriteArchiveOption.Text = "Записать";
            this.buttonWriteArchiveOption.UseVisualStyleBackColor = true;
            this.buttonWriteArchiveOption.Click += new System.EventHandler(this.buttonWriteArchiveOption_Click);
            // 
            // buttonReadArchiveOption
            // 
            this.buttonReadArchiveOption.Location = new System.Drawing.Point(6, 98);
            this.buttonReadArchiveOption.Name = "buttonReadArchiveOption";
            this.buttonReadArchiveOption.Size = new System.Drawing.Size(75, 23);
            this.buttonReadArchiveOption.TabIndex = 5;
            this.buttonReadArchiveOption.Text = "Считать";
            this.buttonReadArchiveOption.UseVisualStyleBackColor = true;
            this.buttonReadArchiveOption.Click += new System.EventHandler(this.buttonReadArchiveOption_Click);
            // 
            // groupBoxOptionNet
            // 
            this.groupBoxOptionNet.Controls.Add(this.panelChangeNeTID);
            this.groupBoxOptionNet.Controls.Add(this.buttonSetNetAddr);
            this.groupBoxOptionNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOptionNet.Location = new System.Drawing.Point(359, 3);
            this.groupBoxOptionNet.Name = "groupBoxOptionNet";
            this.groupBoxOptionNet.Size = new System.Drawing.Size(291, 127);
            this.groupBoxOptionNet.TabIndex = 5;
            this.groupBoxOptionNet.TabStop = false;
            this.groupBoxOptionNet.Text = "Сеть";
            // 
            // panelChangeNeTID
            // 
            this.panelChangeNeTID.Controls.Add(labelOPptionNetaddr);
            this.panelChangeNeTID.Controls.Add(this.checkBoxChangeRouter);
            this.panelChangeNeTID.Controls.Add(this.numericUpDownNetAddr);
            this.panelChangeNeTID.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChangeNeTID.Location = new System.Drawing.Point(3, 16);
            this.panelChangeNeTID.Name = "panelChangeNeTID";
            this.panelChangeNeTID.Size = new System.Drawing.Size(285, 64);
            this.panelChangeNeTID.TabIndex = 8;
            // 
            // checkBoxChangeRouter
            // 
            this.checkBoxChangeRouter.AutoSize = true;
            this.checkBoxChangeRouter.Enabled = false;
            this.checkBoxChangeRouter.Location = new System.Drawing.Point(13, 40);
            this.checkBoxChangeRouter.Name = "checkBoxChangeRouter";
            this.checkBoxChangeRouter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxChangeRouter.Size = new System.Drawing.Size(218, 17);
            this.checkBoxChangeRouter.TabIndex = 7;
            this.checkBoxChangeRouter.Text = "Разрешить смену ID концентратора   ";
            this.checkBoxChangeRouter.UseVisualStyleBackColor = true;
            // 
            // numericUpDownNetAddr
            // 
            this.numericUpDownNetAddr.Location = new System.Drawing.Point(149, 14);
            this.numericUpDownNetAddr.Name = "numericUpDownNetAddr";
            this.numericUpDownNetAddr.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownNetAddr.TabIndex = 4;
            this.numericUpDownNetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetNetAddr
            // 
            this.buttonSetNetAddr.Location = new System.Drawing.Point(188, 89);
            this.buttonSetNetAddr.Name = "buttonSetNetAddr";
            this.buttonSetNetAddr.Size = new System.Drawing.Size(75, 23);
            this.buttonSetNetAddr.TabIndex = 6;
            this.buttonSetNetAddr.Text = "Сменить";
            this.buttonSetNetAddr.UseVisualStyleBackColor = true;
            this.buttonSetNetAddr.Click += new System.EventHandler(this.buttonSetNetAddr_Click);
            // 
            // groupBoxoptionView
            // 
            this.groupBoxoptionView.Controls.Add(panelUp);
            this.groupBoxoptionView.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxoptionView.Location = new System.Drawing.Point(3, 3);
            this.groupBoxoptionView.Name = "groupBoxoptionView";
            this.groupBoxoptionView.Size = new System.Drawing.Size(356, 324);
            this.groupBoxoptionView.TabIndex = 3;
            this.groupBoxoptionView.TabStop = false;
            // 
            // tabPageArchiv
            // 
            this.tabPageArchiv.Controls.Add(this.splitContainerArchive);
            this.tabPageArchiv.Controls.Add(this.statusStrip);
            this.tabPageArchiv.Location = new System.Drawing.Point(4, 22);
            this.tabPageArchiv.Name = "tabPageArchiv";
            this.tabPageArchiv.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArchiv.Size = new System.Drawing.Size(653, 330);
            this.tabPageArchiv.TabIndex = 3;
            this.tabPageArchiv.Text = "Архив";
            this.tabPageArchiv.UseVisualStyleBackColor = true;
            // 
            // splitContainerArchive
            // 
            this.splitContainerArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerArchive.Location = new System.Drawing.Point(3, 3);
            this.splitContainerArchive.Name = "splitContainerArchive";
            // 
            // splitContainerArchive.Panel1
            // 
            this.splitContainerArchive.Panel1.Controls.Add(this.dataGridViewArchive);
            this.splitContainerArchive.Panel1.Controls.Add(this.toolStripArchive);
            // 
            // splitContainerArchive.Panel2
            // 
            this.splitContainerArchive.Panel2.Controls.Add(this.graphicControlArchive);
            this.splitContainerArchive.Size = new System.Drawing.Size(647, 302);
            this.splitContainerArchive.SplitterDistance = 170;
            this.splitContainerArchive.TabIndex = 0;
            // 
            // dataGridViewArchive
            // 
            this.dataGridViewArchive.AllowUserToAddRows = false;
            this.dataGridViewArchive.AllowUserToDeleteRows = false;
            this.dataGridViewArchive.AllowUserToResizeRows = false;
            this.dataGridViewArchive.AutoGenerateColumns = false;
            this.dataGridViewArchive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewArchive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewArchive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.датаВремяDataGridViewTextBoxColumn,
            this.Влажность,
            this.Температура});
            this.dataGridViewArchive.DataSource = this.dataTableArchivBindingSource;
            this.dataGridViewArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewArchive.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewArchive.Name = "dataGridViewArchive";
            this.dataGridViewArchive.ReadOnly = true;
            this.dataGridViewArchive.RowHeadersVisible = false;
            this.dataGridViewArchive.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dataGridViewArchive.Size = new System.Drawing.Size(170, 277);
            this.dataGridViewArchive.TabIndex = 0;
            // 
            // датаВремяDataGridViewTextBoxColumn
            // 
            this.датаВремяDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.датаВремяDataGridViewTextBoxColumn.DataPropertyName = "ДатаВремя";
            this.датаВремяDataGridViewTextBoxColumn.HeaderText = "Дата время";
            this.датаВремяDataGridViewTextBoxColumn.Name = "датаВремяDataGridViewTextBoxColumn";
            this.датаВремяDataGridViewTextBoxColumn.ReadOnly = true;
            this.датаВремяDataGridViewTextBoxColumn.Width = 93;
            // 
            // Влажность
            // 
            this.Влажность.DataPropertyName = "Влажность";
            dataGridViewCellStyle1.Format = "N1";
            dataGridViewCellStyle1.NullValue = null;
            this.Влажность.DefaultCellStyle = dataGridViewCellStyle1;
            this.Влажность.HeaderText = "Влажность";
            this.Влажность.Name = "Влажность";
            this.Влажность.ReadOnly = true;
            // 
            // Температура
            // 
            this.Температура.DataPropertyName = "Температура";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.Температура.DefaultCellStyle = dataGridViewCellStyle2;
            this.Температура.HeaderText = "Температура";
            this.Температура.Name = "Температура";
            this.Температура.ReadOnly = true;
            // 
            // dataTableArchivBindingSource
            // 
            this.dataTableArchivBindingSource.DataMember = "DataTableArchiv";
            this.dataTableArchivBindingSource.DataSource = this.dataSetArchiveDataSet;
            // 
            // dataSetArchiveDataSet
            // 
            this.dataSetArchiveDataSet.DataSetName = "DataSetArchiveData";
            this.dataSetArchiveDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStripArchive
            // 
            this.toolStripArchive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDownloadDataArchive,
            this.toolStripSeparator1,
            this.toolStripButtonClearArchive,
            this.toolStripButtonSaveCsv,
            this.toolStripButtonSetIndexArchiveToZero});
            this.toolStripArchive.Location = new System.Drawing.Point(0, 0);
            this.toolStripArchive.Name = "toolStripArchive";
            this.toolStripArchive.Size = new System.Drawing.Size(170, 25);
            this.toolStripArchive.TabIndex = 1;
            this.toolStripArchive.Text = "toolStrip1";
            // 
            // toolStripButtonDownloadDataArchive
            // 
            this.toolStripButtonDownloadDataArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadDataArchive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.аварийноеСичтываниеДанныхToolStripMenuItem});
            this.toolStripButtonDownloadDataArchive.Image = global::IVT.Properties.Resources.Down;
            this.toolStripButtonDownloadDataArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadDataArchive.Name = "toolStripButtonDownloadDataArchive";
            this.toolStripButtonDownloadDataArchive.Size = new System.Drawing.Size(32, 22);
            this.toolStripButtonDownloadDataArchive.Text = "Считывание  последних измереных данных";
            this.toolStripButtonDownloadDataArchive.ToolTipText = "Обычное считывание";
            this.toolStripButtonDownloadDataArchive.ButtonClick += new System.EventHandler(this.toolStripButtonDownloadDataArchive_ButtonClick);
            // 
            // аварийноеСичтываниеДанныхToolStripMenuItem
            // 
            this.аварийноеСичтываниеДанныхToolStripMenuItem.Name = "аварийноеСичтываниеДанныхToolStripMenuItem";
            this.аварийноеСичтываниеДанныхToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.аварийноеСичтываниеДанныхToolStripMenuItem.Text = "Считывание всей памяти";
            this.аварийноеСичтываниеДанныхToolStripMenuItem.ToolTipText = "Аварийное сичтывание данных";
            this.аварийноеСичтываниеДанныхToolStripMenuItem.Click += new System.EventHandler(this.аварийноеСичтываниеДанныхToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonClearArchive
            // 
            this.toolStripButtonClearArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearArchive.Image = global::IVT.Properties.Resources.mime;
            this.toolStripButtonClearArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearArchive.Name = "toolStripButtonClearArchive";
            this.toolStripButtonClearArchive.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClearArchive.Text = "Очистить данные сохранений";
            this.toolStripButtonClearArchive.Click += new System.EventHandler(this.toolStripButtonClearArchive_Click);
            // 
            // toolStripButtonSaveCsv
            // 
            this.toolStripButtonSaveCsv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveCsv.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSaveLastToXML,
            this.toolStripMenuItemSaveLastToTxt});
            this.toolStripButtonSaveCsv.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveCsv.Image")));
            this.toolStripButtonSaveCsv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveCsv.Name = "toolStripButtonSaveCsv";
            this.toolStripButtonSaveCsv.Size = new System.Drawing.Size(32, 22);
            this.toolStripButtonSaveCsv.Text = "Экспорт данных";
            this.toolStripButtonSaveCsv.ButtonClick += new System.EventHandler(this.toolStripButtonSaveCsv_Click);
            // 
            // toolStripMenuItemSaveLastToXML
            // 
            this.toolStripMenuItemSaveLastToXML.Name = "toolStripMenuItemSaveLastToXML";
            this.toolStripMenuItemSaveLastToXML.Text = "Экспорт в XML";
            this.toolStripMenuItemSaveLastToXML.Click += new System.EventHandler(this.toolStripMenuItemSaveLastToXML_Click);
            // 
            // toolStripMenuItemSaveLastToTxt
            // 
            this.toolStripMenuItemSaveLastToTxt.Name = "toolStripMenuItemSaveLastToTxt";
            this.toolStripMenuItemSaveLastToTxt.Text = "Экспорт графика в текстовый файл";
            this.toolStripMenuItemSaveLastToTxt.Click += new System.EventHandler(this.toolStripMenuItemSaveLastToTxt_Click);
            // 
            // toolStripButtonSetIndexArchiveToZero
            // 
            this.toolStripButtonSetIndexArchiveToZero.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSetIndexArchiveToZero.Image = global::IVT.Properties.Resources.clear_formatting;
            this.toolStripButtonSetIndexArchiveToZero.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSetIndexArchiveToZero.Name = "toolStripButtonSetIndexArchiveToZero";
            this.toolStripButtonSetIndexArchiveToZero.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSetIndexArchiveToZero.Text = "Сбросить индекс чтения архива на начало";
            this.toolStripButtonSetIndexArchiveToZero.Visible = false;
            this.toolStripButtonSetIndexArchiveToZero.Click += new System.EventHandler(this.toolStripButtonSetIndexArchiveToZero_Click);
            // 
            // graphicControlArchive
            // 
            this.graphicControlArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicControlArchive.Location = new System.Drawing.Point(0, 0);
            this.graphicControlArchive.Name = "graphicControlArchive";
            this.graphicControlArchive.Size = new System.Drawing.Size(473, 302);
            this.graphicControlArchive.TabIndex = 0;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCounMemory,
            this.toolStripProgressBarProcentyBusyMemory,
            toolStripStatusLabelNone1,
            this.toolStripStatusLabelOverflow,
            this.toolStripSplitButtonRefreshInfoArchive});
            this.statusStrip.Location = new System.Drawing.Point(3, 305);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(647, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "Статусная строка";
            // 
            // toolStripStatusLabelCounMemory
            // 
            this.toolStripStatusLabelCounMemory.AutoSize = false;
            this.toolStripStatusLabelCounMemory.AutoToolTip = true;
            this.toolStripStatusLabelCounMemory.Name = "toolStripStatusLabelCounMemory";
            this.toolStripStatusLabelCounMemory.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabelCounMemory.Text = "0/0";
            this.toolStripStatusLabelCounMemory.ToolTipText = "Количество свободной памяти";
            // 
            // toolStripProgressBarProcentyBusyMemory
            // 
            this.toolStripProgressBarProcentyBusyMemory.AutoToolTip = true;
            this.toolStripProgressBarProcentyBusyMemory.Name = "toolStripProgressBarProcentyBusyMemory";
            this.toolStripProgressBarProcentyBusyMemory.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBarProcentyBusyMemory.Step = 1;
            this.toolStripProgressBarProcentyBusyMemory.ToolTipText = "График заполненности памяти";
            // 
            // toolStripStatusLabelOverflow
            // 
            this.toolStripStatusLabelOverflow.Name = "toolStripStatusLabelOverflow";
            this.toolStripStatusLabelOverflow.Size = new System.Drawing.Size(135, 17);
            this.toolStripStatusLabelOverflow.Text = "Переполнения небыло";
            // 
            // toolStripSplitButtonRefreshInfoArchive
            // 
            this.toolStripSplitButtonRefreshInfoArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonRefreshInfoArchive.DropDownButtonWidth = 0;
            this.toolStripSplitButtonRefreshInfoArchive.Image = global::IVT.Properties.Resources.reload_l;
            this.toolStripSplitButtonRefreshInfoArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonRefreshInfoArchive.Name = "toolStripSplitButtonRefreshInfoArchive";
            this.toolStripSplitButtonRefreshInfoArchive.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSplitButtonRefreshInfoArchive.Size = new System.Drawing.Size(21, 20);
            this.toolStripSplitButtonRefreshInfoArchive.Text = "Обновить сведения об архиве";
            this.toolStripSplitButtonRefreshInfoArchive.ToolTipText = "Обновить сведения об архиве";
            this.toolStripSplitButtonRefreshInfoArchive.ButtonClick += new System.EventHandler(this.toolStripSplitButtonRefreshInfoArchive_ButtonClick);
            // 
            // timerRefreshDataDevice
            // 
            this.timerRefreshDataDevice.Tick += new System.EventHandler(this.timerRefreshDataDevice_Tick);
            // 
            // saveFileDialogArchiveToTXTFile
            // 
            this.saveFileDialogArchiveToTXTFile.DefaultExt = "*.txt|Текстовый файл(*.txt)|Все файлы (*.*)";
            // 
            // saveFileDialogArchiveToXMLFile
            // 
            this.saveFileDialogArchiveToXMLFile.DefaultExt = "*.xml|XML файл(*.xml)|Все файлы (*.*)";
            // 
            // saveFileDialogSelcet
            // 
            this.saveFileDialogSelcet.DefaultExt = "txt";
            this.saveFileDialogSelcet.Filter = "Текстовый файл(*.txt)|*.txt|Все файлы (*.*)|*.*";
            // 
            // GUIdevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlDevices);
            this.Name = "GUIdevice";
            this.Size = new System.Drawing.Size(661, 356);
            tabControlViewInModeM.ResumeLayout(false);
            tabPageViewMoistre.ResumeLayout(false);
            tabPageViewMoistre.PerformLayout();
            tabPageTemperatureView.ResumeLayout(false);
            tabPageTemperatureView.PerformLayout();
            tabPageViewTime.ResumeLayout(false);
            tabPageViewTime.PerformLayout();
            panelUp.ResumeLayout(false);
            this.groupBoxSupplyDisplay.ResumeLayout(false);
            this.groupBoxSupplyDisplay.PerformLayout();
            this.groupBoxOptionVisual.ResumeLayout(false);
            groupBoxAutoRedraw.ResumeLayout(false);
            groupBoxAutoRedraw.PerformLayout();
            toolStripForParams.ResumeLayout(false);
            toolStripForParams.PerformLayout();
            panelFirstTabParams.ResumeLayout(false);
            this.groupBoxSaveMesureInFile.ResumeLayout(false);
            this.groupBoxSaveMesureInFile.PerformLayout();
            this.panelOptionsSaveToFile.ResumeLayout(false);
            this.panelOptionsSaveToFile.PerformLayout();
            this.tabControlDevices.ResumeLayout(false);
            this.tabPageDataMesure.ResumeLayout(false);
            this.tabPageDataMesure.PerformLayout();
            this.groupBoxStatisticAndData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.параметрыBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetParamView)).EndInit();
            this.tabPageGraphic.ResumeLayout(false);
            this.groupBoxToMain.ResumeLayout(false);
            this.tabPageControl.ResumeLayout(false);
            this.groupBoxOptionArchive.ResumeLayout(false);
            this.panelPeriodWriteArhcive.ResumeLayout(false);
            this.panelPeriodWriteArhcive.PerformLayout();
            this.groupBoxOptionNet.ResumeLayout(false);
            this.panelChangeNeTID.ResumeLayout(false);
            this.panelChangeNeTID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetAddr)).EndInit();
            this.groupBoxoptionView.ResumeLayout(false);
            this.tabPageArchiv.ResumeLayout(false);
            this.tabPageArchiv.PerformLayout();
            this.splitContainerArchive.Panel1.ResumeLayout(false);
            this.splitContainerArchive.Panel1.PerformLayout();
            this.splitContainerArchive.Panel2.ResumeLayout(false);
            this.splitContainerArchive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableArchivBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetArchiveDataSet)).EndInit();
            this.toolStripArchive.ResumeLayout(false);
            this.toolStripArchive.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDevices;
        private System.Windows.Forms.TabPage tabPageDataMesure;
        private System.Windows.Forms.TabPage tabPageGraphic;
        private Point.Controls.GraphicControl graphicControlViewDataGraphic;
        private System.Windows.Forms.TabPage tabPageControl;
        private System.Windows.Forms.GroupBox groupBoxoptionView;
        private System.Windows.Forms.TabPage tabPageArchiv;
        private Point.Controls.GraphicControl graphicControlArchive;
        private System.Windows.Forms.SplitContainer splitContainerArchive;
        private System.Windows.Forms.Panel panelOptionsSaveToFile;
        private System.Windows.Forms.Button buttonSeletctNameFixedFile;
        private System.Windows.Forms.RadioButton radioButtonFixedFileName;
        private System.Windows.Forms.RadioButton radioButtonDinamicName;
        private System.Windows.Forms.TextBox textBoxNameFixedFile;
        private System.Windows.Forms.TextBox textBoxCatalogDinamicFile;
        private System.Windows.Forms.Button buttonSelectCatalogFileDinamicName;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSelect;
        private System.Windows.Forms.GroupBox groupBoxSaveMesureInFile;
        private System.Windows.Forms.CheckBox checkBoxSaveInFile;
        private System.Windows.Forms.GroupBox groupBoxOptionNet;
        private System.Windows.Forms.GroupBox groupBoxOptionArchive;
        private System.Windows.Forms.GroupBox groupBoxOptionVisual;
        private System.Windows.Forms.GroupBox groupBoxSupplyDisplay;
        private System.Windows.Forms.TextBox textBoxTimeInOff;
        private System.Windows.Forms.TextBox textBoxTimeOn;
        private System.Windows.Forms.TextBox textBoxTimeOff;
        private System.Windows.Forms.Label labelToTime;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelWorkFromTo;
        private System.Windows.Forms.Label labelTimeWorkT;
        private System.Windows.Forms.ComboBox comboBoxModeDisplay;
        private System.Windows.Forms.ComboBox comboBoxViewDownInModeM;
        private System.Windows.Forms.Label labelMoistreAdd;
        private System.Windows.Forms.Label labelMoistre;
        private System.Windows.Forms.ComboBox comboBoxViewInModeT;
        private System.Windows.Forms.ComboBox comboBoxViewInModeTime;
        private System.Windows.Forms.Button buttonSetNetAddr;
        private System.Windows.Forms.NumericUpDown numericUpDownNetAddr;
        private System.Windows.Forms.ComboBox comboBoxTimerRefresh;
        private System.Windows.Forms.TextBox textBoxPeriodWritingInArchive;
        private System.Windows.Forms.RadioButton radioButtonWriteDataToEnd;
        private System.Windows.Forms.RadioButton radioButtonWriteArchiveCicle;
        private System.Windows.Forms.Button buttonWriteArchiveOption;
        private System.Windows.Forms.Button buttonReadArchiveOption;
        private System.Windows.Forms.Button buttonReloadOPtion;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.DataGridView dataGridViewArchive;
        private System.Windows.Forms.BindingSource dataTableArchivBindingSource;
        private DataSetArchiveData dataSetArchiveDataSet;
        private System.Windows.Forms.Timer timerRefreshDataDevice;
        private System.Windows.Forms.ToolStrip toolStripArchive;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonDownloadDataArchive;
        private System.Windows.Forms.ToolStripMenuItem аварийноеСичтываниеДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearArchive;
        private System.Windows.Forms.GroupBox groupBoxStatisticAndData;
        private System.Windows.Forms.ToolStripButton toolStripButtonReload;
        private System.Windows.Forms.ToolStripButton toolStripButtonReloadAll;
        private System.Windows.Forms.DataGridView dataGridViewParams;
        private System.Windows.Forms.BindingSource параметрыBindingSource;
        private DataSetParamView dataSetParamView;
        private System.Windows.Forms.Panel panelPeriodWriteArhcive;
        private System.Windows.Forms.Label labelOptionPeriodWriteArchive;
        private System.Windows.Forms.Panel panelChangeNeTID;
        private System.Windows.Forms.CheckBox checkBoxChangeRouter;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCounMemory;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarProcentyBusyMemory;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelOverflow;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonRefreshInfoArchive;
        private System.Windows.Forms.SaveFileDialog saveFileDialogArchiveToTXTFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialogArchiveToXMLFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn наименованиеDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn обновлятьDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn данныеDataGridViewTextBoxColumn;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSelcet;
        private System.Windows.Forms.GroupBox groupBoxToMain;
        private System.Windows.Forms.CheckedListBox checkedListBoxMainGraph;
        private System.Windows.Forms.ToolTip toolTipHelp;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonSaveCsv;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveLastToXML;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveLastToTxt;
        private System.Windows.Forms.SaveFileDialog saveFileDialogCsv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ВлажностьDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ТемператураDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton toolStripButtonSetIndexArchiveToZero;
        private System.Windows.Forms.DataGridViewTextBoxColumn датаВремяDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Влажность;
        private System.Windows.Forms.DataGridViewTextBoxColumn Температура;
    }
}
