/*
 * Drives a board on a serial port with three-byte commands: a command letter, then a 16-bit value
 * sent high byte first. It shows 128-entry register blocks in grids. Each block reader sets a
 * start address with 'A' and asks for a run of words with 'V'. It then copies from read_buffer as
 * many words as arrived, advances the address by that many, and repeats until 128 entries are
 * stored. DataReceivedHandler, run by the port event or by timerRX, counts pending reply bytes
 * into count_rx_byte without consuming them, while Wait_reply pumps UI messages until that count
 * is reached or the read timeout passes. The block at 8000h fills a hex grid and a character grid,
 * and five coloured text boxes edit fixed byte ranges in rows 2 to 6 of both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace OblaVo
{
    public partial class Form1 : Form
    {
        public int count = 0;
        /// <summary>
        /// Configured and opened in Connect_Click; every MDIO helper checks IsOpen first and
        /// reports failure (true) when the port is closed.
        /// </summary>
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// This is the number of bytes pending in the port, not a running sum. Each MDIO helper
        /// sets it to 0 just before writing its command, and DataReceivedHandler overwrites it with
        /// BytesToRead.
        /// </summary>
        private int count_rx_byte = 0;                    // Byte number that received
        private bool rx_busy = false;                     // a command waits for its reply
        /// <summary>
        /// Every command's reply is read into this shared buffer from index 0, so a block reader
        /// must take what it needs before issuing the next command. A reply longer than 128 bytes
        /// cannot fit in the Read call.
        /// </summary>
        private byte[] read_buffer = new byte[128];       // data from port
        private Encoding ascii = Encoding.ASCII;          // map byte to char
        /// <summary>
        /// Holds the low byte of each word from the most recent NVR block read, at index address
        /// minus block start. Each NVR reader overwrites it, so after CFP_NVR_2 it no longer holds
        /// the 8000h block.
        /// </summary>
        private byte[] read = new byte[128];              // data data transformed to NON-ASCII
        private UInt16[] DDMValue = new UInt16[64];
        private UInt16[] AWValue = new UInt16[10];
        private UInt16[] ModValue = new UInt16[3];
        private IContainer components = null;

        public Form1()
        {
            InitializeComponent();
            // Both grids cover 8000h to 807Fh, giving 8 rows of 16 bytes each. This must run
            // before Specific_on, because that method colours cells in rows 2 to 6.
            Initialize_Grid(val_grid, "8000", "807F");
            Initialize_Grid(ch_grid, "8000", "807F");
            Specific_on(val_grid, ch_grid);
        }

        /// <summary>
        /// Sends 'V' followed by a 16-bit count, high byte first, and blocks until count_word * 2 +
        /// 1 bytes are pending or the port's ReadTimeout has passed. It returns false on success and
        /// true on failure, the opposite of the usual convention.
        /// </summary>
        private bool MDIO_read_word_to_buffer(int count_word)
        {
            if (_serialPort.IsOpen)
                try
                {
                    byte[] send_cmd = new byte[3];

                    // Pending input is dropped so that the count the wait checks covers only this
                    // command's reply.
                    _serialPort.DiscardInBuffer();
                    Array.Clear(read_buffer, 0, read_buffer.Length);     //Buffer clear

                    send_cmd[0] = Convert.ToByte('V');
                    // Example: count_word 63 is sent as 'V', 0x00, 0x3F, and the method then waits
                    // for 63 * 2 + 1 = 127 bytes.
                    send_cmd[1] = Convert.ToByte((count_word >> 8) & 0xFF);
                    send_cmd[2] = Convert.ToByte(count_word & 0xFF);

                    count_rx_byte = 0;
                    _serialPort.Write(send_cmd, 0, 3);

                    // The progress bar is sized to the expected reply length, so a full reply
                    // fills it.
                    Pr_bar.Maximum = (count_word) * 2 + 1;
                    Pr_bar.Value = 0;
                    Wait_reply((count_word) * 2 + 1);
                    // More bytes than expected can arrive before the wait ends. Raising Maximum
                    // first keeps the Value assignment within the bar's allowed range.
                    if (Pr_bar.Maximum < count_rx_byte) Pr_bar.Maximum = count_rx_byte;
                    Pr_bar.Value = count_rx_byte;
                    // Reads exactly the bytes counted when the wait ended; any that arrive later
                    // stay in the port until the next DiscardInBuffer.
                    _serialPort.Read(read_buffer, 0, count_rx_byte);

                    return false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                    return true;
                }
            return true;
        }
        /// <summary>
        /// Sends 'A' with a 16-bit address (0x8080 goes out as 'A', 0x80, 0x80) and needs at least
        /// 3 reply bytes within ReadTimeout whose first three are 'A', 'O', 'K'. A timeout or any
        /// other reply shows a message box and returns true; success returns false.
        /// </summary>
        private bool MDIO_set_addr_reg(int addr)
        {
            if (_serialPort.IsOpen)
                try
                {
                    // This three-space string becomes the exception's message, so the box shows
                    // mainly the exception type and stack trace.
                    string str = "   ";
                    byte[] send_cmd = new byte[3];

                    _serialPort.DiscardInBuffer();

                    send_cmd[0] = Convert.ToByte('A');
                    send_cmd[1] = Convert.ToByte((addr >> 8) & 0xFF);
                    send_cmd[2] = Convert.ToByte(addr & 0xFF);

                    count_rx_byte = 0;
                    _serialPort.Write(send_cmd, 0, 3);
                    Wait_reply(3);
                    // read_buffer is not cleared here, so bytes past this reply keep whatever an
                    // earlier command left; only the first three are checked.
                    _serialPort.Read(read_buffer, 0, count_rx_byte);

                    if (!((read_buffer[0] == Convert.ToByte('A') && read_buffer[1] == Convert.ToByte('O')) && (read_buffer[2] == Convert.ToByte('K'))))
                        throw (new Exception(str));

                    return false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                    return true;
                }
            return true;
        }
        /// <summary>
        /// Sends 'W' with a 16-bit value, high byte first, and expects a three-byte reply beginning
        /// 'W', 'O', 'K'. Like MDIO_set_addr_reg, it returns false on success and true after a
        /// message box on any failure or when the port is closed.
        /// </summary>
        private bool MDIO_write_word(int data_write)
        {
            if (_serialPort.IsOpen)
                try
                {
                    string str = "   ";
                    byte[] send_cmd = new byte[3];

                    _serialPort.DiscardInBuffer();

                    send_cmd[0] = Convert.ToByte('W');
                    send_cmd[1] = Convert.ToByte((data_write >> 8) & 0xFF);
                    send_cmd[2] = Convert.ToByte(data_write & 0xFF);

                    count_rx_byte = 0;
                    _serialPort.Write(send_cmd, 0, 3);
                    Wait_reply(3);
                    _serialPort.Read(read_buffer, 0, count_rx_byte);
                    // On a bad reply, the exception text is the whole 128-byte buffer decoded as
                    // ASCII, including bytes beyond this reply.
                    str = ascii.GetString(read_buffer);
                    if (!((read_buffer[0] == Convert.ToByte('W') && read_buffer[1] == Convert.ToByte('O')) && (read_buffer[2] == Convert.ToByte('K'))))
                        throw (new Exception(str));

                    return false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                    return true;
                }
            return true;
        }
        /// <summary>
        /// Sends 'R' with a 16-bit address and waits for a single reply byte, which lands at
        /// read_buffer[0]. Unlike the other helpers, it also flushes the output buffer and fails
        /// silently, returning true without a message box.
        /// </summary>
        private bool MDIO_read_ONE_byte_to_buffer(int addr)
        {
            if (_serialPort.IsOpen)
                try
                {
                    byte[] send_cmd = new byte[3];

                    _serialPort.DiscardInBuffer();
                    _serialPort.DiscardOutBuffer();

                    Array.Clear(read_buffer, 0, read_buffer.Length);     //Buffer clear

                    send_cmd[0] = Convert.ToByte('R');
                    send_cmd[1] = Convert.ToByte((addr >> 8) & 0xFF);
                    send_cmd[2] = Convert.ToByte(addr & 0xFF);

                    count_rx_byte = 0;
                    _serialPort.Write(send_cmd, 0, 3);
                    Wait_reply(1);
                    _serialPort.Read(read_buffer, 0, count_rx_byte);

                    return false;
                }
                catch (Exception)
                {
                    return true;
                }
            return true;
        }
        /// <summary>
        /// Clears the grid and adds one labelled row per 16 bytes; the label is the first two
        /// characters of start, the row offset in two-digit hex, and 'h'. Data cells are columns 1
        /// to 16, so column j of a row holds offset j - 1 from its label.
        /// </summary>
        private void Initialize_Grid(DataGridView numeric_grid, string start, string stop)
        {
            numeric_grid.Rows.Clear();
            string start_addr = start.Substring(0,2);

            // The loop runs from the value of start's last two characters to that of stop's, in
            // steps of 16. Offset 16 gives "10" and the label "8010h", while 0 is padded to "00".
            for (int i = Function.str_byte_2_int(start.Substring(2, 2)); i <= Function.str_byte_2_int(stop.Substring(2, 2)); i = i + 16)
            {
                numeric_grid.Rows.Add(start_addr + i.ToString("X").PadLeft(2, '0') + "h");
            }
        }
        /// <summary>
        /// Opens the clicked cell for editing and selects the same row and column in ch_grid, so
        /// both views point at the same byte.
        /// </summary>
        private void val_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            val_grid.BeginEdit(true);
            ch_grid[val_grid.CurrentCell.ColumnIndex, val_grid.CurrentRow.Index].Selected = true;
           
        }
        /// <summary>
        /// Mirror of val_grid_CellClick: selects the matching cell in val_grid.
        /// </summary>
        private void ch_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ch_grid.BeginEdit(true);
            val_grid[ch_grid.CurrentCell.ColumnIndex, ch_grid.CurrentRow.Index].Selected = true;

        }
        /// <summary>
        /// Copies the box's text into bytes 21h to 30h of both grids: row 2 columns 2 to 16, then
        /// row 3 column 1. With MaxLength 16, that is 15 + 1 = 16 characters, matching the cells
        /// Vendor_info reads back for tb_1.
        /// </summary>
        private void tb_1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb_cur = (TextBox)sender;

                string str_text = tb_cur.Text;

                // The array has MaxLength slots, and the loops below index up to the field's
                // width, so MaxLength must be at least that width.
                char[] c = new char[tb_cur.MaxLength];

                for (int i = 0; i < str_text.Length; i++) c[i] = str_text[i];

                // Pads the unused tail with spaces. Example: "AB" with MaxLength 16 sets c[2] to
                // c[15] to ' ', so shorter text blanks the rest of the field in the grids.
                int add = tb_cur.MaxLength - str_text.Length;
                for (int i = tb_cur.MaxLength - add; i < tb_cur.MaxLength; i++) c[i] = ' ';

                int count = 0;
                for (int j = 2; j <= tb_cur.MaxLength; j++)
                {
                    // Convert.ToByte throws OverflowException for a character above 255; the catch
                    // stops the copy there, leaving the remaining cells as they were.
                    val_grid.Rows[2].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[2].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
                for (int j = 1; j <= 1; j++)
                {
                    val_grid.Rows[3].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[3].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
            }
            catch (OverflowException) { };
        }
        /// <summary>
        /// Same scheme as tb_1_TextChanged, for bytes 34h to 43h: row 3 columns 5 to MaxLength,
        /// then row 4 columns 1 to 4. With MaxLength 16, that is 12 + 4 = 16 characters.
        /// </summary>
        private void tb_2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb_cur = (TextBox)sender;

                string str_text = tb_cur.Text;

                char[] c = new char[tb_cur.MaxLength];

                for (int i = 0; i < str_text.Length; i++) c[i] = str_text[i];

                int add = tb_cur.MaxLength - str_text.Length;
                for (int i = tb_cur.MaxLength - add; i < tb_cur.MaxLength; i++) c[i] = ' ';

                int count = 0;
                for (int j = 5; j <= tb_cur.MaxLength; j++)
                {
                    val_grid.Rows[3].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[3].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
                for (int j = 1; j <= 4; j++)
                {
                    val_grid.Rows[4].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[4].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
            }
            catch (OverflowException) { };
        }
        /// <summary>
        /// Same scheme for bytes 44h to 53h: row 4 columns 5 to MaxLength, then row 5 columns 1 to
        /// 4.
        /// </summary>
        private void tb_3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb_cur = (TextBox)sender;

                string str_text = tb_cur.Text;

                char[] c = new char[tb_cur.MaxLength];

                for (int i = 0; i < str_text.Length; i++) c[i] = str_text[i];

                int add = tb_cur.MaxLength - str_text.Length;
                for (int i = tb_cur.MaxLength - add; i < tb_cur.MaxLength; i++) c[i] = ' ';

                int count = 0;
                for (int j = 5; j <= tb_cur.MaxLength; j++)
                {
                    val_grid.Rows[4].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[4].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
                for (int j = 1; j <= 4; j++)
                {
                    val_grid.Rows[5].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[5].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
            }
            catch (OverflowException) { };
        }
        /// <summary>
        /// Writes 8 characters to row 5 columns 5 to 12, bytes 54h to 5Bh. The column range is
        /// fixed, so MaxLength must be at least 8, or c[count] runs past the array.
        /// </summary>
        private void tb_4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb_cur = (TextBox)sender;

                string str_text = tb_cur.Text;

                char[] c = new char[tb_cur.MaxLength];

                for (int i = 0; i < str_text.Length; i++) c[i] = str_text[i];

                int add = tb_cur.MaxLength - str_text.Length;
                for (int i = tb_cur.MaxLength - add; i < tb_cur.MaxLength; i++) c[i] = ' ';

                int count = 0;
                for (int j = 5; j <= 12; j++)
                {
                    val_grid.Rows[5].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[5].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
            }
            catch (OverflowException) { };
        }
        /// <summary>
        /// Writes 12 characters, bytes 5Ch to 67h: row 5 columns 13 to 16, then row 6 columns 1 to
        /// 8. MaxLength must be at least 12.
        /// </summary>
        private void tb_5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb_cur = (TextBox)sender;

                string str_text = tb_cur.Text;

                char[] c = new char[tb_cur.MaxLength];

                for (int i = 0; i < str_text.Length; i++) c[i] = str_text[i];

                int add = tb_cur.MaxLength - str_text.Length;
                for (int i = tb_cur.MaxLength - add; i < tb_cur.MaxLength; i++) c[i] = ' ';

                int count = 0;
                for (int j = 13; j <= 16; j++)
                {
                    val_grid.Rows[5].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[5].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
                for (int j = 1; j <= 8; j++)
                {
                    val_grid.Rows[6].Cells[j].Value = Function.byte_2_String(Convert.ToByte(c[count]));
                    ch_grid.Rows[6].Cells[j].Value = Function.byte_2_Char(Convert.ToByte(c[count]));
                    count++;
                }
            }
            catch (OverflowException) { };
        }
        /// <summary>
        /// The inverse of the five TextChanged handlers: it rebuilds each box from the same ch_grid
        /// cells. Every cell used must already hold a value, since ToString on an empty cell throws
        /// here, which is why CFP_NVR_1 calls DataGrid_Show first. Each Text assignment raises that
        /// box's TextChanged handler, which writes the same characters back into both grids.
        /// </summary>
        private void Vendor_info()
        {
            tb_1.Text = ch_grid.Rows[2].Cells[2].Value.ToString() + ch_grid.Rows[2].Cells[3].Value.ToString() + ch_grid.Rows[2].Cells[4].Value.ToString() + ch_grid.Rows[2].Cells[5].Value.ToString() + ch_grid.Rows[2].Cells[6].Value.ToString() + ch_grid.Rows[2].Cells[7].Value.ToString() + ch_grid.Rows[2].Cells[8].Value.ToString() + ch_grid.Rows[2].Cells[9].Value.ToString() + ch_grid.Rows[2].Cells[10].Value.ToString() + ch_grid.Rows[2].Cells[11].Value.ToString() + ch_grid.Rows[2].Cells[12].Value.ToString() + ch_grid.Rows[2].Cells[13].Value.ToString() + ch_grid.Rows[2].Cells[14].Value.ToString() + ch_grid.Rows[2].Cells[15].Value.ToString() + ch_grid.Rows[2].Cells[16].Value.ToString() + ch_grid.Rows[3].Cells[1].Value.ToString();
            // The loop after this line removes one trailing space per pass: "ABC  " becomes "ABC "
            // and then "ABC". tb_1 is left untrimmed.
            tb_2.Text = ch_grid.Rows[3].Cells[5].Value.ToString() + ch_grid.Rows[3].Cells[6].Value.ToString() + ch_grid.Rows[3].Cells[7].Value.ToString() + ch_grid.Rows[3].Cells[8].Value.ToString() + ch_grid.Rows[3].Cells[9].Value.ToString() + ch_grid.Rows[3].Cells[10].Value.ToString() + ch_grid.Rows[3].Cells[11].Value.ToString() + ch_grid.Rows[3].Cells[12].Value.ToString() + ch_grid.Rows[3].Cells[13].Value.ToString() + ch_grid.Rows[3].Cells[14].Value.ToString() + ch_grid.Rows[3].Cells[15].Value.ToString() + ch_grid.Rows[3].Cells[16].Value.ToString() + ch_grid.Rows[4].Cells[1].Value.ToString() + ch_grid.Rows[4].Cells[2].Value.ToString() + ch_grid.Rows[4].Cells[3].Value.ToString() + ch_grid.Rows[4].Cells[4].Value.ToString();

            while(tb_2.Text.EndsWith(" ")) tb_2.Text = tb_2.Text.Substring(0, tb_2.Text.LastIndexOf(" "));

            tb_3.Text = ch_grid.Rows[4].Cells[5].Value.ToString() + ch_grid.Rows[4].Cells[6].Value.ToString() + ch_grid.Rows[4].Cells[7].Value.ToString() + ch_grid.Rows[4].Cells[8].Value.ToString() + ch_grid.Rows[4].Cells[9].Value.ToString() + ch_grid.Rows[4].Cells[10].Value.ToString() + ch_grid.Rows[4].Cells[11].Value.ToString() + ch_grid.Rows[4].Cells[12].Value.ToString() + ch_grid.Rows[4].Cells[13].Value.ToString() + ch_grid.Rows[4].Cells[14].Value.ToString() + ch_grid.Rows[4].Cells[15].Value.ToString() + ch_grid.Rows[4].Cells[16].Value.ToString() + ch_grid.Rows[5].Cells[1].Value.ToString() + ch_grid.Rows[5].Cells[2].Value.ToString() + ch_grid.Rows[5].Cells[3].Value.ToString() + ch_grid.Rows[5].Cells[4].Value.ToString();

            while (tb_3.Text.EndsWith(" ")) tb_3.Text = tb_3.Text.Substring(0, tb_3.Text.LastIndexOf(" "));

            tb_4.Text = ch_grid.Rows[5].Cells[5].Value.ToString() + ch_grid.Rows[5].Cells[6].Value.ToString() + ch_grid.Rows[5].Cells[7].Value.ToString() + ch_grid.Rows[5].Cells[8].Value.ToString() + ch_grid.Rows[5].Cells[9].Value.ToString() + ch_grid.Rows[5].Cells[10].Value.ToString() + ch_grid.Rows[5].Cells[11].Value.ToString() + ch_grid.Rows[5].Cells[12].Value.ToString();

            while ( tb_4.Text.EndsWith(" ") ) tb_4.Text = tb_4.Text.Substring(0, tb_4.Text.LastIndexOf(" "));

            tb_5.Text = ch_grid.Rows[5].Cells[13].Value.ToString() + ch_grid.Rows[5].Cells[14].Value.ToString() + ch_grid.Rows[5].Cells[15].Value.ToString() + ch_grid.Rows[5].Cells[16].Value.ToString() + ch_grid.Rows[6].Cells[1].Value.ToString() + ch_grid.Rows[6].Cells[2].Value.ToString() + ch_grid.Rows[6].Cells[3].Value.ToString() + ch_grid.Rows[6].Cells[4].Value.ToString() + ch_grid.Rows[6].Cells[5].Value.ToString() + ch_grid.Rows[6].Cells[6].Value.ToString() + ch_grid.Rows[6].Cells[7].Value.ToString() + ch_grid.Rows[6].Cells[8].Value.ToString();

            while (tb_5.Text.EndsWith(" ")) tb_5.Text = tb_5.Text.Substring(0, tb_5.Text.LastIndexOf(" "));
        }
        /// <summary>
        /// Colours each field's cells in both grids with the same colour as its text box. The row
        /// and column ranges match the TextChanged handlers, so rows 2 to 6 must exist, which the
        /// constructor ensures by building the grids first.
        /// </summary>
        private void Specific_on(DataGridView numer_grid, DataGridView chare_grid)
        {
            for (int j = 2; j <= 16; j++) // 2 - 16
            {
                numer_grid[j, 2].Style.BackColor = Color.FromArgb(255, 228, 181);
                chare_grid[j, 2].Style.BackColor = Color.FromArgb(255, 228, 181);
            }

            for (int j = 1; j <= 1; j++) // 1 - 1
            {
                numer_grid[j, 3].Style.BackColor = Color.FromArgb(255, 228, 181);
                chare_grid[j, 3].Style.BackColor = Color.FromArgb(255, 228, 181);
            }
            for (int j = 5; j <= 16; j++) // 5 - 16
            {
                numer_grid[j, 3].Style.BackColor = Color.FromArgb(175, 238, 238);
                chare_grid[j, 3].Style.BackColor = Color.FromArgb(175, 238, 238);
            }

            for (int j = 1; j <= 4; j++) // 1 - 4
            {
                numer_grid[j, 4].Style.BackColor = Color.FromArgb(175, 238, 238);
                chare_grid[j, 4].Style.BackColor = Color.FromArgb(175, 238, 238);
            }
            for (int j = 5; j <= 16; j++) // 5 - 16
            {
                numer_grid[j, 4].Style.BackColor = Color.FromArgb(255, 193, 193);
                chare_grid[j, 4].Style.BackColor = Color.FromArgb(255, 193, 193);
            }

            for (int j = 1; j <= 5; j++) // 1 - 5
            {
                numer_grid[j, 5].Style.BackColor = Color.FromArgb(255, 193, 193);
                chare_grid[j, 5].Style.BackColor = Color.FromArgb(255, 193, 193);
            }
            // Column 5 of row 5 was coloured by the loop above. This later loop overwrites it, so
            // it ends with tb_4's colour.
            for (int j = 5; j <= 12; j++) // 5 - 12
            {
                numer_grid[j, 5].Style.BackColor = Color.FromArgb(238, 174, 238);
                chare_grid[j, 5].Style.BackColor = Color.FromArgb(238, 174, 238);
            }
            for (int j = 13; j <= 16; j++) // 13 - 16
            {
                numer_grid[j, 5].Style.BackColor = Color.FromArgb(154, 205, 50);
                chare_grid[j, 5].Style.BackColor = Color.FromArgb(154, 205, 50);
            }
            for (int j = 1; j <= 8; j++) // 1 - 8
            {
                numer_grid[j, 6].Style.BackColor = Color.FromArgb(154, 205, 50);
                chare_grid[j, 6].Style.BackColor = Color.FromArgb(154, 205, 50);
            }

            // These five colours match the cell ranges above, tying each box to its bytes.
            tb_1.BackColor = Color.FromArgb(255, 228, 181);    //Flow spe-A
            tb_2.BackColor = Color.FromArgb(175, 238, 238);    //Flow spe-B
            tb_3.BackColor = Color.FromArgb(255, 193, 193);    //Flow spe-C
            tb_4.BackColor = Color.FromArgb(238, 174, 238);    //Flow spe-D
            tb_5.BackColor = Color.FromArgb(154, 205, 50);    //Flow spe-E
        }
        /// <summary>
        /// Opens the first port that the system lists and that Cypress.ComPortNames also returns
        /// for the given pair of IDs. It uses 115200 baud, 8 data bits, no parity, one stop bit and
        /// DTR on. A port that fails to open is logged and the loop tries the next one; any other
        /// exception is swallowed, leaving the port closed.
        /// </summary>
        private void Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // Pr_bar is reset here so a new session starts with an empty bar.
                List<string> board_ports = Cypress.ComPortNames("04B4", "F232");
                Pr_bar.Value = 0;
                foreach (string s in SerialPort.GetPortNames())
                {
                    if (board_ports.Contains(s))
                    {
                        _serialPort.PortName = s;
                        _serialPort.BaudRate = 115200;
                        _serialPort.Parity = Parity.None;
                        _serialPort.DataBits = 8;
                        _serialPort.StopBits = StopBits.One;
                        _serialPort.Handshake = Handshake.None;
                        _serialPort.DtrEnable = true;

                        // Taken off first, so repeated connects keep one subscription.
                        _serialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                        _serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                        // The 300 ms read timeout also bounds each wait for a reply in Wait_reply.
                        _serialPort.ReadTimeout = 300;
                        _serialPort.WriteTimeout = 300;
                        try
                        {
                            _serialPort.Open();
                            status_lb.ForeColor = Color.LimeGreen;
                            status_lb.Text = "Connected";
                            Cons.AppendText(Message.write_console("Cypress board is " + s + " opened"));
                            Connect.Checked = true;
                            Disconnect.Checked = false;
                            // Stops at the first port that opens, so the others are never tried.
                            break;
                        }
                        catch (Exception err)
                        {
                            Cons.AppendText(Message.write_console("Serial port " + s + " not opened: " + err.Message));
                        }
                    }
                }
            }
            catch (Exception) { };
        }
        /// <summary>
        /// Stores the pending byte count without reading the data, so the bytes stay in the port
        /// until an MDIO helper calls Read. It runs from the DataReceived event and from
        /// timerRX_Tick, which passes a null event argument that is never used.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port_received = (SerialPort)sender;
            count_rx_byte = port_received.BytesToRead;
        }
        /// <summary>
        /// Mono never raises DataReceived, so this timer hands the open port to the handler; it
        /// ticks inside the DoEvents wait loops. A board that is gone keeps the count as it was,
        /// and the wait for its reply times out.
        /// </summary>
        private void timerRX_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_serialPort.IsOpen) DataReceivedHandler(_serialPort, null);
            }
            catch (System.IO.IOException) { };
        }
        /// <summary>
        /// Pumps UI messages until count reply bytes are pending, and throws TimeoutException when
        /// they have not all come within the port's ReadTimeout. While it waits, rx_busy is set.
        /// </summary>
        private void Wait_reply(int count)
        {
            // The deadline is fixed once at the start. With ReadTimeout 300, all count bytes must
            // be pending within 300 ms of the call.
            DateTime end = DateTime.Now.AddMilliseconds(_serialPort.ReadTimeout);
            // The earlier flag is saved and restored in finally, so a wait reached through
            // DoEvents from inside another wait does not clear the outer one's flag.
            bool busy = rx_busy;
            rx_busy = true;
            try
            {
                while (count_rx_byte < count)
                {
                    if (DateTime.Now > end) throw new TimeoutException("The board sent " + count_rx_byte + " of " + count + " reply bytes");
                    // DoEvents lets timerRX_Tick run and update count_rx_byte. It also lets other
                    // UI events, such as button clicks, run during the wait.
                    Application.DoEvents();
                }
            }
            finally
            {
                rx_busy = busy;
            }
        }
        /// <summary>
        /// After Close, IsOpen is false, so timerRX stops refreshing count_rx_byte and every MDIO
        /// helper returns true until the next connect.
        /// </summary>
        private void Disconnect_Click(object sender, EventArgs e)
        {
            _serialPort.Close();
            Connect.Checked = false;
            Disconnect.Checked = true;
            status_lb.ForeColor = Color.Red;
            status_lb.Text = "Disconnected";
            Cons.AppendText(Message.write_console("Serial port close"));
        }
        private void Clear_Click(object sender, EventArgs e)
        {
            // The console is cleared only on Yes.
            DialogResult dialogresult = MessageBox.Show("Do you want clear console?", "Clear console", MessageBoxButtons.YesNo, MessageBoxIcon.Question);//Yes-No
            if (dialogresult == DialogResult.Yes)
            {
                Cons.Clear();
                MessageBox.Show("Console successfylly cleaned", "Clear console", MessageBoxButtons.OK);//Ok
            }
        }
        /// <summary>
        /// Fills rows 0 to 7, columns 1 to 16 of both grids from Mass, with index row * 16 + column
        /// - 1. For example, Mass[0x21] goes to row 2 column 2. Any exception, such as a short
        /// array, stops the fill where it happened and is ignored.
        /// </summary>
        private void DataGrid_Show(DataGridView numeric_grid, DataGridView char_grid, byte[] Mass)
        {
            try
            {
                int count = 0;
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 1; j <= 16; j++)
                    {
                        numeric_grid.Rows[i].Cells[j].Value = Function.byte_2_String(Mass[count]);
                        char_grid.Rows[i].Cells[j].Value = Function.byte_2_Char(Mass[count]);
                        count++;
                   }
                }
            }
            catch (Exception) { };
        }
        /// <summary>
        /// The reverse of DataGrid_Show for the numeric grid: each cell goes through
        /// Function.str_byte_2_int and Convert.ToByte into Mass[row * 16 + column - 1]. The first
        /// failure, such as an empty cell or a value above 255, stops the loop, and the remaining
        /// bytes stay 0.
        /// </summary>
        private byte[] DataGrid_Save(DataGridView numeric_grid)
        {
            byte[] Mass = new byte[128];
            try
            {
                int count = 0;
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 1; j <= 16; j++)
                    {
                       Mass[count] = Convert.ToByte(Function.str_byte_2_int(numeric_grid.Rows[i].Cells[j].Value.ToString()));
                       count++;
                    }
                }
            }
            catch (Exception) { };

            return Mass;
        }

        /// <summary>
        /// Reads the 128 bytes at 8000h to 807Fh into read, keeping the low byte of each word. It
        /// then passes them to Get_info, shows them in both grids, and refreshes the text boxes.
        /// Any failing helper ends the method at once, and nothing is shown.
        /// </summary>
        private void CFP_NVR_1()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            // 128 / 2 - 1 = 63 words per request, so each reply should be 127 bytes and give 127
            // >> 1 = 63 words per pass. Passes store 63, 63 and then 2 bytes, moving addr from
            // 8000h to 803Fh, 807Eh and 8080h.
            int count_word = (word_count /  2) - 1 ;
            int addr = 0x8000;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                // The rx_word_count test stops the copy at exactly 128 entries, which keeps
                // buf_count within read's 128 slots.
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    // Word i sits at read_buffer[2i] (high byte) and read_buffer[2i + 1] (low
                    // byte); only the low byte is kept here.
                    read[buf_count] = read_buffer[(i * 2) + 1];

                    addr++;
                    buf_count++;
                }
                // The address moves on by the number of words just stored, so the next request
                // continues where this reply ended.
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }

            // DataGrid_Show must run before Vendor_info, because Vendor_info reads ch_grid cells
            // that only DataGrid_Show fills.
            Get_info(read, dataGridView1);
            DataGrid_Show(val_grid, ch_grid, read);
            Vendor_info();

            // Drops any reply bytes still pending after the last request.
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Reads the 128 bytes at 8080h to 80FFh the same way as CFP_NVR_1. It adds one row per
        /// byte to dataGridView2: index, address in hex, byte in two-digit hex, decimal value and
        /// character.
        /// </summary>
        private void CFP_NVR_2()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0x8080;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    read[buf_count] = read_buffer[(i * 2) + 1];

                    // Rows[buf_count] is the row just added only while the grid held no data rows
                    // before this call.
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView2.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView2.Rows[buf_count].Cells[2].Value = read[buf_count].ToString("X").PadLeft(2, '0');
                    dataGridView2.Rows[buf_count].Cells[3].Value = Convert.ToInt32(read[buf_count]);
                    dataGridView2.Rows[buf_count].Cells[4].Value = Function.byte_2_Char(read[buf_count]);

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Same as CFP_NVR_2 for 8100h to 817Fh, listed in dataGridView3.
        /// </summary>
        private void CFP_NVR_3()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0x8100;//+128
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    read[buf_count] = read_buffer[(i * 2) + 1];

                    dataGridView3.Rows.Add();
                    dataGridView3.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView3.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView3.Rows[buf_count].Cells[2].Value = read[buf_count].ToString("X").PadLeft(2, '0');
                    dataGridView3.Rows[buf_count].Cells[3].Value = Convert.ToInt32(read[buf_count]);
                    dataGridView3.Rows[buf_count].Cells[4].Value = Function.byte_2_Char(read[buf_count]);

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Same as CFP_NVR_2 for 8800h to 887Fh, listed in dataGridView4.
        /// </summary>
        private void USER_NVR_1()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0x8800;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    read[buf_count] = read_buffer[(i * 2) + 1];

                    dataGridView4.Rows.Add();
                    dataGridView4.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView4.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView4.Rows[buf_count].Cells[2].Value = read[buf_count].ToString("X").PadLeft(2, '0');
                    dataGridView4.Rows[buf_count].Cells[3].Value = Convert.ToInt32(read[buf_count]);
                    dataGridView4.Rows[buf_count].Cells[4].Value = Function.byte_2_Char(read[buf_count]);

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Same as CFP_NVR_2 for 8880h to 88FFh, listed in dataGridView5.
        /// </summary>
        private void USER_NVR_2()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0x8880;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    read[buf_count] = read_buffer[(i * 2) + 1];

                    dataGridView5.Rows.Add();
                    dataGridView5.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView5.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView5.Rows[buf_count].Cells[2].Value = read[buf_count].ToString("X").PadLeft(2, '0');
                    dataGridView5.Rows[buf_count].Cells[3].Value = Convert.ToInt32(read[buf_count]);
                    dataGridView5.Rows[buf_count].Cells[4].Value = Function.byte_2_Char(read[buf_count]);

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Reads 128 full 16-bit words at A000h to A07Fh, one address per word. Each word gets a
        /// row in dataGridView6 with index, address, four-digit hex and the result of
        /// Function.byte_2_int; the last column is left empty.
        /// </summary>
        private void CFP_MODULE_VR_1()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0xA000;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    // Joins the high and low bytes. For example, 0x12 and 0x34 give "1234", and
                    // 0x00 and 0x05 give "5", padded to "0005".
                    string str = ((read_buffer[i * 2] << 8) | (read_buffer[(i * 2) + 1])).ToString("X").PadLeft(4, '0');

                    dataGridView6.Rows.Add();
                    dataGridView6.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView6.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView6.Rows[buf_count].Cells[2].Value = str;
                    dataGridView6.Rows[buf_count].Cells[3].Value = Function.byte_2_int(str);
                    dataGridView6.Rows[buf_count].Cells[4].Value = "";

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;
            }
            _serialPort.DiscardInBuffer();
        }
        /// <summary>
        /// Same as CFP_MODULE_VR_1 for words at A200h to A27Fh, listed in dataGridView7.
        /// </summary>
        private void NET_LANE_VR_1()
        {
            int word_count = 128;

            int rx_word_count = word_count;
            int count_word = (word_count / 2) - 1;
            int addr = 0xA200;
            int buf_count = 0;

            if (MDIO_set_addr_reg(addr)) return;
            if (MDIO_read_word_to_buffer(count_word)) return;

            while (rx_word_count > 0)
            {
                for (int i = 0; i < (count_rx_byte >> 1) && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    string str = ((read_buffer[i * 2] << 8) | (read_buffer[(i * 2) + 1])).ToString("X").PadLeft(4, '0');

                    dataGridView7.Rows.Add();
                    dataGridView7.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView7.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView7.Rows[buf_count].Cells[2].Value = str;
                    dataGridView7.Rows[buf_count].Cells[3].Value = Function.byte_2_int(str);
                    dataGridView7.Rows[buf_count].Cells[4].Value = "";

                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr)) return;
                if (MDIO_read_word_to_buffer(count_word)) return;

            }
            _serialPort.DiscardInBuffer();
        }
    }
}
