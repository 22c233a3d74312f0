/*
 * Shows the fields of one STRUCT value in a two-column grid and lets the user edit the value
 * column. ShowValues keeps the ValueObject array taken from the value and lists each field's name
 * and text. The CellEndEdit handler parses the edited text into the matching field and raises
 * ChengedValues with the row number given to the constructor.
 */
using System;
using System.Windows.Forms;

namespace InterFacePoint
{
    /// <summary>
    /// Немодальное окно редактирования полей одного значения типа STRUCT.
    /// </summary>
    public partial class FormForEditStructValues : Form
    {
        /// <summary>
        /// Поле изменено пользователем; передаётся номер строки, полученный при создании.
        /// </summary>
        public event DelegateChangeValue ChengedValues;

        private readonly int rowIndex;
        private ValueObject[] fields;

        public FormForEditStructValues(string nameParam, int rowIndex)
        {
            InitializeComponent();
            this.rowIndex = rowIndex;
            Text = nameParam;
        }

        /// <summary>
        /// Показывает поля значения; пока значение не считано, список пуст.
        /// </summary>
        public void ShowValues(ValueObject value)
        {
            // A call made while a cell is being edited returns here, so the text the user is
            // typing is not cleared.
            if (dataGridViewFields.IsCurrentCellInEditMode) return;
            // A null value, or one whose DataValue is not a ValueObject array, leaves fields null
            // and the grid empty.
            fields = (value == null) ? null : value.DataValue as ValueObject[];
            dataGridViewFields.Rows.Clear();
            if (fields == null) return;
            foreach (ValueObject field in fields)
                dataGridViewFields.Rows.Add(field._externalParam.NameParam, field.ToString());
        }

        private void dataGridViewFields_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Grid rows are added in array order, so the row index is the field index.
            if (fields == null || e.RowIndex < 0 || e.RowIndex >= fields.Length || e.ColumnIndex != ЗначениеColumn.Index) return;
            DataGridViewCell cell = dataGridViewFields.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string newText = Convert.ToString(cell.Value);
            // Text that matches the current value is ignored, so leaving a cell unchanged raises
            // no event.
            if (newText == fields[e.RowIndex].ToString()) return;
            fields[e.RowIndex].ParseFromString(newText);
            // The cell is rewritten with the field's own text, showing the value as it was parsed.
            cell.Value = fields[e.RowIndex].ToString();
            if (ChengedValues != null)
                ChengedValues(rowIndex);
        }
    }
}
