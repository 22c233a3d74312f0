namespace InterFacePoint
{
    partial class ПоискУстройств
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDevices = new System.Windows.Forms.GroupBox();
            this.treeViewDevices = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.ButtonПоиск = new System.Windows.Forms.Button();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxFindingOption = new System.Windows.Forms.GroupBox();
            this.panelDown = new System.Windows.Forms.Panel();
            this.groupBoxTypeFinding = new System.Windows.Forms.GroupBox();
            this.SortingRadioButton = new System.Windows.Forms.RadioButton();
            this.radioButtonBinary = new System.Windows.Forms.RadioButton();
            this.groupBoxDiapAdress = new System.Windows.Forms.GroupBox();
            this.buttonClearSpeed = new System.Windows.Forms.Button();
            this.buttonClearPorts = new System.Windows.Forms.Button();
            this.buttonSetSpeed = new System.Windows.Forms.Button();
            this.buttonSetPorts = new System.Windows.Forms.Button();
            this.checkedListBoxSpeeds = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxPorts = new System.Windows.Forms.CheckedListBox();
            this.groupBoxDevices.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxFindingOption.SuspendLayout();
            this.panelDown.SuspendLayout();
            this.groupBoxTypeFinding.SuspendLayout();
            this.groupBoxDiapAdress.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDevices
            // 
            this.groupBoxDevices.Controls.Add(this.treeViewDevices);
            this.groupBoxDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDevices.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDevices.Name = "groupBoxDevices";
            this.groupBoxDevices.Size = new System.Drawing.Size(293, 327);
            this.groupBoxDevices.TabIndex = 0;
            this.groupBoxDevices.TabStop = false;
            this.groupBoxDevices.Text = "Устройства";
            // 
            // treeViewDevices
            // 
            this.treeViewDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDevices.Location = new System.Drawing.Point(3, 16);
            this.treeViewDevices.Name = "treeViewDevices";
            this.treeViewDevices.Size = new System.Drawing.Size(287, 308);
            this.treeViewDevices.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonSelect);
            this.panel1.Controls.Add(this.ButtonПоиск);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 327);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 34);
            this.panel1.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(205, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(108, 6);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 1;
            this.buttonSelect.Text = "Выбрать";
            this.buttonSelect.UseVisualStyleBackColor = true;
            // 
            // ButtonПоиск
            // 
            this.ButtonПоиск.Location = new System.Drawing.Point(12, 6);
            this.ButtonПоиск.Name = "ButtonПоиск";
            this.ButtonПоиск.Size = new System.Drawing.Size(75, 23);
            this.ButtonПоиск.TabIndex = 0;
            this.ButtonПоиск.Text = "Поиск";
            this.ButtonПоиск.UseVisualStyleBackColor = true;
            this.ButtonПоиск.Click += new System.EventHandler(this.ButtonПоиск_Click);
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(142, 21);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(55, 13);
            this.labelSpeed.TabIndex = 8;
            this.labelSpeed.Text = "Сокрость";
            // 
            // textBoxTo
            // 
            this.textBoxTo.Location = new System.Drawing.Point(14, 75);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new System.Drawing.Size(101, 20);
            this.textBoxTo.TabIndex = 1;
            this.textBoxTo.Text = "65535";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(14, 57);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(28, 13);
            this.labelTo.TabIndex = 5;
            this.labelTo.Text = "До..";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(14, 17);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(26, 13);
            this.labelFrom.TabIndex = 4;
            this.labelFrom.Text = "От..";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(14, 34);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(101, 20);
            this.textBoxFrom.TabIndex = 0;
            this.textBoxFrom.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Порт";
            // 
            // groupBoxFindingOption
            // 
            this.groupBoxFindingOption.Controls.Add(this.panelDown);
            this.groupBoxFindingOption.Controls.Add(this.buttonClearSpeed);
            this.groupBoxFindingOption.Controls.Add(this.buttonClearPorts);
            this.groupBoxFindingOption.Controls.Add(this.buttonSetSpeed);
            this.groupBoxFindingOption.Controls.Add(this.buttonSetPorts);
            this.groupBoxFindingOption.Controls.Add(this.checkedListBoxSpeeds);
            this.groupBoxFindingOption.Controls.Add(this.checkedListBoxPorts);
            this.groupBoxFindingOption.Controls.Add(this.label1);
            this.groupBoxFindingOption.Controls.Add(this.labelSpeed);
            this.groupBoxFindingOption.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxFindingOption.Location = new System.Drawing.Point(293, 0);
            this.groupBoxFindingOption.Name = "groupBoxFindingOption";
            this.groupBoxFindingOption.Size = new System.Drawing.Size(279, 327);
            this.groupBoxFindingOption.TabIndex = 11;
            this.groupBoxFindingOption.TabStop = false;
            this.groupBoxFindingOption.Text = "Параметры поиска";
            // 
            // panelDown
            // 
            this.panelDown.Controls.Add(this.groupBoxTypeFinding);
            this.panelDown.Controls.Add(this.groupBoxDiapAdress);
            this.panelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDown.Location = new System.Drawing.Point(3, 217);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new System.Drawing.Size(273, 107);
            this.panelDown.TabIndex = 13;
            // 
            // groupBoxTypeFinding
            // 
            this.groupBoxTypeFinding.Controls.Add(this.SortingRadioButton);
            this.groupBoxTypeFinding.Controls.Add(this.radioButtonBinary);
            this.groupBoxTypeFinding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTypeFinding.Location = new System.Drawing.Point(140, 0);
            this.groupBoxTypeFinding.Name = "groupBoxTypeFinding";
            this.groupBoxTypeFinding.Size = new System.Drawing.Size(133, 107);
            this.groupBoxTypeFinding.TabIndex = 10;
            this.groupBoxTypeFinding.TabStop = false;
            this.groupBoxTypeFinding.Text = "Тип поиска";
            // 
            // SortingRadioButton
            // 
            this.SortingRadioButton.AutoSize = true;
            this.SortingRadioButton.Location = new System.Drawing.Point(6, 57);
            this.SortingRadioButton.Name = "SortingRadioButton";
            this.SortingRadioButton.Size = new System.Drawing.Size(83, 17);
            this.SortingRadioButton.TabIndex = 1;
            this.SortingRadioButton.Text = "Перебором";
            this.SortingRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButtonBinary
            // 
            this.radioButtonBinary.AutoSize = true;
            this.radioButtonBinary.Checked = true;
            this.radioButtonBinary.Location = new System.Drawing.Point(6, 34);
            this.radioButtonBinary.Name = "radioButtonBinary";
            this.radioButtonBinary.Size = new System.Drawing.Size(76, 17);
            this.radioButtonBinary.TabIndex = 0;
            this.radioButtonBinary.TabStop = true;
            this.radioButtonBinary.Text = "Бинарный";
            this.radioButtonBinary.UseVisualStyleBackColor = true;
            // 
            // groupBoxDiapAdress
            // 
            this.groupBoxDiapAdress.Controls.Add(this.labelTo);
            this.groupBoxDiapAdress.Controls.Add(this.textBoxTo);
            this.groupBoxDiapAdress.Controls.Add(this.labelFrom);
            this.groupBoxDiapAdress.Controls.Add(this.textBoxFrom);
            this.groupBoxDiapAdress.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxDiapAdress.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDiapAdress.Name = "groupBoxDiapAdress";
            this.groupBoxDiapAdress.Size = new System.Drawing.Size(140, 107);
            this.groupBoxDiapAdress.TabIndex = 9;
            this.groupBoxDiapAdress.TabStop = false;
            this.groupBoxDiapAdress.Text = "Диапазон адресов";
            // 
            // buttonClearSpeed
            // 
            this.buttonClearSpeed.Location = new System.Drawing.Point(208, 183);
            this.buttonClearSpeed.Name = "buttonClearSpeed";
            this.buttonClearSpeed.Size = new System.Drawing.Size(46, 23);
            this.buttonClearSpeed.TabIndex = 12;
            this.buttonClearSpeed.Text = "Снять все";
            this.buttonClearSpeed.UseVisualStyleBackColor = true;
            this.buttonClearSpeed.Click += new System.EventHandler(this.buttonClearSpeed_Click);
            // 
            // buttonClearPorts
            // 
            this.buttonClearPorts.Location = new System.Drawing.Point(72, 183);
            this.buttonClearPorts.Name = "buttonClearPorts";
            this.buttonClearPorts.Size = new System.Drawing.Size(46, 23);
            this.buttonClearPorts.TabIndex = 12;
            this.buttonClearPorts.Text = "Снять все";
            this.buttonClearPorts.UseVisualStyleBackColor = true;
            this.buttonClearPorts.Click += new System.EventHandler(this.buttonClearPorts_Click);
            // 
            // buttonSetSpeed
            // 
            this.buttonSetSpeed.Location = new System.Drawing.Point(145, 183);
            this.buttonSetSpeed.Name = "buttonSetSpeed";
            this.buttonSetSpeed.Size = new System.Drawing.Size(46, 23);
            this.buttonSetSpeed.TabIndex = 12;
            this.buttonSetSpeed.Text = "Установить все";
            this.buttonSetSpeed.UseVisualStyleBackColor = true;
            this.buttonSetSpeed.Click += new System.EventHandler(this.buttonSetSpeed_Click);
            // 
            // buttonSetPorts
            // 
            this.buttonSetPorts.Location = new System.Drawing.Point(9, 183);
            this.buttonSetPorts.Name = "buttonSetPorts";
            this.buttonSetPorts.Size = new System.Drawing.Size(46, 23);
            this.buttonSetPorts.TabIndex = 12;
            this.buttonSetPorts.Text = "Установить все";
            this.buttonSetPorts.UseVisualStyleBackColor = true;
            this.buttonSetPorts.Click += new System.EventHandler(this.buttonSetPorts_Click);
            // 
            // checkedListBoxSpeeds
            // 
            this.checkedListBoxSpeeds.FormattingEnabled = true;
            this.checkedListBoxSpeeds.Location = new System.Drawing.Point(142, 37);
            this.checkedListBoxSpeeds.Name = "checkedListBoxSpeeds";
            this.checkedListBoxSpeeds.Size = new System.Drawing.Size(130, 139);
            this.checkedListBoxSpeeds.TabIndex = 11;
            // 
            // checkedListBoxPorts
            // 
            this.checkedListBoxPorts.FormattingEnabled = true;
            this.checkedListBoxPorts.Location = new System.Drawing.Point(6, 37);
            this.checkedListBoxPorts.Name = "checkedListBoxPorts";
            this.checkedListBoxPorts.Size = new System.Drawing.Size(130, 139);
            this.checkedListBoxPorts.Sorted = true;
            this.checkedListBoxPorts.TabIndex = 11;
            // 
            // ПоискУстройств
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 361);
            this.Controls.Add(this.groupBoxDevices);
            this.Controls.Add(this.groupBoxFindingOption);
            this.Controls.Add(this.panel1);
            this.Name = "ПоискУстройств";
            this.Text = "ПоискУстройств";
            this.Load += new System.EventHandler(this.ПоискУстройств_Load);
            this.groupBoxDevices.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBoxFindingOption.ResumeLayout(false);
            this.groupBoxFindingOption.PerformLayout();
            this.panelDown.ResumeLayout(false);
            this.groupBoxTypeFinding.ResumeLayout(false);
            this.groupBoxTypeFinding.PerformLayout();
            this.groupBoxDiapAdress.ResumeLayout(false);
            this.groupBoxDiapAdress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDevices;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button ButtonПоиск;
        private System.Windows.Forms.TreeView treeViewDevices;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.GroupBox groupBoxFindingOption;
        private System.Windows.Forms.GroupBox groupBoxTypeFinding;
        private System.Windows.Forms.GroupBox groupBoxDiapAdress;
        private System.Windows.Forms.RadioButton SortingRadioButton;
        private System.Windows.Forms.RadioButton radioButtonBinary;
        private System.Windows.Forms.CheckedListBox checkedListBoxSpeeds;
        private System.Windows.Forms.CheckedListBox checkedListBoxPorts;
        private System.Windows.Forms.Button buttonClearSpeed;
        private System.Windows.Forms.Button buttonClearPorts;
        private System.Windows.Forms.Button buttonSetSpeed;
        private System.Windows.Forms.Button buttonSetPorts;
        private System.Windows.Forms.Panel panelDown;
    }
}
