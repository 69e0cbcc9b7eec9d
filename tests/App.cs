using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DOSensorTool.Tests
{
    /// <summary>
    /// Form1 as Program.Main runs it: on one UI thread with its message loop, this folder being its
    /// working folder. Controls are found by name, clicked and typed into. The far end of the cable
    /// (socat, COM3) is the sensor stand-in started as the README starts it, or a scripted device.
    /// </summary>
    sealed class App : IDisposable
    {
        static readonly Control Ui = StartUiThread();
        public readonly Form1 Form;
        readonly Process cable;
        readonly FileStream device;

        static Control StartUiThread()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Control ui = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() => { ui = new Control(); ui.CreateControl(); ready.Set(); Application.Run(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return ui;
        }

        /// <param name="farEnd">"sensor", with the stand-in's arguments after it; "device" for a
        /// scripted device (see Reply); null for no cable.</param>
        public App(string farEnd = null)
        {
            if (farEnd != null)
            {
                string other = farEnd == "device" ? "pty,raw,echo=0,link=DEV" : "EXEC:\"mono Sensor.exe" + farEnd.Substring(6) + "\"";
                cable = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM3 " + other) { UseShellExecute = false });
                WaitFor(() => File.Exists("COM3") && (farEnd != "device" || File.Exists("DEV")));
                if (farEnd == "device")
                    device = new FileStream("DEV", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            Form = On(() => { var form = new Form1(); form.Show(); return form; });
        }

        /// <summary>Links a name in the working folder as a serial port, as socat or a user does.</summary>
        public static void Link(string name)
        {
            Process.Start("ln", "-sfn /dev/null " + name).WaitForExit();
        }

        public static T On<T>(Func<T> action)
        {
            return (T)Ui.Invoke(action);
        }

        public Control this[string name]
        {
            get { return On(() => Form.Controls.Find(name, true).Single()); }
        }

        public string Text(string name)
        {
            return On(() => this[name].Text);
        }

        public void Set(string name, string text)
        {
            On(() => this[name].Text = text);
        }

        public bool Enabled(string name)
        {
            return On(() => this[name].Enabled);
        }

        /// <summary>Clicks without waiting, as a message box would hold the UI thread.</summary>
        public void Click(string name)
        {
            Ui.BeginInvoke((Action)(() => this[name].GetType().GetMethod("PerformClick").Invoke(this[name], null)));
        }

        /// <summary>Raises a control's event as Windows Forms does, through its On method.</summary>
        public void Raise(string name, string eventName, EventArgs e)
        {
            var method = typeof(Control).GetMethod("On" + eventName, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null);
            On(() => method.Invoke(this[name], new object[] { e }));
        }

        public string Log
        {
            get { return Text("textBox_Log"); }
        }

        public static void WaitFor(Func<bool> condition, Func<string> failure = null)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 10000)
                    Assert.Fail("timed out" + (failure == null ? "" : ": " + failure()));
                Thread.Sleep(50);
            }
        }

        public void WaitForLog(string part)
        {
            WaitFor(() => Log.Contains(part), () => "the log lacks " + part + " in:\n" + Log);
        }

        public void WaitForText(string name, string text)
        {
            WaitFor(() => Text(name) == text, () => name + " shows " + Text(name) + ", not " + text);
        }

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        public string Dialog()
        {
            Form box = null;
            WaitFor(() => (box = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form is Form1 == false))) != null);
            return On(() =>
            {
                var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
                return text;
            });
        }

        public void Connect()
        {
            Click("button_Connect_DevRS485");
            WaitForText("button_Connect_DevRS485", "断开");
        }

        public void ConnectAndReadAddress()
        {
            Connect();
            Click("button_ReadDevAddr");
            WaitFor(() => Enabled("panel_Reg"), () => Log);
        }

        /// <summary>Takes an address by hand, as double-click and typing in the address box do.</summary>
        public void TypeAddress(string address)
        {
            Raise("textBox_ReadDevAddr", "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Set("textBox_ReadDevAddr", address);
            Raise("textBox_ReadDevAddr", "KeyUp", new KeyEventArgs(Keys.D0));
        }

        /// <summary>As the scripted device: takes the next 8-byte request and answers the bytes
        /// with their CRC, or with a wrong one.</summary>
        public void Reply(byte[] reply, bool goodCrc = true)
        {
            var request = new byte[8];
            for (int got = 0; got < request.Length; )
            {
                var read = device.ReadAsync(request, got, request.Length - got);
                Assert.True(read.Wait(5000), "no request came");
                got += read.Result;
            }
            ushort crc = (ushort)(new ClassFrameProcess().ModbusCRC_Calc(reply) ^ (goodCrc ? 0 : 1));
            var frame = reply.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
            device.Write(frame, 0, frame.Length);
            device.Flush();
        }

        public void Dispose()
        {
            On(() => { Form.Close(); Form.Dispose(); return 0; });
            if (device != null)
                device.Dispose();
            if (cable != null)
            {
                Process.Start("kill", cable.Id.ToString()).WaitForExit();
                cable.WaitForExit();
            }
        }
    }
}
