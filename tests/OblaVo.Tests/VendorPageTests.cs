/*
 * Checks what Form1 shows with no board and no open port: the layout and colours of the vendor
 * grids, the mirrored selection between the two grids, and the return to the vendor page on a
 * change of page.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OblaVo.Tests
{
    public class VendorPageTests : FormTest
    {
        [Fact]
        public void Start_lays_out_the_vendor_grids_and_colours_the_vendor_cells()
        {
            foreach (string name in new[] { "val_grid", "ch_grid" })
            {
                DataGridView grid = Get<DataGridView>(name);
                Assert.Equal(Enumerable.Range(0, 8).Select(i => "80" + i + "0h"), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(17, grid.ColumnCount);
                // Cell [c, r] is byte r * 16 + c - 1, so these cells are bytes 21h, 43h, 54h and
                // 67h; byte 68h, just after the last, has no colour.
                Assert.Equal(Color.FromArgb(255, 228, 181), grid[2, 2].Style.BackColor);
                Assert.Equal(Color.FromArgb(175, 238, 238), grid[4, 4].Style.BackColor);
                Assert.Equal(Color.FromArgb(238, 174, 238), grid[5, 5].Style.BackColor);
                Assert.Equal(Color.FromArgb(154, 205, 50), grid[8, 6].Style.BackColor);
                Assert.Equal(Color.Empty, grid[9, 6].Style.BackColor);
            }
            Assert.Equal(Color.FromArgb(255, 193, 193), Get<TextBox>("tb_3").BackColor);
            Assert.Equal("Disconnected", Get<Label>("status_lb").Text);
        }

        [Fact]
        public void A_click_in_one_vendor_grid_selects_the_same_cell_in_the_other()
        {
            DataGridView val = Get<DataGridView>("val_grid"), ch = Get<DataGridView>("ch_grid");
            val.CurrentCell = val[5, 3];
            // Setting CurrentCell raises no click, so OnCellClick is called to run the handler
            // that copies the selection.
            Raise(val, "OnCellClick", new DataGridViewCellEventArgs(5, 3));
            Assert.True(ch[5, 3].Selected);

            ch.CurrentCell = ch[9, 6];
            Raise(ch, "OnCellClick", new DataGridViewCellEventArgs(9, 6));
            Assert.True(val[9, 6].Selected);
        }

        [Fact]
        public void Without_an_open_port_a_change_of_page_returns_to_the_vendor_page()
        {
            SelectPage(3);
            // Page 3 is requested, but with the port closed the form returns to tabPage1.
            Assert.Same(Get<TabPage>("tabPage1"), Get<TabControl>("tabControl1").SelectedTab);
            Assert.True(Get<TabPage>("tabPage1").Visible);
            Assert.False(Get<TabPage>("tabPage4").Visible);
        }
    }
}
