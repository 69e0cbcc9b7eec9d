/*
 * Holds the state of a Windows Forms tool that reads and writes numbered device registers over an
 * RS-485 serial port. It has text boxes and buttons for each register and shows its messages in
 * Chinese or English. Outgoing commands are SerialSendUnit objects, each carrying a frame built by
 * ClassFrameProcess from the device address, read/write mode, start register, register count and
 * data. Incoming bytes arrive through the port's DataReceived event and are appended to one shared
 * buffer. Bytes that follow each other within 100 ms count as one frame, and after each append the
 * whole accumulated frame goes to DevRs485SerialRecvDataProcess.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {
        SerialPort serialPort_DevRs485;
        Button button_Scanf_DevRS485;
        Button button_Connect_DevRS485;
        Label label_bz2;
        ComboBox comboBox_serialPortNum_DevRS485;
        TextBox textBox_ReadDevAddr;
        Button button_ReadDevAddr;
        Button button_Auto_Read_Reg;
        TextBox textBox_Log;
        System.Windows.Forms.Timer timer_Rs485SerialPortSendData;
        Label label_Info3;
        Panel panel_S2ChannelSwitch;
        RadioButton radioButton_DevNo2;
        RadioButton radioButton_DevNo1;
        Label label_bz1;
        Label label_S2_ChannelSelect;
        Panel panel_DevSerialPort;
        ProgressBar progressBar_AutoRead;
        TextBox textBox_Reg0_R1____;
        TextBox textBox_Reg0_R0____;
        Label label_Online______;
        TextBox textBox_Reg2_R1____;
        TextBox textBox_Reg2_R0____;
        Label label_HandheldMode;
        TextBox textBox_Reg8_R1____;
        TextBox textBox_Reg8_R0____;
        Label label_Motor_______;
        TextBox textBox_Reg10_R0___;
        Label label_DevAddr_____;
        TextBox textBox_Reg6_U32___;
        Label label_PSU_________;
        TextBox textBox_Reg4_U32___;
        Label label_altitude____;
        TextBox textBox_Reg16_R0___;
        TextBox textBox_Reg12_R1___;
        TextBox textBox_Reg12_R0___;
        Label label_PwronParam__;
        Label label_Temp________;
        Label label_SN__________;
        TextBox textBox_Reg3237_U32;
        Label label_WorkTime____;
        TextBox textBox_Reg30_U16__;
        Label label_MadeVer_____;
        TextBox textBox_Reg28_U32__;
        Label label_HW__________;
        TextBox textBox_Reg26_U32__;
        Label label_Fw__________;
        TextBox textBox_Reg24_U32__;
        TextBox textBox_Reg22_R0___;
        Label label_DoMgL_______;
        TextBox textBox_Reg20_U32__;
        Label label_DoPercent___;
        TextBox textBox_Reg18_U32__;
        Label label_RegNum;
        Label label_RegAddr;
        TextBox textBox_RegNum_____;
        TextBox textBox_RegStartAdd;
        Button button_Red_Reg;
        Label label45;
        Label label44;
        Button button_Write_Reg00;
        Button button_Write_Reg02;
        Button button_Write_Reg04;
        Button button_Write_Reg06;
        Button button_Write_Reg08;
        Button button_Write_Reg10;
        Button button_Write_Reg12;
        Button button_Write_Reg14;
        Button button_Read_Reg0;
        Button button_Read_Reg32_37;
        Button button_Read_Reg30;
        Button button_Read_Reg28;
        Button button_Read_Reg2;
        Button button_Read_Reg4;
        Button button_Read_Reg24;
        Button button_Read_Reg6;
        Button button_Read_Reg22;
        Button button_Read_Reg8;
        Button button_Read_Reg20;
        Button button_Read_Reg10;
        Button button_Read_Reg18;
        Button button_Read_Reg12;
        Button button_Read_Reg14;
        TextBox textBox_Reg14_Byte3;
        TextBox textBox_Reg14_Byte1;
        TextBox textBox_Reg14_Byte2;
        TextBox textBox_Reg14_Byte0;
        Label label_DoCalibratio;
        Button button_Read_Reg16;
        Button button_Read_Reg26;
        TextBox textBox_Reg22_R1___;
        Panel panel_Reg;
        TextBox textBox_Reg16_R1___;
        Label label_OperateInfo;
        Label label_PH__________;
        Button button_Read_Reg38_39;
        TextBox textBox_Reg38_R1___;
        TextBox textBox_Reg38_R0___;
        Button button_Read_Reg40;
        TextBox textBox_Reg40_Byte3;
        TextBox textBox_Reg40_Byte1;
        TextBox textBox_Reg40_Byte2;
        TextBox textBox_Reg40_Byte0;
        Label label_PhCali______;
        Button button_Write_Reg40;
        TextBox textBox_Reg10_R1___;
        Button button_Read_Temp_O2;
        Panel panel2;
        CheckBox checkBox_Flag_b0;
        CheckBox checkBox_Flag_b3;
        CheckBox checkBox_Flag_b2;
        CheckBox checkBox_Flag_b1;
        CheckBox checkBox_Flag_bx;
        Label label_OnlineLoad;
        Label label_ComSeralPort;
        Label label_ReadAddr;
        Label label_BatchRead;
        Label label_bz3;
        Label label_Opearte;
        Label label_OnlineModeInfo;
        TextBox textBox_Reg40_Byte3_cn;
        TextBox textBox_Reg40_Byte1_cn;
        TextBox textBox_Reg40_Byte2_cn;
        TextBox textBox_Reg40_Byte0_cn;
        TextBox textBox_Reg14_Byte3_cn;
        TextBox textBox_Reg14_Byte1_cn;
        TextBox textBox_Reg14_Byte0_cn;
        TextBox textBox_Reg14_Byte2_cn;
        Label label_PHCali;
        Label label_WriteCali;
        Button button_Write_Reg42;
        Button button_Read_Reg42;
        TextBox textBox_Reg42_U32__;
        Label label_Reset_______;
        Label label_FishpondMode;
        TextBox textBox_Reg44_R0___;
        Button button_Read_Reg44;
        Button button_Write_Reg44;
        Label label_RegNumList;
        Label label_RegNumInfo;
        Label label_warning;
        Label label52;
        Label label54;
        Label label53;
        Label label55;
        Label label56;
        Label label_Regexplain;
        TextBox textBox_Reg46_R1___;
        TextBox textBox_Reg46_R0___;
        Label label_ID__________;
        Button button_Read_Reg46;
        TextBox textBox_Reg48_Byte3;
        TextBox textBox_Reg48_Byte1;
        Button button_Read_Reg48;
        Label label_StartWorkTim;
        TextBox textBox_Reg48_Byte0;
        TextBox textBox_Reg48_Byte2;
        Button button_Write_Reg48;
        Label label_FishpondMode_Info2;
        Label label_CaliInfo;
        Button button_Write_Reg50;
        Label label_PHCorrection;
        Button button_Read_Reg50;
        TextBox textBox_Reg50_Byte3;
        TextBox textBox_Reg50_Byte1;
        TextBox textBox_Reg50_Byte2;
        TextBox textBox_Reg50_Byte0;
        TextBox textBox_Reg50_Byte0_cn;
        Label label_Range;
        TextBox textBox_Reg31_U16__;
        Label label_caution;
        Label label_Sale;
        Label label_SaleInfo;
        TextBox textBox2;
        TextBox textBox1;
        CheckBox checkBox_Flag_b4;
        CheckBox checkBox_Flag_b5;
        CheckBox checkBox_Flag_b6;
        Label label_handleModeLoad;
        Label label_handleModeInfo;
        Label label_FishpondMode_Info1;
        CheckBox checkBox_Flag_b7;
        TextBox textBox_Reg52_R1___;
        TextBox textBox_Reg52_R0___;
        Label label_ParamType___;
        Button button_Read_Reg52;
        RichTextBox richTextBox1;
        Button button_Write_Reg52;
        Label label_Info_pwron;
        Panel panel1;
        RadioButton radioButton_Localization_En;
        RadioButton radioButton_Localization_Zh;
        Label label_Localization;
        Label label_status______;
        Label label1;

        byte CurrentOperateDevAddr = 0xff;
        /// <summary>
        /// Millisecond stamp from GetTick of the last received chunk; a gap of more than 100 ms
        /// since this stamp makes the next chunk start a new frame at index 0.
        /// </summary>
        long RecvDataTick = 0;
        /// <summary>
        /// Count of valid bytes in DevRs485RecvDataArr, counted from index 0; it never exceeds
        /// SerialBuffLen (4096), so a ushort holds it.
        /// </summary>
        ushort u16DevRs485RecvDataLen = 0;
        /// <summary>
        /// Using SerialBuffLen here is valid even though the constant is declared further down,
        /// because C# constants can be referenced anywhere in the class.
        /// </summary>
        byte[] DevRs485RecvDataArr = new byte[SerialBuffLen];
        ArrayList Rs485SerialSendList = new ArrayList();
        /// <summary>
        /// A Mutex has thread affinity: ReleaseMutex must be called on the same thread that called
        /// WaitOne. The DataReceived handler runs on a thread other than the UI thread that raises
        /// Windows Forms timer ticks.
        /// </summary>
        System.Threading.Mutex Mutex_Rs485SerialSendList = new System.Threading.Mutex();
        int iDevOperateTimeOutCnt = 0;

        /// <summary>
        /// Stays null until a command is assigned, so code that reads it must allow for null.
        /// </summary>
        SerialSendUnit SerialCurrentOperateCmd = null;
        int iErrCnt = 0;

        /// <summary>
        /// Caps the receive buffer; the overflow check in the DataReceived handler compares against
        /// this value.
        /// </summary>
        const int SerialBuffLen = 4096;
        const int MinorAddr_Step = 128;
        const int iSerialTimeTick = 200;
        const int iPrintfTxtLen = 10000;

        public bool SerialListening = false;    //是否没有执行完invoke相关操作  
        public bool SerialClosing = false;      //是否正在关闭串口，执行Application.DoEvents，并阻止再次invoke

        private int iUpdateRegNum = 0;
        private bool CheckedMainChannel = true;

        int iSensorType = 4;

        ushort RegMaxNum = 54;
        string INFO_REG0_R00 = "测量间隔[5~10]秒";
        string INFO_REG0_R01 = "平均次数[10~180]";
        string INFO_REG2_R00 = "测量时长[5~60]分钟";
        string INFO_REG2_R01 = "平均次数[1~180]";
        string INFO_REG4_U32 = "0~8848";
        string INFO_REG6_U32 = "0~100";
        string INFO_REG10_R0 = "设备地址[1~119]";
        string INFO_REG10_R1 = "设备类型";

        /// <summary>
        /// Chooses between the Chinese and English texts in the log messages; it starts true, so
        /// messages are Chinese until it changes.
        /// </summary>
        bool bLanguageZh = true;

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Must run first, because every call below touches controls that this creates.
            InitializeComponent();
            SerialPortList_Load();
            // The Leave handlers are called directly with null sender and null event args, so none
            // of them may dereference either argument.
            textBox_Reg0_R0_____Leave(null, null);
            textBox_Reg0_R1_____Leave(null, null);
            textBox_Reg2_R0_____Leave(null, null);
            textBox_Reg2_R1_____Leave(null, null);
            textBox_Reg4_U32____Leave(null, null);
            textBox_Reg6_U32____Leave(null, null);
            textBox_Reg10_R0____Leave(null, null);
            textBox_Reg10_R1____Leave(null, null);

            // Keeps the window 30 pixels shorter than the usable screen area; for example, a
            // working area 1040 high caps the form at 1010.
            if (this.Height > Screen.PrimaryScreen.WorkingArea.Height - 30)
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 30;
        }

        /// <summary>
        /// Gives a count in milliseconds, taken from the wall clock, that is only compared between
        /// calls here; a change to the system clock shifts it.
        /// </summary>
        private long GetTick()
        {
            //毫秒计数
            DateTime dt = DateTime.Now;
            // Converting to UTC keeps the count from jumping when the local offset changes, for
            // example at a daylight-saving switch.
            dt = dt.ToUniversalTime();
            // One DateTime tick is 100 ns, so dividing by 10000 gives milliseconds; two calls
            // 1,000,000 ticks apart differ by 100, exactly the frame-gap limit.
            return (dt.Ticks - 621355968000000000) / 10000;
        }

        #region 串口
        /// <summary>
        /// Runs on a thread separate from the UI thread each time the port has bytes; it appends
        /// them to the shared buffer and passes the accumulated frame to
        /// DevRs485SerialRecvDataProcess.
        /// </summary>
        private void serialPort_DevRs485_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Ignores the event when the port has already closed, so no read is tried on a
                // closed port.
                if (serialPort_DevRs485.IsOpen)
                {
                    // Time-gap framing: more than 100 ms of silence means the earlier bytes belong
                    // to a finished frame, so they are dropped and filling restarts at index 0.
                    if ((GetTick() - RecvDataTick) > 100)
                        u16DevRs485RecvDataLen = 0;
                    // Stamped for every chunk, so a long stream of closely spaced chunks keeps
                    // growing one frame.
                    RecvDataTick = GetTick();

                    // Worked case: with 4000 bytes held and 200 waiting, 4200 exceeds 4096, so
                    // this branch runs.
                    if ((u16DevRs485RecvDataLen + ((SerialPort)sender).BytesToRead) > SerialBuffLen)
                    {
                        textBox_Log_Add("Error", bLanguageZh ? "连续接收字符串长度超出范围" : "Continuous reception of string lengths exceeds the limit");
                        // Fills the buffer up to its last free slot, 96 bytes in the example
                        // above; those bytes are never processed, because the length is reset two
                        // lines later.
                        u16DevRs485RecvDataLen += (ushort)((SerialPort)sender).Read(DevRs485RecvDataArr, u16DevRs485RecvDataLen, SerialBuffLen - u16DevRs485RecvDataLen);
                        ((SerialPort)sender).DiscardInBuffer();
                        // Discarding the driver's input buffer and zeroing the length throws away
                        // the whole oversized stream, so the next bytes start a new frame.
                        u16DevRs485RecvDataLen = 0;
                        return;
                    }

                    // Read may return fewer bytes than BytesToRead reported, so the length grows
                    // by the count actually returned. Bytes that arrived since the check above are
                    // left for the next read, so the total stays within SerialBuffLen (4096).
                    u16DevRs485RecvDataLen += (ushort)((SerialPort)sender).Read(DevRs485RecvDataArr, u16DevRs485RecvDataLen, Math.Min(((SerialPort)sender).BytesToRead, SerialBuffLen - u16DevRs485RecvDataLen));

                    // Runs after every chunk, not once per frame, so the processing must cope with
                    // a frame that is still incomplete; it sees bytes 0 to
                    // u16DevRs485RecvDataLen-1.
                    DevRs485SerialRecvDataProcess();
                }
            }
            catch (Exception ex)
            {
                // Logs only the message text, wrapped in a new Exception, so the original stack
                // trace is not in the log.
                textBox_Log_Add("Error", (bLanguageZh ? "设备485串口接收数据报错:" : "Error occurred while receiving data on the 485 serial port of the equipment:") + new Exception(ex.Message).ToString());
            }
        }
        #endregion

        /// <summary>
        /// One queued Modbus command: the frame to send and the state the send timer and the
        /// receive code keep for it.
        /// </summary>
        class SerialSendUnit
        {
            public ClassFrameProcess.RW rw;
            public ushort RegAdd;
            public ushort RegNum;
            public byte[] PacketFrame;
            public bool bSendFlag = false;
            public bool bOverFlag = false;
            public uint u32TimeOut = 0;

            /// <summary>
            /// Builds the frame once, here; the device address is not kept as a field and exists
            /// only inside PacketFrame.
            /// </summary>
            public SerialSendUnit(byte DevAddr, ushort RegAdd, ClassFrameProcess.RW rw, ushort RegNum, byte[] Data)
            {
                this.rw = rw;
                this.RegAdd = RegAdd;
                this.RegNum = RegNum;
                // A null Data gives a byte count of 0. The count is cast to byte, so only Data up
                // to 255 bytes long keeps its true length in the frame; 256 bytes would be sent as
                // 0.
                PacketFrame = new ClassFrameProcess().PacketCmd(DevAddr, rw, RegAdd, RegNum, (byte)(Data == null ? 0 : Data.Length), Data);
            }
        }
    }
}
