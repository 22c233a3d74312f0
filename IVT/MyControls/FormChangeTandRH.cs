using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// Ввод пары значений влажности и температуры.
    /// </summary>
    public partial class FormChangeTandRH : Form
    {
        public double settedRH;
        public double settedT;

        public FormChangeTandRH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Показывает окно с данным текстом и текущими значениями; по OK запоминает введённые.
        /// </summary>
        public DialogResult ShowDialog(string text)
        {
            labelText.Text = text;
            numericUpDownRH.Value = (decimal)settedRH;
            numericUpDownT.Value = (decimal)settedT;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                settedRH = (double)numericUpDownRH.Value;
                settedT = (double)numericUpDownT.Value;
            }
            return result;
        }
    }
}
