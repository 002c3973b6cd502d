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

        private bool MDIO_readDDM(int count_word)
        {
            if (_serialPort.IsOpen)
                try
                {
                    byte[] A = new byte[3];
                    // Stale bytes are dropped before the request so the received count reflects
                    // only this reply.
                    _serialPort.DiscardInBuffer();
                    Array.Clear(read_buffer, 0, read_buffer.Length);
                    A[0] = Convert.ToByte('V');
                    A[1] = Convert.ToByte((count_word >> 8) & 0xff);
                    A[2] = Convert.ToByte(count_word & 0xff);
                    count_rx_byte = 0;
                    _serialPort.Write(A, 0, 3);
                    // The reply is count_word*2+1 bytes; count_rx_byte is advanced elsewhere, and
                    // DoEvents keeps the UI pumping while waiting, with no timeout.
                    while (count_rx_byte < (count_word * 2 + 1))
                    {
                        Application.DoEvents();
                     
                    }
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
