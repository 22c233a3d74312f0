// Замена графического элемента Point.Controls.GraphicControl из отдельной библиотеки
// производителя, которой нет: только члены, которые вызывают TestProtocol и GUIdevice.
// Рисует через ZedGraph: одна панель на каждое имя графика, одна линия на каждое имя линии.
using System;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace Point.Controls
{
    public class GraphicControl : UserControl
    {
        private readonly ZedGraphControl zed = new ZedGraphControl();
        private PointPairList[] lines = new PointPairList[0];
        private string[] lineNames = new string[0];

        public GraphicControl()
        {
            zed.Dock = DockStyle.Fill;
            Controls.Add(zed);
        }

        public void InitGraph(string[] graphs, string[] lines)
        {
            InitGraph(null, graphs, lines);
        }

        /// <summary>
        /// Одна панель на каждое имя графика; в каждой панели все линии.
        /// Линия хранит точки один раз, панели показывают одни и те же списки.
        /// </summary>
        public void InitGraph(string title, string[] graphs, string[] lines)
        {
            MasterPane master = zed.MasterPane;
            master.PaneList.Clear();
            master.Title.Text = title ?? "";
            master.Title.IsVisible = title != null;
            lineNames = lines;
            this.lines = new PointPairList[lines.Length];
            for (int i = 0; i < lines.Length; i++)
                this.lines[i] = new PointPairList();
            foreach (string g in graphs)
            {
                GraphPane pane = new GraphPane(ClientRectangle, g, "", "");
                for (int i = 0; i < lines.Length; i++)
                    pane.AddCurve(lines[i], this.lines[i], ColorSymbolRotator.StaticInstance.NextColor, SymbolType.None);
                master.Add(pane);
            }
            using (var gr = CreateGraphics())
                master.SetLayout(gr, PaneLayout.SingleColumn);
            Redraw();
        }

        /// <summary>Точка линии line; по оси X - номер точки.</summary>
        public void AddDataPoint(int line, double[] values)
        {
            if (line < 0 || line >= lines.Length) return;
            AddPoint(line, lines[line].Count, values);
        }

        /// <summary>Точка линии line в момент x (дата OLE): ось X показывает время.</summary>
        public void AddDataPoint(int line, double x, double[] values)
        {
            foreach (GraphPane pane in zed.MasterPane.PaneList)
                pane.XAxis.Type = AxisType.Date;
            AddPoint(line, x, values);
        }

        private void AddPoint(int line, double x, double[] values)
        {
            if (line < 0 || line >= lines.Length) return;
            foreach (double v in values)
                lines[line].Add(x, v);
            Redraw();
        }

        /// <summary>Сохраняет нанесённые точки в текстовый файл, выбранный пользователем.</summary>
        public void SaveData()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "txt файлы(*.txt)|*.txt|Все файлы(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                using (StreamWriter w = new StreamWriter(dlg.FileName))
                    for (int i = 0; i < lines.Length; i++)
                    {
                        w.WriteLine(lineNames[i]);
                        foreach (PointPair p in lines[i])
                            w.WriteLine(p.X + "\t" + p.Y);
                    }
            }
        }

        private void Redraw()
        {
            foreach (GraphPane pane in zed.MasterPane.PaneList)
                pane.AxisChange();
            zed.Invalidate();
        }
    }
}
