namespace MyControls
{
    partial class FormChangeTandRH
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
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelText = new System.Windows.Forms.Label();
            this.labelRH = new System.Windows.Forms.Label();
            this.labelT = new System.Windows.Forms.Label();
            this.numericUpDownRH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownT = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT)).BeginInit();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 9);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(236, 20);
            // 
            // labelRH
            // 
            this.labelRH.Location = new System.Drawing.Point(12, 38);
            this.labelRH.Name = "labelRH";
            this.labelRH.Size = new System.Drawing.Size(110, 20);
            this.labelRH.Text = "Влажность, %";
            // 
            // labelT
            // 
            this.labelT.Location = new System.Drawing.Point(12, 66);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(110, 20);
            this.labelT.Text = "Температура, °C";
            // 
            // numericUpDownRH
            // 
            this.numericUpDownRH.DecimalPlaces = 1;
            this.numericUpDownRH.Location = new System.Drawing.Point(128, 36);
            this.numericUpDownRH.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownRH.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numericUpDownRH.Name = "numericUpDownRH";
            this.numericUpDownRH.Size = new System.Drawing.Size(120, 20);
            // 
            // numericUpDownT
            // 
            this.numericUpDownT.DecimalPlaces = 1;
            this.numericUpDownT.Location = new System.Drawing.Point(128, 64);
            this.numericUpDownT.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownT.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numericUpDownT.Name = "numericUpDownT";
            this.numericUpDownT.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(92, 96);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(173, 96);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            // 
            // FormChangeTandRH
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 131);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelRH);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.numericUpDownRH);
            this.Controls.Add(this.numericUpDownT);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangeTandRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Влажность и температура";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Label labelRH;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.NumericUpDown numericUpDownRH;
        private System.Windows.Forms.NumericUpDown numericUpDownT;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
