/*
 * Drives Form1 end to end through App: each test opens a window with no cable, a virtual cable to
 * the sensor program, or a scripted device, then clicks and types as a user would. It waits on box
 * texts, the frame log or message boxes. Tests run one at a time, so a COM3 link belongs to a
 * single test. COM links a test makes are deleted in finally, because the port list shows every
 * COM link in the working folder and other tests expect an exact list. The last test calls the
 * public helpers directly, with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DOSensorTool.Tests
{
    /// <summary>One test for each job of JOBS.md, in its order.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_FillsThePortListFromTheComLinksOfTheWorkingFolder()
        {
            // The link is made before the window opens, so the start-up scan finds it, not Scan.
            App.Link("COM7");
            try
            {
                using (var app = new App())
                {
                    // The list must hold exactly one entry, so this passes only while no other COM
                    // link, such as a cable's COM3, is left in the folder.
                    var list = App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).Items.Cast<string>().ToArray());
                    Assert.Equal(new[] { "Communications Port (COM7)" }, list);
                    Assert.Equal("Communications Port (COM7)", app.Text("comboBox_serialPortNum_DevRS485"));
                }
            }
            finally
            {
                // Deleted even when an assertion fails, since a stray link would show up in every
                // later port list.
                File.Delete("COM7");
            }
        }

        [Fact]
        public void Scan_ListsEveryComLink()
        {
            using (var app = new App())
            {
                // Linked after the window opened, so these ports can appear only through Scan.
                App.Link("COM12");
                App.Link("COM4");
                try
                {
                    // Click only queues the click on the UI thread; the read below is queued after
                    // it, so it sees the list that Scan built.
                    app.Click("button_Scanf_DevRS485");
                    var list = App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).Items.Cast<string>().ToArray());
                    // Ports sort by number, not by text: COM4 comes before COM12, though "COM12"
                    // sorts first as a string.
                    Assert.Equal(new[] { "Communications Port (COM4)", "Communications Port (COM12)" }, list);
                }
                finally
                {
                    File.Delete("COM12");
                    File.Delete("COM4");
                }
            }
        }

        [Fact]
        public void Connect_OpensThePortAndLocksItsControls_DisconnectClosesIt()
        {
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                // While connected, the port choice and Scan are locked, so the open port can't be
                // swapped.
                Assert.False(app.Enabled("comboBox_serialPortNum_DevRS485"));
                Assert.False(app.Enabled("button_Scanf_DevRS485"));

                // A second click on the same button disconnects: its text goes back to 连接 and the
                // register panel locks until an address is read again.
                app.Click("button_Connect_DevRS485");
                app.WaitForText("button_Connect_DevRS485", "连接");
                Assert.True(app.Enabled("comboBox_serialPortNum_DevRS485"));
                Assert.True(app.Enabled("button_Scanf_DevRS485"));
                Assert.False(app.Enabled("panel_Reg"));

                // Clearing the box first means the 1 below can only come from a fresh read over
                // the reopened port.
                app.Set("textBox_ReadDevAddr", "");
                app.ConnectAndReadAddress();
                Assert.Equal("1", app.Text("textBox_ReadDevAddr"));
            }
        }
        [Fact]
        public void ReadAddress_ShowsTheAddressLogsTheTypeAndEnablesThePanel()
        {
            using (var app = new App("sensor"))
            {
                Assert.False(app.Enabled("panel_Reg"));
                app.ConnectAndReadAddress();
                // The sensor program starts with address 1 and type 4 in registers 10 and 11, and
                // the reply to the address read carries both.
                Assert.Equal("1", app.Text("textBox_ReadDevAddr"));
                Assert.Contains("读地址成功[1] 传感器类型:S4", app.Log);
            }
        }

        [Fact]
        public void AddressSetByHand_IsLoggedAndUsed()
        {
            using (var app = new App("sensor"))
            {
                app.Connect();
                // The sensor program answers only its own address 1, that plus 128, or 255. A read
                // sent to 5 therefore gets no reply, and the command times out.
                app.TypeAddress("5");
                app.WaitForLog("手动载入传感器地址为5");
                Assert.True(app.Enabled("panel_Reg"));
                app.Click("button_Read_Reg0");
                app.WaitForLog("设备5  命令超时0");
            }
        }

        [Fact]
        public void SecondChannel_IsTheAddressPlus128ForS2Only()
        {
            // The text after "sensor", " 1 2", becomes the program's arguments: address 1 and type
            // 2, which makes it an S2.
            using (var app = new App("sensor 1 2"))
            {
                app.ConnectAndReadAddress();
                app.Click("radioButton_DevNo2");
                app.WaitForLog("当前为S2 第二通道操作 生效");
                app.Click("button_Read_Reg0");
                // The second channel sends to address 1 + 128 = 129 (0x81), which the sensor
                // program also answers, so register 0 reads back as 5 seconds.
                app.WaitForLog("81 03 00 00 00 02");
                app.WaitForText("textBox_Reg0_R0____", "5(秒)");
                app.Click("radioButton_DevNo1");
                app.WaitForLog("当前为S2 第一通道操作 生效");
            }
            // With the default type 4, the second channel is refused and frames still go to
            // address 1.
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                app.Click("radioButton_DevNo2");
                app.WaitForLog("当前为S4 第二通道操作不生效");
                app.Click("button_Read_Reg0");
                app.WaitForLog("01 03 00 00 00 02");
            }
        }

        /// <summary>Each register box with what it shows of the sensor stand-in's starting values.</summary>
        internal static readonly string[,] Fields =
        {
            { "textBox_Reg0_R0____", "5(秒)" }, { "textBox_Reg0_R1____", "120(次)" },
            { "textBox_Reg2_R0____", "60(分)" }, { "textBox_Reg2_R1____", "10(次)" },
            { "textBox_Reg4_U32___", "0" }, { "textBox_Reg6_U32___", "0" },
            { "textBox_Reg8_R0____", "0" }, { "textBox_Reg8_R1____", "0" },
            { "textBox_Reg10_R0___", "1" }, { "textBox_Reg10_R1___", "4" },
            { "textBox_Reg12_R0___", "5(秒)" }, { "textBox_Reg12_R1___", "120(次)" },
            { "textBox_Reg14_Byte0", "0" }, { "textBox_Reg14_Byte0_cn", "校准已结束" },
            { "textBox_Reg14_Byte1", "1" }, { "textBox_Reg14_Byte1_cn", "零氧点有  效" },
            { "textBox_Reg14_Byte2", "1" }, { "textBox_Reg14_Byte2_cn", "饱和氧有  效" },
            { "textBox_Reg14_Byte3", "0" }, { "textBox_Reg14_Byte3_cn", "倒计时(分钟)" },
            { "textBox_Reg16_R0___", "7512[25.12℃]" }, { "textBox_Reg16_R1___", "0x0[0.00℃]" },
            { "textBox_Reg18_U32__", "0x25B2[96.50%]" }, { "textBox_Reg20_U32__", "0x32C[8.12mgL]" },
            { "textBox_Reg22_R0___", "倒计时:0" }, { "textBox_Reg22_R1___", "状态位:1" },
            { "textBox_Reg24_U32__", "2025080100" }, { "textBox_Reg26_U32__", "2024010100" },
            { "textBox_Reg28_U32__", "2025071500" }, { "textBox_Reg30_U16__", "1234" },
            { "textBox_Reg3237_U32", "0x123456789ABCDEF000112233" },
            { "textBox_Reg38_R0___", "7.010" }, { "textBox_Reg38_R1___", "0" },
            { "textBox_Reg40_Byte0", "0" }, { "textBox_Reg40_Byte0_cn", "状态:  校准已结束" },
            { "textBox_Reg40_Byte1", "1" }, { "textBox_Reg40_Byte1_cn", "PH4.00已校准" },
            { "textBox_Reg40_Byte2", "0" }, { "textBox_Reg40_Byte2_cn", "PH6.86未校准" },
            { "textBox_Reg40_Byte3", "0" }, { "textBox_Reg40_Byte3_cn", "PH9.18未校准" },
            { "textBox_Reg42_U32__", "0x00000000" }, { "textBox_Reg44_R0___", "3" },
            { "textBox_Reg46_R0___", "25" }, { "textBox_Reg46_R1___", "8" },
            { "textBox_Reg48_Byte0", "0" }, { "textBox_Reg48_Byte1", "0" },
            { "textBox_Reg48_Byte2", "0" }, { "textBox_Reg48_Byte3", "0" },
            { "textBox_Reg50_Byte0", "0" }, { "textBox_Reg50_Byte0_cn", "未修正" },
            { "textBox_Reg50_Byte1", "0" }, { "textBox_Reg50_Byte2", "0" }, { "textBox_Reg50_Byte3", "0" },
            { "textBox_Reg52_R0___", "0" }, { "textBox_Reg52_R1___", "0" },
        };

        /// <summary>
        /// Each box gets its own timeout from WaitFor, so a failure names the first box that never
        /// shows its expected text.
        /// </summary>
        internal static void WaitForEveryField(App app)
        {
            for (int i = 0; i < Fields.GetLength(0); i++)
                app.WaitForText(Fields[i, 0], Fields[i, 1]);
        }

        [Fact]
        public void BatchRead_FillsEveryFieldAndTakesTheCountFromTheFirmwareDate()
        {
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                // Before any batch read, the count box holds 42 (0x2A).
                Assert.Equal("42", app.Text("textBox_RegNum_____"));
                // The first click only changes the count to 54. The second click sends a read of
                // 54 registers (0x36) from 0. Since 0 + 54 does not exceed the sensor program's 54
                // registers, it answers and every box in Fields fills.
                app.Click("button_Red_Reg");
                app.WaitForText("textBox_RegNum_____", "54");
                app.Click("button_Red_Reg");
                app.WaitForLog("01 03 00 00 00 36");
                WaitForEveryField(app);
            }
        }

        [Fact]
        public void AutoRead_TogglesAndBatchReadsEverySixteenthTick()
        {
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                app.Click("button_Auto_Read_Reg");
                app.WaitForText("button_Auto_Read_Reg", "停止");
                // The moving progress bar shows the timer ticking. The log then shows a batch read
                // of 42 registers (0x2A), which covers register 24, the firmware date.
                App.WaitFor(() => App.On(() => ((ProgressBar)app["progressBar_AutoRead"]).Value) > 0);
                app.WaitForLog("01 03 00 00 00 2A");
                app.WaitForText("textBox_Reg24_U32__", "2025080100");
                // Clicking again stops auto reading and restores the button text.
                app.Click("button_Auto_Read_Reg");
                app.WaitForText("button_Auto_Read_Reg", "自动读");
            }
        }

        [Fact]
        public void ReadButtons_ClearTheirFieldsThenShowTheDecodedReply()
        {
            // Registers 32 to 37 and 38 to 39 have combined buttons; every other even register
            // from 0 to 52 has its own.
            var buttons = new[] { 0, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 40, 42, 44, 46, 48, 50, 52 }
                .Select(register => "button_Read_Reg" + register).Concat(new[] { "button_Read_Reg32_37", "button_Read_Reg38_39" });
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                // The clicks and the check run in one call on the UI thread, so no reply can be
                // shown between them. Every box must already be empty, which proves each button
                // clears its fields before the reply arrives.
                var shown = App.On(() =>
                {
                    foreach (var button in buttons)
                        ((Button)app[button]).PerformClick();
                    // Description boxes (_cn) are left out of the empty check, except those of
                    // register 14.
                    return Enumerable.Range(0, Fields.GetLength(0)).Where(i => !Fields[i, 0].Contains("_cn") || Fields[i, 0].Contains("Reg14"))
                        .Select(i => app[Fields[i, 0]].Text).Where(text => text != "").ToArray();
                });
                Assert.Empty(shown);
                WaitForEveryField(app);
            }
        }

        [Fact]
        public void ReadTempO2_ShowsRegisters16To23()
        {
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                app.Click("button_Read_Temp_O2");
                // The status box is the last field of registers 16 to 23, so waiting on it waits
                // for the whole reply. Status register 23 holds 0x0001, so bit 0 is checked.
                app.WaitForText("textBox_Reg22_R1___", "状态位:1");
                // Temperature is stored in hundredths with 50 ℃ added: 7512 gives 75.12 − 50 =
                // 25.12 ℃. 0x25B2 = 9650 gives 96.50 %, and 0x32C = 812 gives 8.12 mg/L.
                Assert.Equal("7512[25.12℃]", app.Text("textBox_Reg16_R0___"));
                Assert.Equal("0x25B2[96.50%]", app.Text("textBox_Reg18_U32__"));
                Assert.Equal("0x32C[8.12mgL]", app.Text("textBox_Reg20_U32__"));
                Assert.True(App.On(() => ((CheckBox)app["checkBox_Flag_b0"]).Checked));
            }
        }

        [Fact]
        public void WriteButtons_SendTheirWriteFramesAndLogTheSuccess()
        {
            // Register 10 is written with address 1, so the sensor program still answers after the
            // address write.
            var values = new[,]
            {
                { "textBox_Reg0_R0____", "5" }, { "textBox_Reg0_R1____", "60" },
                { "textBox_Reg2_R0____", "30" }, { "textBox_Reg2_R1____", "10" },
                { "textBox_Reg4_U32___", "100" }, { "textBox_Reg6_U32___", "0" },
                { "textBox_Reg8_R0____", "0" }, { "textBox_Reg8_R1____", "0" },
                { "textBox_Reg12_R0___", "5" }, { "textBox_Reg12_R1___", "120" },
                { "textBox_Reg14_Byte3", "3" }, { "textBox_Reg40_Byte3", "0" },
                { "textBox_Reg44_R0___", "3" }, { "textBox_Reg48_Byte0", "1" }, { "textBox_Reg48_Byte1", "2" },
                { "textBox_Reg48_Byte2", "3" }, { "textBox_Reg48_Byte3", "4" }, { "textBox_Reg50_Byte3", "0" },
                { "textBox_Reg52_R0___", "1" }, { "textBox_Reg52_R1___", "0" }, { "textBox_Reg10_R0___", "1" },
            };
            // Click queues each click in turn, so the writes go out in this order, with register
            // 10 last.
            var buttons = new[] { "00", "02", "04", "06", "08", "12", "14", "40", "42", "44", "48", "50", "52", "10" };
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                for (int i = 0; i < values.GetLength(0); i++)
                    app.Set(values[i, 0], values[i, 1]);
                foreach (var button in buttons)
                    app.Click("button_Write_Reg" + button);
                // The first write frame holds address 1, function 0x10, start 0, count 2 and 4
                // data bytes, then the values 5 and 60 (0x3C).
                app.WaitForLog("01 10 00 00 00 02 04 00 05 00 3C");
                // Splitting on 写成功 gives one more piece than there are successes, so this waits
                // for exactly one success per button.
                App.WaitFor(() => app.Log.Split(new[] { "写成功" }, StringSplitOptions.None).Length == buttons.Length + 1, () => app.Log);
                Assert.Contains("寄存器地址48   寄存器数量2写成功", app.Log);
                // After the writes the register panel is locked, so the address is taken again by
                // hand before reading back.
                Assert.False(app.Enabled("panel_Reg"));

                app.TypeAddress("1");
                app.Click("button_Read_Reg0");
                // The sensor program keeps what was written: register 1 now reads 60, and register
                // 0 still reads 5.
                app.WaitForText("textBox_Reg0_R1____", "60(次)");
                Assert.Equal("5(秒)", app.Text("textBox_Reg0_R0____"));
                app.Click("button_Read_Reg48");
                app.WaitForText("textBox_Reg48_Byte3", "4");

                // Both bad entries, 300 and abc, are refused with a message box. Dialog closes
                // each box so the UI thread can go on.
                app.Set("textBox_Reg14_Byte3", "300");
                app.Click("button_Write_Reg14");
                Assert.Equal("填写报错[只能写入纯数字]:300", app.Dialog());
                app.Set("textBox_Reg2_R0____", "abc");
                app.Click("button_Write_Reg02");
                Assert.Equal("填写报错[只能写入纯数字]:abc", app.Dialog());
                app.Click("button_Read_Reg2");
                // Register 2 still reads back 30 and the count of successes is unchanged, so
                // neither refused entry was written.
                app.WaitForText("textBox_Reg2_R0____", "30(分)");
                Assert.Equal(buttons.Length + 1, app.Log.Split(new[] { "写成功" }, StringSplitOptions.None).Length);
            }
        }

        [Fact]
        public void FrameLog_ShowsEveryFrameInHexWithItsDecoding()
        {
            using (var app = new App("sensor"))
            {
                app.ConnectAndReadAddress();
                // The address read is a broadcast to 255: function 3, start 10 (0x0A), two
                // registers, CRC low byte first. The reply carries 4 data bytes: address 1 and
                // type 4.
                app.WaitForLog("发送:FF 03 00 0A 00 02 F1 D7 " + Environment.NewLine + "【--读--】");
                app.WaitForLog("接收: FF 03 04 00 01 00 04 B5 FF " + Environment.NewLine + "【读传感器地址=1】");
                // 4608 is 0x1200, and with the 42-register count the read runs past the sensor
                // program's 54 registers. The program answers with function 0x83 and exception
                // code 2, which is logged as a register address error.
                app.Set("textBox_RegStartAdd", "4608");
                app.Click("button_Red_Reg");
                app.WaitForLog("MODBUS操作错误:  寄存器地址错误");
            }
        }

        [Fact]
        public void LanguageSwitch_ShowsLabelsHintsButtonsAndMessagesInEnglish()
        {
            using (var app = new App())
            {
                // No cable is needed here: labels, hints, button texts and messages all switch
                // language together.
                app.Click("radioButton_Localization_En");
                app.WaitForText("label_ComSeralPort", "SerialPort");
                Assert.Equal("Read", app.Text("button_Read_Reg0"));
                Assert.Equal("MeasurementInterval[5~10]Sec", app.Text("textBox_Reg0_R0____"));
                Assert.Equal("Bit0 DataValid", app.Text("checkBox_Flag_b0"));
                // With no port open, reading the address only shows a message box, now in English.
                app.Click("button_ReadDevAddr");
                Assert.Equal("Please open the device serial port.", app.Dialog());
                app.Click("radioButton_Localization_Zh");
                app.WaitForText("label_ComSeralPort", "设备串口");
                Assert.Equal("读", app.Text("button_Read_Reg0"));
            }
        }

        [Fact]
        public void FieldHints_GoOnEnterAndComeBackOnLeaveWhenEmpty()
        {
            using (var app = new App())
            {
                // While empty and unfocused, a box shows its hint in gray.
                const string box = "textBox_Reg0_R0____";
                Assert.Equal("测量间隔[5~10]秒", app.Text(box));
                Assert.Equal(System.Drawing.Color.Gray, App.On(() => app[box].ForeColor));
                // Entering clears the hint and switches to black for typing. Leaving an empty box
                // brings the hint back, while typed text stays.
                app.Raise(box, "Enter", EventArgs.Empty);
                Assert.Equal("", app.Text(box));
                Assert.Equal(System.Drawing.Color.Black, App.On(() => app[box].ForeColor));
                app.Raise(box, "Leave", EventArgs.Empty);
                Assert.Equal("测量间隔[5~10]秒", app.Text(box));
                app.Raise(box, "Enter", EventArgs.Empty);
                app.Set(box, "7");
                app.Raise(box, "Leave", EventArgs.Empty);
                Assert.Equal("7", app.Text(box));
            }
        }

        [Fact]
        public void ClosingTheWindow_ClosesThePort()
        {
            using (var app = new App("sensor"))
            {
                app.Connect();
                // The port is private, so it is reached by reflection. IsOpen is read the same
                // way, which works with either the framework's SerialPort or the one compiled in
                // off Windows.
                var port = typeof(Form1).GetField("serialPort_DevRs485", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                Func<object> isOpen = () => port.GetType().GetProperty("IsOpen").GetValue(port);
                Assert.Equal(true, isOpen());
                // Closing the form on the UI thread must close the port before Close returns,
                // since IsOpen is checked at once.
                App.On(() => { app.Form.Close(); return 0; });
                Assert.Equal(false, isOpen());
            }
        }

        [Fact]
        public void PublicCalls_BuildModbusFramesAndDecode()
        {
            var frames = new ClassFrameProcess();
            // A read frame: address 1, function 3, start 0, count 10, then CRC 0xCDC5 sent low
            // byte first.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, frames.PacketCmd(1, ClassFrameProcess.RW.eRW_R, 0, 10, 0, null));
            // A write frame also carries a byte count (4) and the data after the register count.
            Assert.Equal(new byte[] { 0x11, 0x10, 0x00, 0x01, 0x00, 0x02, 0x04, 0x00, 0x0A, 0x01, 0x02, 0xC6, 0xF0 },
                frames.PacketCmd(0x11, ClassFrameProcess.RW.eRW_W, 1, 2, 4, new byte[] { 0x00, 0x0A, 0x01, 0x02 }));
            // 0x4B37 is the well-known Modbus CRC-16 check value for the ASCII text 123456789.
            Assert.Equal(0x4B37, frames.ModbusCRC_Calc(System.Text.Encoding.ASCII.GetBytes("123456789")));
            // Bytes are little-endian: 00 00 80 3F is 0x3F800000, which is 1.0 in IEEE 754 single
            // precision. Three bytes are too few and give 0.
            Assert.Equal(1.0f, Form1.ByteToFloat(new byte[] { 0x00, 0x00, 0x80, 0x3F }));
            Assert.Equal(0f, Form1.ByteToFloat(new byte[] { 0x00, 0x00, 0x80 }));
            // MulGetHardwareInfo returns the Name of every matching Win32_PnPEntity; with COM5 the
            // only COM link, that is one entry.
            App.Link("COM5");
            try
            {
                Assert.Equal(new[] { "Communications Port (COM5)" }, Form1.MulGetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name"));
            }
            finally
            {
                File.Delete("COM5");
            }
        }
    }
}
