using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The board tests share one /dev/ttyUSB0, and the forms share one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OblaVo.Tests
{
    /// <summary>
    /// Shows Form1 as Program does and works its controls, joined to their handlers by the
    /// designer file, as a user would.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string Built = Path.GetDirectoryName(typeof(FormTest).Assembly.Location);
        protected readonly Form1 form = new Form1();

        static FormTest()
        {
            // Here the test host is the started program, so the layout goes beside it, as the
            // build puts it beside OblaVo.exe.
            File.Copy(Path.Combine(Built, "user.xml"), Path.Combine(Application.StartupPath, "user.xml"), true);
        }

        protected FormTest()
        {
            form.Show();
            Pump(100);
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected string Cons { get { return Get<RichTextBox>("Cons").Text; } }

        protected void Click(string control)
        {
            object item = Get<object>(control);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
            Pump(50);
        }

        protected void SelectPage(int index)
        {
            Get<TabControl>("tabControl1").SelectedIndex = index;
            Pump(100);
        }

        /// <summary>
        /// Calls a control's protected On... method, which raises the event a user's action does.
        /// </summary>
        protected static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs act, closing each message box that the program shows meanwhile, and counts them.
        /// </summary>
        protected int MessageBoxes(Action act)
        {
            HashSet<Form> boxes = new HashSet<Form>();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { boxes.Add(box); box.Close(); }
            };
            closer.Start();
            act();
            closer.Stop();
            return boxes.Count;
        }

        protected static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }

        protected static void PumpUntil(Func<bool> done, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            Click("Disconnect");
            form.Dispose();
        }
    }

    /// <summary>
    /// Starts the board stand-in of stubs/ behind socat on /dev/ttyUSB0, with stubs/module.txt
    /// as its module or with none, as the README does.
    /// </summary>
    public abstract class BoardTest : FormTest
    {
        const string Port = "/dev/ttyUSB0";
        static readonly string Stubs = Path.Combine(FindRoot(), "stubs");
        static Process socat;

        /// <summary>The module file's words by address.</summary>
        protected static readonly Dictionary<int, int> Module = File.ReadAllLines(Path.Combine(Stubs, "module.txt"))
            .Select(l => l.Split(' ')).Where(p => p.Length == 2)
            .ToDictionary(p => Convert.ToInt32(p[0], 16), p => Convert.ToInt32(p[1], 16));

        protected BoardTest()
        {
            StartBoard(true);
        }

        protected static int Word(int addr)
        {
            int value;
            return Module.TryGetValue(addr, out value) ? value : 0;
        }

        protected static void StopBoard()
        {
            if (socat != null && !socat.HasExited) { socat.Kill(); socat.WaitForExit(); }
            File.Delete(Port);
        }

        /// <summary>
        /// With late, the stand-in starts that many seconds after its port: a board that does not
        /// answer yet, on the port that the constructor's board recorded.
        /// </summary>
        protected static void StartBoard(bool module, int late = 0)
        {
            StopBoard();
            string board = "sleep " + late + "; exec mono " + Path.Combine(Stubs, "bin/Debug/net48/CfpBoard.exe") + " " + Port + (module ? " " + Path.Combine(Stubs, "module.txt") : "");
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 SYSTEM:\"" + board + "\"") { UseShellExecute = false });
            PumpUntil(() => File.Exists(Port));
            if (late > 0) return;
            // The stand-in records its port before it answers; asked earlier, Mono's registry
            // could keep the key it saw without the value.
            using (SerialPort probe = new SerialPort(Port) { ReadTimeout = 10000 })
            {
                probe.Open();
                probe.Write("S\0\0");
                probe.Read(new byte[3], 0, 3);
            }
            Assert.Contains(Port, Cypress.ComPortNames("04B4", "F232"));
        }

        protected void Connect()
        {
            Click("Connect");
            Assert.True(Get<SerialPort>("_serialPort").IsOpen);
        }

        protected void Read()
        {
            Click("button1");
            Pump(50);
        }

        static string FindRoot()
        {
            string dir = Built;
            while (!File.Exists(Path.Combine(dir, "OblaVo.slnx"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
