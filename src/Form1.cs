namespace UHFReader28VBDemo
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using ReaderB;

    public partial class Form1 : Form
    {

        public Form1()
        {
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            Load += new EventHandler(Form1_Load);
            this.fComAdr = 255;
            this.fCmdRet = 30;
            this.fOperEPC = new byte[37];
            this.fPassWord = new byte[5];
            this.fOperID_6B = new byte[9];
            this.CardNum1 = 0;
            this.ComOpen = false;
            this.nFlag = false;
            InitializeComponent();
        }

        private bool fAppClosed;
        private byte fComAdr;
        private int ferrorcode;
        private byte fBaud;
        private double fdminfre;
        private double fdmaxfre;
        private byte Maskadr;
        private byte MaskLen;
        private byte MaskFlag;
        private int fCmdRet;
        private int fOpenComIndex;
        private bool fIsInventoryScan;
        private bool fisinventoryscan_6B;
        private byte[] fOperEPC;
        private byte[] fPassWord;
        private byte[] fOperID_6B;
        private int CardNum1;
        private ArrayList list;
        private bool fTimer_6B_ReadWrite;
        private string fInventory_EPC_List;
        private int frmcomportindex;
        private bool ComOpen;
        private bool nFlag;

        private void InitComList()
        {
            int i = 0;

            ComboBox_COM.Items.Clear();
            // Index 0 is the automatic search, and indexes 1 to 12 stand for COM1 to COM12. The
            // open and baud handlers rely on index 0 meaning automatic.
            ComboBox_COM.Items.Add(" AUTO");
            {
                i = 1;
                int stepValue = 1, endValue = 12;
                while ((stepValue > 0 && i <= endValue) || (stepValue < 0 && i >= endValue))
                { ComboBox_COM.Items.Add(" COM" + Convert.ToString(i)); i += stepValue;  }
            }

            ComboBox_COM.SelectedIndex = 0;
        }

        private void OpenPort_Click(object sender, EventArgs e)
        {
            int port = 0, cmdRet = 30;
            string szMsg;

            Cursor = Cursors.WaitCursor;
            // ComOpen: The flag whether the COM port has open

            if (Edit_CmdComAddr.Text == "")
                Edit_CmdComAddr.Text = "FF";
            // The address box holds two hex digits, and an empty box is treated as "FF". A value
            // that is not hex makes Convert.ToByte throw here, before the try block is entered.
            fComAdr = Convert.ToByte(Edit_CmdComAddr.Text, 16);

            try
            {
                if (ComboBox_COM.SelectedIndex == 0) // auto
                {
                    fBaud = Convert.ToByte(ComboBox_baud2.SelectedIndex);
                    if (fBaud > 2)
                        fBaud = (byte)(fBaud + 2);
                    // Auto mode maps the baud list index to the reader's baud code. Indexes 0 to 2
                    // are used as they are, and indexes 3 and 4 become 5 and 6, so code 3 and code
                    // 4 are never sent. For example, "57600bps" (index 3) becomes code 5.
                    cmdRet = StaticClassReaderB.AutoOpenComPort(ref port, ref fComAdr, fBaud, ref frmcomportindex);
                    fOpenComIndex = frmcomportindex;
                    if (cmdRet == 0)
                    {
                        ComOpen = true; // The flag whether the COM port has open
                        if (cmdRet == 53 || cmdRet == 48)
                        {
                            MessageBox.Show("Serial Communication Error or Occupied", "Information");
                            StaticClassReaderB.CloseSpecComPort(frmcomportindex);
                            ComOpen = false;
                        }
                    }
                }
                else // serial port which chosen manually
                {
                    szMsg = ComboBox_COM.SelectedItem.ToString();
                    szMsg = szMsg.Trim();
                    port = Convert.ToInt32(szMsg.Substring(3, szMsg.Length - 3));
                    // Without a chosen baud rate, codes 6 down to 1 are tried in turn, skipping 3.
                    // The loop stops at the first code that returns 0. If none returns 0, fBaud is
                    // left at 1.
                    for (int bi = 6; bi >= 1; bi += -1)
                    {
                        fBaud = (byte)bi;
                        if (fBaud == 3)
                            continue;
                        cmdRet = StaticClassReaderB.OpenComPort(port, ref fComAdr, fBaud, ref frmcomportindex);
                        fOpenComIndex = frmcomportindex;
                        // A return of 53 here leaves the method at once. This skips the list
                        // update below, so no second entry is added for a port that is already
                        // open.
                        if (cmdRet == 53)
                        {
                            MessageBox.Show("COM Opened", "Information");
                            return;
                        }
                        if (cmdRet == 0)
                        {
                            ComOpen = true; // The flag whether the COM port has open
                            if (cmdRet == 53 || cmdRet == 48)
                            {
                                ComOpen = false;
                                MessageBox.Show("Serial Communication Error or Occupied", "Information");
                                StaticClassReaderB.CloseSpecComPort(frmcomportindex);
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // This runs after every attempt, not only a successful one. An entry is added whenever
            // the library gives back an index other than -1, even if cmdRet is not 0.
            if (fOpenComIndex != -1 && cmdRet != 53 && cmdRet != 48)
            {
                ComboBox_AlreadyOpenCOM.Items.Add("COM" + Convert.ToString(fOpenComIndex));
                // The new item, the last one in the list, is selected.
                ComboBox_AlreadyOpenCOM.SelectedIndex = ComboBox_AlreadyOpenCOM.Items.Count - 1;
                Button1.Enabled = true;
                Button2.Enabled = true;
                Button3.Enabled = true;
                ComOpen = true; //Added the flag whether the COM port has opened
            }
            if (fOpenComIndex == -1 && cmdRet == 48)
                MessageBox.Show("Serial Communication Error or Occupied", "Information");

            // The selected "COMn" entry is read back into frmcomportindex. Every later reader call
            // passes that index, so this entry decides which port the commands go to.
            if (ComboBox_AlreadyOpenCOM.Items.Count != 0 && fOpenComIndex != -1 && cmdRet != 53 && cmdRet != 48 && cmdRet == 0)
            {
                szMsg = ComboBox_AlreadyOpenCOM.SelectedItem.ToString();
                frmcomportindex = Convert.ToInt32(szMsg.Substring(3, szMsg.Length - 3));
            }

        }

        private void ComboBox_COM_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox_baud2.Items.Clear();
            if (ComboBox_COM.SelectedIndex == 0)
            {
                ComboBox_baud2.Items.Add("9600bps");
                ComboBox_baud2.Items.Add("19200bps");
                ComboBox_baud2.Items.Add("38400bps");
                ComboBox_baud2.Items.Add("57600bps");
                ComboBox_baud2.Items.Add("115200bps");

                // Index 3 is 57600bps. A manually chosen port has only "Auto", because the open
                // step tries every baud code itself.
                ComboBox_baud2.SelectedIndex = 3;
            }
            else
            {
                ComboBox_baud2.Items.Add("Auto");
                ComboBox_baud2.SelectedIndex = 0;
            }
        }

        private void ClosePort_Click(object sender, EventArgs e)
        {
            int port = 0;
            string m_strSendTmp;

            try
            {
                // SelectedIndex is -1 when nothing in the opened-port list is selected.
                if (ComboBox_AlreadyOpenCOM.SelectedIndex < 0) //Not selected COM port
                {
                    MessageBox.Show("Please Choose COM Port to close", "Information");
                }
                else
                {
                    m_strSendTmp = ComboBox_AlreadyOpenCOM.SelectedItem.ToString();
                    port = Convert.ToInt32(m_strSendTmp.Substring(3, m_strSendTmp.Length - 3)); // Gets the COM port value
                    fCmdRet = StaticClassReaderB.CloseSpecComPort(port);

                    if (fCmdRet == 0)
                    {
                        ComboBox_AlreadyOpenCOM.Items.RemoveAt(ComboBox_AlreadyOpenCOM.SelectedIndex);

                        // The next listed port is closed and then reopened at address 0xFF with
                        // the last fBaud used. Its new index goes into frmcomportindex, so later
                        // commands reach that port.
                        if (ComboBox_AlreadyOpenCOM.Items.Count != 0)
                        {
                            ComboBox_AlreadyOpenCOM.SelectedIndex = 0;
                            m_strSendTmp = ComboBox_AlreadyOpenCOM.SelectedItem.ToString();
                            port = Convert.ToInt32(m_strSendTmp.Substring(3, m_strSendTmp.Length - 3));
                            StaticClassReaderB.CloseSpecComPort(port);

                            fComAdr = 0xff;
                            StaticClassReaderB.OpenComPort(port, ref fComAdr, fBaud, ref frmcomportindex);
                            fOpenComIndex = frmcomportindex;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Serial Communication Error", "Information");
                    }
                }
            }
            finally
            {
            }
            // Once the list is empty, the buttons and the polling timer are turned off and
            // fOpenComIndex is set back to -1, so no further reader calls are made.
            if (ComboBox_AlreadyOpenCOM.Items.Count != 0)
                ComboBox_AlreadyOpenCOM.SelectedIndex = 0;
            else
            {
                fOpenComIndex = -1;
                ComboBox_AlreadyOpenCOM.Items.Clear();
                ComboBox_AlreadyOpenCOM.Refresh();
                Button3.Enabled = false;
                Button1.Enabled = false;
                Button2.Enabled = false;
                Timer1.Enabled = false;
                ComOpen = false;  // Added the flag whether the COM port has opened
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.InitComList();
            this.ComboBox_baud2.SelectedIndex = 3;
            this.ComboBox1.SelectedIndex = 0;
        }



        private void Button1_Click(object sender, EventArgs e)
        {
            byte WorkMode = 0x00;

            // The work mode combo order is used as the mode code: 0 for answer mode, 1 for
            // auto-running, 2 for trigger low and 3 for trigger high.
            WorkMode = Convert.ToByte(this.ComboBox1.SelectedIndex);
            fCmdRet = StaticClassReaderB.SetWorkMode(ref fComAdr, WorkMode, frmcomportindex);
            if (fCmdRet == 0)
                MessageBox.Show("Set work mode successed!", "Information");
            else
            {
                MessageBox.Show("Set work mode failed!", "Information");
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            byte cmdmode, RFpower;
            byte[] freserved, fReservedAfterSetting;
            byte nMaxAnt, Fbauderate;
            byte fCardInfo;
            byte fCureAnt = 0;

            cmdmode = 0;
            byte fRFLink = 0;
            byte fInventoryMode = 0;
            fCardInfo = 0;
            byte fConfig = 0;
            freserved = new byte[3];
            fReservedAfterSetting = new byte[101];
            byte flenafterchanged = 0;
            byte fHardVer = 0;
            RFpower = 0;
            nMaxAnt = 0;
            Fbauderate = 0;

            // The current mode is read before each start or stop. If this read fails, the button
            // keeps its state and the timer is left as it was.
            fCmdRet = StaticClassReaderB.GetSystemParameter(ref fComAdr, ref cmdmode, ref RFpower, ref fHardVer, ref fConfig, ref fCardInfo, ref fCureAnt, ref fInventoryMode, freserved, ref fRFLink, fReservedAfterSetting, ref flenafterchanged, ref nMaxAnt, ref Fbauderate, frmcomportindex);
            if (fCmdRet == 0)
            {
                ComboBox1.SelectedIndex = Convert.ToInt32(cmdmode);
                // nFlag picks the polling style for Inventory. Answer mode (0) sends inventory
                // commands, and every other mode reads active-mode data.
                if (cmdmode == 0)
                    nFlag = true;
                else
                {
                    nFlag = false;
                }
            }
            else
                return;

            if (Button3.Text == "Query")
            {
                Timer1.Enabled = true;
                Button3.Text = "Stop";
                ListBox1.Items.Clear();
                // The busy flag is cleared so the first tick runs even if an earlier scan returned
                // early.
                fIsInventoryScan = false;
            }
            else
            {
                Timer1.Enabled = false;
                Button3.Text = "Query";
            }

        }


        private byte[] HexStringToByteArray(string s)
        {
            int i;
            byte[] Data;
            s = s.Replace(" ", "");
            // This sizes the buffer for whole bytes. For example, 6 hex digits give 3 bytes, and
            // an odd trailing digit is dropped by the loop.
            Data = new byte[(int)(Math.Round((s.Length / 2d - 1d)) + 1)];
            {
                i = 0;
                int stepValue = 2, endValue = s.Length - 2;
                while ((stepValue > 0 && i <= endValue) || (stepValue < 0 && i >= endValue))
                { Data[(int)Math.Round(i / 2d)] = Convert.ToByte(s.Substring(i, 2), 16); i += stepValue;  }
            }
            return Data;
        }

        private string ByteArrayToHexString(byte[] data)
        {
            byte each;
            System.Text.StringBuilder sb;
            sb = new System.Text.StringBuilder(checked(data.Length * 3));
            foreach (byte each_loopVariable in data)
            {
                each = each_loopVariable;
                // Each byte is padded to two hex digits with a trailing space, and then all spaces
                // are removed. For example, {0x0A, 0xFF} becomes "0AFF".
                sb.Append(Conversion.Hex(each).PadLeft(2, '0').PadRight(3, ' '));
            }
            sb = sb.Replace(" ", "");
            return sb.ToString().ToUpper();
        }

        private void Inventory()
        {
            byte AdrTID, LenTID, TIDFlag;
            string str;
            int CardNum, EPClen, m, l;
            byte[] EPC;
            int i = 0;
            EPClen = 0;
            byte AdrTIDt;
            byte[] fAntennaID, CardData;
            byte Ant, TagNum, Q;
            string temps, temps1;
            int Totallen1 = 0;

            EPC = new byte[5001];
            CardNum = 0;
            temps1 = "";
            TagNum = 0;
            fAntennaID = new byte[3];
            Ant = 0;
            CardData = new byte[101];
            TIDFlag = 0;
            AdrTID = 0;
            str = "";
            LenTID = 0;
            AdrTIDt = 0;
            Q = 0;
            if (nFlag)
            {
                fCmdRet = StaticClassReaderB.Inventory_G2(ref fComAdr, TagNum, fAntennaID, Ant, CardData, TIDFlag, AdrTID, LenTID, Q, EPC, ref AdrTIDt, ref Totallen1, ref EPClen, frmcomportindex);
                // Return codes 1 to 4 and 0xFB are all treated as an inventory result to parse,
                // and any other code adds nothing.
                if (fCmdRet == 1 | fCmdRet == 2 | fCmdRet == 3 | fCmdRet == 4 | fCmdRet == 0xfb)
                {
                    // The copy is one byte longer than Totallen1, so its hex string has two extra
                    // characters. This keeps the last Substring inside the string.
                    byte[] daw = new byte[Totallen1 + 1];
                    Array.Copy(EPC, daw, Totallen1);
                    temps1 = ByteArrayToHexString(daw);
                    fInventory_EPC_List = temps1;
                    m = 0;

                    if (EPClen == 0)
                    {
                        fIsInventoryScan = false;
                        return;
                    }
                    {
                        CardNum = 0;
                        int stepValue = 1, endValue = EPClen - 1;
                        while ((stepValue > 0 && CardNum <= endValue) || (stepValue < 0 && CardNum >= endValue))
                        {
                            // The buffer holds records made of a length byte followed by that many
                            // EPC bytes. For example, 0C plus 12 bytes makes one 24-digit code,
                            // and the next record starts at offset 13.
                            l = daw[m];
                            str = temps1.Substring(m * 2 + 2, l * 2);
                            m = m + l + 1;
                            if (str.Length != l * 2)
                            {
                                fIsInventoryScan = false;
                                return;
                            }
                            this.ListBox1.Items.Add(str);
                            CardNum += stepValue;
                        }
                    }
                }
                if (ListBox1.Items.Count > 0)
                    ListBox1.SelectedIndex = ListBox1.Items.Count - 1;
            }
            else
            {
                byte[] data;
                int len;
                data = new byte[40961];
                len = 0;
                fCmdRet = StaticClassReaderB.ReadActiveModeData(data, ref len, frmcomportindex);
                if (fCmdRet == 0)
                {
                    temps = "";
                    // The whole 40961-byte buffer is converted to hex, but only the first len
                    // bytes are shown, each followed by a space.
                    temps1 = ByteArrayToHexString(data);
                    {
                        i = 0;
                        int stepValue = 1, endValue = len - 1;
                        while ((stepValue > 0 && i <= endValue) || (stepValue < 0 && i >= endValue))
                        {
                            temps = temps + temps1.Substring(i * 2, 2) + " ";
                            i += stepValue;
                        }
                    }
                    this.ListBox1.Items.Add(temps);
                    if (ListBox1.Items.Count > 0)
                        this.ListBox1.SelectedIndex = this.ListBox1.Items.Count - 1;
                }
            }

            // The close request is handled here, after the scan step ends. This applies when
            // fAppClosed has been set while a tick was running.
            if (fAppClosed == true)
                this.Close();
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // This guards against re-entry. A tick that comes while Inventory is still running,
            // for example through a message box, is skipped.
            if (fIsInventoryScan)
            {
                return;
            }
            fIsInventoryScan = true;
            Inventory();
            fIsInventoryScan = false;
        }

        private void Button2_Click(System.Object sender, System.EventArgs e)
        {
            ListBox1.Items.Clear();
        }

        private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Timer1.Enabled = false;
            // The timer is stopped and the flag is set before the ports are closed. This way no
            // tick can start a reader call on a closed port.
            fAppClosed = true;
            StaticClassReaderB.CloseComPort();
        }
    }
}
