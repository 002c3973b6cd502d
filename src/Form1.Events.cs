/*
 * Reads, edits and writes a module's register map over a serial link. Read_Click empties the grids
 * and runs the block readers. Each reader sets an MDIO address, requests words into read_buffer
 * and adds one grid row per register. Edits in dataGridView1, typed or picked from a combo list,
 * change the raw byte cells, and Get_info rebuilds the decoded view from user.xml.
 * Download_on_CFP_Click can write a password, then writes only changed registers through
 * Get_buf_undo_write, can send a save command and reads a status word; timer1 then locks the
 * controls, counts to 100 percent, resets the module and clicks button1. The serial port,
 * read_buffer and count_rx_byte are shared by every exchange, and each step reads them right after
 * its own request.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using System.Xml;
using System.Globalization;
using System.Drawing;

using System.Xml.Serialization;



namespace OblaVo
{
    public partial class Form1 : Form
    {
        #region Базовое API
        #region Вычисление контрольной суммы

        /// <summary>
        /// Подсчесть контрольной суммы
        /// </summary>
        /// <param name="Mass">Массив данных</param>
        /// <returns>Контрольная сумма</returns>
        public static byte ComputeAdditionChecksum(byte[] Mass)
        {
            // The sum is a byte, so it wraps modulo 256: bytes 200 and 100 add up to 44.
            byte ChecksumByte = 0;
            // This writes into the caller's array, which keeps the zero afterwards, so whatever
            // byte 127 held adds nothing to the sum. An array shorter than 128 bytes throws
            // IndexOutOfRangeException here.
            Mass[127] = 0;
            foreach (byte ByteToAdd in Mass)
            {
                ChecksumByte += ByteToAdd;
            }
            return ChecksumByte;
        }
        #endregion
        #endregion

        #region Считать информацию из одного буфера
        /// <summary>
        /// Reads 128 16-bit registers from address A280h into dataGridView8, one row per register;
        /// the grid is only appended to, so rows from an earlier read stay in place.
        /// </summary>
        private void NET_LANE_VR_2() //считывание NET LANE VENDOR1
        {
            // 128 / 2 - 1 = 63 is the count passed to MDIO_read_word_to_buffer for each request.
            // The number of words actually handled per reply comes from count_rx_byte, not from
            // this value.
            int word_count = 128;
            int rx_word_count = word_count;
            int count_word = word_count / 2 - 1;

            // addr moves forward by one for each word shown, so column 1 carries each register's
            // own address.
            int addr = 0xA280;
            #region установить адрес считывания
            // A true result from either MDIO call ends the read, keeping the rows added so far.
            if (MDIO_set_addr_reg(addr))
                return;
            #endregion
            #region запись в буфер
            if (MDIO_read_word_to_buffer(count_word))
                return;
            #endregion
            #region Перенесонос данных в таблицу
            int buf_count = 0;
            // rx_word_count counts the 128 registers still to show; each pass of the outer loop
            // consumes one reply and then asks for the next block starting at the advanced address.
            while (rx_word_count > 0)
            {
                // count_rx_byte >> 1 is the number of 16-bit words in the reply; the
                // rx_word_count > 0 test stops the loop at exactly 128 rows even if the last reply
                // holds more.
                for (int i = 0; i < count_rx_byte >> 1 && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    // Each word is big-endian, high byte first: bytes 0x12 and 0x03 give "1203",
                    // and bytes 0x00 and 0x0A give "A", padded to "000A".
                    string str = ((read_buffer[i * 2] << 8) | (read_buffer[i * 2 + 1])).ToString("X").PadLeft(4, '0');
                    dataGridView8.Rows.Add();

                    // The row index and the register ordinal use the same counter, running 0 to
                    // 127.
                    dataGridView8.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView8.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView8.Rows[buf_count].Cells[2].Value = str;
                    dataGridView8.Rows[buf_count].Cells[3].Value = Function.byte_2_int(str);
                    dataGridView8.Rows[buf_count].Cells[4].Value = "";
                    addr++;
                    buf_count++;
                }
                // This also runs after the 128th row, so the last pass sends one more address and
                // read request before the while test ends the loop.
                if (MDIO_set_addr_reg(addr))
                    return;
                if (MDIO_read_word_to_buffer(count_word))
                    return;
            }
            #endregion
            // Unread bytes in the receive buffer would otherwise be taken as the start of the next
            // reply.
            _serialPort.DiscardInBuffer();//очищвем буфер      
        }
        /// <summary>
        /// Reads 128 16-bit registers from address A400h into dataGridView9, following the same
        /// scheme as NET_LANE_VR_2.
        /// </summary>
        private void HOST_VR_1() //считывание HOST VENDOR2
        {
            int word_count = 128;
            int rx_word_count = word_count;
            int count_word = word_count / 2 - 1;

            // Same scheme as NET_LANE_VR_2, starting at A400h and filling dataGridView9.
            int addr = 0xA400;
            #region установить адрес считывания
            if (MDIO_set_addr_reg(addr))
                return;
            #endregion
            #region запись в буфер
            if (MDIO_read_word_to_buffer(count_word))
                return;
            #endregion
            #region Перенесонос данных в таблицу
            int buf_count = 0;
            while (rx_word_count > 0)
            {
                for (int i = 0; i < count_rx_byte >> 1 && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    string str = ((read_buffer[i * 2] << 8) | (read_buffer[i * 2 + 1])).ToString("X").PadLeft(4, '0');
                    dataGridView9.Rows.Add();

                    dataGridView9.Rows[buf_count].Cells[0].Value = buf_count.ToString();
                    dataGridView9.Rows[buf_count].Cells[1].Value = addr.ToString("X");
                    dataGridView9.Rows[buf_count].Cells[2].Value = str;
                    dataGridView9.Rows[buf_count].Cells[3].Value = Function.byte_2_int(str);
                    dataGridView9.Rows[buf_count].Cells[4].Value = "";
                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr))
                    return;
                if (MDIO_read_word_to_buffer(count_word))
                    return;
            }
            #endregion
            _serialPort.DiscardInBuffer();//очищвем буфер
        }
        #endregion  

        #region Event Считать
        private void Read_Click(object sender, EventArgs e)
        {
            // The readers add rows and index them from 0, so their grids are emptied first;
            // Get_info empties dataGridView1 itself.
            dataGridView2.Rows.Clear();
            dataGridView3.Rows.Clear();
            dataGridView4.Rows.Clear();
            dataGridView5.Rows.Clear();
            dataGridView6.Rows.Clear();
            dataGridView7.Rows.Clear();
            dataGridView8.Rows.Clear();
            dataGridView9.Rows.Clear();

            // The readers run one after another on the UI thread. A reader that stops early on a
            // failed MDIO call does not stop the later ones.
            CFP_NVR_1();
            CFP_NVR_2();
            CFP_NVR_3();
            USER_NVR_1();
            USER_NVR_2();
            CFP_MODULE_VR_1();
            NET_LANE_VR_1();
            NET_LANE_VR_2();
            HOST_VR_1();
        }
        #endregion

        #region Консоль
        private void Cons_TextChanged(object sender, EventArgs e)
        {
            // Получить ссылку, используя аргумент "sender".
            RichTextBox rtb = (RichTextBox)sender;
            // Прокручивание до последней выведенной строки кода.
            rtb.SelectionStart = rtb.Text.Length;
            // timer1_Tick detaches this handler while its progress counter runs and attaches it
            // again when the counter finishes.
            rtb.ScrollToCaret();
        }
        #endregion

        #region Доп. кнопки

        private void Reset_Click(object sender, EventArgs e)
        {
            try
            {
                if (_serialPort.IsOpen)
                {
                    // The command is three bytes: 'P' followed by two zero bytes left from the
                    // array's default.
                    byte[] data = new byte[3];
                    _serialPort.DiscardInBuffer();

                    data[0] = Convert.ToByte('P');
                    // count_rx_byte is zeroed before sending, and Read below takes as many bytes
                    // as Wait_reply leaves counted there.
                    count_rx_byte = 0;
                    _serialPort.Write(data, 0, 3);
                    // Pumps UI messages while waiting, for at most the port's ReadTimeout.
                    Wait_reply(3);
                    // If fewer than three bytes arrived, the tests below also look at bytes left
                    // in read_buffer by an earlier exchange.
                    _serialPort.Read(read_buffer, 0, count_rx_byte);

                    // The reply "P00" is accepted without a message and "POK" prints success. Any
                    // other reply prints nothing.
                    if (read_buffer[0] == Convert.ToByte('P') && read_buffer[1] == Convert.ToByte('0') && read_buffer[2] == Convert.ToByte('0'))
                    {

                    }
                    else if (
                    read_buffer[0] == Convert.ToByte('P') && read_buffer[1] == Convert.ToByte('O') && read_buffer[2] == Convert.ToByte('K'))
                    {
                        Cons.AppendText(Message.write_console("MODULE RESET SUCCSESS"));
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, from the port or elsewhere, is written to the console instead of
                // leaving the click handler.
                Cons.AppendText(Message.write_console(err.Message));
            }
        }

        private void Check_module_Click(object sender, EventArgs e)
        {
            try
            {
                if (_serialPort.IsOpen)
                {
                    byte[] data = new byte[3];
                    _serialPort.DiscardInBuffer();

                    // 'S' queries whether a module is present. "S00" means not plugged and "S01"
                    // means plugged, and any other reply prints nothing.
                    data[0] = Convert.ToByte('S');
                    count_rx_byte = 0;
                    _serialPort.Write(data, 0, 3);
                    Wait_reply(3);
                    _serialPort.Read(read_buffer, 0, count_rx_byte);

                    if (read_buffer[0] == Convert.ToByte('S') && read_buffer[1] == Convert.ToByte('0') && read_buffer[2] == Convert.ToByte('0'))
                    {
                        Cons.AppendText(Message.write_console("MODULE NOT PLUGGED ON BOARD"));
                    }
                    else if (read_buffer[0] == Convert.ToByte('S') && read_buffer[1] == Convert.ToByte('0') && read_buffer[2] == Convert.ToByte('1'))
                    {
                        Cons.AppendText(Message.write_console("MODULE PLUGGED ON BOARD"));
                    }
                }
            }
            catch (Exception err)
            {
                Cons.AppendText(Message.write_console(err.Message));
            }
        }

        private void Edit_set_ch_Click(object sender, EventArgs e)
        {
            if (_serialPort.IsOpen)
            {
                // The bytes DataGrid_Save builds from val_grid are summed, with byte 127 counted
                // as zero. The result goes as text into row 7, column 16 of val_grid. The port
                // must be open even though this method does not use it.
                val_grid.Rows[7].Cells[16].Value = Function.byte_2_String(ComputeAdditionChecksum(DataGrid_Save(val_grid)));
                val_grid[16, 7].Style.BackColor = System.Drawing.Color.Green;
                ch_grid[16, 7].Style.BackColor = System.Drawing.Color.Green;
                Cons.AppendText(Message.write_console("Successfully!"));
            }
        }
        #endregion    

        #region Cнять информацию с таблиц
        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 7 holds the combo boxes. BeginEdit makes EditingControl that cell's
                // ComboBox, and DroppedDown opens its list on the first click.
                if (e.ColumnIndex == 7)
                {
                    dataGridView1.BeginEdit(true);
                    ComboBox comboBox1 = (ComboBox)dataGridView1.EditingControl;
                    comboBox1.DroppedDown = true; //выпадаем список
                }
                // Other columns also enter edit mode on a single click.
                dataGridView1.BeginEdit(true);
            }
            catch (NullReferenceException)
            { }
        }
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.CurrentCell.ColumnIndex == 7)
            {
                ComboBox cb = e.Control as ComboBox;
                if (cb != null)
                {
                    // Removing before adding keeps exactly one subscription, however often this
                    // event fires for the same editing control.
                    cb.SelectionChangeCommitted -= new EventHandler(cellComboBox_SelectionChangeCommitted);
                    cb.SelectionChangeCommitted += new EventHandler(cellComboBox_SelectionChangeCommitted);
                }
            }
        }
        /// <summary>
        /// Counts rows until column 5's text equals value and returns that count, which is the
        /// index of the first match. Null cells count as non-matching, and with no match the row
        /// count is returned. Example: column 5 values null, "A", "B" searched for "B" give 2.
        /// </summary>
        private int get_value(string value)
        {
            int number = 0;
            try
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[5].Value == null || row.Cells[5].Value.ToString() != value)
                        number++;
                    else if (row.Cells[5].Value.ToString().Contains(value))
                    {
                        break;
                    }
                }
            }
            catch (NullReferenceException)
            { }
            return number;
        }
        /// <summary>
        /// Overwrites a range of bits in an eight-character binary string. interval is one digit at
        /// position 0 (high bit), any character, then one digit at position 2 (low bit), e.g.
        /// "5-3". value_new supplies the new bits from high to low. Trace: "10000001", "5-3", "011"
        /// sets bits 5, 4 and 3 to 0, 1 and 1, giving 10011001, which is 0x99.
        /// </summary>
        private byte replace_value(string str_value, string interval, string value_new)
        {
            // This conversion sits outside the try, so a string with non-binary characters or more
            // than eight digits throws to the caller. The converted value is what the method
            // returns if the bit replacement fails.
            byte number = Convert.ToByte(str_value, 2);
            try
            {
                // Only single-digit bit numbers can be expressed. A number above the string's last
                // index makes ar[...] throw ArgumentOutOfRangeException, which leaves the byte
                // unchanged. A start below the end gives an empty range and also leaves it
                // unchanged.
                int index_start = Convert.ToInt16(interval.Substring(0, 1));
                int index_end = Convert.ToInt16(interval.Substring(2, 1));

                string out_bit = "";

                List<string> ar = new List<string>();
                List<int> index_interval = new List<int>();

                char[] ch = str_value.ToCharArray();

                for (int i = 0; i < str_value.Length; i++)
                {
                    ar.Add(ch[i].ToString());
                }

                for (int i = index_start; i >= index_end; i--)
                {
                    index_interval.Add(i);
                }
                // After reversing, list index equals bit number, with index 0 the least
                // significant bit.
                ar.Reverse();
                for (int i = 0; i < index_interval.Count; i++)
                {
                    ar[index_interval[i]] = value_new.Substring(i, 1);
                }
                // This restores most-significant-first order before the characters are joined.
                ar.Reverse();

                for (int i = 0; i < ar.Count; i++)
                {
                    out_bit += ar[i];
                }

                // If value_new is shorter than the range, the exception is caught and the
                // byte is returned unchanged.
                number = Convert.ToByte(out_bit, 2);

            }
            catch (ArgumentOutOfRangeException)
            { }
            return number;
        }

        /// <summary>
        /// Turns a combo choice in column 7 into a bit-field change of the register byte. user.xml
        /// is read again on every commit. The current row index indexes the Bit_name list, so the
        /// lookup fits the row only while rows and Bit_name elements line up in the order Get_info
        /// builds them.
        /// </summary>
        void cellComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                #region Чтение информации из настроек
                ComboBox cb = (ComboBox)dataGridView1.EditingControl;
                int id = cb.SelectedIndex;
                string selected_key = cb.Items[id].ToString();
                string value = "";
                XmlDocument srt_doc = new XmlDocument();
                srt_doc.Load(Application.StartupPath + @"\user.xml");
                XmlNodeList nodes = srt_doc.GetElementsByTagName("Bit_name");

                // The last option whose key equals the chosen text gives value. If none matches,
                // value stays "" and replace_value fails on it, leaving the byte unchanged.
                foreach (XmlNode node in nodes[dataGridView1.CurrentRow.Index].ChildNodes)
                {
                    if (node.Attributes["key"].Value == selected_key)
                    {
                        value = node.Attributes["value"].Value;
                    }
                }

                // The parent's key is the header text Get_info put in column 5 of the register's
                // first row, which get_value finds. interval is the Bit_name's own "value"
                // attribute, such as "5-3".
                string name_header = nodes[dataGridView1.CurrentRow.Index].ParentNode.Attributes["key"].Value;
                string interval = nodes[dataGridView1.CurrentRow.Index].Attributes["value"].Value;
                #endregion

                int free_cell_index = get_value(name_header); //найти по имени нужную ячейку
                // The byte comes from column 2 of that register row. It is split into bits by
                // Function.byte_2_binary, patched by replace_value, and written back as hex,
                // decimal and character.
                byte register_byte = Convert.ToByte(Function.str_byte_2_int(dataGridView1.Rows[free_cell_index].Cells[2].Value.ToString()));
                string byte_2_bit = Function.byte_2_binary(register_byte);
                byte out_2_byte = replace_value(byte_2_bit, interval, value);

                dataGridView1.Rows[free_cell_index].Cells[2].Value = out_2_byte.ToString("X").PadLeft(2, '0');
                dataGridView1.Rows[free_cell_index].Cells[3].Value = Convert.ToUInt32(out_2_byte);
                dataGridView1.Rows[free_cell_index].Cells[4].Value = Function.byte_2_Char(out_2_byte);

                Cons.AppendText(Message.write_console("Changing the value of the " +
                    dataGridView1.Rows[free_cell_index].Cells[5].Value.ToString() + "(" +
                    dataGridView1.Rows[free_cell_index].Cells[6].Value.ToString() + ") parameters from " + dataGridView1.Rows[free_cell_index].Cells[7].Value.ToString() +
                    " to " +
                    selected_key));
            }
            catch (Exception)
            { }
        }
        #endregion

        #region Если считывание было то заполнить таблицу 
        /// <summary>
        /// Builds rows from user.xml with values taken from Mass. Each Address element gets one row
        /// holding its byte, and every field after its first gets an extra row. Only dataGridView1
        /// is cleared and counted for store_2, which matches dgv because every call here passes
        /// dataGridView1.
        /// </summary>
        private void Get_info(byte[] Mass, DataGridView dgv)
        {
            try
            {
                dataGridView1.Rows.Clear();
                XmlDocument doc1 = new XmlDocument();
                string dest = AppDomain.CurrentDomain.BaseDirectory;
                doc1.Load(dest + @"user.xml");

                XmlElement xRoot = doc1.DocumentElement;
                // store is the index of the current Address, which is also its byte index in Mass
                // (0 for the first). store_2 is the grid row where that Address starts, and mystep
                // is the row the current field is written on.
                int mystep = 0;
                int store = -1;
                int store_2 = 0;

                foreach (XmlNode xn in xRoot.ChildNodes)
                {
                    if (xn.Name == "Address")
                    {
                        int field_count = 0;
                        string value_data = "";
                        string dec_data = "";

                        #region таблица

                        // Address k shows Mass[k]. More Address elements than bytes in Mass throws
                        // here, and the outer catch keeps the rows built so far.
                        store++;
                        store_2 = dataGridView1.Rows.Count;

                        dgv.Rows.Add();

                        string address = xn.Attributes[0].Value;

                        dgv.Rows[store_2].Cells[0].Value = (store).ToString();
                        dgv.Rows[store_2].Cells[1].Value = address;
                        dgv.Rows[store_2].Cells[2].Value = Mass[store].ToString("X").PadLeft(2, '0');
                        dgv.Rows[store_2].Cells[3].Value = Convert.ToInt32(Mass[store]);
                        dgv.Rows[store_2].Cells[4].Value = Function.byte_2_Char(Mass[store]);
                        #endregion

                        // field_count counts fields per Address, not per header. The first field
                        // shares the address row, and every later field under any header gets a
                        // new row with columns 2 to 5 read-only. Only the address row's value
                        // cells stay editable.
                        mystep = store_2;
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            string header = xn1.Attributes[0].Value;

                            // Every header of the Address writes into the address row's column 5,
                            // so with several headers the last one's text remains.
                            dgv.Rows[store_2].Cells[5].Style.Font = new Font(this.Font, FontStyle.Bold);
                            dgv.Rows[store_2].Cells[5].Value = header;
                            int step = 0;

                            foreach (XmlNode xn2 in xn1.ChildNodes)
                            {
                                if (field_count != 0)
                                {
                                    mystep++;
                                    dgv.Rows.Add();

                                    dgv.Rows[mystep].Cells[2].ReadOnly = true;
                                    dgv.Rows[mystep].Cells[3].ReadOnly = true;
                                    dgv.Rows[mystep].Cells[4].ReadOnly = true;
                                    dgv.Rows[mystep].Cells[5].ReadOnly = true;
                                }

                                string value_2 = xn2.Attributes[0].Value;
                                dgv.Rows[mystep].Cells[6].Value = value_2;

                                // The first character of the field's second attribute is its high
                                // bit number. step = 7 - high_bit turns that into a position in
                                // the most-significant-first binary text, so high bit 5 gives
                                // position 2.
                                int high_bit = Convert.ToInt32(xn2.Attributes[1].Value.Substring(0, 1));
                                int numer = 0;

                                step = 7 - high_bit;

                                foreach (XmlNode xn3 in xn2.ChildNodes)
                                {//Вытаскиваем конкретное значение и пихаем его в таблицу 
                                    value_data = xn3.Attributes[0].Value;
                                    dec_data = xn3.Attributes[1].Value;

                                    DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)dgv.Rows[mystep].Cells[7];

                                    #region расчет и запись псевдоприведонных данных по 1
                                    if (xn3.Name == "dec")
                                    {
                                        cell.Items.Add((Convert.ToDouble((dec_data)) * Mass[store]).ToString() + " " + value_data);
                                        cell.Value = ((Convert.ToDouble(dec_data) * Mass[store]).ToString() + " " + value_data).ToString();
                                        cell.ReadOnly = true;
                                    }
                                    #endregion

                                    #region расчет и запись псевдоприведонных данных по 2
                                    if (xn3.Name == "dec_s")
                                    {
                                        // "dec_s" reads the byte as signed first: 0xF6 becomes
                                        // -10, so factor 0.5 shows "-5" followed by the unit.
                                        cell.Items.Add((Convert.ToDouble((dec_data)) * (SByte)(Mass[store])).ToString() + " " + value_data);
                                        cell.Value = ((Convert.ToDouble(dec_data) * (SByte)(Mass[store])).ToString() + " " + value_data).ToString();
                                        cell.ReadOnly = true;
                                    }
                                    #endregion   

                                    #region заливка
                                    if (xn3.Name == "str")
                                    {
                                        // dec_data holds nine digits, three each for red, green
                                        // and blue; "255128000" gives (255, 128, 0). A part above
                                        // 255 makes FromArgb throw, which stops the rebuild
                                        // through the outer catch.
                                        int R = Convert.ToInt32(dec_data.Substring(0, 3));
                                        int G = Convert.ToInt32(dec_data.Substring(3, 3));
                                        int B = Convert.ToInt32(dec_data.Substring(6, 3));

                                        dgv[0, mystep].Style.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                                        dgv[1, mystep].Style.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                                        dgv[2, mystep].Style.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                                        dgv[3, mystep].Style.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                                        dgv[4, mystep].Style.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                                        cell.ReadOnly = true;
                                    }
                                    #endregion

                                    #region единицы измерения wave
                                    if (xn3.Name == "consist")
                                    {
                                        // Joins the byte and the next one as two-digit hex text,
                                        // so bytes 0x01 and 0x05 become 0x0105; at the last byte,
                                        // store + 1 goes past the end of the array.
                                        cell.Items.Add((Convert.ToDouble((dec_data)) *
                                            Int32.Parse(Mass[store].ToString("X2") + Mass[store + 1].ToString("X2")
                                            , System.Globalization.NumberStyles.HexNumber)).ToString() + " " + value_data);
                                        // The shown value is the cell's first item, which is this
                                        // one only when no other option came before it.
                                        cell.Value = cell.Items[0].ToString();
                                        cell.ReadOnly = true;
                                    }
                                    #endregion

                                    #region Распределение по полю добавления 
                                    if (xn3.Name == "add")
                                    {
                                        cell.Items.Add(value_data);

                                        string byte_2_bit = Function.byte_2_binary(Mass[store]);

                                        // An "add" option becomes the shown value when the byte's
                                        // bits from step onward match its pattern over the
                                        // pattern's length. Example: byte 0x20 is "00100000", high
                                        // bit 5 gives step 2, and pattern "1" matches. numer
                                        // counts only "add" options, so Items[numer] is this
                                        // option only if no other kind was added to the cell
                                        // first.
                                        if (byte_2_bit.Substring(step, dec_data.Length).Contains(dec_data))
                                        {
                                            cell.Value = cell.Items[numer].ToString();
                                        }

                                        numer++;
                                    }
                                    #endregion
                                }
                                field_count++;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Recomputes the other value columns of the edited row, then rebuilds the whole grid from
        /// its bytes. The catch paths only reset the row's value cells and do not rebuild, so the
        /// decoded columns keep their old content.
        /// </summary>
        void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)//изменение данных
        {
            try
            {
                // Mono leaves an emptied cell as "" where .NET leaves null, which the
                // NullReferenceException catch below fills with 20.
                if ("".Equals(dataGridView1.CurrentCell.Value)) dataGridView1.CurrentCell.Value = null;

                // Decimal text goes through Convert.ToByte: "65" becomes "41" in column 2. A
                // number outside 0 to 255 raises OverflowException, and text that is not a number
                // raises FormatException; both set the row to 00.
                if (dataGridView1.CurrentCell.ColumnIndex == 3)
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = (Convert.ToByte(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value)).ToString("X").PadLeft(2, '0');
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = Function.str_byte_2_int(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString());
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value = Function.str_byte_2_Char(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString());
                }
                // After the decimal is taken from the hex text, the hex cell is rewritten from
                // that decimal, so it always ends as two upper-case digits.
                if (dataGridView1.CurrentCell.ColumnIndex == 2)
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = Function.str_byte_2_int(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString());
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value = Function.str_byte_2_Char(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString());
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = (Convert.ToByte(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value)).ToString("X").PadLeft(2, '0');
                }
                if (dataGridView1.CurrentCell.ColumnIndex == 4)// расчет значения байта, для ASCII символов
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = Function.Char_2_byte(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString());
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = Function.Char_2_int(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString());
                }
                #region базовый пересчет полей
                // Only address rows have a value in column 2, since Get_info leaves it unset on
                // field rows. The 128 bytes are therefore the registers in order.
                byte[] All_body = get_all_value_grid(dataGridView1, 128);
                // Deferred until the grid has finished ending the edit: Enter or Tab then moves to a
                // cell of the rebuilt rows.
                BeginInvoke((Action)(() => Get_info(All_body, dataGridView1)));
                #endregion
            }
            catch (NullReferenceException)//заполнить данными 20 в ячейку
            {
                // 20 in hex and 32 in decimal are both the space character. Column 4 is left as it
                // was.
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = "20";
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = 32;
            }
            catch (OverflowException)//ввели данные вне диапазона
            {
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = 0;
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = "00";
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value = "";
            }
            catch (FormatException)
            {
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value = 0;
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value = "00";
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value = "";
            }
        }
        /// <summary>
        /// Packs column 2 of every row with a value into the array in row order, skipping null
        /// cells. Fewer rows leave trailing zeros, and more rows than lenght throw
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] get_all_value_grid(DataGridView grid, int lenght)
        {
            byte[] Mass = new byte[lenght];//массив 
            int count = 0;

            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells[2].Value != null)
                {

                    Mass[count] = Convert.ToByte(Function.str_byte_2_int(row.Cells[2].Value.ToString()));
                    count++;
                }
            }
            return Mass;
        }
        #endregion

        #region Функция записи
        private void Download_on_CFP_Click(object sender, EventArgs e)
        {
            if (_serialPort.IsOpen)
            {
                #region получить данные таблицы
                byte[] All_body = get_all_value_grid(dataGridView1, 128);
                #endregion
                #region Параметры TRADE
                // The settings are hex strings. Pass_hex needs at least eight digits: the first
                // four go to address_password and the next four to address_password + 1. A bad
                // setting throws out of this handler, which has no try.
                int address_password = Int32.Parse(OblaVo.Properties.Settings.Default.Pass_addr, System.Globalization.NumberStyles.HexNumber);
                int password = Int32.Parse(OblaVo.Properties.Settings.Default.Pass_hex.Substring(0, 4), System.Globalization.NumberStyles.HexNumber); //password 1
                int password_2 = Int32.Parse(OblaVo.Properties.Settings.Default.Pass_hex.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); //password 2
                int address_save = Int32.Parse(OblaVo.Properties.Settings.Default.Save_addr, System.Globalization.NumberStyles.HexNumber); //save command
                int save_command = Int32.Parse(OblaVo.Properties.Settings.Default.Save_hex, System.Globalization.NumberStyles.HexNumber) ;
                #endregion
                if (enableToolStripMenuItem.Checked)//если учитываем пароль
                {
                    // With the password option on, both password words are written before any
                    // data.
                    MDIO_set_addr_reg(address_password);
                    MDIO_write_word(password);
                    MDIO_set_addr_reg(address_password + 1);
                    MDIO_write_word(password_2);

                    Cons.AppendText(Message.write_console(address_password.ToString("X").PadLeft(4, '0') + "(" + password.ToString("X").PadLeft(4, '0') + ")" +
                        (address_password + 1).ToString("X").PadLeft(4, '0') + "(" + password_2.ToString("X").PadLeft(2, '0') + ") write password succsess!"));
                }
                

                #region Закачка на CFP
                //если необходимо для выбанной записи выше
                //если необходимо для всех
                if (writeAllDataToolStripMenuItem.Checked)
                {
                    // Byte tables compare two-digit hex and word tables four-digit hex, matching
                    // how each grid's column 2 is filled.
                    Get_buf_undo_write(0x8000, 128, dataGridView1, 2);
                    Get_buf_undo_write(0x8080, 128, dataGridView2, 2);
                    Get_buf_undo_write(0x8100, 128, dataGridView3, 2);
                    Get_buf_undo_write(0x8800, 128, dataGridView4, 2);
                    Get_buf_undo_write(0x8880, 128, dataGridView5, 2);
                    Get_buf_undo_write(0xA000, 128, dataGridView6, 4);
                    Get_buf_undo_write(0xA200, 128, dataGridView7, 4);
                    Get_buf_undo_write(0xA280, 128, dataGridView8, 4);
                    Get_buf_undo_write(0xA400, 128, dataGridView9, 4);
                }
                else
                {
                    // TabPages[1] to [9] map to dataGridView1 to dataGridView9. With any other
                    // page selected, nothing is written.
                    if (tabControl1.SelectedTab == tabControl1.TabPages[1])
                        Get_buf_undo_write(0x8000, 128, dataGridView1, 2);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[2])
                        Get_buf_undo_write(0x8080, 128, dataGridView2, 2);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[3])
                        Get_buf_undo_write(0x8100, 128, dataGridView3, 2);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[4])
                        Get_buf_undo_write(0x8800, 128, dataGridView4, 2);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[5])
                        Get_buf_undo_write(0x8880, 128, dataGridView5, 2);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[6])
                        Get_buf_undo_write(0xA000, 128, dataGridView6, 4);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[7])
                        Get_buf_undo_write(0xA200, 128, dataGridView7, 4);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[8])
                        Get_buf_undo_write(0xA280, 128, dataGridView8, 4);
                    if (tabControl1.SelectedTab == tabControl1.TabPages[9])
                        Get_buf_undo_write(0xA400, 128, dataGridView9, 4);
                }
                #endregion

                #region проверка 
                // Reads the status at A004h and prints the first two reply bytes as one big-endian
                // word in four upper-case hex digits. A true result ends the handler before the
                // save command and the timer.
                if (MDIO_read_ONE_byte_to_buffer(0xa004))
                    return;
                string status = String.Format("{0:x4}", ((read_buffer[0] << 8) | (read_buffer[1]))).ToUpper();
                Cons.AppendText(Message.write_console("Read info status " + status));
                #endregion        
               

                if (enableToolStripMenuItem.Checked)
                {
                    #region посылаем команду сохранения если необходимо
                    // The save command follows all data writes, and the status is read again after
                    // it.
                    MDIO_set_addr_reg(address_save);
                    MDIO_write_word(save_command);
                    Cons.AppendText(Message.write_console("Write save command " + address_save.ToString("X").PadLeft(2, '0') + "(" + save_command.ToString("X").PadLeft(4, '0') + ")"));
                    #endregion
                }

                #region Ждом запись во флеш
                if (MDIO_read_ONE_byte_to_buffer(0xa004))
                    return;
                string temp = String.Format("{0:x4}", ((read_buffer[0] << 8) | (read_buffer[1]))).ToUpper();
                Cons.AppendText(Message.write_console("Status on write : " + temp));
                #endregion  

                #region Кнопка стать в положение read_Click
                // count is shared with timer1_Tick. Starting at 0 makes the progress run 0, 20,
                // 40, 60, 80 and 100.
                count = 0;
                timer1.Start();
                #endregion
            }
        }
        /// <summary>
        /// Each tick while count is at most 100 disables the controls and prints the next
        /// percentage, which takes six ticks. The seventh tick re-enables them, resets the module
        /// and clicks button1. Removing a handler that is not attached does nothing, so detaching
        /// on every tick still leaves one subscription after the final re-attach.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Cons.TextChanged -= new EventHandler(this.Cons_TextChanged);
            if (count <= 100)
            {
                button2.Enabled = false;
                button3.Enabled = false;
                Set_in_meny.Enabled = false;
                button1.Enabled = false;
                Download_on_CFP.Enabled = false;
                tabControl1.Enabled = false;

                Cons.AppendText("..." + count + "%");
                count += 20;
            }
            else
            {
                timer1.Stop();
                Cons.AppendText("\r\n");
                button2.Enabled = true;
                button3.Enabled = true;
                Set_in_meny.Enabled = true;
                button1.Enabled = true;
                Download_on_CFP.Enabled = true;
                tabControl1.Enabled = true;

                Cons.TextChanged += new EventHandler(this.Cons_TextChanged);

                Reset.PerformClick();
                // Blocks the UI thread for one second between the reset and the click on button1.
                Thread.Sleep(1000);
                button1.PerformClick();
            }
        }
        /// <summary>
        /// Reads the current block from the module and writes only the registers whose grid value
        /// differs; hex_digits 2 compares one-byte hex, and 4 compares four-digit words.
        /// </summary>
        private void Get_buf_undo_write(int addres, int word_count, DataGridView dgv, int hex_digits)
        {
            // old_values holds the module's current values as text formatted like the grid's
            // column 2, one entry per register.
            string[] old_values = new string[word_count];

            int rx_word_count = word_count;
            int count_word = word_count / 2 - 1;
            int addr = addres;
            #region загрузить старые данные в массив
            if (MDIO_set_addr_reg(addr))
                return;
            if (MDIO_read_word_to_buffer(count_word))
                return;
            int buf_count = 0;
            while (rx_word_count > 0)
            {
                for (int i = 0; i < count_rx_byte >> 1 && rx_word_count > 0; i++)
                {
                    rx_word_count--;
                    // Byte tables keep only the low byte of each word: reply bytes 0x00 and 0x5A
                    // give "5A".
                    if (hex_digits == 2)
                        old_values[buf_count] = read_buffer[i * 2 + 1].ToString("X").PadLeft(2, '0');
                    else
                        old_values[buf_count] = ((read_buffer[i * 2] << 8) | (read_buffer[i * 2 + 1])).ToString("X").PadLeft(4, '0');
                    addr++;
                    buf_count++;
                }
                if (MDIO_set_addr_reg(addr))
                    return;
                if (MDIO_read_word_to_buffer(count_word))
                    return;
            }
            #endregion
            #region сравнить данные в массиве с данными в таблице
            addr = addres;
            int j = 0;
            // One step of the bar for each of the word_count registers; the read above left a
            // smaller Maximum, and setting Value past it throws.
            Pr_bar.Maximum = word_count;
            // j counts rows with a value, so the j-th such row is compared with old_values[j] and
            // written to addres + j. More such rows than word_count throws
            // IndexOutOfRangeException on old_values.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Cells[2].Value != null)
                {
                    // The comparison is on text, so a grid value written differently, such as "0a"
                    // against "0A", counts as changed and is written again.
                    if (row.Cells[2].Value.ToString() != old_values[j])
                    {
                        // The grid text is parsed as hex and sent as a full word, for byte tables
                        // too, so "5A" goes out as 005Ah.
                        int data = Convert.ToInt32(row.Cells[2].Value.ToString(), 16);
                        // A failed MDIO call stops the writing, and the remaining registers keep
                        // their old values.
                        if (MDIO_set_addr_reg(addr + j))

                            return;
                        if (MDIO_write_word(data))
                            return;
                        Cons.SelectionFont = new Font(this.Font, FontStyle.Bold);
                        Cons.AppendText(Message.write_console("Value " + (data).ToString("X") + " write to address " + (addr + j).ToString("X").PadLeft(2, '0')));
                    }
                    j++;
                    Pr_bar.Value = j;
                }
            }
            #endregion
            // Drops bytes still in the receive buffer so the next exchange starts with an empty
            // input.
            _serialPort.DiscardInBuffer();//очищвем буфер
        }
        #endregion 
        #region Рычаг для считывания основного количества данных



        /// <summary>
        /// Page 0 shows dataGridView1's bytes in val_grid and ch_grid, and page 1 rebuilds
        /// dataGridView1 from val_grid. Changes made on either page therefore carry over to the
        /// other. Both run before the port check, so they also happen with the port closed.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                DataGrid_Show(val_grid, ch_grid, get_all_value_grid(dataGridView1, 128));//если нажали кнопку обновить информацию наважаем на кнопу считования
                Vendor_info();
            }

            if (tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                Get_info(DataGrid_Save(val_grid), dataGridView1);
            }

            #region для таблиц

            if (_serialPort.IsOpen)
            {
                #region DDM
                // Page 10 starts timerDDM while the port is open; any other page stops it.
                if (tabControl1.SelectedTab == tabControl1.TabPages[10])
                {
                    timerDDM.Start();
                }
                else
                {
                    timerDDM.Stop();
                }
                #endregion                
            }
            else //страшные действия так мы получаем доступ по ошибке
            {
                // Without an open port, any tab change returns to the first page, once the control
                // has finished its own switch; that change raises this handler again.
                BeginInvoke((Action)(() => tabControl1.SelectedTab = tabPage1));
            }
            #endregion
        }

        #endregion
    }
}
