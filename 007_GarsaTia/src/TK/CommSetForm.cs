/*
 * A dialog for choosing a communication driver and a station number, both kept in the static
 * CommSetInfo store. On load it fills the driver list from CommSetInfo and shows the stored driver
 * and station. OK checks that a driver is chosen and then writes both values back. Setting and Add
 * each send a four-byte request over a loopback TCP connection to the port CommSetInfo reports,
 * and read one reply. Sync reloads the driver list, and static helpers let other code change the
 * stored values without opening the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarsaTia.TK.Utility;


namespace GarsaTia.TK
{
    public partial class CommSetForm : DevExpress.XtraEditors.XtraForm
    {
        public CommSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so callers can change the stored driver name without creating this form.
        /// </summary>
        static public void UpdateDriverName(string driverName)
        {
            CommSetInfo.SetDriverName(driverName);
        }

        static public void UpdateStationNo(int StationNoe)
        {
            CommSetInfo.SetStationNo(StationNoe);
        }

        private void CommSetForm_Load(object sender, EventArgs e)
        {
            // The index 0 here is only a starting value, because the station text is replaced
            // below with the stored number.
            comboBox_StationNo.SelectedIndex = 0;

            //取得Driver名稱列表
            List<string> strList = new List<string>();
            CommSetInfo.GetDriverNameList(ref strList);

            // Clearing the list first keeps repeated loads from adding duplicate driver names.
            this.comboBox_Driver.Properties.Items.Clear();

            foreach (var i in strList)
            {
                this.comboBox_Driver.Properties.Items.Add(i);
            }
            //顯示Driver資訊
            this.comboBox_Driver.Text = CommSetInfo.GetDriverName();
            this.comboBox_StationNo.Text = CommSetInfo.GetStationNo().ToString();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // An empty driver name stops here before anything is stored, and the dialog stays
            // open.
            if (this.comboBox_Driver.Text == "")
            {
                string msg = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(msg, msg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int commKey = -1;
            int driverType = 0;
            CommSetInfo.GetDriverID(this.comboBox_Driver.Text, ref commKey);
            CommSetInfo.GetDriverType(commKey, ref driverType);

            //反應到CommSetInfo的Driver資料中
            CommSetInfo.SetDriverName(this.comboBox_Driver.Text);
            // The station editor blocks typing, so its text comes from its item list or from the
            // stored number.
            CommSetInfo.SetStationNo(int.Parse(this.comboBox_StationNo.Text));

            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Setting_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox_Driver.Text == "")
                {
                    string msg = GarsaTia_MainFrm.MsgList[155];
                    MessageBox.Show(msg, msg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                int commKey = 0;
                CommSetInfo.GetDriverID(this.comboBox_Driver.Text, ref commKey);

                // Frame layout is command, command detail, then the 16-bit key split high byte
                // first. For example, commKey 300 gives 300 / 256 = 1 and 300 % 256 = 44, so the
                // bytes are 0x01 and 0x2C.
                byte[] buf = new byte[4];
                int pos = 0;
                buf[pos++] = 0x03; // Command
                buf[pos++] = 0x00; // Command detail
                buf[pos++] = unchecked((byte)((int)commKey / 0x00100)); // comm key
                buf[pos++] = unchecked((byte)((int)commKey % 0x00100)); // comm key

                // vitrual client connector
                TcpClientConnctor clientConn = new TcpClientConnctor();

                // 啟動內部溝通端口
                int commPort = CommSetInfo.GetCOMMGRPort();
                clientConn.Open("127.0.0.1", commPort);
                // 傳送
                clientConn.Send(buf, pos);
                // 接受
                int recvLen = clientConn.Recv().Length;
                // 關閉溝通端口
                clientConn.Close();
            }
            catch
            {
                string msg = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(msg, msg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 增加新的Driver
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] buf = new byte[4];
                int pos = 0;
                buf[pos++] = 0x03; // Command
                buf[pos++] = 0x00; // Command detail
                // Same frame as the Setting button, but both key bytes are built from 0.
                buf[pos++] = unchecked((byte)(0x00000000 / 0x00100)); // comm key
                buf[pos++] = unchecked((byte)(0x00000000 % 0x00100)); // comm key

                // vitrual client connector
                TcpClientConnctor clientConn = new TcpClientConnctor();

                // 啟動內部溝通端口
                int commPort = CommSetInfo.GetCOMMGRPort();
                clientConn.Open("127.0.0.1", commPort);
                // 傳送
                clientConn.Send(buf, pos);
                // 接受
                int recvLen = clientConn.Recv().Length;
                // 關閉溝通端口
                clientConn.Close();
            }
            catch
            {
                // Any exception raised while building, connecting, sending or receiving ends here,
                // and the user sees a message box.
                string msg = GarsaTia_MainFrm.MsgList[175];
                MessageBox.Show(msg, msg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_Sync_Click(object sender, EventArgs e)
        {
            // The current text is saved before the item list is rebuilt and put back afterwards,
            // so the choice survives the refresh.
            string driverName = this.comboBox_Driver.Text;

            //取得Driver名稱列表
            List<string> strList = new List<string>();
            CommSetInfo.GetDriverNameList(ref strList);

            this.comboBox_Driver.Properties.Items.Clear();

            foreach (var i in strList)
            {
                this.comboBox_Driver.Properties.Items.Add(i);
            }

            this.comboBox_Driver.Text = driverName;
        }

        private void comboBox_Driver_SelectedIndexChanged(object sender, EventArgs e)
        {
            int commKey = -1;
            int driverType = 0;
            CommSetInfo.GetDriverID(this.comboBox_Driver.Text, ref commKey);
            CommSetInfo.GetDriverType(commKey, ref driverType);
        }

    }
}
