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
            App.Link("COM7");
            try
            {
                using (var app = new App())
                {
                    var list = App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).Items.Cast<string>().ToArray());
                    Assert.Equal(new[] { "Communications Port (COM7)" }, list);
                    Assert.Equal("Communications Port (COM7)", app.Text("comboBox_serialPortNum_DevRS485"));
                }
            }
            finally
            {
                File.Delete("COM7");
            }
        }

        [Fact]
        public void Scan_ListsEveryComLink()
        {
            using (var app = new App())
            {
                App.Link("COM12");
                App.Link("COM4");
                try
                {
                    app.Click("button_Scanf_DevRS485");
                    var list = App.On(() => ((ComboBox)app["comboBox_serialPortNum_DevRS485"]).Items.Cast<string>().ToArray());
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
                Assert.False(app.Enabled("comboBox_serialPortNum_DevRS485"));
                Assert.False(app.Enabled("button_Scanf_DevRS485"));

                app.Click("button_Connect_DevRS485");
                app.WaitForText("button_Connect_DevRS485", "连接");
                Assert.True(app.Enabled("comboBox_serialPortNum_DevRS485"));
                Assert.True(app.Enabled("button_Scanf_DevRS485"));
                Assert.False(app.Enabled("panel_Reg"));

                app.Set("textBox_ReadDevAddr", "");
                app.ConnectAndReadAddress();
                Assert.Equal("1", app.Text("textBox_ReadDevAddr"));
            }
        }
    }
}
