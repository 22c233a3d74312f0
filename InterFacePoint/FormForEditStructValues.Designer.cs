namespace InterFacePoint
{
    partial class FormForEditStructValues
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
            this.dataGridViewFields = new System.Windows.Forms.DataGridView();
            this.ПолеColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ЗначениеColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFields)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewFields
            // 
            this.dataGridViewFields.AllowUserToAddRows = false;
            this.dataGridViewFields.AllowUserToDeleteRows = false;
            this.dataGridViewFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ПолеColumn,
            this.ЗначениеColumn});
            this.dataGridViewFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewFields.Name = "dataGridViewFields";
            this.dataGridViewFields.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFields_CellEndEdit);
            // 
            // ПолеColumn
            // 
            this.ПолеColumn.HeaderText = "Поле";
            this.ПолеColumn.Name = "ПолеColumn";
            this.ПолеColumn.ReadOnly = true;
            // 
            // ЗначениеColumn
            // 
            this.ЗначениеColumn.HeaderText = "Значение";
            this.ЗначениеColumn.Name = "ЗначениеColumn";
            // 
            // FormForEditStructValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 273);
            this.Controls.Add(this.dataGridViewFields);
            this.Name = "FormForEditStructValues";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFields)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewFields;
        private System.Windows.Forms.DataGridViewTextBoxColumn ПолеColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ЗначениеColumn;
    }
}
