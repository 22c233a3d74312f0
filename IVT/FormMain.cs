/*
 * Runs the main window, which builds one device tab per saved settings row and adds more from the
 * toolbar. One Start/Stop toggle drives every page. All pages share a single general graph window.
 * On close, each page is wound up and the settings table is written back to XML. The tab order
 * matches the row order, and the tabs are the only record of the live pages.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using InterFacePoint;

namespace IVT
{
    /// <summary>
    /// Главное окно: по странице GUIdevice на каждую строку настроек, общий запуск измерений
    /// и общий график. Настройки хранятся в XML в рабочей папке (Program ставит её рядом с программой).
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// A relative path, resolved against the working directory that Program sets to the
        /// program's folder.
        /// </summary>
        string optionsFile = "Options.xml";
        OptionDataSet optionDataSet = new OptionDataSet();
        /// <summary>
        /// One instance is shared by all pages. It hides instead of closing, so it lives as long as
        /// the main window.
        /// </summary>
        FormGeneralGraphic formGeneralGraphic = new FormGeneralGraphic();

        public FormMain()
        {
            InitializeComponent();
            // With no serial ports the list stays empty, and adding a device is refused because
            // the combo text is empty.
            toolStripComboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            if (toolStripComboBoxPort.Items.Count > 0)
                toolStripComboBoxPort.SelectedIndex = 0;
            foreach (int rate in Device.Baud_Rates)
                toolStripComboBoxRate.Items.Add(rate);
            toolStripComboBoxRate.SelectedItem = 19200;
            // On a first run the file is absent and the table starts empty.
            if (File.Exists(optionsFile))
                optionDataSet.ReadXml(optionsFile);
            foreach (OptionDataSet.НастройкиRow row in optionDataSet.Настройки.Rows)
                AddPage(row);
        }

        /// <summary>
        /// The GUIdevice must be the tab's first control, because Pages reads Controls[0].
        /// </summary>
        private GUIdevice AddPage(OptionDataSet.НастройкиRow row)
        {
            GUIdevice page = new GUIdevice();
            page.Dock = DockStyle.Fill;
            TabPage tab = new TabPage(row.Port + " ID:" + row.ID);
            tab.Controls.Add(page);
            tabControlDevices.TabPages.Add(tab);
            page.Init(new CommandDevice(row.ID, row.Port, row.Rate), row, formGeneralGraphic);
            return page;
        }

        private GUIdevice[] Pages()
        {
            GUIdevice[] pages = new GUIdevice[tabControlDevices.TabPages.Count];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = (GUIdevice)tabControlDevices.TabPages[i].Controls[0];
            return pages;
        }

        private void toolStripButtonAddDevice_Click(object sender, EventArgs e)
        {
            int address;
            // Any integer address passes, including zero and negative values. Duplicate
            // port/address pairs are not checked.
            if (toolStripComboBoxPort.Text.Length == 0 || toolStripComboBoxRate.SelectedItem == null || !int.TryParse(toolStripTextBoxAddress.Text, out address))
            {
                MessageBox.Show("Укажите порт, скорость и сетевой адрес устройства.", "Добавление устройства", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row goes into the settings table so it is saved on close. While measuring is on,
            // the new page starts at once to match the others.
            GUIdevice page = AddPage(optionDataSet.Настройки.AddНастройкиRow(address, toolStripComboBoxPort.Text, (int)toolStripComboBoxRate.SelectedItem));
            if (toolStripButtonStartStop.Checked)
                page.Start();
            tabControlDevices.SelectedIndex = tabControlDevices.TabPages.Count - 1;
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click fires, so Checked already holds the new state.
        /// Each page is started or stopped only if its own state differs.
        /// </summary>
        private void toolStripButtonStartStop_Click(object sender, EventArgs e)
        {
            foreach (GUIdevice page in Pages())
            {
                if (toolStripButtonStartStop.Checked && !page.isStartedMesure())
                    page.Start();
                if (!toolStripButtonStartStop.Checked && page.isStartedMesure())
                    page.Stop();
            }
            toolStripButtonStartStop.Text = toolStripButtonStartStop.Checked ? "Остановить измерения" : "Начать измерения";
        }

        private void toolStripButtonGeneralGraphic_Click(object sender, EventArgs e)
        {
            formGeneralGraphic.Show();
            formGeneralGraphic.BringToFront();
        }

        /// <summary>
        /// Pages are wound up before the settings are written. WriteXml overwrites the file with
        /// every row, including those added this session.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (GUIdevice page in Pages())
            {
                page.endEdit();
                page.prepareDelete();
            }
            optionDataSet.WriteXml(optionsFile);
        }
    }
}
