/*
 * Searches the checked serial ports at the checked speeds for devices that answer within an
 * address range, and shows progress in a tree of port, speed and status nodes. The search button
 * starts or stops the search. Starting creates a CommandDevice for each port and sends the first
 * range query. device_GettedIsHaveDeviceInRange takes every answer: it either splits an answering
 * range in halves or steps one address at a time, and it reports single addresses that answer.
 * When a device has no queries left, the handler moves it to the next checked speed or closes it,
 * and the search ends once every port slot is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace InterFacePoint
{
    public partial class ПоискУстройств : Form
    {
        public ПоискУстройств()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True between StartingFind and StopingFinding; decides which of the two the search button
        /// calls.
        /// </summary>
        bool isFinding=false;
        /// <summary>
        /// One slot for each checked port, in checked order; a slot is null if its device could not
        /// be created, or once that port has finished every speed.
        /// </summary>
        CommandDevice[] devices;
        
        /// <summary>
        /// Checked speeds captured at start; the handler finds a device's next speed from the index
        /// of its current speed here.
        /// </summary>
        int[] findingBoudRates;

        private void ButtonПоиск_Click(object sender, EventArgs e)
        {
            if(!isFinding)
                StartingFind();
            else
                StopingFinding();
        }

        private void StopingFinding()
        {
            ButtonПоиск.Text = "Поиск";
            isFinding = false;
            // The search's devices stop asking and their answers are no longer taken.
            foreach (CommandDevice device in devices)
            {
                if (device == null) continue;
                device.GettedIsHaveDeviceInRange -= device_GettedIsHaveDeviceInRange;
                device.EndWork();
            }
        }

        private void StartingFind()
        {
            findingBoudRates = GetSelectedBoudRateFromForm();
            // Ports come back in list order, which is alphabetical because the ports list is
            // sorted; if no port or no speed is checked, the start does nothing.
            string[] Ports = GetSelectedPortFromForm();

            if (Ports.Length > 0 && findingBoudRates.Length>0)
            {
                // One device per checked port; each starts at the first checked speed, and the
                // handler steps through the rest in checked order. The button stops the search
                // until every port is done.
                isFinding = true;
                ButtonПоиск.Text = "Стоп";
                devices = new CommandDevice[Ports.Length];
                
                treeViewDevices.Nodes.Clear();
                for (int i = 0; i < Ports.Length; i++)
                {
                    try
                    {
                        // If the device cannot be created, the catch leaves its slot null and the
                        // port gets no tree node.
                        devices[i] = new CommandDevice(0, Ports[i], findingBoudRates[0]);
                        devices[i].GettedIsHaveDeviceInRange += device_GettedIsHaveDeviceInRange;
                        
                        StartingFindInternal(devices[i]);

                        
                        // Nodes are keyed by port name and by speed text so the handler can find
                        // them again with Nodes[key].
                        TreeNode newPortNode = treeViewDevices.Nodes.Add(Ports[i], Ports[i]);

                        string BR = findingBoudRates[0].ToString();
                        TreeNode newBRNode = newPortNode.Nodes.Add(BR, BR);

                        newBRNode.Parent.Expand();
                        // The handler later finds this status node as Nodes[0] of the speed node.
                        newBRNode.Nodes.Add("поиск...");
                    }
                    catch { }
                }
            }
            
        }

        private void StartingFindInternal(CommandDevice device)
        {
            // Binary mode asks about the whole From..To range in one query; otherwise only the
            // From address is probed and the handler walks upward. Text that is not a number in
            // 0..65535 makes Convert.ToUInt16 throw.
            if (radioButtonBinary.Checked)
            {
                device.GetIsHaveDeviceInRange(Convert.ToUInt16(textBoxFrom.Text), Convert.ToUInt16(textBoxTo.Text));
            }
            else
            {
                device.GetIsHaveDeviceInRange(Convert.ToUInt16(textBoxFrom.Text), Convert.ToUInt16(textBoxFrom.Text));
            }
        }

        private string[] GetSelectedPortFromForm()
        {
            string[] ports = new string[checkedListBoxPorts.CheckedItems.Count];
            
            for (int i = 0; i < checkedListBoxPorts.CheckedItems.Count; i++)
            {
                 ports[i]=checkedListBoxPorts.CheckedItems[i].ToString();
            }
            return ports;
        }

        private int[] GetSelectedBoudRateFromForm()
        {

            int[] boudRate = new int[checkedListBoxSpeeds.CheckedItems.Count];
            for (int i = 0; i < checkedListBoxSpeeds.CheckedItems.Count; i++)
            {
                // Items were added as ints at load, so this unboxes them; the order follows
                // Device.Baud_Rates because the speeds list is not sorted.
                boudRate[i] = Convert.ToInt32(checkedListBoxSpeeds.CheckedItems[i]);
            }
            return boudRate;
        }

        private void device_GettedIsHaveDeviceInRange(CommandDevice device, bool IsHave, object tag)
        {
            // The tag holds the queried range as {low, high}, both inclusive.
            ushort[] arrayRange = (ushort[])tag;

            // A one-address range that answered is a found device, reported with that address as
            // its ID.
            if ((arrayRange[1] - arrayRange[0] < 1) & IsHave)
            {
                string bR = device.BaudRate.ToString();
                string portName = device.PortName;

                MessageBox.Show("Устройство есть: Скорость-" + bR + "; порт-" + portName + "; ID-" + arrayRange[0]);
            }

            if (radioButtonBinary.Checked)
            {
                if (IsHave && arrayRange[1] - arrayRange[0] > 0)
                {
                    // The sum is computed as int, so it cannot wrap. For 1..65535 the middle is
                    // 32768, which gives the queries 1..32768 and 32769..65535. A range with no
                    // answer is dropped without splitting.
                    ushort middleRange = (ushort)((arrayRange[0] + arrayRange[1]) / 2);
                    device.GetIsHaveDeviceInRange(arrayRange[0], middleRange);
                    device.GetIsHaveDeviceInRange((ushort)(middleRange + 1), arrayRange[1]);
                }
            }
            else
            {
                // Probing moves to the next single address until it has probed the upper bound
                // from the form.
                if (arrayRange[0] + 1 <= Convert.ToUInt16(textBoxTo.Text))
                {
                    device.GetIsHaveDeviceInRange((ushort)(arrayRange[0] + 1), (ushort)(arrayRange[0] + 1));
                }
            }


            //NextBR
            if (device.GetCountAsyncReq() == 0)
            {
                // Once GetCountAsyncReq reports zero, the current speed is finished, and its
                // position in findingBoudRates gives the next speed to try.
                int id = Array.IndexOf(findingBoudRates, device.BaudRate);


                TreeNode currentLastNode = treeViewDevices.Nodes[device.PortName].Nodes[device.BaudRate.ToString()].Nodes[0];
                currentLastNode.Text = "Поиск завершён";

                // The speed node collapses only when the status node is its only child.
                if (currentLastNode.NextNode == null)
                {
                    currentLastNode.Parent.Collapse();

                }

                if (id + 1 < findingBoudRates.Length)
                {
                    // The same device and port are reused at the new speed, and the search starts
                    // again over the full From..To range.
                    device.BaudRate = findingBoudRates[id + 1];
                    currentLastNode = treeViewDevices.Nodes[device.PortName].Nodes.Add(device.BaudRate.ToString(), device.BaudRate.ToString());
                    currentLastNode.Nodes.Add("поиск...");
                    currentLastNode.Expand();

                    ChangeFindingState(device.PortName, device.BaudRate, Convert.ToUInt16(textBoxFrom.Text), Convert.ToUInt16(textBoxTo.Text));

                    StartingFindInternal(device);
                }
                else
                {
                    bool isExpandedTask = false;

                    // The port node stays expanded if any speed node under it is still expanded.
                    foreach (TreeNode speedNode in treeViewDevices.Nodes[device.PortName].Nodes)
                    {
                        if (speedNode.IsExpanded)
                        {
                            isExpandedTask = true;
                            break;
                        }
                    }

                    if (isExpandedTask == false)
                    {
                        treeViewDevices.Nodes[device.PortName].Collapse();
                    }

                    device.Close();
                    // Freeing this slot marks the port finished; when every slot is null,
                    // StopingFinding only resets the button and the flag, since its loop skips
                    // null slots.
                    devices[Array.IndexOf(devices, device)] = null;
                    if (Array.TrueForAll(devices, d => d == null))
                        StopingFinding();
                }
            }
        }

        private void ChangeFindingState(string portName, int baudRate, ushort from, ushort to)
        {
            
        }

        private void ПоискУстройств_Load(object sender, EventArgs e)
        {
            // Port names are read once at load, so ports that appear later are not listed until
            // the form loads again.
            checkedListBoxPorts.Items.AddRange(SerialPort.GetPortNames());

            #region Наполнение списка скоростей

            foreach (int i in Device.Baud_Rates)
            {
                checkedListBoxSpeeds.Items.Add(i);
            }
            #endregion Наполнение списка скоростей
            
        }

        private void buttonSetPorts_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate hold off repainting until the loop has set every item.
            checkedListBoxPorts.BeginUpdate();
            for (int i = 0; i < checkedListBoxPorts.Items.Count; i++)
            {
                checkedListBoxPorts.SetItemChecked(i, true);
            }
            checkedListBoxPorts.EndUpdate();
        }

        private void buttonClearPorts_Click(object sender, EventArgs e)
        {
            checkedListBoxPorts.BeginUpdate();
            for (int i = 0; i < checkedListBoxPorts.Items.Count; i++)
            {
                checkedListBoxPorts.SetItemChecked(i, false);
            }
            checkedListBoxPorts.EndUpdate();
        }

        private void buttonSetSpeed_Click(object sender, EventArgs e)
        {
            checkedListBoxSpeeds.BeginUpdate();
            for (int i = 0; i < checkedListBoxSpeeds.Items.Count; i++)
            {
                checkedListBoxSpeeds.SetItemChecked(i, true);
            }
            checkedListBoxSpeeds.EndUpdate();
        }

        private void buttonClearSpeed_Click(object sender, EventArgs e)
        {
            checkedListBoxSpeeds.BeginUpdate();
            for (int i = 0; i < checkedListBoxSpeeds.Items.Count; i++)
            {
                checkedListBoxSpeeds.SetItemChecked(i, false);
            }
            checkedListBoxSpeeds.EndUpdate();
        }
    }
}
