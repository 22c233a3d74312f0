namespace InterFacePoint
{
    partial class FormGetArchive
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripSeparator toolStripSeparatorSep2;
            System.Windows.Forms.ToolStripLabel toolStripLabel;
            System.Windows.Forms.GroupBox groupBoxDataLastData;
            System.Windows.Forms.SplitContainer splitContainer;
            System.Windows.Forms.ToolStripLabel toolStripLabelLastMesure;
            System.Windows.Forms.ToolStripLabel toolStripLabelAll;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGetArchive));
            this.dataGridViewDataLastData = new System.Windows.Forms.DataGridView();
            this.groupBoxAlData = new System.Windows.Forms.GroupBox();
            this.dataGridViewAllData = new System.Windows.Forms.DataGridView();
            this.toolStripUp = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDownloadLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearLastData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDownloadAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearAllData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorSep = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonModeWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOverStack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRefreshOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReloadDataAboutMemmory = new System.Windows.Forms.ToolStripButton();
            this.statusStripLine = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarAction = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMemoryText = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarMemoryFull = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabelOptionArhive = new System.Windows.Forms.ToolStripLabel();
            this.timerRedrawGrid = new System.Windows.Forms.Timer(this.components);
            this.timerReadOption = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripButtonSaveLast = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemSaveLastToXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveLastToTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonSaveAll = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemSaveAllToXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveAllToTXT = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparatorSep2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            groupBoxDataLastData = new System.Windows.Forms.GroupBox();
            splitContainer = new System.Windows.Forms.SplitContainer();
            toolStripLabelLastMesure = new System.Windows.Forms.ToolStripLabel();
            toolStripLabelAll = new System.Windows.Forms.ToolStripLabel();
            groupBoxDataLastData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLastData)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            this.groupBoxAlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAllData)).BeginInit();
            this.toolStripUp.SuspendLayout();
            this.statusStripLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparatorSep2
            // 
            toolStripSeparatorSep2.Name = "toolStripSeparatorSep2";
            toolStripSeparatorSep2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabel
            // 
            toolStripLabel.Name = "toolStripLabel";
            toolStripLabel.Size = new System.Drawing.Size(65, 28);
            toolStripLabel.Text = "Настройка:";
            // 
            // groupBoxDataLastData
            // 
            groupBoxDataLastData.Controls.Add(this.dataGridViewDataLastData);
            groupBoxDataLastData.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxDataLastData.Location = new System.Drawing.Point(0, 0);
            groupBoxDataLastData.Name = "groupBoxDataLastData";
            groupBoxDataLastData.Size = new System.Drawing.Size(368, 452);
            groupBoxDataLastData.TabIndex = 3;
            groupBoxDataLastData.TabStop = false;
            groupBoxDataLastData.Text = "Данные измерений последних";
            // 
            // dataGridViewDataLastData
            // 
            this.dataGridViewDataLastData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewDataLastData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDataLastData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDataLastData.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewDataLastData.Name = "dataGridViewDataLastData";
            this.dataGridViewDataLastData.ReadOnly = true;
            this.dataGridViewDataLastData.Size = new System.Drawing.Size(362, 433);
            this.dataGridViewDataLastData.TabIndex = 2;
            this.dataGridViewDataLastData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewData_CellFormatting);
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 31);
            splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(groupBoxDataLastData);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(this.groupBoxAlData);
            splitContainer.Size = new System.Drawing.Size(753, 452);
            splitContainer.SplitterDistance = 368;
            splitContainer.SplitterWidth = 5;
            splitContainer.TabIndex = 5;
            // 
            // groupBoxAlData
            // 
            this.groupBoxAlData.Controls.Add(this.dataGridViewAllData);
            this.groupBoxAlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAlData.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAlData.Name = "groupBoxAlData";
            this.groupBoxAlData.Size = new System.Drawing.Size(380, 452);
            this.groupBoxAlData.TabIndex = 4;
            this.groupBoxAlData.TabStop = false;
            this.groupBoxAlData.Text = "Данные всех измерений ";
            // 
            // dataGridViewAllData
            // 
            this.dataGridViewAllData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewAllData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAllData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAllData.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewAllData.Name = "dataGridViewAllData";
            this.dataGridViewAllData.ReadOnly = true;
            this.dataGridViewAllData.Size = new System.Drawing.Size(374, 433);
            this.dataGridViewAllData.TabIndex = 2;
            this.dataGridViewAllData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewData_CellFormatting);
            // 
            // toolStripLabelLastMesure
            // 
            toolStripLabelLastMesure.Name = "toolStripLabelLastMesure";
            toolStripLabelLastMesure.Size = new System.Drawing.Size(66, 28);
            toolStripLabelLastMesure.Text = "Последние:";
            toolStripLabelLastMesure.ToolTipText = "Последние измерения";
            // 
            // toolStripLabelAll
            // 
            toolStripLabelAll.Name = "toolStripLabelAll";
            toolStripLabelAll.Size = new System.Drawing.Size(28, 28);
            toolStripLabelAll.Text = "Все:";
            toolStripLabelAll.ToolTipText = "Все измерения";
            // 
            // toolStripUp
            // 
            this.toolStripUp.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripLabelLastMesure,
            this.toolStripButtonDownloadLast,
            this.toolStripButtonClearLastData,
            this.toolStripButtonSaveLast,
            this.toolStripSeparator3,
            toolStripLabelAll,
            this.toolStripButtonDownloadAll,
            this.toolStripButtonClearAllData,
            this.toolStripButtonSaveAll,
            toolStripSeparatorSep2,
            toolStripLabel,
            this.toolStripSeparatorSep,
            this.toolStripButtonReset,
            this.toolStripSeparator2,
            this.toolStripButtonModeWrite,
            this.toolStripButtonOverStack,
            this.toolStripSeparator1,
            this.toolStripButtonRefreshOption,
            this.toolStripButtonReloadDataAboutMemmory});
            this.toolStripUp.Location = new System.Drawing.Point(0, 0);
            this.toolStripUp.Name = "toolStripUp";
            this.toolStripUp.Size = new System.Drawing.Size(753, 31);
            this.toolStripUp.TabIndex = 0;
            this.toolStripUp.Text = "toolStrip1";
            // 
            // toolStripButtonDownloadLast
            // 
            this.toolStripButtonDownloadLast.CheckOnClick = true;
            this.toolStripButtonDownloadLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadLast.Image = global::InterFacePoint.Properties.Resources.down1;
            this.toolStripButtonDownloadLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadLast.Name = "toolStripButtonDownloadLast";
            this.toolStripButtonDownloadLast.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonDownloadLast.Text = "Скачать последние измерения";
            this.toolStripButtonDownloadLast.Click += new System.EventHandler(this.toolStripButtonDownloadLast_Click);
            // 
            // toolStripButtonClearLastData
            // 
            this.toolStripButtonClearLastData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearLastData.Image = global::InterFacePoint.Properties.Resources.filenew;
            this.toolStripButtonClearLastData.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonClearLastData.Name = "toolStripButtonClearLastData";
            this.toolStripButtonClearLastData.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonClearLastData.Text = "Очистить данные последних измерений";
            this.toolStripButtonClearLastData.Click += new System.EventHandler(this.toolStripButtonClearLastData_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonDownloadAll
            // 
            this.toolStripButtonDownloadAll.CheckOnClick = true;
            this.toolStripButtonDownloadAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadAll.Image = global::InterFacePoint.Properties.Resources.Down;
            this.toolStripButtonDownloadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadAll.Name = "toolStripButtonDownloadAll";
            this.toolStripButtonDownloadAll.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonDownloadAll.Text = "Скачать всё";
            this.toolStripButtonDownloadAll.Click += new System.EventHandler(this.toolStripButtonDownloadAll_Click);
            // 
            // toolStripButtonClearAllData
            // 
            this.toolStripButtonClearAllData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearAllData.Image = global::InterFacePoint.Properties.Resources.view_detailed;
            this.toolStripButtonClearAllData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearAllData.Name = "toolStripButtonClearAllData";
            this.toolStripButtonClearAllData.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonClearAllData.Text = "Очистить все данные";
            this.toolStripButtonClearAllData.Click += new System.EventHandler(this.toolStripButtonClearAllData_Click);
            // 
            // toolStripSeparatorSep
            // 
            this.toolStripSeparatorSep.Name = "toolStripSeparatorSep";
            this.toolStripSeparatorSep.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonReset
            // 
            this.toolStripButtonReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReset.Image = global::InterFacePoint.Properties.Resources.GoToENd;
            this.toolStripButtonReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReset.Name = "toolStripButtonReset";
            this.toolStripButtonReset.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonReset.Text = "Сбросить указатель считанных данных на начала ( действует если не все данные считанны)";
            this.toolStripButtonReset.Click += new System.EventHandler(this.toolStripButtonReset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonModeWrite
            // 
            this.toolStripButtonModeWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonModeWrite.Enabled = false;
            this.toolStripButtonModeWrite.Image = global::InterFacePoint.Properties.Resources.Nocilce;
            this.toolStripButtonModeWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModeWrite.Name = "toolStripButtonModeWrite";
            this.toolStripButtonModeWrite.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonModeWrite.Text = "Производиьт запись пока хватит памяти";
            this.toolStripButtonModeWrite.Click += new System.EventHandler(this.toolStripButtonModeWrite_Click);
            // 
            // toolStripButtonOverStack
            // 
            this.toolStripButtonOverStack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOverStack.Enabled = false;
            this.toolStripButtonOverStack.Image = global::InterFacePoint.Properties.Resources.OkStack;
            this.toolStripButtonOverStack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOverStack.Name = "toolStripButtonOverStack";
            this.toolStripButtonOverStack.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonOverStack.Text = "Память небыла переполнена";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonRefreshOption
            // 
            this.toolStripButtonRefreshOption.CheckOnClick = true;
            this.toolStripButtonRefreshOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRefreshOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefreshOption.Image")));
            this.toolStripButtonRefreshOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefreshOption.Name = "toolStripButtonRefreshOption";
            this.toolStripButtonRefreshOption.Size = new System.Drawing.Size(40, 28);
            this.toolStripButtonRefreshOption.Text = "Пров.";
            this.toolStripButtonRefreshOption.ToolTipText = "Постоянный опрос регистра настроек";
            // 
            // toolStripButtonReloadDataAboutMemmory
            // 
            this.toolStripButtonReloadDataAboutMemmory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReloadDataAboutMemmory.Image = global::InterFacePoint.Properties.Resources.refresh32;
            this.toolStripButtonReloadDataAboutMemmory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReloadDataAboutMemmory.Name = "toolStripButtonReloadDataAboutMemmory";
            this.toolStripButtonReloadDataAboutMemmory.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonReloadDataAboutMemmory.Text = "обновление информации о количестве свободной памяти";
            this.toolStripButtonReloadDataAboutMemmory.Click += new System.EventHandler(this.toolStripButtonReloadDataAboutMemmory_Click);
            // 
            // statusStripLine
            // 
            this.statusStripLine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarAction,
            this.toolStripStatusLabelMessage,
            this.toolStripStatusLabelMemoryText,
            this.toolStripProgressBarMemoryFull});
            this.statusStripLine.Location = new System.Drawing.Point(0, 483);
            this.statusStripLine.Name = "statusStripLine";
            this.statusStripLine.Size = new System.Drawing.Size(753, 22);
            this.statusStripLine.TabIndex = 1;
            this.statusStripLine.Text = "statusStrip1";
            // 
            // toolStripProgressBarAction
            // 
            this.toolStripProgressBarAction.MarqueeAnimationSpeed = 10;
            this.toolStripProgressBarAction.Maximum = 10;
            this.toolStripProgressBarAction.Name = "toolStripProgressBarAction";
            this.toolStripProgressBarAction.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBarAction.Step = 1;
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.AutoSize = false;
            this.toolStripStatusLabelMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelMessage.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(300, 17);
            // 
            // toolStripStatusLabelMemoryText
            // 
            this.toolStripStatusLabelMemoryText.AutoSize = false;
            this.toolStripStatusLabelMemoryText.Name = "toolStripStatusLabelMemoryText";
            this.toolStripStatusLabelMemoryText.Size = new System.Drawing.Size(160, 17);
            this.toolStripStatusLabelMemoryText.Text = "Занято памяти:";
            this.toolStripStatusLabelMemoryText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBarMemoryFull
            // 
            this.toolStripProgressBarMemoryFull.Name = "toolStripProgressBarMemoryFull";
            this.toolStripProgressBarMemoryFull.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBarMemoryFull.Step = 1;
            this.toolStripProgressBarMemoryFull.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripLabelOptionArhive
            // 
            this.toolStripLabelOptionArhive.Name = "toolStripLabelOptionArhive";
            this.toolStripLabelOptionArhive.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabelOptionArhive.Text = "Настройки:";
            // 
            // timerRedrawGrid
            // 
            this.timerRedrawGrid.Interval = 5000;
            this.timerRedrawGrid.Tick += new System.EventHandler(this.timerRedrawGrid_Tick);
            // 
            // timerReadOption
            // 
            this.timerReadOption.Interval = 5000;
            this.timerReadOption.Tick += new System.EventHandler(this.timerReadOption_Tick);
            // 
            // toolStripButtonSaveLast
            // 
            this.toolStripButtonSaveLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveLast.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSaveLastToXML,
            this.toolStripMenuItemSaveLastToTxt});
            this.toolStripButtonSaveLast.Image = global::InterFacePoint.Properties.Resources.filesave;
            this.toolStripButtonSaveLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveLast.Name = "toolStripButtonSaveLast";
            this.toolStripButtonSaveLast.Size = new System.Drawing.Size(40, 28);
            this.toolStripButtonSaveLast.Tag = FormGetArchive.TypeFile.TXT;
            this.toolStripButtonSaveLast.Text = "Сохранить последние измерения в txt Файл";
            this.toolStripButtonSaveLast.ButtonClick += new System.EventHandler(this.toolStripButtonSaveLast_ButtonClick);
            // 
            // toolStripMenuItemSaveLastToXML
            // 
            this.toolStripMenuItemSaveLastToXML.Name = "toolStripMenuItemSaveLastToXML";
            this.toolStripMenuItemSaveLastToXML.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemSaveLastToXML.Tag = FormGetArchive.TypeFile.XML;
            this.toolStripMenuItemSaveLastToXML.Text = "Сохранить в xml файл";
            this.toolStripMenuItemSaveLastToXML.ToolTipText = "Сохранить в xml файл последние измерения";
            this.toolStripMenuItemSaveLastToXML.Click += new System.EventHandler(this.toolStripMenuItemSaveLastToXML_Click);
            // 
            // toolStripMenuItemSaveLastToTxt
            // 
            this.toolStripMenuItemSaveLastToTxt.Name = "toolStripMenuItemSaveLastToTxt";
            this.toolStripMenuItemSaveLastToTxt.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemSaveLastToTxt.Tag = FormGetArchive.TypeFile.TXT;
            this.toolStripMenuItemSaveLastToTxt.Text = "Сохранить в txt файл";
            this.toolStripMenuItemSaveLastToTxt.ToolTipText = "Сохранить в txt файл последние измерения";
            this.toolStripMenuItemSaveLastToTxt.Click += new System.EventHandler(this.toolStripMenuItemSaveLastToXML_Click);
            // 
            // toolStripButtonSaveAll
            // 
            this.toolStripButtonSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSaveAllToXML,
            this.toolStripMenuItemSaveAllToTXT});
            this.toolStripButtonSaveAll.Image = global::InterFacePoint.Properties.Resources.filesaveas;
            this.toolStripButtonSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAll.Name = "toolStripButtonSaveAll";
            this.toolStripButtonSaveAll.Size = new System.Drawing.Size(40, 28);
            this.toolStripButtonSaveAll.Tag = FormGetArchive.TypeFile.TXT;
            this.toolStripButtonSaveAll.Text = "Сохраниь все данные в txt файл";
            this.toolStripButtonSaveAll.ButtonClick += new System.EventHandler(this.toolStripButtonSaveAll_Click);
            // 
            // toolStripMenuItemSaveAllToXML
            // 
            this.toolStripMenuItemSaveAllToXML.Name = "toolStripMenuItemSaveAllToXML";
            this.toolStripMenuItemSaveAllToXML.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemSaveAllToXML.Tag = FormGetArchive.TypeFile.XML;
            this.toolStripMenuItemSaveAllToXML.Text = "Сохранить в xml файл";
            this.toolStripMenuItemSaveAllToXML.ToolTipText = "Сохранить в xml файл все данные";
            this.toolStripMenuItemSaveAllToXML.Click += new System.EventHandler(this.toolStripMenuItemSaveAllToXML_Click);
            // 
            // toolStripMenuItemSaveAllToTXT
            // 
            this.toolStripMenuItemSaveAllToTXT.Name = "toolStripMenuItemSaveAllToTXT";
            this.toolStripMenuItemSaveAllToTXT.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemSaveAllToTXT.Tag = FormGetArchive.TypeFile.TXT;
            this.toolStripMenuItemSaveAllToTXT.Text = "Сохранить в txt файл";
            this.toolStripMenuItemSaveAllToTXT.ToolTipText = "Сохранить в txt файл все данные";
            this.toolStripMenuItemSaveAllToTXT.Click += new System.EventHandler(this.toolStripMenuItemSaveAllToXML_Click);
            // 
            // FormGetArchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 505);
            this.Controls.Add(splitContainer);
            this.Controls.Add(this.statusStripLine);
            this.Controls.Add(this.toolStripUp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGetArchive";
            this.Text = "Работа с архивом";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGetArchive_FormClosed);
            groupBoxDataLastData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLastData)).EndInit();
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            this.groupBoxAlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAllData)).EndInit();
            this.toolStripUp.ResumeLayout(false);
            this.toolStripUp.PerformLayout();
            this.statusStripLine.ResumeLayout(false);
            this.statusStripLine.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripUp;
        private System.Windows.Forms.StatusStrip statusStripLine;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarAction;
        private System.Windows.Forms.DataGridView dataGridViewDataLastData;
        private System.Windows.Forms.ToolStripLabel toolStripLabelOptionArhive;
        private System.Windows.Forms.ToolStripButton toolStripButtonModeWrite;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadLast;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSep;
        private System.Windows.Forms.ToolStripButton toolStripButtonReset;
        private System.Windows.Forms.ToolStripButton toolStripButtonOverStack;
        private System.Windows.Forms.Timer timerRedrawGrid;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.Timer timerReadOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefreshOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearLastData;
        private System.Windows.Forms.GroupBox groupBoxAlData;
        private System.Windows.Forms.DataGridView dataGridViewAllData;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearAllData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonSaveLast;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveLastToXML;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveLastToTxt;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonSaveAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAllToXML;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAllToTXT;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMemoryFull;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMemoryText;
        private System.Windows.Forms.ToolStripButton toolStripButtonReloadDataAboutMemmory;
    }
}
