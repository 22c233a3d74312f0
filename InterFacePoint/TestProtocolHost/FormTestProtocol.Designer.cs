namespace InterFacePoint
{
    partial class FormTestProtocol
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
            this.testProtocol = new InterFacePoint.TestProtocol();
            this.SuspendLayout();
            // 
            // testProtocol
            // 
            this.testProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testProtocol.Name = "testProtocol";
            // 
            // FormTestProtocol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.testProtocol);
            this.Name = "FormTestProtocol";
            this.Text = "Тест протокола";
            this.ResumeLayout(false);

        }

        #endregion

        private InterFacePoint.TestProtocol testProtocol;
    }
}
