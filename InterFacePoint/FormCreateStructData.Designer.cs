using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace InterFacePoint
{
    partial class FormCreateStructData
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal PropertyOneParam[] FieldsExternal;
        БазаДанных.ТаблицаТиповDataTable tableTypes;
        System.ComponentModel.BindingList<PropertyOneParam> FieldsCopy;
        internal FormCreateStructData(БазаДанных.ТаблицаТиповDataTable dataTypes, PropertyOneParam[] fields)
        {
            InitializeComponent();
            tableTypes = dataTypes;
            FieldsExternal = fields;
            FieldsCopy = new System.ComponentModel.BindingList<PropertyOneParam>();
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldsCopy.Add(new PropertyOneParam(fields[i]));
                }
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = FieldsCopy;
            ИмяColumn.DataPropertyName = "Имя";
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreateStructData));
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonChanel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxFields = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ИмяColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ТипCollumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.КоличествоБайтColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripButonsAddAndRemove = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.panelButtons.SuspendLayout();
            this.groupBoxFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStripButonsAddAndRemove.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonChanel);
            this.panelButtons.Controls.Add(this.buttonOk);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 228);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(367, 45);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonChanel
            // 
            this.buttonChanel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonChanel.Location = new System.Drawing.Point(170, 10);
            this.buttonChanel.Name = "buttonChanel";
            this.buttonChanel.Size = new System.Drawing.Size(75, 23);
            this.buttonChanel.TabIndex = 1;
            this.buttonChanel.Text = "Отмена";
            this.buttonChanel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(75, 10);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ок";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxFields
            // 
            this.groupBoxFields.Controls.Add(this.dataGridView1);
            this.groupBoxFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFields.Location = new System.Drawing.Point(0, 25);
            this.groupBoxFields.Name = "groupBoxFields";
            this.groupBoxFields.Size = new System.Drawing.Size(367, 203);
            this.groupBoxFields.TabIndex = 1;
            this.groupBoxFields.TabStop = false;
            this.groupBoxFields.Text = "Поля данных";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ИмяColumn,
            this.ТипCollumn,
            this.КоличествоБайтColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(361, 184);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // ИмяColumn
            // 
            this.ИмяColumn.DataPropertyName = "Имя";
            this.ИмяColumn.HeaderText = "Имя";
            this.ИмяColumn.Name = "ИмяColumn";
            // 
            // ТипCollumn
            // 
            this.ТипCollumn.DataPropertyName = "Тип";
            this.ТипCollumn.DisplayStyleForCurrentCellOnly = true;
            this.ТипCollumn.HeaderText = "Тип";
            this.ТипCollumn.Items.AddRange(new object[] {
            "По умолчанию"});
            this.ТипCollumn.Name = "ТипCollumn";
            this.ТипCollumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ТипCollumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // КоличествоБайтColumn
            // 
            this.КоличествоБайтColumn.DataPropertyName = "Количество_байт";
            this.КоличествоБайтColumn.HeaderText = "Кол-во байт";
            this.КоличествоБайтColumn.Name = "КоличествоБайтColumn";
            this.КоличествоБайтColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // toolStripButonsAddAndRemove
            // 
            this.toolStripButonsAddAndRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete});
            this.toolStripButonsAddAndRemove.Location = new System.Drawing.Point(0, 0);
            this.toolStripButonsAddAndRemove.Name = "toolStripButonsAddAndRemove";
            this.toolStripButonsAddAndRemove.Size = new System.Drawing.Size(367, 25);
            this.toolStripButonsAddAndRemove.TabIndex = 2;
            this.toolStripButonsAddAndRemove.Text = "Панель с кнопками для редактирования структуры";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = global::InterFacePoint.Properties.Resources.AddDate2;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAdd.Text = "Добавить поле";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::InterFacePoint.Properties.Resources.Delete2;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Удалить поле";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // FormCreateStructData
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonChanel;
            this.ClientSize = new System.Drawing.Size(367, 273);
            this.Controls.Add(this.groupBoxFields);
            this.Controls.Add(this.toolStripButonsAddAndRemove);
            this.Controls.Add(this.panelButtons);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCreateStructData";
            this.Text = "Создание вида данных";
            this.Load += new System.EventHandler(this.FormCreateStructData_Load);
            this.panelButtons.ResumeLayout(false);
            this.groupBoxFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStripButonsAddAndRemove.ResumeLayout(false);
            this.toolStripButonsAddAndRemove.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonChanel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBoxFields;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ИмяColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ТипCollumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn КоличествоБайтColumn;
        private System.Windows.Forms.ToolStrip toolStripButonsAddAndRemove;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonDelete;
    }
}
