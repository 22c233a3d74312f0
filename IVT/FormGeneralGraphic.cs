using System;
using System.Windows.Forms;
using ZedGraph;

namespace IVT
{
    /// <summary>
    /// Общий график: линии со всех страниц устройств на одной оси времени.
    /// Закрытие окна только прячет его, страницы продолжают добавлять точки.
    /// </summary>
    public partial class FormGeneralGraphic : Form
    {
        public FormGeneralGraphic()
        {
            InitializeComponent();
            GraphPane pane = zedGraphControl.GraphPane;
            pane.Title.Text = "Общий график";
            pane.XAxis.Title.Text = "Время";
            pane.YAxis.Title.Text = "";
            pane.XAxis.Type = AxisType.Date;
        }

        /// <summary>
        /// Добавляет линию и возвращает её номер для AddPoint.
        /// </summary>
        public int AddLine(string name)
        {
            CurveList curves = zedGraphControl.GraphPane.CurveList;
            zedGraphControl.GraphPane.AddCurve(name, new PointPairList(), ColorSymbolRotator.StaticInstance.NextColor, SymbolType.None);
            return curves.Count - 1;
        }

        /// <summary>
        /// Точка линии id в момент time (дата OLE).
        /// </summary>
        public void AddPoint(int id, double time, double value)
        {
            zedGraphControl.GraphPane.CurveList[id].AddPoint(time, value);
            zedGraphControl.AxisChange();
            zedGraphControl.Invalidate();
        }

        private void FormGeneralGraphic_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
