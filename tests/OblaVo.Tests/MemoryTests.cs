/*
 * Checks that reading the module fills the data grids, that edits in the grid and in the vendor
 * text boxes keep every view in step, and that writing sends only the changed registers. The
 * constructor connects and reads, so each test starts with the words of stubs/module.txt, which
 * Word looks up by address. Row finds a register in dataGridView1 by its hex address, Edit types
 * into a cell and commits it with Enter, and Write waits for the write to finish before the
 * console is checked.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace OblaVo.Tests
{
    public class MemoryTests : BoardTest
    {
        public MemoryTests()
        {
            Connect();
            Read();
        }

        DataGridView Grid(int n)
        {
            return Get<DataGridView>("dataGridView" + n);
        }

        /// <summary>The dataGridView1 row of a register: its continuation rows have no address.</summary>
        DataGridViewRow Row(string addr)
        {
            return Grid(1).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == addr);
        }

        void Edit(string addr, int column, string text)
        {
            DataGridView grid = Grid(1);
            grid.CurrentCell = Row(addr).Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Ended with Enter, as the editing box hands the key to the grid.
            System.Windows.Forms.Message enter = System.Windows.Forms.Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            // Passing the Enter message through PreProcessMessage makes the grid commit the typed
            // text, as a user's Enter would.
            grid.EditingControl.PreProcessMessage(ref enter);
            Pump(50);
        }

        void Write()
        {
            Click("Download_on_CFP");
            // The write runs on timer1, so it has finished when the timer is off and button1 is
            // enabled again; otherwise PumpUntil throws after 20 s.
            PumpUntil(() => !Get<Timer>("timer1").Enabled && Get<Button>("button1").Enabled);
            Pump(50);
        }

        [Fact]
        public void Read_fills_every_grid_from_the_module()
        {
            int[] start = { 0x8080, 0x8100, 0x8800, 0x8880, 0xA000, 0xA200, 0xA280, 0xA400 };
            for (int g = 2; g <= 9; g++)
            {
                DataGridView grid = Grid(g);
                Assert.Equal(128, grid.Rows.Count);
                for (int i = 0; i < 128; i++)
                {
                    int addr = start[g - 2] + i;
                    Assert.Equal(addr.ToString("X"), grid[1, i].Value);
                    // Grids 2 to 5 show bytes as two hex digits and grids 6 to 9 show words as
                    // four; for example, grid 6 row 4 is A004h.
                    Assert.Equal(g < 6 ? (Word(addr) & 0xFF).ToString("X2") : Word(addr).ToString("X4"), grid[2, i].Value);
                }
            }
            for (int i = 0; i < 128; i++)
            {
                string hex = Word(0x8000 + i).ToString("X2");
                Assert.Equal(hex, Row((0x8000 + i).ToString("X")).Cells[2].Value);
                // Byte i sits at column i % 16 + 1 and row i / 16 of the vendor grids: byte 35h
                // (53) is column 6, row 3.
                Assert.Equal(hex, Get<DataGridView>("val_grid")[i % 16 + 1, i / 16].Value);
                Assert.Equal(((char)Word(0x8000 + i)).ToString(), Get<DataGridView>("ch_grid")[i % 16 + 1, i / 16].Value);
            }
            Assert.Equal("CFP", Row("8000").Cells[7].Value);
            Assert.Equal("1295 nm", Row("8012").Cells[7].Value);
            Assert.Equal(new[] { "ACME PHOTONICS  ", "AP-CFP-LR4-100G", "AP26121400017", "26121400", "A1ACMECFP01A" },
                new[] { 1, 2, 3, 4, 5 }.Select(n => Get<TextBox>("tb_" + n).Text));

            // A board that does not answer yet: the read of each block gives up with a message.
            Click("Disconnect");
            StartBoard(true, 5);
            Connect();
            // Nine blocks, dataGridView1 and grids 2 to 9, each time out once on the late board.
            Assert.Equal(9, MessageBoxes(Read));
        }

        [Fact]
        public void A_vendor_text_changes_both_grids_and_the_NVR_1_page()
        {
            Get<TextBox>("tb_2").Text = "XY 9";
            DataGridView val = Get<DataGridView>("val_grid"), ch = Get<DataGridView>("ch_grid");
            // Columns 5 to 9 of row 3 are bytes 34h to 38h: the hex codes of the text, then 20h
            // where the text ends.
            Assert.Equal(new[] { "58", "59", "20", "39", "20" }, Enumerable.Range(5, 5).Select(c => val[c, 3].Value));
            Assert.Equal(new[] { "X", "Y", " ", "9", " " }, Enumerable.Range(5, 5).Select(c => ch[c, 3].Value));
            // Byte 43h, at column 4 of row 4, also holds 20h after the text is set.
            Assert.Equal("20", val[4, 4].Value);

            SelectPage(1);
            Assert.Equal(1, Get<TabControl>("tabControl1").SelectedIndex);
            // The NVR 1 grid lists the same bytes by address, so 8034h to 8037h carry X, Y, space
            // and 9.
            Assert.Equal("58", Row("8034").Cells[2].Value);
            Assert.Equal("39", Row("8037").Cells[2].Value);
            Assert.Equal("20", Row("8043").Cells[2].Value);

            // Back on the vendor page the texts are rebuilt from the grids, inner space and all.
            SelectPage(0);
            Assert.Equal("XY 9", Get<TextBox>("tb_2").Text);
        }

        [Fact]
        public void Editing_a_byte_updates_its_row_and_the_decoded_fields_and_bad_values_are_reset()
        {
            SelectPage(1);
            Edit("8010", 2, "41");
            // Column 2 is hex, 3 is decimal, 4 is the character and 7 is the decoded value; an
            // edit in any of columns 2 to 4 rewrites the others.
            Assert.Equal(new object[] { 65, "A", "65 fiber(s)" }, new[] { 3, 4, 7 }.Select(c => Row("8010").Cells[c].Value));
            Edit("8010", 3, "66");
            Assert.Equal(new object[] { "42", "B" }, new[] { 2, 4 }.Select(c => Row("8010").Cells[c].Value));
            Edit("8010", 4, "C");
            Assert.Equal(new object[] { "43", 67 }, new[] { 2, 3 }.Select(c => Row("8010").Cells[c].Value));
            // The minimum wavelength is 8012h and 8013h as one word: CA05h * 0.025 nm.
            Edit("8013", 2, "05");
            // Before the edit the word read 1295 nm, which is CA58h; only the low byte, 8013h,
            // changes.
            Assert.Equal("1292.925 nm", Row("8012").Cells[7].Value);

            // 300 does not fit in a byte and ZZ is not hex, so both leave 00; an empty cell at
            // 800Ch becomes 20h.
            Edit("8010", 3, "300");
            Assert.Equal("00", Row("8010").Cells[2].Value);
            Edit("800B", 2, "ZZ");
            Assert.Equal("00", Row("800B").Cells[2].Value);
            Edit("800C", 2, "");
            Assert.Equal("20", Row("800C").Cells[2].Value);
        }

        [Fact]
        public void Choosing_an_option_patches_its_bits_into_the_byte()
        {
            SelectPage(1);
            DataGridView grid = Grid(1);
            int row = Row("8001").Index;
            grid.CurrentCell = grid[7, row];
            // The click puts the decoded cell into edit mode with a drop-down as its editing
            // control.
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(7, row));
            ComboBox combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.Items.IndexOf("Class 3 (24 W)");
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so it is
            // raised here; 14h then becomes 94h, with bits 7-6 going from 00 to 10.
            Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);

            // Power class is bits 7-6; the rest of 14h stays.
            Assert.Equal("94", Row("8001").Cells[2].Value);
        }

        [Fact]
        public void The_checksum_button_puts_the_sum_of_bytes_0_to_126_into_byte_127()
        {
            Get<TextBox>("tb_1").Text = "NEW NAME";
            Click("Edit_set_ch");
            DataGridView val = Get<DataGridView>("val_grid");
            int sum = Enumerable.Range(0, 127).Sum(i => Convert.ToInt32((string)val[i % 16 + 1, i / 16].Value, 16));
            // Only the low byte of the sum is kept, and byte 127 sits at column 16, row 7 (127 %
            // 16 + 1, 127 / 16).
            Assert.Equal((sum & 0xFF).ToString("X2"), val[16, 7].Value);
        }

        [Fact]
        public void Write_stores_the_changed_register_with_the_password_and_save_command()
        {
            // Settings.Default is shared by every form in the test run, so the password set here
            // is restored in finally even when the write fails.
            object settings = Type.GetType("OblaVo.Properties.Settings, OblaVo").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("Pass_hex").SetValue(settings, "12345678");
            try
            {
                SelectPage(1);
                Edit("8010", 2, "AB");
                Click("enableToolStripMenuItem");
                Write();
            }
            finally
            {
                settings.GetType().GetProperty("Pass_hex").SetValue(settings, "00000000");
            }
            // Only 8010h changed, so exactly one register write appears on the console.
            Assert.Single(Regex.Matches(Cons, "write to address"));
            Assert.Contains("Value AB write to address 8010", Cons);
            Assert.Contains("Write save command A004(0020)", Cons);
            Assert.Equal("AB", Row("8010").Cells[2].Value);
            // Rows 4 to 6 of grid 6 are A004h to A006h: the save command 0020h, then the password
            // split into two words.
            Assert.Equal(new[] { "0020", "1234", "5678" }, new[] { 4, 5, 6 }.Select(i => Grid(6)[2, i].Value));
        }

        [Fact]
        public void Write_all_stores_the_changed_registers_of_every_block()
        {
            SelectPage(1);
            Edit("8010", 2, "AB");
            // Row 0 of grid 2 is register 8100h, which lies in a different block from 8010h.
            Grid(2)[2, 0].Value = "CD";
            Click("writeAllDataToolStripMenuItem");
            Write();

            Assert.Equal(2, Regex.Matches(Cons, "write to address").Count);
            Assert.Equal("AB", Row("8010").Cells[2].Value);
            Assert.Equal("CD", Grid(2)[2, 0].Value);
            // There is one write per changed register, and afterwards A004h reads 0000, with no
            // save command in it.
            Assert.Equal("0000", Grid(6)[2, 4].Value);
        }
    }
}
