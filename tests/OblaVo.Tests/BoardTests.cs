using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace OblaVo.Tests
{
    public class BoardTests : BoardTest
    {
        [Fact]
        public void Connect_opens_the_boards_port_and_Disconnect_closes_it()
        {
            Connect();
            Assert.Equal("Connected", Get<Label>("status_lb").Text);
            Assert.Contains("Cypress board is /dev/ttyUSB0 opened", Cons);

            Click("Disconnect");
            Assert.False(Get<SerialPort>("_serialPort").IsOpen);
            Assert.Equal("Disconnected", Get<Label>("status_lb").Text);
            Assert.True(Get<ToolStripMenuItem>("Disconnect").Checked);
        }

        [Fact]
        public void Check_module_and_Reset_report_what_the_board_answers()
        {
            StartBoard(false);
            Connect();
            Click("Check_module");
            Click("button2");
            Assert.Contains("MODULE NOT PLUGGED ON BOARD", Cons);
            Assert.DoesNotContain("MODULE RESET SUCCSESS", Cons);
            Click("Disconnect");

            StartBoard(true);
            Connect();
            Click("button3");
            Click("Reset");
            Assert.Contains("MODULE PLUGGED ON BOARD", Cons);
            Assert.Contains("MODULE RESET SUCCSESS", Cons);
        }

        [Fact]
        public void The_DDM_page_shows_the_modules_diagnostics_and_alarms()
        {
            Connect();
            SelectPage(10);
            PumpUntil(() => Get<Label>("LaneAW").Text != "-");

            Assert.Equal("40.5 °C", Get<Label>("ModTemp").Text);
            Assert.Equal("3.3 V", Get<Label>("ModVcc").Text);
            Assert.Equal("8 mA", Get<Label>("ModBias").Text);
            Assert.StartsWith("40 mA\r\n39 mA\r\n41 mA\r\n", Get<Label>("LaneBias").Text);
            Assert.StartsWith("1 mW\r\n0.99 mW\r\n", Get<Label>("LanePower").Text);
            Assert.Equal("45.001 °C", Get<Label>("LaneTemp0").Text);
            Assert.Equal("0 °C", Get<Label>("LaneTemp9").Text);
            Assert.StartsWith("0.8 mW\r\n0.78 mW\r\n0.3 mW\r\n", Get<Label>("LaneRx").Text);
            Assert.Equal("0000\r\n0040\r\n0000\r\n1000\r\n0000\r\n0000\r\n0000\r\n0000\r\n0004\r\n0000\r\n", Get<Label>("LaneAW").Text);

            // A01Fh is 4000h: only bit 14, the temperature high warning, is set.
            Assert.Equal(Color.Red, Get<PictureBox>("ModHW").BackColor);
            foreach (string icon in new[] { "ModHA", "ModLA", "ModLW", "VccHA", "VccLA", "VccHW", "VccLW", "BiasHA", "BiasLA", "BiasHW", "BiasLW" })
                Assert.Equal(Color.LimeGreen, Get<PictureBox>(icon).BackColor);
        }
    }
}
