/*
 * Drives the Form1 window through an App harness that connects, types a slave address, clicks
 * named controls, feeds device reply frames and waits for log text or control values before
 * asserting. The tests cover dropped bad-CRC frames and Modbus exception replies, refusals that
 * show a dialog before anything is sent, a register count chosen from a firmware date, decoding of
 * signed and flagged values, and trimming of the log. Each test builds its own App in a using
 * block, so no state carries over between tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DOSensorTool.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void ReceivePath_LogsCrcErrorsAndEveryExceptionCode()
        {
            // Indexed by exception code minus one, so the loop below sends codes 1 to 9 and
            // expects the matching log text for each.
            var codes = new[] { "功能码错误", "寄存器地址错误", "参数错误", "从机故障", "错误ack", "从机忙", "未知错误", "CRC错误", "未知错误字段" };
            using (var app = new App("device"))
            {
                app.Connect();
                app.TypeAddress("1");
                app.Click("button_Read_Reg30");
                // A function-3 reply with a bad CRC: the test expects a CRC log line, then a
                // timeout, and an empty U16 box, so the frame is never decoded.
                app.Reply(new byte[] { 1, 3, 4, 0, 7, 0, 0 }, goodCrc: false);
                app.WaitForLog("设备CRC校验错误 命令30");
                app.WaitForLog("设备1  命令超时30");
                Assert.Equal("", app.Text("textBox_Reg30_U16__"));

                for (int code = 1; code <= codes.Length; code++)
                {
                    app.Click("button_Read_Reg30");
                    // 0x83 is function 3 with its high bit set, the Modbus exception form, and the
                    // third byte carries the exception code.
                    app.Reply(new byte[] { 1, 0x83, (byte)code });
                    app.WaitForLog("MODBUS操作错误:  " + codes[code - 1]);
                }
                // Two pieces means exactly one timeout line, so the exception replies end each
                // request without a timeout.
                Assert.Equal(2, app.Log.Split(new[] { "命令超时" }, StringSplitOptions.None).Length);
            }
        }

        [Fact]
        public void Refusals_ShowAMessageAndSendNothing()
        {
            using (var app = new App("sensor 120 4"))
            {
                // With no port selected the connect attempt fails, its dialog begins with the
                // exception type name, and the button keeps its unconnected caption.
                App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).SelectedIndex = -1);
                Assert.Equal("", app.Text("comboBox_serialPortNum_DevRS485"));
                app.Click("button_Connect_DevRS485");
                Assert.StartsWith("System.Exception: ", app.Dialog());
                Assert.Equal("连接", app.Text("button_Connect_DevRS485"));
                App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).SelectedIndex = 0);
                app.Click("button_ReadDevAddr");
                Assert.Equal("请打开设备串口", app.Dialog());
                app.Raise("textBox_ReadDevAddr", "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                app.Click("button_Read_Reg0");
                Assert.Equal("请打开设备串口", app.Dialog());

                app.Connect();
                app.Click("button_Read_Reg0");
                Assert.Equal("请先获取合法地址", app.Dialog());
                app.Click("button_Auto_Read_Reg");
                Assert.Equal("请先读取从机ID", app.Dialog());
                app.Set("textBox_RegNum_____", "3");
                app.Click("button_Red_Reg");
                Assert.Equal("读寄存器数量为2的倍数", app.Dialog());
                app.Set("textBox_RegStartAdd", "x");
                app.Click("button_Red_Reg");
                Assert.Equal("填写报错[只能写入纯数字]:x", app.Dialog());
                app.Set("textBox_RegNum_____", "2");
                app.Set("textBox_RegStartAdd", "54");
                app.Click("button_Red_Reg");
                Assert.Equal("寄存器地址范围为0~52", app.Dialog());
                app.Set("textBox_Reg2_R0____", "abc");
                app.Set("textBox_Reg2_R1____", "10");
                app.Click("button_Write_Reg02");
                Assert.Equal("填写报错[只能写入纯数字]:abc", app.Dialog());
                // No send entry reached the log, so every refusal above stopped before the port
                // was written.
                Assert.DoesNotContain("发送", app.Log);

                // Even after a successful address read of 120, the register panel stays disabled.
                app.Raise("textBox_ReadDevAddr", "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.False(app.Enabled("panel_Reg"));
                app.Click("button_ReadDevAddr");
                app.WaitForLog("读地址成功[120]");
                Assert.False(app.Enabled("panel_Reg"));
            }
        }

        [Fact]
        public void FirmwareDate_SetsTheBatchCountOnTheFirstThreeReads()
        {
            using (var app = new App("device"))
            {
                app.Connect();
                app.TypeAddress("1");
                // Each entry is year, month, day, a fourth byte, then the expected register count:
                // 24-02-28 gives 38, 24-03-01 gives 42, and 24-06-30 and 25-08-01 both give 44.
                var dates = new[] { new byte[] { 24, 2, 28, 0, 38 }, new byte[] { 24, 3, 1, 0, 42 }, new byte[] { 24, 6, 30, 0, 44 }, new byte[] { 25, 8, 1, 0, 44 } };
                for (int i = 0; i < dates.Length; i++)
                {
                    app.Click("button_Read_Reg24");
                    app.Reply(new byte[] { 1, 3, 4, dates[i][0], dates[i][1], dates[i][2], dates[i][3] });
                    // i + 2 pieces means i + 1 receive entries, so the wait ends once this reply
                    // has been logged.
                    App.WaitFor(() => app.Log.Split(new[] { "接收" }, StringSplitOptions.None).Length == i + 2);
                    // The date box shows "20" plus each of the first four bytes as two digits, for
                    // example 24, 2, 28, 0 gives 2024022800.
                    Assert.Equal("20" + string.Concat(dates[i].Take(4).Select(b => b.ToString("00"))), app.Text("textBox_Reg24_U32__"));
                    Assert.Equal(dates[i][4].ToString(), app.Text("textBox_RegNum_____"));
                }
            }
            // A fresh App makes this date the first read, which sets the count to 52.
            using (var app = new App("device"))
            {
                app.Connect();
                app.TypeAddress("1");
                app.Click("button_Read_Reg24");
                app.Reply(new byte[] { 1, 3, 4, 25, 7, 27, 0 });
                app.WaitForText("textBox_RegNum_____", "52");
            }
        }

        [Fact]
        public void Decoding_SignedTemperatureMeasuringErrorAndStatusBits()
        {
            var flags = new[] { "b0", "b1", "b2", "b3", "b4", "b5", "b6", "b7", "bx" };
            using (var app = new App("device"))
            {
                // Reads the nine flag checkboxes in the order b0 to b7 and then bx.
                Func<bool[]> boxes = () => App.On(() => flags.Select(flag => ((CheckBox)app["checkBox_Flag_" + flag]).Checked).ToArray());
                app.Connect();
                app.TypeAddress("1");
                app.Click("button_Read_Reg16");
                // 0x1D4C is 7500, shown as 25.00℃, and 0xFF38 read as signed 16-bit is -200, shown
                // as -2.00℃.
                app.Reply(new byte[] { 1, 3, 4, 0x1D, 0x4C, 0xFF, 0x38 });
                app.WaitForText("textBox_Reg16_R1___", "0xFF38[-2.00℃]");
                Assert.Equal("7500[25.00℃]", app.Text("textBox_Reg16_R0___"));
                app.Click("button_Read_Reg18");
                app.Reply(new byte[] { 1, 3, 4, 0xFF, 0xFF, 0, 0 });
                app.WaitForText("textBox_Reg18_U32__", "0xFFFF[测量错误]");

                app.Click("button_Read_Reg22");
                // 0x01FE is 510, with bits 1 to 8 set, so every box except b0 is checked and a
                // calibration failure is logged.
                app.Reply(new byte[] { 1, 3, 4, 0, 9, 0x01, 0xFE });
                app.WaitForText("textBox_Reg22_R1___", "状态位:510");
                Assert.Equal(new[] { false, true, true, true, true, true, true, true, true }, boxes());
                app.WaitForLog("溶氧校准失败");
                app.Click("button_Read_Reg22");
                // A status of 1 checks only b0, and the log reports valid data with no measurement
                // flags.
                app.Reply(new byte[] { 1, 3, 4, 0, 8, 0, 1 });
                app.WaitForText("textBox_Reg22_R1___", "状态位:1");
                Assert.Equal(new[] { true, false, false, false, false, false, false, false, false }, boxes());
                app.WaitForLog("数据有效" + Environment.NewLine + "  测量异常标志位:  无");
            }
        }

        [Fact]
        public void Log_KeepsTheNewest10000Characters()
        {
            using (var app = new App())
            {
                // The method is private, so reflection is used to call it with a label and a
                // message.
                var add = typeof(Form1).GetMethod("textBox_Log_Add", BindingFlags.NonPublic | BindingFlags.Instance);
                add.Invoke(app.Form, new object[] { "a", new string('x', 9000) });
                add.Invoke(app.Form, new object[] { "b", new string('y', 3000) + "end" });
                // The two messages and their headers add up to more than 10000 characters, so the
                // oldest text is cut and exactly 10000 remain, still ending with the newest
                // message.
                Assert.Equal(10000, app.Log.Length);
                Assert.EndsWith("yend" + Environment.NewLine, app.Log.Replace("\r\n", Environment.NewLine));
                Assert.Contains("】b:", app.Log);
            }
        }
    }
}
