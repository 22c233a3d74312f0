/*
 * Lets the user edit a working copy of field descriptions in a grid; OK copies that list into a
 * new FieldsExternal array and closes with DialogResult.OK, while Cancel leaves FieldsExternal as
 * it was. Each field's type row in tableTypes sets the allowed byte count: begin-edit blocks it
 * when fixed or complex, validation rejects values outside MinValue..MaxValue, and changing the
 * type clamps the count into the new range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterFacePoint
{
    public partial class FormCreateStructData : Form
    {
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A new array is made so FieldsExternal reflects exactly the rows in the grid at this
            // moment, including added and deleted ones.
            FieldsExternal = new PropertyOneParam[FieldsCopy.Count];
            FieldsCopy.CopyTo(FieldsExternal, 0);
            this.DialogResult= DialogResult.OK;
        }

        private void FormCreateStructData_Load(object sender, EventArgs e)
        {
            // The type list is bound here rather than in the constructor, so the combo column
            // shows each type's name and stores its key.
            ТипCollumn.DataSource = tableTypes;
            ТипCollumn.DisplayMember = "Имя";
            ТипCollumn.ValueMember = "Key";
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1|| e.FormattedValue==null) return;
            if (dataGridView1.Columns[e.ColumnIndex] == КоличествоБайтColumn)
            {
                PropertyOneParam field = (PropertyOneParam)dataGridView1.Rows[e.RowIndex].DataBoundItem;

                if (field == null) return;
                int desiredCount;
                // A non-numeric entry fails to parse and leaves desiredCount at 0, so "abc" is
                // rejected whenever MinValue is above 0.
                Int32.TryParse(Convert.ToString(e.FormattedValue), out desiredCount);
                БазаДанных.ТаблицаТиповRow row = tableTypes.FindByKey(field.TypeData);
                if (desiredCount > row.MaxValue || desiredCount < row.MinValue)
                {
                    MessageBox.Show("Значение этой ячейки должно лежать в пределах:" + row.MinValue + ".." + row.MaxValue, "Ограничение на значение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.Cancel = true;
                }

            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            if (dataGridView1.Columns[e.ColumnIndex] == КоличествоБайтColumn)
            {
                PropertyOneParam field = (PropertyOneParam)dataGridView1.Rows[e.RowIndex].DataBoundItem;
               

                if (field == null) return;
                БазаДанных.ТаблицаТиповRow row = tableTypes.FindByKey(field.TypeData);
                // Equal bounds mean the count is fixed by the type, so there is nothing to edit.
                if (row.MaxValue==row.MinValue||row.isComplex) 
                    e.Cancel=true;
              
            }
            
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            PropertyOneParam newPararParam = new PropertyOneParam();
            // AllowUserToAddRows is false, so Rows.Count is the number of real fields; with two
            // rows the new one is named "Поле №2".
            newPararParam.NameParam = "Поле №" + dataGridView1.Rows.Count;
            // Needs at least one row in tableTypes.
            newPararParam.TypeData = tableTypes[0].Key;
            newPararParam.countBytesData = tableTypes[0].MinValue;
            FieldsCopy.Add(newPararParam);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            if (dataGridView1.Columns[e.ColumnIndex] == ТипCollumn)
            {
                PropertyOneParam field = (PropertyOneParam)dataGridView1.Rows[e.RowIndex].DataBoundItem;
                
                if (field == null) return;
                БазаДанных.ТаблицаТиповRow row = tableTypes.FindByKey(field.TypeData);
                if (row == null)
                {
                    MessageBox.Show("Не надена запись по типу:" + field.TypeData);
                    return;
                }
                // Example: a count of 10 with a new type range of 1..4 becomes 4.
                if (field.countBytesData > row.MaxValue)
                    field.countBytesData = row.MaxValue;
                if (field.countBytesData < row.MinValue)
                    field.countBytesData = row.MinValue;
                // The count was changed on the object, not through the grid, so the cell is
                // redrawn explicitly.
                dataGridView1.UpdateCellValue(КоличествоБайтColumn.Index, e.RowIndex);
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The grid is bound to FieldsCopy, so removing the row also removes its field from
                // the list.
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            }
        }


    }
}
