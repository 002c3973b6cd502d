using System;
using System.Windows.Forms;
using System.IO.Ports;


namespace OblaVo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each lane word is a signed 16-bit fixed-point temperature scaled so 65535 spans 256 °C;
        /// e.g. 0x1900 (6400) shows 25.0 °C, while words above 32767 are shown as negative.
        /// </summary>
        private void showLaser(ushort[] buff, Control[] laneControl)
        {
            int a = 0;
            foreach (Control d in laneControl) 
            {
                // Assumes laneControl has no more entries than buff, since index a walks both
                // arrays together.
                if (Convert.ToInt32(buff[a]) <= 32767)
                    laneControl[a].Text = Convert.ToString(Math.Round(((256.0 * Convert.ToInt32(buff[a]))/65535), 3)) + " °C";
                else
                    laneControl[a].Text = Convert.ToString(Math.Round(-1*(0.004 + 256.0 * (65535 - Convert.ToInt32(buff[a])) / 65535), 3)) + " °C";
                a++;
            }
        }

        /// <summary>
        /// mod holds A02Fh module temperature (signed, 1/256 °C), A030h supply voltage (0.1 mV)
        /// and A031h SOA bias current (2 µA). ddm holds 64 words from A2A0h: per lane n, [n] laser
        /// bias current (2 µA), [16 + n] laser output power (0.1 µW), [32 + n] laser temperature
        /// and [48 + n] receiver input power (0.1 µW).
        /// </summary>
        private void ShowDDM(ushort[] ddm, ushort[] mod)
        {
            ModTemp.Text = Convert.ToString((short)mod[0] / 256.0) + " °C";
            ModVcc.Text = Convert.ToString(mod[1] / 10000.0) + " V";
            ModBias.Text = Convert.ToString(mod[2] * 2 / 1000.0) + " mA";

            Control[] laneTemp = { LaneTemp0, LaneTemp1, LaneTemp2, LaneTemp3, LaneTemp4, LaneTemp5, LaneTemp6, LaneTemp7, LaneTemp8, LaneTemp9 };
            ushort[] temp = new ushort[laneTemp.Length];
            string bias = "", power = "", rx = "";
            for (int n = 0; n < laneTemp.Length; n++)
            {
                bias += Convert.ToString(ddm[n] * 2 / 1000.0) + " mA\r\n";
                power += Convert.ToString(ddm[16 + n] / 10000.0) + " mW\r\n";
                temp[n] = ddm[32 + n];
                rx += Convert.ToString(ddm[48 + n] / 10000.0) + " mW\r\n";
            }
            LaneBias.Text = bias;
            LanePower.Text = power;
            LaneRx.Text = rx;
            showLaser(temp, laneTemp);
        }
        /// <summary>
        /// Each lane's alarm and warning word as four hex digits, one line a lane.
        /// </summary>
        private void ShowAW(ushort[] aw)
        {
            string text = "";
            foreach (ushort word in aw) text += word.ToString("X4") + "\r\n";
            LaneAW.Text = text;
        }
        /// <summary>
        /// The icons come in fours, high alarm, low alarm, high warning and low warning, for
        /// temperature, supply voltage and SOA bias. The CFP MSA keeps each four at bits 15-12,
        /// 11-8 and 7-4 as high alarm, high warning, low warning and low alarm. A set bit shows red.
        /// </summary>
        private void showAlarmWarningModule(ushort alr, PictureBox[] icons)
        {
            int[] bit_in_four = { 3, 0, 2, 1 };
            for (int i = 0; i < icons.Length; i++)
            {
                int bit = 12 - 4 * (i / 4) + bit_in_four[i % 4];
                icons[i].BackColor = ((alr >> bit) & 1) == 1 ? System.Drawing.Color.Red : System.Drawing.Color.LimeGreen;
            }
        }

        private bool MDIO_readDDM(int count_word)
        {
            if (_serialPort.IsOpen)
                try
                {
                    byte[] send_cmd = new byte[3];
                    // Stale bytes are dropped before the request so the received count reflects
                    // only this reply.
                    _serialPort.DiscardInBuffer();
                    Array.Clear(read_buffer, 0, read_buffer.Length);
                    send_cmd[0] = Convert.ToByte('V');
                    send_cmd[1] = Convert.ToByte((count_word >> 8) & 0xff);
                    send_cmd[2] = Convert.ToByte(count_word & 0xff);
                    count_rx_byte = 0;
                    _serialPort.Write(send_cmd, 0, 3);
                    // The reply is count_word*2+1 bytes; count_rx_byte is advanced elsewhere, and
                    // Wait_reply keeps the UI pumping while waiting, for at most ReadTimeout.
                    Wait_reply(count_word * 2 + 1);
                    _serialPort.Read(read_buffer, 0, count_rx_byte);
                    
                    // The return value means failure: false on success, true if the port is closed
                    // or an exception occurred.
                    return false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return true;
                }
            return true;
        }

        private void ReadDDM()
        {
            const int words = 0x40;
            int read_count =words;
            // Each request asks for words/2-1, so a page takes several requests; the loop
            // re-addresses after each batch.
            int page_remain = words/2-1;
            int addr = 0xa2a0;
            
            if (MDIO_set_addr_reg(addr)) return;

            if (MDIO_readDDM(page_remain)) return;
            
            
            int count = 0;
            while (read_count > 0)
            {
                // Only whole 16-bit words received are consumed, and read_count stops the copy
                // once the array is full.
                for (int k = 0; (k < (count_rx_byte >> 1))&&(read_count>0); k++)
                {
                    read_count--;
                    DDMValue[count] = (ushort) ((read_buffer[k*2] << 8)| read_buffer[k*2+1]);
                    addr++;
                    count++;
                }
                // After the last batch this still issues one more address set and read whose data
                // is not used.
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_readDDM(page_remain)) return;
              
            }
         
        }
        private void ReadAW()
        {
            const int words = 0x0A;
            int read_count = words;
            int page_remain = words / 2 - 1;
            int addr = 0xa200;

            if (MDIO_set_addr_reg(addr)) return;

            if (MDIO_readDDM(page_remain)) return;


            int count = 0;
            while (read_count > 0)
            {
                for (int k = 0; (k < (count_rx_byte >> 1)) && (read_count > 0); k++)
                {
                    read_count--;
                    AWValue[count] = (ushort)((read_buffer[k * 2] << 8) | read_buffer[k * 2 + 1]);
                    addr++;
                    count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_readDDM(page_remain)) return;

            }
         
        }
        



        private void timerDDM_Tick(object sender, EventArgs e)
        {
            // A tick that comes while a command waits for its reply, or while the last tick runs,
            // is skipped, so that its commands do not mix with that reply.
            if (rx_busy) return;
            rx_busy = true;
            ReadDDM();
            MDIO_read_ONE_byte_to_buffer(0xa02f);
            // Only the first two buffer bytes form the value, big-endian.
            ModValue[0] = (ushort)((read_buffer[0] << 8) | read_buffer[1]);
            MDIO_read_ONE_byte_to_buffer(0xa030);
            ModValue[1] = (ushort)((read_buffer[0] << 8) | read_buffer[1]);
            MDIO_read_ONE_byte_to_buffer(0xa031);
            ModValue[2] = (ushort)((read_buffer[0] << 8) | read_buffer[1]);
            ShowDDM(DDMValue, ModValue);
            ReadAW();
            ShowAW(AWValue);
            MDIO_read_ONE_byte_to_buffer(0xa01f);
            var alr = (ushort)((read_buffer[0] << 8) | read_buffer[1]);
            // Icon order maps to bit positions in alr as decided by showAlarmWarningModule.
            PictureBox[] AlarmControl = { ModHA, ModLA, ModHW, ModLW, VccHA, VccLA, VccHW, VccLW, BiasHA, BiasLA ,BiasHW, BiasLW};
            showAlarmWarningModule(alr,AlarmControl);
            rx_busy = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
