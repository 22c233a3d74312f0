namespace IVT
{
    partial class FormMain
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelPort = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPort = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelRate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxRate = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelAddress = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxAddress = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonAddDevice = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStartStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGeneralGraphic = new System.Windows.Forms.ToolStripButton();
            this.tabControlDevices = new System.Windows.Forms.TabControl();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelPort,
            this.toolStripComboBoxPort,
            this.toolStripLabelRate,
            this.toolStripComboBoxRate,
            this.toolStripLabelAddress,
            this.toolStripTextBoxAddress,
            this.toolStripButtonAddDevice,
            this.toolStripSeparator1,
            this.toolStripButtonStartStop,
            this.toolStripButtonGeneralGraphic});
            this.toolStripMain.Name = "toolStripMain";
            // 
            // toolStripLabelPort
            // 
            this.toolStripLabelPort.Name = "toolStripLabelPort";
            this.toolStripLabelPort.Text = "Порт:";
            // 
            // toolStripComboBoxPort
            // 
            this.toolStripComboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPort.Name = "toolStripComboBoxPort";
            this.toolStripComboBoxPort.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabelRate
            // 
            this.toolStripLabelRate.Name = "toolStripLabelRate";
            this.toolStripLabelRate.Text = "Скорость:";
            // 
            // toolStripComboBoxRate
            // 
            this.toolStripComboBoxRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxRate.Name = "toolStripComboBoxRate";
            this.toolStripComboBoxRate.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStripLabelAddress
            // 
            this.toolStripLabelAddress.Name = "toolStripLabelAddress";
            this.toolStripLabelAddress.Text = "Адрес:";
            // 
            // toolStripTextBoxAddress
            // 
            this.toolStripTextBoxAddress.Name = "toolStripTextBoxAddress";
            this.toolStripTextBoxAddress.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBoxAddress.Text = "1";
            // 
            // toolStripButtonAddDevice
            // 
            this.toolStripButtonAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddDevice.Name = "toolStripButtonAddDevice";
            this.toolStripButtonAddDevice.Text = "Добавить устройство";
            this.toolStripButtonAddDevice.Click += new System.EventHandler(this.toolStripButtonAddDevice_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButtonStartStop
            // 
            this.toolStripButtonStartStop.CheckOnClick = true;
            this.toolStripButtonStartStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStartStop.Name = "toolStripButtonStartStop";
            this.toolStripButtonStartStop.Text = "Начать измерения";
            this.toolStripButtonStartStop.Click += new System.EventHandler(this.toolStripButtonStartStop_Click);
            // 
            // toolStripButtonGeneralGraphic
            // 
            this.toolStripButtonGeneralGraphic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonGeneralGraphic.Name = "toolStripButtonGeneralGraphic";
            this.toolStripButtonGeneralGraphic.Text = "Общий график";
            this.toolStripButtonGeneralGraphic.Click += new System.EventHandler(this.toolStripButtonGeneralGraphic_Click);
            // 
            // tabControlDevices
            // 
            this.tabControlDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDevices.Name = "tabControlDevices";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControlDevices);
            this.Controls.Add(this.toolStripMain);
            this.Name = "FormMain";
            this.Text = "Измеритель влажности и температуры";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPort;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPort;
        private System.Windows.Forms.ToolStripLabel toolStripLabelRate;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxRate;
        private System.Windows.Forms.ToolStripLabel toolStripLabelAddress;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxAddress;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonStartStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonGeneralGraphic;
        private System.Windows.Forms.TabControl tabControlDevices;
    }
}
