/*
 * Drives Form1 against the board program that BoardTest runs behind socat on /dev/ttyUSB0, and
 * checks what the form shows in its status label, console text and DDM page. Each test connects
 * before it changes page, since without an open port a change of page falls back to the vendor
 * page. Between boards the form is disconnected, so the next Connect opens the new board. A board
 * started late, with StartBoard's second argument, checks that each command or poll gives up on a
 * silent port and reports it.
 */
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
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

            // A board that goes away while connected leaves the program running.
            StopBoard();
            Pump(100);
            Click("Disconnect");
            Assert.False(Get<SerialPort>("_serialPort").IsOpen);
            Assert.Equal("Disconnected", Get<Label>("status_lb").Text);
            Assert.True(Get<ToolStripMenuItem>("Disconnect").Checked);

            // A port that cannot be opened is reported, and the program stays disconnected.
            StopBoard();
            // A plain file at the port path is not a serial device, so Open fails and its message
            // follows the prefix on the console.
            File.WriteAllText("/dev/ttyUSB0", "");
            Click("Connect");
            Assert.False(Get<SerialPort>("_serialPort").IsOpen);
            Assert.Equal("Disconnected", Get<Label>("status_lb").Text);
            Assert.Contains("Serial port /dev/ttyUSB0 not opened: ", Cons);
        }

        [Fact]
        public void Check_module_and_Reset_report_what_the_board_answers()
        {
            // Started without a module file, so the check reports no module and the reset writes
            // no success line.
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
            Click("Disconnect");

            // A board that does not answer yet: each command gives up and says so.
            StartBoard(true, 3);
            Connect();
            Click("Check_module");
            Click("Reset");
            // Two commands, each timing out with none of its three reply bytes, give exactly two
            // such lines.
            Assert.Equal(2, Regex.Matches(Cons, "The board sent 0 of 3 reply bytes").Count);
        }

        [Fact]
        public void The_DDM_page_shows_the_modules_diagnostics_and_alarms()
        {
            Connect();
            SelectPage(10);
            // Waits, for up to PumpUntil's 20 s, until the poll has filled the last label, which
            // shows a dash until then.
            PumpUntil(() => Get<Label>("LaneAW").Text != "-");

            Assert.Equal("40.5 °C", Get<Label>("ModTemp").Text);
            Assert.Equal("3.3 V", Get<Label>("ModVcc").Text);
            Assert.Equal("8 mA", Get<Label>("ModBias").Text);
            Assert.StartsWith("40 mA\r\n39 mA\r\n41 mA\r\n", Get<Label>("LaneBias").Text);
            Assert.StartsWith("1 mW\r\n0.99 mW\r\n", Get<Label>("LanePower").Text);
            Assert.Equal("45.001 °C", Get<Label>("LaneTemp0").Text);
            Assert.Equal("0 °C", Get<Label>("LaneTemp9").Text);
            Assert.StartsWith("0.8 mW\r\n0.78 mW\r\n0.3 mW\r\n", Get<Label>("LaneRx").Text);
            // One four-digit hex line per lane, ten lanes from 0: lane 1 shows 0040, lane 3 shows
            // 1000 and lane 8 shows 0004.
            Assert.Equal("0000\r\n0040\r\n0000\r\n1000\r\n0000\r\n0000\r\n0000\r\n0000\r\n0004\r\n0000\r\n", Get<Label>("LaneAW").Text);

            // A01Fh is 4000h: only bit 14, the temperature high warning, is set.
            Assert.Equal(Color.Red, Get<PictureBox>("ModHW").BackColor);
            foreach (string icon in new[] { "ModHA", "ModLA", "ModLW", "VccHA", "VccLA", "VccHW", "VccLW", "BiasHA", "BiasLA", "BiasHW", "BiasLW" })
                Assert.Equal(Color.LimeGreen, Get<PictureBox>(icon).BackColor);

            // A board that does not answer yet: the poll gives up with a message.
            SelectPage(0);
            // The page was left first, because setting SelectedIndex to the index it already has
            // raises no change, so selecting page 10 again starts a new poll on the late board.
            Click("Disconnect");
            StartBoard(true, 5);
            Connect();
            Assert.NotEqual(0, MessageBoxes(() => { SelectPage(10); Pump(1500); }));
        }
    }
}
