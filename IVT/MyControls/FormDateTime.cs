/*
 * A dialog for choosing a date and time; currentDateTime reads and writes the picker directly.
 */
using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// Ввод даты и времени.
    /// </summary>
    public partial class FormDateTime : Form
    {
        public FormDateTime()
        {
            InitializeComponent();
        }

        public DateTime currentDateTime
        {
            get { return dateTimePicker.Value; }
            // Values outside the picker's MinDate..MaxDate throw ArgumentOutOfRangeException.
            set { dateTimePicker.Value = value; }
        }
    }
}
