using System;
using System.IO.Ports;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// iSerialTimeTick sets the send timer's interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort_DevRs485 = new System.IO.Ports.SerialPort(this.components);
            this.button_Scanf_DevRS485 = new System.Windows.Forms.Button();
            this.button_Connect_DevRS485 = new System.Windows.Forms.Button();
            this.label_bz2 = new System.Windows.Forms.Label();
            this.comboBox_serialPortNum_DevRS485 = new System.Windows.Forms.ComboBox();
            this.textBox_ReadDevAddr = new System.Windows.Forms.TextBox();
            this.button_ReadDevAddr = new System.Windows.Forms.Button();
            this.button_Auto_Read_Reg = new System.Windows.Forms.Button();
            this.textBox_Log = new System.Windows.Forms.TextBox();
            this.panel_Reg = new System.Windows.Forms.Panel();
            this.label_WriteCali = new System.Windows.Forms.Label();
            this.label_status______ = new System.Windows.Forms.Label();
            this.label_Online______ = new System.Windows.Forms.Label();
            this.label_PSU_________ = new System.Windows.Forms.Label();
            this.button_Write_Reg52 = new System.Windows.Forms.Button();
            this.label_altitude____ = new System.Windows.Forms.Label();
            this.textBox_Reg52_R1___ = new System.Windows.Forms.TextBox();
            this.label_ParamType___ = new System.Windows.Forms.Label();
            this.textBox_Reg52_R0___ = new System.Windows.Forms.TextBox();
            this.label_HandheldMode = new System.Windows.Forms.Label();
            this.button_Read_Reg52 = new System.Windows.Forms.Button();
            this.label_Motor_______ = new System.Windows.Forms.Label();
            this.checkBox_Flag_b7 = new System.Windows.Forms.CheckBox();
            this.label_DoCalibratio = new System.Windows.Forms.Label();
            this.label_FishpondMode_Info1 = new System.Windows.Forms.Label();
            this.label_DevAddr_____ = new System.Windows.Forms.Label();
            this.label_CaliInfo = new System.Windows.Forms.Label();
            this.label_PwronParam__ = new System.Windows.Forms.Label();
            this.checkBox_Flag_b6 = new System.Windows.Forms.CheckBox();
            this.label_Temp________ = new System.Windows.Forms.Label();
            this.checkBox_Flag_b5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Flag_b4 = new System.Windows.Forms.CheckBox();
            this.label_DoMgL_______ = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label_DoPercent___ = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_Fw__________ = new System.Windows.Forms.Label();
            this.textBox_Reg31_U16__ = new System.Windows.Forms.TextBox();
            this.label_HW__________ = new System.Windows.Forms.Label();
            this.label_Range = new System.Windows.Forms.Label();
            this.label_MadeVer_____ = new System.Windows.Forms.Label();
            this.textBox_Reg50_Byte0_cn = new System.Windows.Forms.TextBox();
            this.label_WorkTime____ = new System.Windows.Forms.Label();
            this.button_Write_Reg50 = new System.Windows.Forms.Button();
            this.label_SN__________ = new System.Windows.Forms.Label();
            this.button_Read_Reg50 = new System.Windows.Forms.Button();
            this.label_PHCorrection = new System.Windows.Forms.Label();
            this.textBox_Reg50_Byte3 = new System.Windows.Forms.TextBox();
            this.label_PH__________ = new System.Windows.Forms.Label();
            this.textBox_Reg50_Byte1 = new System.Windows.Forms.TextBox();
            this.label_PhCali______ = new System.Windows.Forms.Label();
            this.textBox_Reg50_Byte2 = new System.Windows.Forms.TextBox();
            this.label_Reset_______ = new System.Windows.Forms.Label();
            this.textBox_Reg50_Byte0 = new System.Windows.Forms.TextBox();
            this.label_FishpondMode = new System.Windows.Forms.Label();
            this.label_ID__________ = new System.Windows.Forms.Label();
            this.label_FishpondMode_Info2 = new System.Windows.Forms.Label();
            this.label_StartWorkTim = new System.Windows.Forms.Label();
            this.textBox_Reg48_Byte3 = new System.Windows.Forms.TextBox();
            this.textBox_Reg48_Byte1 = new System.Windows.Forms.TextBox();
            this.button_Read_Reg48 = new System.Windows.Forms.Button();
            this.textBox_Reg48_Byte0 = new System.Windows.Forms.TextBox();
            this.textBox_Reg48_Byte2 = new System.Windows.Forms.TextBox();
            this.button_Write_Reg48 = new System.Windows.Forms.Button();
            this.textBox_Reg46_R1___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg46_R0___ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg46 = new System.Windows.Forms.Button();
            this.label_Regexplain = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label_PHCali = new System.Windows.Forms.Label();
            this.label_warning = new System.Windows.Forms.Label();
            this.textBox_Reg40_Byte3_cn = new System.Windows.Forms.TextBox();
            this.textBox_Reg40_Byte1_cn = new System.Windows.Forms.TextBox();
            this.textBox_Reg40_Byte2_cn = new System.Windows.Forms.TextBox();
            this.textBox_Reg40_Byte0_cn = new System.Windows.Forms.TextBox();
            this.button_Write_Reg40 = new System.Windows.Forms.Button();
            this.textBox_Reg44_R0___ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg40 = new System.Windows.Forms.Button();
            this.button_Read_Reg44 = new System.Windows.Forms.Button();
            this.textBox_Reg40_Byte3 = new System.Windows.Forms.TextBox();
            this.button_Write_Reg44 = new System.Windows.Forms.Button();
            this.textBox_Reg40_Byte1 = new System.Windows.Forms.TextBox();
            this.button_Write_Reg42 = new System.Windows.Forms.Button();
            this.textBox_Reg40_Byte2 = new System.Windows.Forms.TextBox();
            this.button_Read_Reg42 = new System.Windows.Forms.Button();
            this.textBox_Reg40_Byte0 = new System.Windows.Forms.TextBox();
            this.textBox_Reg42_U32__ = new System.Windows.Forms.TextBox();
            this.textBox_Reg38_R1___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg38_R0___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg14_Byte3_cn = new System.Windows.Forms.TextBox();
            this.button_Read_Reg38_39 = new System.Windows.Forms.Button();
            this.textBox_Reg14_Byte1_cn = new System.Windows.Forms.TextBox();
            this.textBox_Reg14_Byte0_cn = new System.Windows.Forms.TextBox();
            this.textBox_Reg14_Byte2_cn = new System.Windows.Forms.TextBox();
            this.checkBox_Flag_bx = new System.Windows.Forms.CheckBox();
            this.checkBox_Flag_b3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Flag_b2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Flag_b1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Flag_b0 = new System.Windows.Forms.CheckBox();
            this.button_Read_Temp_O2 = new System.Windows.Forms.Button();
            this.textBox_Reg10_R1___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg16_R1___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg0_R0____ = new System.Windows.Forms.TextBox();
            this.textBox_Reg22_R1___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg14_Byte3 = new System.Windows.Forms.TextBox();
            this.textBox_Reg0_R1____ = new System.Windows.Forms.TextBox();
            this.textBox_Reg2_R0____ = new System.Windows.Forms.TextBox();
            this.textBox_Reg14_Byte1 = new System.Windows.Forms.TextBox();
            this.textBox_Reg2_R1____ = new System.Windows.Forms.TextBox();
            this.textBox_Reg4_U32___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg6_U32___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg10_R0___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg8_R0____ = new System.Windows.Forms.TextBox();
            this.textBox_Reg8_R1____ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg14 = new System.Windows.Forms.Button();
            this.textBox_Reg12_R0___ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg16 = new System.Windows.Forms.Button();
            this.textBox_Reg12_R1___ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg12 = new System.Windows.Forms.Button();
            this.button_Read_Reg18 = new System.Windows.Forms.Button();
            this.textBox_Reg14_Byte0 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.button_Read_Reg10 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_Reg14_Byte2 = new System.Windows.Forms.TextBox();
            this.button_Write_Reg00 = new System.Windows.Forms.Button();
            this.button_Read_Reg20 = new System.Windows.Forms.Button();
            this.button_Write_Reg02 = new System.Windows.Forms.Button();
            this.textBox_Reg16_R0___ = new System.Windows.Forms.TextBox();
            this.button_Write_Reg04 = new System.Windows.Forms.Button();
            this.button_Read_Reg8 = new System.Windows.Forms.Button();
            this.button_Write_Reg06 = new System.Windows.Forms.Button();
            this.button_Write_Reg08 = new System.Windows.Forms.Button();
            this.button_Read_Reg22 = new System.Windows.Forms.Button();
            this.button_Write_Reg10 = new System.Windows.Forms.Button();
            this.textBox_Reg18_U32__ = new System.Windows.Forms.TextBox();
            this.button_Write_Reg12 = new System.Windows.Forms.Button();
            this.button_Read_Reg6 = new System.Windows.Forms.Button();
            this.button_Write_Reg14 = new System.Windows.Forms.Button();
            this.button_Read_Reg0 = new System.Windows.Forms.Button();
            this.button_Read_Reg24 = new System.Windows.Forms.Button();
            this.textBox_Reg20_U32__ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg4 = new System.Windows.Forms.Button();
            this.button_Read_Reg26 = new System.Windows.Forms.Button();
            this.button_Read_Reg2 = new System.Windows.Forms.Button();
            this.textBox_Reg22_R0___ = new System.Windows.Forms.TextBox();
            this.textBox_Reg3237_U32 = new System.Windows.Forms.TextBox();
            this.textBox_Reg24_U32__ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg32_37 = new System.Windows.Forms.Button();
            this.button_Read_Reg28 = new System.Windows.Forms.Button();
            this.textBox_Reg30_U16__ = new System.Windows.Forms.TextBox();
            this.textBox_Reg26_U32__ = new System.Windows.Forms.TextBox();
            this.textBox_Reg28_U32__ = new System.Windows.Forms.TextBox();
            this.button_Read_Reg30 = new System.Windows.Forms.Button();
            this.label_bz3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_BatchRead = new System.Windows.Forms.Label();
            this.label_RegAddr = new System.Windows.Forms.Label();
            this.label_RegNum = new System.Windows.Forms.Label();
            this.progressBar_AutoRead = new System.Windows.Forms.ProgressBar();
            this.button_Red_Reg = new System.Windows.Forms.Button();
            this.textBox_RegNum_____ = new System.Windows.Forms.TextBox();
            this.textBox_RegStartAdd = new System.Windows.Forms.TextBox();
            this.label_RegNumInfo = new System.Windows.Forms.Label();
            this.label_RegNumList = new System.Windows.Forms.Label();
            this.panel_S2ChannelSwitch = new System.Windows.Forms.Panel();
            this.label_S2_ChannelSelect = new System.Windows.Forms.Label();
            this.radioButton_DevNo2 = new System.Windows.Forms.RadioButton();
            this.radioButton_DevNo1 = new System.Windows.Forms.RadioButton();
            this.label_OperateInfo = new System.Windows.Forms.Label();
            this.label_Info3 = new System.Windows.Forms.Label();
            this.timer_Rs485SerialPortSendData = new System.Windows.Forms.Timer(this.components);
            this.label_bz1 = new System.Windows.Forms.Label();
            this.panel_DevSerialPort = new System.Windows.Forms.Panel();
            this.label_ReadAddr = new System.Windows.Forms.Label();
            this.label_ComSeralPort = new System.Windows.Forms.Label();
            this.label_OnlineLoad = new System.Windows.Forms.Label();
            this.label_Opearte = new System.Windows.Forms.Label();
            this.label_OnlineModeInfo = new System.Windows.Forms.Label();
            this.label_caution = new System.Windows.Forms.Label();
            this.label_Sale = new System.Windows.Forms.Label();
            this.label_SaleInfo = new System.Windows.Forms.Label();
            this.label_handleModeLoad = new System.Windows.Forms.Label();
            this.label_handleModeInfo = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label_Info_pwron = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Localization = new System.Windows.Forms.Label();
            this.radioButton_Localization_En = new System.Windows.Forms.RadioButton();
            this.radioButton_Localization_Zh = new System.Windows.Forms.RadioButton();
            this.panel_Reg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_S2ChannelSwitch.SuspendLayout();
            this.panel_DevSerialPort.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort_DevRs485
            // 
            this.serialPort_DevRs485.WriteBufferSize = 8000;
            this.serialPort_DevRs485.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DevRs485_DataReceived);
            // 
            // button_Scanf_DevRS485
            // 
            this.button_Scanf_DevRS485.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Scanf_DevRS485.Location = new System.Drawing.Point(381, 5);
            this.button_Scanf_DevRS485.Name = "button_Scanf_DevRS485";
            this.button_Scanf_DevRS485.Size = new System.Drawing.Size(40, 23);
            this.button_Scanf_DevRS485.TabIndex = 52;
            this.button_Scanf_DevRS485.Text = "扫描";
            this.button_Scanf_DevRS485.UseVisualStyleBackColor = true;
            this.button_Scanf_DevRS485.Click += new System.EventHandler(this.button_Scanf_DevRS485_Click);
            // 
            // button_Connect_DevRS485
            // 
            this.button_Connect_DevRS485.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Connect_DevRS485.Location = new System.Drawing.Point(427, 5);
            this.button_Connect_DevRS485.Name = "button_Connect_DevRS485";
            this.button_Connect_DevRS485.Size = new System.Drawing.Size(40, 23);
            this.button_Connect_DevRS485.TabIndex = 53;
            this.button_Connect_DevRS485.Text = "连接";
            this.button_Connect_DevRS485.UseVisualStyleBackColor = true;
            this.button_Connect_DevRS485.Click += new System.EventHandler(this.button_Connect_DevRS485_Click);
            // 
            // label_bz2
            // 
            this.label_bz2.AutoSize = true;
            this.label_bz2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bz2.ForeColor = System.Drawing.Color.Red;
            this.label_bz2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_bz2.Location = new System.Drawing.Point(0, 34);
            this.label_bz2.Name = "label_bz2";
            this.label_bz2.Size = new System.Drawing.Size(66, 21);
            this.label_bz2.TabIndex = 56;
            this.label_bz2.Text = "第2步";
            // 
            // comboBox_serialPortNum_DevRS485
            // 
            this.comboBox_serialPortNum_DevRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_serialPortNum_DevRS485.FormattingEnabled = true;
            this.comboBox_serialPortNum_DevRS485.Location = new System.Drawing.Point(141, 6);
            this.comboBox_serialPortNum_DevRS485.Name = "comboBox_serialPortNum_DevRS485";
            this.comboBox_serialPortNum_DevRS485.Size = new System.Drawing.Size(234, 20);
            this.comboBox_serialPortNum_DevRS485.TabIndex = 51;
            // 
            // textBox_ReadDevAddr
            // 
            this.textBox_ReadDevAddr.Location = new System.Drawing.Point(141, 33);
            this.textBox_ReadDevAddr.Name = "textBox_ReadDevAddr";
            this.textBox_ReadDevAddr.ReadOnly = true;
            this.textBox_ReadDevAddr.Size = new System.Drawing.Size(234, 21);
            this.textBox_ReadDevAddr.TabIndex = 54;
            this.textBox_ReadDevAddr.Text = "建议读地址，双击此处可指定传感器地址";
            this.textBox_ReadDevAddr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_ReadDevAddr_KeyUp);
            this.textBox_ReadDevAddr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox_ReadDevAddr_MouseDoubleClick);
            // 
            // button_ReadDevAddr
            // 
            this.button_ReadDevAddr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ReadDevAddr.Location = new System.Drawing.Point(379, 33);
            this.button_ReadDevAddr.Name = "button_ReadDevAddr";
            this.button_ReadDevAddr.Size = new System.Drawing.Size(90, 23);
            this.button_ReadDevAddr.TabIndex = 55;
            this.button_ReadDevAddr.Text = "读传感器地址";
            this.button_ReadDevAddr.UseVisualStyleBackColor = true;
            this.button_ReadDevAddr.Click += new System.EventHandler(this.button_ReadDevAdd_Click);
            // 
            // button_Auto_Read_Reg
            // 
            this.button_Auto_Read_Reg.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Auto_Read_Reg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Auto_Read_Reg.Location = new System.Drawing.Point(367, 17);
            this.button_Auto_Read_Reg.Name = "button_Auto_Read_Reg";
            this.button_Auto_Read_Reg.Size = new System.Drawing.Size(107, 30);
            this.button_Auto_Read_Reg.TabIndex = 65;
            this.button_Auto_Read_Reg.Text = "自动读";
            this.button_Auto_Read_Reg.UseVisualStyleBackColor = true;
            this.button_Auto_Read_Reg.Click += new System.EventHandler(this.button_Auto_Read_Reg_Click);
            // 
            // textBox_Log
            // 
            this.textBox_Log.BackColor = System.Drawing.Color.White;
            this.textBox_Log.Location = new System.Drawing.Point(498, 570);
            this.textBox_Log.Multiline = true;
            this.textBox_Log.Name = "textBox_Log";
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.Size = new System.Drawing.Size(336, 567);
            this.textBox_Log.TabIndex = 67;
            // 
            // panel_Reg
            // 
            this.panel_Reg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Reg.Controls.Add(this.label_WriteCali);
            this.panel_Reg.Controls.Add(this.label_status______);
            this.panel_Reg.Controls.Add(this.label_Online______);
            this.panel_Reg.Controls.Add(this.label_PSU_________);
            this.panel_Reg.Controls.Add(this.button_Write_Reg52);
            this.panel_Reg.Controls.Add(this.label_altitude____);
            this.panel_Reg.Controls.Add(this.textBox_Reg52_R1___);
            this.panel_Reg.Controls.Add(this.label_ParamType___);
            this.panel_Reg.Controls.Add(this.textBox_Reg52_R0___);
            this.panel_Reg.Controls.Add(this.label_HandheldMode);
            this.panel_Reg.Controls.Add(this.button_Read_Reg52);
            this.panel_Reg.Controls.Add(this.label_Motor_______);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b7);
            this.panel_Reg.Controls.Add(this.label_DoCalibratio);
            this.panel_Reg.Controls.Add(this.label_FishpondMode_Info1);
            this.panel_Reg.Controls.Add(this.label_DevAddr_____);
            this.panel_Reg.Controls.Add(this.label_CaliInfo);
            this.panel_Reg.Controls.Add(this.label_PwronParam__);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b6);
            this.panel_Reg.Controls.Add(this.label_Temp________);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b5);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b4);
            this.panel_Reg.Controls.Add(this.label_DoMgL_______);
            this.panel_Reg.Controls.Add(this.textBox2);
            this.panel_Reg.Controls.Add(this.label_DoPercent___);
            this.panel_Reg.Controls.Add(this.textBox1);
            this.panel_Reg.Controls.Add(this.label_Fw__________);
            this.panel_Reg.Controls.Add(this.textBox_Reg31_U16__);
            this.panel_Reg.Controls.Add(this.label_HW__________);
            this.panel_Reg.Controls.Add(this.label_Range);
            this.panel_Reg.Controls.Add(this.label_MadeVer_____);
            this.panel_Reg.Controls.Add(this.textBox_Reg50_Byte0_cn);
            this.panel_Reg.Controls.Add(this.label_WorkTime____);
            this.panel_Reg.Controls.Add(this.button_Write_Reg50);
            this.panel_Reg.Controls.Add(this.label_SN__________);
            this.panel_Reg.Controls.Add(this.button_Read_Reg50);
            this.panel_Reg.Controls.Add(this.label_PHCorrection);
            this.panel_Reg.Controls.Add(this.textBox_Reg50_Byte3);
            this.panel_Reg.Controls.Add(this.label_PH__________);
            this.panel_Reg.Controls.Add(this.textBox_Reg50_Byte1);
            this.panel_Reg.Controls.Add(this.label_PhCali______);
            this.panel_Reg.Controls.Add(this.textBox_Reg50_Byte2);
            this.panel_Reg.Controls.Add(this.label_Reset_______);
            this.panel_Reg.Controls.Add(this.textBox_Reg50_Byte0);
            this.panel_Reg.Controls.Add(this.label_FishpondMode);
            this.panel_Reg.Controls.Add(this.label_ID__________);
            this.panel_Reg.Controls.Add(this.label_FishpondMode_Info2);
            this.panel_Reg.Controls.Add(this.label_StartWorkTim);
            this.panel_Reg.Controls.Add(this.textBox_Reg48_Byte3);
            this.panel_Reg.Controls.Add(this.textBox_Reg48_Byte1);
            this.panel_Reg.Controls.Add(this.button_Read_Reg48);
            this.panel_Reg.Controls.Add(this.textBox_Reg48_Byte0);
            this.panel_Reg.Controls.Add(this.textBox_Reg48_Byte2);
            this.panel_Reg.Controls.Add(this.button_Write_Reg48);
            this.panel_Reg.Controls.Add(this.textBox_Reg46_R1___);
            this.panel_Reg.Controls.Add(this.textBox_Reg46_R0___);
            this.panel_Reg.Controls.Add(this.button_Read_Reg46);
            this.panel_Reg.Controls.Add(this.label_Regexplain);
            this.panel_Reg.Controls.Add(this.label55);
            this.panel_Reg.Controls.Add(this.label56);
            this.panel_Reg.Controls.Add(this.label54);
            this.panel_Reg.Controls.Add(this.label53);
            this.panel_Reg.Controls.Add(this.label52);
            this.panel_Reg.Controls.Add(this.label_PHCali);
            this.panel_Reg.Controls.Add(this.label_warning);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte3_cn);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte1_cn);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte2_cn);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte0_cn);
            this.panel_Reg.Controls.Add(this.button_Write_Reg40);
            this.panel_Reg.Controls.Add(this.textBox_Reg44_R0___);
            this.panel_Reg.Controls.Add(this.button_Read_Reg40);
            this.panel_Reg.Controls.Add(this.button_Read_Reg44);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte3);
            this.panel_Reg.Controls.Add(this.button_Write_Reg44);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte1);
            this.panel_Reg.Controls.Add(this.button_Write_Reg42);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte2);
            this.panel_Reg.Controls.Add(this.button_Read_Reg42);
            this.panel_Reg.Controls.Add(this.textBox_Reg40_Byte0);
            this.panel_Reg.Controls.Add(this.textBox_Reg42_U32__);
            this.panel_Reg.Controls.Add(this.textBox_Reg38_R1___);
            this.panel_Reg.Controls.Add(this.textBox_Reg38_R0___);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte3_cn);
            this.panel_Reg.Controls.Add(this.button_Read_Reg38_39);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte1_cn);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte0_cn);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte2_cn);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_bx);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b3);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b2);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b1);
            this.panel_Reg.Controls.Add(this.checkBox_Flag_b0);
            this.panel_Reg.Controls.Add(this.button_Read_Temp_O2);
            this.panel_Reg.Controls.Add(this.textBox_Reg10_R1___);
            this.panel_Reg.Controls.Add(this.textBox_Reg16_R1___);
            this.panel_Reg.Controls.Add(this.textBox_Reg0_R0____);
            this.panel_Reg.Controls.Add(this.textBox_Reg22_R1___);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte3);
            this.panel_Reg.Controls.Add(this.textBox_Reg0_R1____);
            this.panel_Reg.Controls.Add(this.textBox_Reg2_R0____);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte1);
            this.panel_Reg.Controls.Add(this.textBox_Reg2_R1____);
            this.panel_Reg.Controls.Add(this.textBox_Reg4_U32___);
            this.panel_Reg.Controls.Add(this.textBox_Reg6_U32___);
            this.panel_Reg.Controls.Add(this.textBox_Reg10_R0___);
            this.panel_Reg.Controls.Add(this.textBox_Reg8_R0____);
            this.panel_Reg.Controls.Add(this.textBox_Reg8_R1____);
            this.panel_Reg.Controls.Add(this.button_Read_Reg14);
            this.panel_Reg.Controls.Add(this.textBox_Reg12_R0___);
            this.panel_Reg.Controls.Add(this.button_Read_Reg16);
            this.panel_Reg.Controls.Add(this.textBox_Reg12_R1___);
            this.panel_Reg.Controls.Add(this.button_Read_Reg12);
            this.panel_Reg.Controls.Add(this.button_Read_Reg18);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte0);
            this.panel_Reg.Controls.Add(this.label45);
            this.panel_Reg.Controls.Add(this.button_Read_Reg10);
            this.panel_Reg.Controls.Add(this.label44);
            this.panel_Reg.Controls.Add(this.textBox_Reg14_Byte2);
            this.panel_Reg.Controls.Add(this.button_Write_Reg00);
            this.panel_Reg.Controls.Add(this.button_Read_Reg20);
            this.panel_Reg.Controls.Add(this.button_Write_Reg02);
            this.panel_Reg.Controls.Add(this.textBox_Reg16_R0___);
            this.panel_Reg.Controls.Add(this.button_Write_Reg04);
            this.panel_Reg.Controls.Add(this.button_Read_Reg8);
            this.panel_Reg.Controls.Add(this.button_Write_Reg06);
            this.panel_Reg.Controls.Add(this.button_Write_Reg08);
            this.panel_Reg.Controls.Add(this.button_Read_Reg22);
            this.panel_Reg.Controls.Add(this.button_Write_Reg10);
            this.panel_Reg.Controls.Add(this.textBox_Reg18_U32__);
            this.panel_Reg.Controls.Add(this.button_Write_Reg12);
            this.panel_Reg.Controls.Add(this.button_Read_Reg6);
            this.panel_Reg.Controls.Add(this.button_Write_Reg14);
            this.panel_Reg.Controls.Add(this.button_Read_Reg0);
            this.panel_Reg.Controls.Add(this.button_Read_Reg24);
            this.panel_Reg.Controls.Add(this.textBox_Reg20_U32__);
            this.panel_Reg.Controls.Add(this.button_Read_Reg4);
            this.panel_Reg.Controls.Add(this.button_Read_Reg26);
            this.panel_Reg.Controls.Add(this.button_Read_Reg2);
            this.panel_Reg.Controls.Add(this.textBox_Reg22_R0___);
            this.panel_Reg.Controls.Add(this.textBox_Reg3237_U32);
            this.panel_Reg.Controls.Add(this.textBox_Reg24_U32__);
            this.panel_Reg.Controls.Add(this.button_Read_Reg32_37);
            this.panel_Reg.Controls.Add(this.button_Read_Reg28);
            this.panel_Reg.Controls.Add(this.textBox_Reg30_U16__);
            this.panel_Reg.Controls.Add(this.textBox_Reg26_U32__);
            this.panel_Reg.Controls.Add(this.textBox_Reg28_U32__);
            this.panel_Reg.Controls.Add(this.button_Read_Reg30);
            this.panel_Reg.Enabled = false;
            this.panel_Reg.Location = new System.Drawing.Point(3, 158);
            this.panel_Reg.Name = "panel_Reg";
            this.panel_Reg.Size = new System.Drawing.Size(481, 1017);
            this.panel_Reg.TabIndex = 287;
            this.panel_Reg.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label_WriteCali
            // 
            this.label_WriteCali.AutoSize = true;
            this.label_WriteCali.Font = new System.Drawing.Font("楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_WriteCali.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_WriteCali.Location = new System.Drawing.Point(344, 275);
            this.label_WriteCali.Name = "label_WriteCali";
            this.label_WriteCali.Size = new System.Drawing.Size(101, 72);
            this.label_WriteCali.TabIndex = 296;
            this.label_WriteCali.Text = "写校准操作\r\n1 开始零氧点校准\r\n2 开始饱和氧校准\r\n3 退出当前校准\r\n4 清空饱和氧校准\r\n5 清空零氧点校准";
            // 
            // label_status______
            // 
            this.label_status______.AutoSize = true;
            this.label_status______.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_status______.Location = new System.Drawing.Point(10, 439);
            this.label_status______.Name = "label_status______";
            this.label_status______.Size = new System.Drawing.Size(121, 12);
            this.label_status______.TabIndex = 349;
            this.label_status______.Text = "        状态位 22";
            // 
            // label_Online______
            // 
            this.label_Online______.AutoSize = true;
            this.label_Online______.Location = new System.Drawing.Point(22, 65);
            this.label_Online______.Name = "label_Online______";
            this.label_Online______.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Online______.Size = new System.Drawing.Size(107, 12);
            this.label_Online______.TabIndex = 188;
            this.label_Online______.Text = "      在线模式  0";
            // 
            // label_PSU_________
            // 
            this.label_PSU_________.AutoSize = true;
            this.label_PSU_________.Location = new System.Drawing.Point(22, 145);
            this.label_PSU_________.Name = "label_PSU_________";
            this.label_PSU_________.Size = new System.Drawing.Size(107, 12);
            this.label_PSU_________.TabIndex = 196;
            this.label_PSU_________.Text = "          盐度  6";
            // 
            // button_Write_Reg52
            // 
            this.button_Write_Reg52.Location = new System.Drawing.Point(413, 971);
            this.button_Write_Reg52.Name = "button_Write_Reg52";
            this.button_Write_Reg52.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg52.TabIndex = 348;
            this.button_Write_Reg52.Text = "写";
            this.button_Write_Reg52.UseVisualStyleBackColor = true;
            this.button_Write_Reg52.Click += new System.EventHandler(this.button_Write_Reg52_Click);
            // 
            // label_altitude____
            // 
            this.label_altitude____.AutoSize = true;
            this.label_altitude____.Location = new System.Drawing.Point(22, 116);
            this.label_altitude____.Name = "label_altitude____";
            this.label_altitude____.Size = new System.Drawing.Size(107, 12);
            this.label_altitude____.TabIndex = 194;
            this.label_altitude____.Text = "      海拔高度  4";
            // 
            // textBox_Reg52_R1___
            // 
            this.textBox_Reg52_R1___.Location = new System.Drawing.Point(237, 971);
            this.textBox_Reg52_R1___.Name = "textBox_Reg52_R1___";
            this.textBox_Reg52_R1___.ReadOnly = true;
            this.textBox_Reg52_R1___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg52_R1___.TabIndex = 347;
            // 
            // label_ParamType___
            // 
            this.label_ParamType___.AutoSize = true;
            this.label_ParamType___.Location = new System.Drawing.Point(22, 977);
            this.label_ParamType___.Name = "label_ParamType___";
            this.label_ParamType___.Size = new System.Drawing.Size(107, 12);
            this.label_ParamType___.TabIndex = 344;
            this.label_ParamType___.Text = "      参数类型 52";
            // 
            // textBox_Reg52_R0___
            // 
            this.textBox_Reg52_R0___.Location = new System.Drawing.Point(133, 971);
            this.textBox_Reg52_R0___.Name = "textBox_Reg52_R0___";
            this.textBox_Reg52_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg52_R0___.TabIndex = 346;
            // 
            // label_HandheldMode
            // 
            this.label_HandheldMode.AutoSize = true;
            this.label_HandheldMode.Location = new System.Drawing.Point(22, 90);
            this.label_HandheldMode.Name = "label_HandheldMode";
            this.label_HandheldMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_HandheldMode.Size = new System.Drawing.Size(107, 12);
            this.label_HandheldMode.TabIndex = 191;
            this.label_HandheldMode.Text = "      手持模式  2";
            // 
            // button_Read_Reg52
            // 
            this.button_Read_Reg52.Location = new System.Drawing.Point(345, 971);
            this.button_Read_Reg52.Name = "button_Read_Reg52";
            this.button_Read_Reg52.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg52.TabIndex = 345;
            this.button_Read_Reg52.Text = "读";
            this.button_Read_Reg52.UseVisualStyleBackColor = true;
            this.button_Read_Reg52.Click += new System.EventHandler(this.button_Read_Reg52_53_Click);
            // 
            // label_Motor_______
            // 
            this.label_Motor_______.AutoSize = true;
            this.label_Motor_______.Location = new System.Drawing.Point(22, 172);
            this.label_Motor_______.Name = "label_Motor_______";
            this.label_Motor_______.Size = new System.Drawing.Size(107, 12);
            this.label_Motor_______.TabIndex = 200;
            this.label_Motor_______.Text = "      电机工作  8";
            // 
            // checkBox_Flag_b7
            // 
            this.checkBox_Flag_b7.AutoSize = true;
            this.checkBox_Flag_b7.Location = new System.Drawing.Point(353, 481);
            this.checkBox_Flag_b7.Name = "checkBox_Flag_b7";
            this.checkBox_Flag_b7.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b7.TabIndex = 343;
            this.checkBox_Flag_b7.Text = "Bit7 校准失败";
            this.checkBox_Flag_b7.UseVisualStyleBackColor = true;
            // 
            // label_DoCalibratio
            // 
            this.label_DoCalibratio.AutoSize = true;
            this.label_DoCalibratio.Location = new System.Drawing.Point(22, 253);
            this.label_DoCalibratio.Name = "label_DoCalibratio";
            this.label_DoCalibratio.Size = new System.Drawing.Size(107, 12);
            this.label_DoCalibratio.TabIndex = 206;
            this.label_DoCalibratio.Text = "  溶氧校准操作 14";
            // 
            // label_FishpondMode_Info1
            // 
            this.label_FishpondMode_Info1.AutoSize = true;
            this.label_FishpondMode_Info1.Font = new System.Drawing.Font("楷体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_FishpondMode_Info1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_FishpondMode_Info1.Location = new System.Drawing.Point(38, 847);
            this.label_FishpondMode_Info1.Name = "label_FishpondMode_Info1";
            this.label_FishpondMode_Info1.Size = new System.Drawing.Size(195, 9);
            this.label_FishpondMode_Info1.TabIndex = 342;
            this.label_FishpondMode_Info1.Text = "自动固定参数10秒120次，只输出溶氧值mgL";
            // 
            // label_DevAddr_____
            // 
            this.label_DevAddr_____.AutoSize = true;
            this.label_DevAddr_____.Location = new System.Drawing.Point(22, 200);
            this.label_DevAddr_____.Name = "label_DevAddr_____";
            this.label_DevAddr_____.Size = new System.Drawing.Size(107, 12);
            this.label_DevAddr_____.TabIndex = 198;
            this.label_DevAddr_____.Text = "     设备地址  10";
            // 
            // label_CaliInfo
            // 
            this.label_CaliInfo.AutoSize = true;
            this.label_CaliInfo.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CaliInfo.ForeColor = System.Drawing.Color.Red;
            this.label_CaliInfo.Location = new System.Drawing.Point(60, 308);
            this.label_CaliInfo.Name = "label_CaliInfo";
            this.label_CaliInfo.Size = new System.Drawing.Size(280, 32);
            this.label_CaliInfo.TabIndex = 301;
            this.label_CaliInfo.Text = "校准操作前请阅读\r\n《传感器准确性检验方法(校准操作)》";
            // 
            // label_PwronParam__
            // 
            this.label_PwronParam__.AutoSize = true;
            this.label_PwronParam__.BackColor = System.Drawing.Color.Transparent;
            this.label_PwronParam__.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PwronParam__.Location = new System.Drawing.Point(13, 228);
            this.label_PwronParam__.Name = "label_PwronParam__";
            this.label_PwronParam__.Size = new System.Drawing.Size(118, 12);
            this.label_PwronParam__.TabIndex = 203;
            this.label_PwronParam__.Text = "  上电自动测量 12";
            // 
            // checkBox_Flag_b6
            // 
            this.checkBox_Flag_b6.AutoSize = true;
            this.checkBox_Flag_b6.Location = new System.Drawing.Point(353, 463);
            this.checkBox_Flag_b6.Name = "checkBox_Flag_b6";
            this.checkBox_Flag_b6.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b6.TabIndex = 341;
            this.checkBox_Flag_b6.Text = "Bit6 测温异常";
            this.checkBox_Flag_b6.UseVisualStyleBackColor = true;
            // 
            // label_Temp________
            // 
            this.label_Temp________.AutoSize = true;
            this.label_Temp________.Location = new System.Drawing.Point(22, 360);
            this.label_Temp________.Name = "label_Temp________";
            this.label_Temp________.Size = new System.Drawing.Size(107, 12);
            this.label_Temp________.TabIndex = 210;
            this.label_Temp________.Text = "          温度 16";
            // 
            // checkBox_Flag_b5
            // 
            this.checkBox_Flag_b5.AutoSize = true;
            this.checkBox_Flag_b5.Location = new System.Drawing.Point(234, 501);
            this.checkBox_Flag_b5.Name = "checkBox_Flag_b5";
            this.checkBox_Flag_b5.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b5.TabIndex = 340;
            this.checkBox_Flag_b5.Text = "Bit5 参数异常";
            this.checkBox_Flag_b5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flag_b4
            // 
            this.checkBox_Flag_b4.AutoSize = true;
            this.checkBox_Flag_b4.Location = new System.Drawing.Point(234, 482);
            this.checkBox_Flag_b4.Name = "checkBox_Flag_b4";
            this.checkBox_Flag_b4.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b4.TabIndex = 339;
            this.checkBox_Flag_b4.Text = "Bit4 时钟异常";
            this.checkBox_Flag_b4.UseVisualStyleBackColor = true;
            // 
            // label_DoMgL_______
            // 
            this.label_DoMgL_______.AutoSize = true;
            this.label_DoMgL_______.Location = new System.Drawing.Point(22, 414);
            this.label_DoMgL_______.Name = "label_DoMgL_______";
            this.label_DoMgL_______.Size = new System.Drawing.Size(107, 12);
            this.label_DoMgL_______.TabIndex = 214;
            this.label_DoMgL_______.Text = "        溶氧值 20";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(239, 144);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 338;
            // 
            // label_DoPercent___
            // 
            this.label_DoPercent___.AutoSize = true;
            this.label_DoPercent___.Location = new System.Drawing.Point(22, 386);
            this.label_DoPercent___.Name = "label_DoPercent___";
            this.label_DoPercent___.Size = new System.Drawing.Size(107, 12);
            this.label_DoPercent___.TabIndex = 212;
            this.label_DoPercent___.Text = "        溶氧比 18";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(240, 116);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 337;
            // 
            // label_Fw__________
            // 
            this.label_Fw__________.AutoSize = true;
            this.label_Fw__________.Location = new System.Drawing.Point(22, 521);
            this.label_Fw__________.Name = "label_Fw__________";
            this.label_Fw__________.Size = new System.Drawing.Size(107, 12);
            this.label_Fw__________.TabIndex = 218;
            this.label_Fw__________.Text = "      软件版本 24";
            // 
            // textBox_Reg31_U16__
            // 
            this.textBox_Reg31_U16__.Location = new System.Drawing.Point(243, 597);
            this.textBox_Reg31_U16__.Name = "textBox_Reg31_U16__";
            this.textBox_Reg31_U16__.ReadOnly = true;
            this.textBox_Reg31_U16__.Size = new System.Drawing.Size(95, 21);
            this.textBox_Reg31_U16__.TabIndex = 336;
            // 
            // label_HW__________
            // 
            this.label_HW__________.AutoSize = true;
            this.label_HW__________.Location = new System.Drawing.Point(22, 549);
            this.label_HW__________.Name = "label_HW__________";
            this.label_HW__________.Size = new System.Drawing.Size(107, 12);
            this.label_HW__________.TabIndex = 220;
            this.label_HW__________.Text = "      硬件版本 26";
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Font = new System.Drawing.Font("楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Range.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_Range.Location = new System.Drawing.Point(411, 946);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(59, 12);
            this.label_Range.TabIndex = 335;
            this.label_Range.Text = "范围0~141";
            // 
            // label_MadeVer_____
            // 
            this.label_MadeVer_____.AutoSize = true;
            this.label_MadeVer_____.Location = new System.Drawing.Point(22, 576);
            this.label_MadeVer_____.Name = "label_MadeVer_____";
            this.label_MadeVer_____.Size = new System.Drawing.Size(107, 12);
            this.label_MadeVer_____.TabIndex = 222;
            this.label_MadeVer_____.Text = "      标定日期 28";
            // 
            // textBox_Reg50_Byte0_cn
            // 
            this.textBox_Reg50_Byte0_cn.AcceptsReturn = true;
            this.textBox_Reg50_Byte0_cn.Location = new System.Drawing.Point(133, 943);
            this.textBox_Reg50_Byte0_cn.Name = "textBox_Reg50_Byte0_cn";
            this.textBox_Reg50_Byte0_cn.ReadOnly = true;
            this.textBox_Reg50_Byte0_cn.Size = new System.Drawing.Size(50, 21);
            this.textBox_Reg50_Byte0_cn.TabIndex = 302;
            // 
            // label_WorkTime____
            // 
            this.label_WorkTime____.AutoSize = true;
            this.label_WorkTime____.Location = new System.Drawing.Point(22, 602);
            this.label_WorkTime____.Name = "label_WorkTime____";
            this.label_WorkTime____.Size = new System.Drawing.Size(107, 12);
            this.label_WorkTime____.TabIndex = 224;
            this.label_WorkTime____.Text = "  设备工作时长 30";
            // 
            // button_Write_Reg50
            // 
            this.button_Write_Reg50.Location = new System.Drawing.Point(411, 916);
            this.button_Write_Reg50.Name = "button_Write_Reg50";
            this.button_Write_Reg50.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg50.TabIndex = 334;
            this.button_Write_Reg50.Text = "写";
            this.button_Write_Reg50.UseVisualStyleBackColor = true;
            this.button_Write_Reg50.Click += new System.EventHandler(this.button_Write_Reg50_Click);
            // 
            // label_SN__________
            // 
            this.label_SN__________.AutoSize = true;
            this.label_SN__________.Location = new System.Drawing.Point(22, 627);
            this.label_SN__________.Name = "label_SN__________";
            this.label_SN__________.Size = new System.Drawing.Size(107, 12);
            this.label_SN__________.TabIndex = 226;
            this.label_SN__________.Text = "            SN 32";
            // 
            // button_Read_Reg50
            // 
            this.button_Read_Reg50.Location = new System.Drawing.Point(346, 916);
            this.button_Read_Reg50.Name = "button_Read_Reg50";
            this.button_Read_Reg50.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg50.TabIndex = 332;
            this.button_Read_Reg50.Text = "读";
            this.button_Read_Reg50.UseVisualStyleBackColor = true;
            this.button_Read_Reg50.Click += new System.EventHandler(this.button_Read_Reg50_Click);
            // 
            // label_PHCorrection
            // 
            this.label_PHCorrection.AutoSize = true;
            this.label_PHCorrection.Location = new System.Drawing.Point(22, 924);
            this.label_PHCorrection.Name = "label_PHCorrection";
            this.label_PHCorrection.Size = new System.Drawing.Size(107, 12);
            this.label_PHCorrection.TabIndex = 333;
            this.label_PHCorrection.Text = "        PH修正 50";
            // 
            // textBox_Reg50_Byte3
            // 
            this.textBox_Reg50_Byte3.Location = new System.Drawing.Point(295, 917);
            this.textBox_Reg50_Byte3.Name = "textBox_Reg50_Byte3";
            this.textBox_Reg50_Byte3.Size = new System.Drawing.Size(45, 21);
            this.textBox_Reg50_Byte3.TabIndex = 331;
            // 
            // label_PH__________
            // 
            this.label_PH__________.AutoSize = true;
            this.label_PH__________.Location = new System.Drawing.Point(22, 659);
            this.label_PH__________.Name = "label_PH__________";
            this.label_PH__________.Size = new System.Drawing.Size(107, 12);
            this.label_PH__________.TabIndex = 252;
            this.label_PH__________.Text = "            PH 38";
            // 
            // textBox_Reg50_Byte1
            // 
            this.textBox_Reg50_Byte1.Location = new System.Drawing.Point(189, 917);
            this.textBox_Reg50_Byte1.Name = "textBox_Reg50_Byte1";
            this.textBox_Reg50_Byte1.ReadOnly = true;
            this.textBox_Reg50_Byte1.Size = new System.Drawing.Size(49, 21);
            this.textBox_Reg50_Byte1.TabIndex = 330;
            // 
            // label_PhCali______
            // 
            this.label_PhCali______.AutoSize = true;
            this.label_PhCali______.Location = new System.Drawing.Point(22, 686);
            this.label_PhCali______.Name = "label_PhCali______";
            this.label_PhCali______.Size = new System.Drawing.Size(107, 12);
            this.label_PhCali______.TabIndex = 299;
            this.label_PhCali______.Text = "        PH校准 40";
            // 
            // textBox_Reg50_Byte2
            // 
            this.textBox_Reg50_Byte2.Location = new System.Drawing.Point(243, 917);
            this.textBox_Reg50_Byte2.Name = "textBox_Reg50_Byte2";
            this.textBox_Reg50_Byte2.ReadOnly = true;
            this.textBox_Reg50_Byte2.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg50_Byte2.TabIndex = 329;
            // 
            // label_Reset_______
            // 
            this.label_Reset_______.AutoSize = true;
            this.label_Reset_______.Location = new System.Drawing.Point(22, 804);
            this.label_Reset_______.Name = "label_Reset_______";
            this.label_Reset_______.Size = new System.Drawing.Size(107, 12);
            this.label_Reset_______.TabIndex = 301;
            this.label_Reset_______.Text = "  恢复出厂设置 42";
            // 
            // textBox_Reg50_Byte0
            // 
            this.textBox_Reg50_Byte0.Location = new System.Drawing.Point(134, 917);
            this.textBox_Reg50_Byte0.Name = "textBox_Reg50_Byte0";
            this.textBox_Reg50_Byte0.ReadOnly = true;
            this.textBox_Reg50_Byte0.Size = new System.Drawing.Size(49, 21);
            this.textBox_Reg50_Byte0.TabIndex = 328;
            // 
            // label_FishpondMode
            // 
            this.label_FishpondMode.AutoSize = true;
            this.label_FishpondMode.Location = new System.Drawing.Point(22, 830);
            this.label_FishpondMode.Name = "label_FishpondMode";
            this.label_FishpondMode.Size = new System.Drawing.Size(107, 12);
            this.label_FishpondMode.TabIndex = 304;
            this.label_FishpondMode.Text = "      鱼塘模式 44";
            // 
            // label_ID__________
            // 
            this.label_ID__________.AutoSize = true;
            this.label_ID__________.Location = new System.Drawing.Point(22, 868);
            this.label_ID__________.Name = "label_ID__________";
            this.label_ID__________.Size = new System.Drawing.Size(107, 12);
            this.label_ID__________.TabIndex = 316;
            this.label_ID__________.Text = "    产品序列号 46";
            // 
            // label_FishpondMode_Info2
            // 
            this.label_FishpondMode_Info2.AutoSize = true;
            this.label_FishpondMode_Info2.Font = new System.Drawing.Font("楷体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_FishpondMode_Info2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_FishpondMode_Info2.Location = new System.Drawing.Point(238, 820);
            this.label_FishpondMode_Info2.Name = "label_FishpondMode_Info2";
            this.label_FishpondMode_Info2.Size = new System.Drawing.Size(105, 36);
            this.label_FishpondMode_Info2.TabIndex = 301;
            this.label_FishpondMode_Info2.Text = "0:单次开启[掉电不存]\r\n1:单次关闭[掉电不存]\r\n2.一直开启[掉电保存]\r\n3.一直关闭[掉电保存]";
            // 
            // label_StartWorkTim
            // 
            this.label_StartWorkTim.AutoSize = true;
            this.label_StartWorkTim.Location = new System.Drawing.Point(22, 894);
            this.label_StartWorkTim.Name = "label_StartWorkTim";
            this.label_StartWorkTim.Size = new System.Drawing.Size(107, 12);
            this.label_StartWorkTim.TabIndex = 320;
            this.label_StartWorkTim.Text = "  起始工作时间 48";
            // 
            // textBox_Reg48_Byte3
            // 
            this.textBox_Reg48_Byte3.Location = new System.Drawing.Point(294, 888);
            this.textBox_Reg48_Byte3.Name = "textBox_Reg48_Byte3";
            this.textBox_Reg48_Byte3.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg48_Byte3.TabIndex = 326;
            // 
            // textBox_Reg48_Byte1
            // 
            this.textBox_Reg48_Byte1.Location = new System.Drawing.Point(187, 888);
            this.textBox_Reg48_Byte1.Name = "textBox_Reg48_Byte1";
            this.textBox_Reg48_Byte1.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg48_Byte1.TabIndex = 325;
            // 
            // button_Read_Reg48
            // 
            this.button_Read_Reg48.Location = new System.Drawing.Point(346, 887);
            this.button_Read_Reg48.Name = "button_Read_Reg48";
            this.button_Read_Reg48.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg48.TabIndex = 323;
            this.button_Read_Reg48.Text = "读";
            this.button_Read_Reg48.UseVisualStyleBackColor = true;
            this.button_Read_Reg48.Click += new System.EventHandler(this.button_Read_Reg48_Click);
            // 
            // textBox_Reg48_Byte0
            // 
            this.textBox_Reg48_Byte0.Location = new System.Drawing.Point(135, 888);
            this.textBox_Reg48_Byte0.Name = "textBox_Reg48_Byte0";
            this.textBox_Reg48_Byte0.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg48_Byte0.TabIndex = 321;
            // 
            // textBox_Reg48_Byte2
            // 
            this.textBox_Reg48_Byte2.Location = new System.Drawing.Point(241, 888);
            this.textBox_Reg48_Byte2.Name = "textBox_Reg48_Byte2";
            this.textBox_Reg48_Byte2.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg48_Byte2.TabIndex = 322;
            // 
            // button_Write_Reg48
            // 
            this.button_Write_Reg48.Location = new System.Drawing.Point(413, 886);
            this.button_Write_Reg48.Name = "button_Write_Reg48";
            this.button_Write_Reg48.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg48.TabIndex = 324;
            this.button_Write_Reg48.Text = "写";
            this.button_Write_Reg48.UseVisualStyleBackColor = true;
            this.button_Write_Reg48.Click += new System.EventHandler(this.button_Write_Reg48_Click);
            // 
            // textBox_Reg46_R1___
            // 
            this.textBox_Reg46_R1___.Location = new System.Drawing.Point(238, 860);
            this.textBox_Reg46_R1___.Name = "textBox_Reg46_R1___";
            this.textBox_Reg46_R1___.ReadOnly = true;
            this.textBox_Reg46_R1___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg46_R1___.TabIndex = 319;
            // 
            // textBox_Reg46_R0___
            // 
            this.textBox_Reg46_R0___.Location = new System.Drawing.Point(134, 860);
            this.textBox_Reg46_R0___.Name = "textBox_Reg46_R0___";
            this.textBox_Reg46_R0___.ReadOnly = true;
            this.textBox_Reg46_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg46_R0___.TabIndex = 318;
            // 
            // button_Read_Reg46
            // 
            this.button_Read_Reg46.Location = new System.Drawing.Point(346, 860);
            this.button_Read_Reg46.Name = "button_Read_Reg46";
            this.button_Read_Reg46.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg46.TabIndex = 317;
            this.button_Read_Reg46.Text = "读";
            this.button_Read_Reg46.UseVisualStyleBackColor = true;
            this.button_Read_Reg46.Click += new System.EventHandler(this.button_Read_Reg46_Click);
            // 
            // label_Regexplain
            // 
            this.label_Regexplain.AutoSize = true;
            this.label_Regexplain.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Regexplain.ForeColor = System.Drawing.Color.Blue;
            this.label_Regexplain.Location = new System.Drawing.Point(59, 14);
            this.label_Regexplain.Name = "label_Regexplain";
            this.label_Regexplain.Size = new System.Drawing.Size(67, 28);
            this.label_Regexplain.TabIndex = 315;
            this.label_Regexplain.Text = "寄存器\r\n内容分布";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label55.Location = new System.Drawing.Point(295, 45);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(37, 14);
            this.label55.TabIndex = 314;
            this.label55.Text = "byte3";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label56.Location = new System.Drawing.Point(247, 46);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(37, 14);
            this.label56.TabIndex = 313;
            this.label56.Text = "byte2";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label54.Location = new System.Drawing.Point(192, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(37, 14);
            this.label54.TabIndex = 312;
            this.label54.Text = "byte1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label53.Location = new System.Drawing.Point(142, 45);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(37, 14);
            this.label53.TabIndex = 311;
            this.label53.Text = "byte0";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label52.Location = new System.Drawing.Point(142, 10);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(187, 14);
            this.label52.TabIndex = 310;
            this.label52.Text = "             uint32           ";
            // 
            // label_PHCali
            // 
            this.label_PHCali.AutoSize = true;
            this.label_PHCali.Font = new System.Drawing.Font("楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PHCali.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_PHCali.Location = new System.Drawing.Point(345, 707);
            this.label_PHCali.Name = "label_PHCali";
            this.label_PHCali.Size = new System.Drawing.Size(95, 84);
            this.label_PHCali.TabIndex = 296;
            this.label_PHCali.Text = "写校准操作\r\n1开始PH4.00校准\r\n2清空PH4.00校准\r\n3开始PH6.86校准\r\n4清空PH6.86校准\r\n5开始PH9.18校准\r\n6清空PH9.18校准";
            // 
            // label_warning
            // 
            this.label_warning.AutoSize = true;
            this.label_warning.Font = new System.Drawing.Font("楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_warning.ForeColor = System.Drawing.Color.Red;
            this.label_warning.Location = new System.Drawing.Point(237, 384);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new System.Drawing.Size(119, 36);
            this.label_warning.TabIndex = 309;
            this.label_warning.Text = "当溶氧原始值为65535\r\n表示测量故障\r\n请检查测量标志位";
            // 
            // textBox_Reg40_Byte3_cn
            // 
            this.textBox_Reg40_Byte3_cn.Location = new System.Drawing.Point(294, 709);
            this.textBox_Reg40_Byte3_cn.Multiline = true;
            this.textBox_Reg40_Byte3_cn.Name = "textBox_Reg40_Byte3_cn";
            this.textBox_Reg40_Byte3_cn.ReadOnly = true;
            this.textBox_Reg40_Byte3_cn.Size = new System.Drawing.Size(49, 69);
            this.textBox_Reg40_Byte3_cn.TabIndex = 304;
            // 
            // textBox_Reg40_Byte1_cn
            // 
            this.textBox_Reg40_Byte1_cn.Location = new System.Drawing.Point(188, 709);
            this.textBox_Reg40_Byte1_cn.Multiline = true;
            this.textBox_Reg40_Byte1_cn.Name = "textBox_Reg40_Byte1_cn";
            this.textBox_Reg40_Byte1_cn.ReadOnly = true;
            this.textBox_Reg40_Byte1_cn.Size = new System.Drawing.Size(49, 69);
            this.textBox_Reg40_Byte1_cn.TabIndex = 303;
            // 
            // textBox_Reg40_Byte2_cn
            // 
            this.textBox_Reg40_Byte2_cn.Location = new System.Drawing.Point(242, 709);
            this.textBox_Reg40_Byte2_cn.Multiline = true;
            this.textBox_Reg40_Byte2_cn.Name = "textBox_Reg40_Byte2_cn";
            this.textBox_Reg40_Byte2_cn.ReadOnly = true;
            this.textBox_Reg40_Byte2_cn.Size = new System.Drawing.Size(49, 69);
            this.textBox_Reg40_Byte2_cn.TabIndex = 302;
            // 
            // textBox_Reg40_Byte0_cn
            // 
            this.textBox_Reg40_Byte0_cn.AcceptsReturn = true;
            this.textBox_Reg40_Byte0_cn.Location = new System.Drawing.Point(133, 709);
            this.textBox_Reg40_Byte0_cn.Multiline = true;
            this.textBox_Reg40_Byte0_cn.Name = "textBox_Reg40_Byte0_cn";
            this.textBox_Reg40_Byte0_cn.ReadOnly = true;
            this.textBox_Reg40_Byte0_cn.Size = new System.Drawing.Size(49, 69);
            this.textBox_Reg40_Byte0_cn.TabIndex = 301;
            // 
            // button_Write_Reg40
            // 
            this.button_Write_Reg40.Location = new System.Drawing.Point(410, 681);
            this.button_Write_Reg40.Name = "button_Write_Reg40";
            this.button_Write_Reg40.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg40.TabIndex = 300;
            this.button_Write_Reg40.Text = "写";
            this.button_Write_Reg40.UseVisualStyleBackColor = true;
            this.button_Write_Reg40.Click += new System.EventHandler(this.button_Write_Reg40_Click);
            // 
            // textBox_Reg44_R0___
            // 
            this.textBox_Reg44_R0___.Location = new System.Drawing.Point(132, 823);
            this.textBox_Reg44_R0___.Name = "textBox_Reg44_R0___";
            this.textBox_Reg44_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg44_R0___.TabIndex = 305;
            // 
            // button_Read_Reg40
            // 
            this.button_Read_Reg40.Location = new System.Drawing.Point(345, 681);
            this.button_Read_Reg40.Name = "button_Read_Reg40";
            this.button_Read_Reg40.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg40.TabIndex = 298;
            this.button_Read_Reg40.Text = "读";
            this.button_Read_Reg40.UseVisualStyleBackColor = true;
            this.button_Read_Reg40.Click += new System.EventHandler(this.button_Read_Reg40_Click);
            // 
            // button_Read_Reg44
            // 
            this.button_Read_Reg44.Location = new System.Drawing.Point(346, 823);
            this.button_Read_Reg44.Name = "button_Read_Reg44";
            this.button_Read_Reg44.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg44.TabIndex = 306;
            this.button_Read_Reg44.Text = "读";
            this.button_Read_Reg44.UseVisualStyleBackColor = true;
            this.button_Read_Reg44.Click += new System.EventHandler(this.button_Read_Reg44_Click);
            // 
            // textBox_Reg40_Byte3
            // 
            this.textBox_Reg40_Byte3.Location = new System.Drawing.Point(294, 682);
            this.textBox_Reg40_Byte3.Name = "textBox_Reg40_Byte3";
            this.textBox_Reg40_Byte3.Size = new System.Drawing.Size(45, 21);
            this.textBox_Reg40_Byte3.TabIndex = 294;
            // 
            // button_Write_Reg44
            // 
            this.button_Write_Reg44.Location = new System.Drawing.Point(413, 823);
            this.button_Write_Reg44.Name = "button_Write_Reg44";
            this.button_Write_Reg44.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg44.TabIndex = 307;
            this.button_Write_Reg44.Text = "写";
            this.button_Write_Reg44.UseVisualStyleBackColor = true;
            this.button_Write_Reg44.Click += new System.EventHandler(this.button_Write_Reg44_Click);
            // 
            // textBox_Reg40_Byte1
            // 
            this.textBox_Reg40_Byte1.Location = new System.Drawing.Point(188, 682);
            this.textBox_Reg40_Byte1.Name = "textBox_Reg40_Byte1";
            this.textBox_Reg40_Byte1.ReadOnly = true;
            this.textBox_Reg40_Byte1.Size = new System.Drawing.Size(49, 21);
            this.textBox_Reg40_Byte1.TabIndex = 293;
            // 
            // button_Write_Reg42
            // 
            this.button_Write_Reg42.Location = new System.Drawing.Point(413, 794);
            this.button_Write_Reg42.Name = "button_Write_Reg42";
            this.button_Write_Reg42.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg42.TabIndex = 303;
            this.button_Write_Reg42.Text = "写";
            this.button_Write_Reg42.UseVisualStyleBackColor = true;
            this.button_Write_Reg42.Click += new System.EventHandler(this.button_Write_Reg42_Click);
            // 
            // textBox_Reg40_Byte2
            // 
            this.textBox_Reg40_Byte2.Location = new System.Drawing.Point(242, 682);
            this.textBox_Reg40_Byte2.Name = "textBox_Reg40_Byte2";
            this.textBox_Reg40_Byte2.ReadOnly = true;
            this.textBox_Reg40_Byte2.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg40_Byte2.TabIndex = 292;
            // 
            // button_Read_Reg42
            // 
            this.button_Read_Reg42.Location = new System.Drawing.Point(346, 795);
            this.button_Read_Reg42.Name = "button_Read_Reg42";
            this.button_Read_Reg42.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg42.TabIndex = 302;
            this.button_Read_Reg42.Text = "读";
            this.button_Read_Reg42.UseVisualStyleBackColor = true;
            this.button_Read_Reg42.Click += new System.EventHandler(this.button_Read_Reg42_Click);
            // 
            // textBox_Reg40_Byte0
            // 
            this.textBox_Reg40_Byte0.Location = new System.Drawing.Point(133, 682);
            this.textBox_Reg40_Byte0.Name = "textBox_Reg40_Byte0";
            this.textBox_Reg40_Byte0.ReadOnly = true;
            this.textBox_Reg40_Byte0.Size = new System.Drawing.Size(49, 21);
            this.textBox_Reg40_Byte0.TabIndex = 291;
            // 
            // textBox_Reg42_U32__
            // 
            this.textBox_Reg42_U32__.Location = new System.Drawing.Point(132, 796);
            this.textBox_Reg42_U32__.Name = "textBox_Reg42_U32__";
            this.textBox_Reg42_U32__.ReadOnly = true;
            this.textBox_Reg42_U32__.Size = new System.Drawing.Size(209, 21);
            this.textBox_Reg42_U32__.TabIndex = 300;
            // 
            // textBox_Reg38_R1___
            // 
            this.textBox_Reg38_R1___.Location = new System.Drawing.Point(237, 655);
            this.textBox_Reg38_R1___.Name = "textBox_Reg38_R1___";
            this.textBox_Reg38_R1___.ReadOnly = true;
            this.textBox_Reg38_R1___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg38_R1___.TabIndex = 289;
            // 
            // textBox_Reg38_R0___
            // 
            this.textBox_Reg38_R0___.Location = new System.Drawing.Point(133, 655);
            this.textBox_Reg38_R0___.Name = "textBox_Reg38_R0___";
            this.textBox_Reg38_R0___.ReadOnly = true;
            this.textBox_Reg38_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg38_R0___.TabIndex = 288;
            // 
            // textBox_Reg14_Byte3_cn
            // 
            this.textBox_Reg14_Byte3_cn.Location = new System.Drawing.Point(293, 271);
            this.textBox_Reg14_Byte3_cn.Multiline = true;
            this.textBox_Reg14_Byte3_cn.Name = "textBox_Reg14_Byte3_cn";
            this.textBox_Reg14_Byte3_cn.ReadOnly = true;
            this.textBox_Reg14_Byte3_cn.Size = new System.Drawing.Size(46, 32);
            this.textBox_Reg14_Byte3_cn.TabIndex = 299;
            // 
            // button_Read_Reg38_39
            // 
            this.button_Read_Reg38_39.Location = new System.Drawing.Point(345, 655);
            this.button_Read_Reg38_39.Name = "button_Read_Reg38_39";
            this.button_Read_Reg38_39.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg38_39.TabIndex = 253;
            this.button_Read_Reg38_39.Text = "读";
            this.button_Read_Reg38_39.UseVisualStyleBackColor = true;
            this.button_Read_Reg38_39.Click += new System.EventHandler(this.button_Read_Reg38_39_Click);
            // 
            // textBox_Reg14_Byte1_cn
            // 
            this.textBox_Reg14_Byte1_cn.Location = new System.Drawing.Point(186, 272);
            this.textBox_Reg14_Byte1_cn.Multiline = true;
            this.textBox_Reg14_Byte1_cn.Name = "textBox_Reg14_Byte1_cn";
            this.textBox_Reg14_Byte1_cn.ReadOnly = true;
            this.textBox_Reg14_Byte1_cn.Size = new System.Drawing.Size(46, 32);
            this.textBox_Reg14_Byte1_cn.TabIndex = 298;
            // 
            // textBox_Reg14_Byte0_cn
            // 
            this.textBox_Reg14_Byte0_cn.Location = new System.Drawing.Point(134, 271);
            this.textBox_Reg14_Byte0_cn.Multiline = true;
            this.textBox_Reg14_Byte0_cn.Name = "textBox_Reg14_Byte0_cn";
            this.textBox_Reg14_Byte0_cn.ReadOnly = true;
            this.textBox_Reg14_Byte0_cn.Size = new System.Drawing.Size(46, 32);
            this.textBox_Reg14_Byte0_cn.TabIndex = 296;
            // 
            // textBox_Reg14_Byte2_cn
            // 
            this.textBox_Reg14_Byte2_cn.Location = new System.Drawing.Point(240, 271);
            this.textBox_Reg14_Byte2_cn.Multiline = true;
            this.textBox_Reg14_Byte2_cn.Name = "textBox_Reg14_Byte2_cn";
            this.textBox_Reg14_Byte2_cn.ReadOnly = true;
            this.textBox_Reg14_Byte2_cn.Size = new System.Drawing.Size(46, 32);
            this.textBox_Reg14_Byte2_cn.TabIndex = 297;
            // 
            // checkBox_Flag_bx
            // 
            this.checkBox_Flag_bx.AutoSize = true;
            this.checkBox_Flag_bx.Location = new System.Drawing.Point(353, 501);
            this.checkBox_Flag_bx.Name = "checkBox_Flag_bx";
            this.checkBox_Flag_bx.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Flag_bx.TabIndex = 295;
            this.checkBox_Flag_bx.Text = "Bit8-15 其他";
            this.checkBox_Flag_bx.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flag_b3
            // 
            this.checkBox_Flag_b3.AutoSize = true;
            this.checkBox_Flag_b3.Location = new System.Drawing.Point(234, 463);
            this.checkBox_Flag_b3.Name = "checkBox_Flag_b3";
            this.checkBox_Flag_b3.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b3.TabIndex = 294;
            this.checkBox_Flag_b3.Text = "Bit3 寿命警告";
            this.checkBox_Flag_b3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flag_b2
            // 
            this.checkBox_Flag_b2.AutoSize = true;
            this.checkBox_Flag_b2.Location = new System.Drawing.Point(121, 501);
            this.checkBox_Flag_b2.Name = "checkBox_Flag_b2";
            this.checkBox_Flag_b2.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b2.TabIndex = 293;
            this.checkBox_Flag_b2.Text = "Bit2 电机异常";
            this.checkBox_Flag_b2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flag_b1
            // 
            this.checkBox_Flag_b1.AutoSize = true;
            this.checkBox_Flag_b1.Location = new System.Drawing.Point(121, 481);
            this.checkBox_Flag_b1.Name = "checkBox_Flag_b1";
            this.checkBox_Flag_b1.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b1.TabIndex = 292;
            this.checkBox_Flag_b1.Text = "Bit1 测量异常";
            this.checkBox_Flag_b1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flag_b0
            // 
            this.checkBox_Flag_b0.AutoSize = true;
            this.checkBox_Flag_b0.Location = new System.Drawing.Point(121, 461);
            this.checkBox_Flag_b0.Name = "checkBox_Flag_b0";
            this.checkBox_Flag_b0.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Flag_b0.TabIndex = 291;
            this.checkBox_Flag_b0.Text = "Bit0 数据有效";
            this.checkBox_Flag_b0.UseVisualStyleBackColor = true;
            // 
            // button_Read_Temp_O2
            // 
            this.button_Read_Temp_O2.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Read_Temp_O2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Read_Temp_O2.Location = new System.Drawing.Point(412, 353);
            this.button_Read_Temp_O2.Name = "button_Read_Temp_O2";
            this.button_Read_Temp_O2.Size = new System.Drawing.Size(62, 104);
            this.button_Read_Temp_O2.TabIndex = 290;
            this.button_Read_Temp_O2.Text = "手动读\r\n\r\n温  度\r\n\r\n溶氧比\r\n\r\n溶氧值\r\n\r\n标志位";
            this.button_Read_Temp_O2.UseVisualStyleBackColor = true;
            this.button_Read_Temp_O2.Click += new System.EventHandler(this.button_Read_Temp_O2_Click);
            // 
            // textBox_Reg10_R1___
            // 
            this.textBox_Reg10_R1___.Location = new System.Drawing.Point(237, 198);
            this.textBox_Reg10_R1___.Name = "textBox_Reg10_R1___";
            this.textBox_Reg10_R1___.ReadOnly = true;
            this.textBox_Reg10_R1___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg10_R1___.TabIndex = 289;
            this.textBox_Reg10_R1___.Enter += new System.EventHandler(this.textBox_Reg10_R1____Enter);
            this.textBox_Reg10_R1___.Leave += new System.EventHandler(this.textBox_Reg10_R1____Leave);
            // 
            // textBox_Reg16_R1___
            // 
            this.textBox_Reg16_R1___.Location = new System.Drawing.Point(236, 355);
            this.textBox_Reg16_R1___.Name = "textBox_Reg16_R1___";
            this.textBox_Reg16_R1___.ReadOnly = true;
            this.textBox_Reg16_R1___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg16_R1___.TabIndex = 287;
            // 
            // textBox_Reg0_R0____
            // 
            this.textBox_Reg0_R0____.Location = new System.Drawing.Point(134, 62);
            this.textBox_Reg0_R0____.Name = "textBox_Reg0_R0____";
            this.textBox_Reg0_R0____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg0_R0____.TabIndex = 189;
            this.textBox_Reg0_R0____.Enter += new System.EventHandler(this.textBox_Reg0_R0_____Enter);
            this.textBox_Reg0_R0____.Leave += new System.EventHandler(this.textBox_Reg0_R0_____Leave);
            // 
            // textBox_Reg22_R1___
            // 
            this.textBox_Reg22_R1___.Location = new System.Drawing.Point(241, 435);
            this.textBox_Reg22_R1___.Name = "textBox_Reg22_R1___";
            this.textBox_Reg22_R1___.ReadOnly = true;
            this.textBox_Reg22_R1___.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg22_R1___.TabIndex = 286;
            // 
            // textBox_Reg14_Byte3
            // 
            this.textBox_Reg14_Byte3.Location = new System.Drawing.Point(293, 250);
            this.textBox_Reg14_Byte3.Name = "textBox_Reg14_Byte3";
            this.textBox_Reg14_Byte3.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg14_Byte3.TabIndex = 283;
            // 
            // textBox_Reg0_R1____
            // 
            this.textBox_Reg0_R1____.Location = new System.Drawing.Point(238, 62);
            this.textBox_Reg0_R1____.Name = "textBox_Reg0_R1____";
            this.textBox_Reg0_R1____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg0_R1____.TabIndex = 190;
            this.textBox_Reg0_R1____.Enter += new System.EventHandler(this.textBox_Reg0_R1_____Enter);
            this.textBox_Reg0_R1____.Leave += new System.EventHandler(this.textBox_Reg0_R1_____Leave);
            // 
            // textBox_Reg2_R0____
            // 
            this.textBox_Reg2_R0____.Location = new System.Drawing.Point(134, 88);
            this.textBox_Reg2_R0____.Name = "textBox_Reg2_R0____";
            this.textBox_Reg2_R0____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg2_R0____.TabIndex = 192;
            this.textBox_Reg2_R0____.Enter += new System.EventHandler(this.textBox_Reg2_R0_____Enter);
            this.textBox_Reg2_R0____.Leave += new System.EventHandler(this.textBox_Reg2_R0_____Leave);
            // 
            // textBox_Reg14_Byte1
            // 
            this.textBox_Reg14_Byte1.Location = new System.Drawing.Point(186, 250);
            this.textBox_Reg14_Byte1.Name = "textBox_Reg14_Byte1";
            this.textBox_Reg14_Byte1.ReadOnly = true;
            this.textBox_Reg14_Byte1.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg14_Byte1.TabIndex = 282;
            // 
            // textBox_Reg2_R1____
            // 
            this.textBox_Reg2_R1____.Location = new System.Drawing.Point(238, 88);
            this.textBox_Reg2_R1____.Name = "textBox_Reg2_R1____";
            this.textBox_Reg2_R1____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg2_R1____.TabIndex = 193;
            this.textBox_Reg2_R1____.Enter += new System.EventHandler(this.textBox_Reg2_R1_____Enter);
            this.textBox_Reg2_R1____.Leave += new System.EventHandler(this.textBox_Reg2_R1_____Leave);
            // 
            // textBox_Reg4_U32___
            // 
            this.textBox_Reg4_U32___.Location = new System.Drawing.Point(134, 116);
            this.textBox_Reg4_U32___.Name = "textBox_Reg4_U32___";
            this.textBox_Reg4_U32___.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg4_U32___.TabIndex = 195;
            this.textBox_Reg4_U32___.Enter += new System.EventHandler(this.textBox_Reg4_U32____Enter);
            this.textBox_Reg4_U32___.Leave += new System.EventHandler(this.textBox_Reg4_U32____Leave);
            // 
            // textBox_Reg6_U32___
            // 
            this.textBox_Reg6_U32___.Location = new System.Drawing.Point(134, 142);
            this.textBox_Reg6_U32___.Name = "textBox_Reg6_U32___";
            this.textBox_Reg6_U32___.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg6_U32___.TabIndex = 197;
            this.textBox_Reg6_U32___.Enter += new System.EventHandler(this.textBox_Reg6_U32____Enter);
            this.textBox_Reg6_U32___.Leave += new System.EventHandler(this.textBox_Reg6_U32____Leave);
            // 
            // textBox_Reg10_R0___
            // 
            this.textBox_Reg10_R0___.Location = new System.Drawing.Point(132, 196);
            this.textBox_Reg10_R0___.Name = "textBox_Reg10_R0___";
            this.textBox_Reg10_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg10_R0___.TabIndex = 199;
            this.textBox_Reg10_R0___.Enter += new System.EventHandler(this.textBox_Reg10_R0____Enter);
            this.textBox_Reg10_R0___.Leave += new System.EventHandler(this.textBox_Reg10_R0____Leave);
            // 
            // textBox_Reg8_R0____
            // 
            this.textBox_Reg8_R0____.Location = new System.Drawing.Point(134, 169);
            this.textBox_Reg8_R0____.Name = "textBox_Reg8_R0____";
            this.textBox_Reg8_R0____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg8_R0____.TabIndex = 201;
            // 
            // textBox_Reg8_R1____
            // 
            this.textBox_Reg8_R1____.Location = new System.Drawing.Point(238, 169);
            this.textBox_Reg8_R1____.Name = "textBox_Reg8_R1____";
            this.textBox_Reg8_R1____.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg8_R1____.TabIndex = 202;
            // 
            // button_Read_Reg14
            // 
            this.button_Read_Reg14.Location = new System.Drawing.Point(346, 249);
            this.button_Read_Reg14.Name = "button_Read_Reg14";
            this.button_Read_Reg14.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg14.TabIndex = 239;
            this.button_Read_Reg14.Text = "读";
            this.button_Read_Reg14.UseVisualStyleBackColor = true;
            this.button_Read_Reg14.Click += new System.EventHandler(this.button_Read_Reg14_Click);
            // 
            // textBox_Reg12_R0___
            // 
            this.textBox_Reg12_R0___.Location = new System.Drawing.Point(134, 224);
            this.textBox_Reg12_R0___.Name = "textBox_Reg12_R0___";
            this.textBox_Reg12_R0___.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg12_R0___.TabIndex = 204;
            // 
            // button_Read_Reg16
            // 
            this.button_Read_Reg16.Location = new System.Drawing.Point(346, 353);
            this.button_Read_Reg16.Name = "button_Read_Reg16";
            this.button_Read_Reg16.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg16.TabIndex = 240;
            this.button_Read_Reg16.Text = "读";
            this.button_Read_Reg16.UseVisualStyleBackColor = true;
            this.button_Read_Reg16.Click += new System.EventHandler(this.button_Read_Reg16_Click);
            // 
            // textBox_Reg12_R1___
            // 
            this.textBox_Reg12_R1___.Location = new System.Drawing.Point(238, 224);
            this.textBox_Reg12_R1___.Name = "textBox_Reg12_R1___";
            this.textBox_Reg12_R1___.Size = new System.Drawing.Size(100, 21);
            this.textBox_Reg12_R1___.TabIndex = 205;
            // 
            // button_Read_Reg12
            // 
            this.button_Read_Reg12.Location = new System.Drawing.Point(346, 222);
            this.button_Read_Reg12.Name = "button_Read_Reg12";
            this.button_Read_Reg12.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg12.TabIndex = 238;
            this.button_Read_Reg12.Text = "读";
            this.button_Read_Reg12.UseVisualStyleBackColor = true;
            this.button_Read_Reg12.Click += new System.EventHandler(this.button_Read_Reg12_Click);
            // 
            // button_Read_Reg18
            // 
            this.button_Read_Reg18.Location = new System.Drawing.Point(346, 381);
            this.button_Read_Reg18.Name = "button_Read_Reg18";
            this.button_Read_Reg18.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg18.TabIndex = 241;
            this.button_Read_Reg18.Text = "读";
            this.button_Read_Reg18.UseVisualStyleBackColor = true;
            this.button_Read_Reg18.Click += new System.EventHandler(this.button_Read_Reg18_Click);
            // 
            // textBox_Reg14_Byte0
            // 
            this.textBox_Reg14_Byte0.Location = new System.Drawing.Point(134, 250);
            this.textBox_Reg14_Byte0.Name = "textBox_Reg14_Byte0";
            this.textBox_Reg14_Byte0.ReadOnly = true;
            this.textBox_Reg14_Byte0.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg14_Byte0.TabIndex = 207;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Location = new System.Drawing.Point(244, 28);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(85, 14);
            this.label45.TabIndex = 261;
            this.label45.Text = "     Reg1    ";
            // 
            // button_Read_Reg10
            // 
            this.button_Read_Reg10.Location = new System.Drawing.Point(346, 196);
            this.button_Read_Reg10.Name = "button_Read_Reg10";
            this.button_Read_Reg10.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg10.TabIndex = 237;
            this.button_Read_Reg10.Text = "读";
            this.button_Read_Reg10.UseVisualStyleBackColor = true;
            this.button_Read_Reg10.Click += new System.EventHandler(this.button_Read_Reg10_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Location = new System.Drawing.Point(141, 28);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(85, 14);
            this.label44.TabIndex = 260;
            this.label44.Text = "     Reg0    ";
            // 
            // textBox_Reg14_Byte2
            // 
            this.textBox_Reg14_Byte2.Location = new System.Drawing.Point(240, 250);
            this.textBox_Reg14_Byte2.Name = "textBox_Reg14_Byte2";
            this.textBox_Reg14_Byte2.ReadOnly = true;
            this.textBox_Reg14_Byte2.Size = new System.Drawing.Size(46, 21);
            this.textBox_Reg14_Byte2.TabIndex = 208;
            // 
            // button_Write_Reg00
            // 
            this.button_Write_Reg00.Location = new System.Drawing.Point(413, 64);
            this.button_Write_Reg00.Name = "button_Write_Reg00";
            this.button_Write_Reg00.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg00.TabIndex = 251;
            this.button_Write_Reg00.Text = "写";
            this.button_Write_Reg00.UseVisualStyleBackColor = true;
            this.button_Write_Reg00.Click += new System.EventHandler(this.button_Write_Reg00_Click);
            // 
            // button_Read_Reg20
            // 
            this.button_Read_Reg20.Location = new System.Drawing.Point(346, 407);
            this.button_Read_Reg20.Name = "button_Read_Reg20";
            this.button_Read_Reg20.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg20.TabIndex = 242;
            this.button_Read_Reg20.Text = "读";
            this.button_Read_Reg20.UseVisualStyleBackColor = true;
            this.button_Read_Reg20.Click += new System.EventHandler(this.button_Read_Reg20_Click);
            // 
            // button_Write_Reg02
            // 
            this.button_Write_Reg02.Location = new System.Drawing.Point(413, 88);
            this.button_Write_Reg02.Name = "button_Write_Reg02";
            this.button_Write_Reg02.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg02.TabIndex = 252;
            this.button_Write_Reg02.Text = "写";
            this.button_Write_Reg02.UseVisualStyleBackColor = true;
            this.button_Write_Reg02.Click += new System.EventHandler(this.button_Write_Reg02_Click);
            // 
            // textBox_Reg16_R0___
            // 
            this.textBox_Reg16_R0___.Location = new System.Drawing.Point(132, 354);
            this.textBox_Reg16_R0___.Name = "textBox_Reg16_R0___";
            this.textBox_Reg16_R0___.ReadOnly = true;
            this.textBox_Reg16_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg16_R0___.TabIndex = 209;
            // 
            // button_Write_Reg04
            // 
            this.button_Write_Reg04.Location = new System.Drawing.Point(413, 116);
            this.button_Write_Reg04.Name = "button_Write_Reg04";
            this.button_Write_Reg04.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg04.TabIndex = 253;
            this.button_Write_Reg04.Text = "写";
            this.button_Write_Reg04.UseVisualStyleBackColor = true;
            this.button_Write_Reg04.Click += new System.EventHandler(this.button_Write_Reg04_Click);
            // 
            // button_Read_Reg8
            // 
            this.button_Read_Reg8.Location = new System.Drawing.Point(346, 168);
            this.button_Read_Reg8.Name = "button_Read_Reg8";
            this.button_Read_Reg8.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg8.TabIndex = 236;
            this.button_Read_Reg8.Text = "读";
            this.button_Read_Reg8.UseVisualStyleBackColor = true;
            this.button_Read_Reg8.Click += new System.EventHandler(this.button_Read_Reg8_Click);
            // 
            // button_Write_Reg06
            // 
            this.button_Write_Reg06.Location = new System.Drawing.Point(413, 142);
            this.button_Write_Reg06.Name = "button_Write_Reg06";
            this.button_Write_Reg06.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg06.TabIndex = 254;
            this.button_Write_Reg06.Text = "写";
            this.button_Write_Reg06.UseVisualStyleBackColor = true;
            this.button_Write_Reg06.Click += new System.EventHandler(this.button_Write_Reg06_Click);
            // 
            // button_Write_Reg08
            // 
            this.button_Write_Reg08.Location = new System.Drawing.Point(413, 169);
            this.button_Write_Reg08.Name = "button_Write_Reg08";
            this.button_Write_Reg08.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg08.TabIndex = 255;
            this.button_Write_Reg08.Text = "写";
            this.button_Write_Reg08.UseVisualStyleBackColor = true;
            this.button_Write_Reg08.Click += new System.EventHandler(this.button_Write_Reg08_Click);
            // 
            // button_Read_Reg22
            // 
            this.button_Read_Reg22.Location = new System.Drawing.Point(346, 434);
            this.button_Read_Reg22.Name = "button_Read_Reg22";
            this.button_Read_Reg22.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg22.TabIndex = 243;
            this.button_Read_Reg22.Text = "读";
            this.button_Read_Reg22.UseVisualStyleBackColor = true;
            this.button_Read_Reg22.Click += new System.EventHandler(this.button_Read_Reg22_Click);
            // 
            // button_Write_Reg10
            // 
            this.button_Write_Reg10.Location = new System.Drawing.Point(413, 196);
            this.button_Write_Reg10.Name = "button_Write_Reg10";
            this.button_Write_Reg10.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg10.TabIndex = 256;
            this.button_Write_Reg10.Text = "写";
            this.button_Write_Reg10.UseVisualStyleBackColor = true;
            this.button_Write_Reg10.Click += new System.EventHandler(this.button_Write_Reg10_Click);
            // 
            // textBox_Reg18_U32__
            // 
            this.textBox_Reg18_U32__.Location = new System.Drawing.Point(132, 381);
            this.textBox_Reg18_U32__.Name = "textBox_Reg18_U32__";
            this.textBox_Reg18_U32__.ReadOnly = true;
            this.textBox_Reg18_U32__.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg18_U32__.TabIndex = 211;
            // 
            // button_Write_Reg12
            // 
            this.button_Write_Reg12.Location = new System.Drawing.Point(413, 224);
            this.button_Write_Reg12.Name = "button_Write_Reg12";
            this.button_Write_Reg12.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg12.TabIndex = 257;
            this.button_Write_Reg12.Text = "写";
            this.button_Write_Reg12.UseVisualStyleBackColor = true;
            this.button_Write_Reg12.Click += new System.EventHandler(this.button_Write_Reg12_Click);
            // 
            // button_Read_Reg6
            // 
            this.button_Read_Reg6.Location = new System.Drawing.Point(346, 141);
            this.button_Read_Reg6.Name = "button_Read_Reg6";
            this.button_Read_Reg6.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg6.TabIndex = 235;
            this.button_Read_Reg6.Text = "读";
            this.button_Read_Reg6.UseVisualStyleBackColor = true;
            this.button_Read_Reg6.Click += new System.EventHandler(this.button_Read_Reg6_Click);
            // 
            // button_Write_Reg14
            // 
            this.button_Write_Reg14.Location = new System.Drawing.Point(413, 250);
            this.button_Write_Reg14.Name = "button_Write_Reg14";
            this.button_Write_Reg14.Size = new System.Drawing.Size(60, 23);
            this.button_Write_Reg14.TabIndex = 258;
            this.button_Write_Reg14.Text = "写";
            this.button_Write_Reg14.UseVisualStyleBackColor = true;
            this.button_Write_Reg14.Click += new System.EventHandler(this.button_Write_Reg14_Click);
            // 
            // button_Read_Reg0
            // 
            this.button_Read_Reg0.Location = new System.Drawing.Point(346, 62);
            this.button_Read_Reg0.Name = "button_Read_Reg0";
            this.button_Read_Reg0.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg0.TabIndex = 232;
            this.button_Read_Reg0.Text = "读";
            this.button_Read_Reg0.UseVisualStyleBackColor = true;
            this.button_Read_Reg0.Click += new System.EventHandler(this.button_Read_Reg0_Click);
            // 
            // button_Read_Reg24
            // 
            this.button_Read_Reg24.Location = new System.Drawing.Point(346, 516);
            this.button_Read_Reg24.Name = "button_Read_Reg24";
            this.button_Read_Reg24.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg24.TabIndex = 244;
            this.button_Read_Reg24.Text = "读";
            this.button_Read_Reg24.UseVisualStyleBackColor = true;
            this.button_Read_Reg24.Click += new System.EventHandler(this.button_Read_Reg24_Click);
            // 
            // textBox_Reg20_U32__
            // 
            this.textBox_Reg20_U32__.Location = new System.Drawing.Point(132, 409);
            this.textBox_Reg20_U32__.Name = "textBox_Reg20_U32__";
            this.textBox_Reg20_U32__.ReadOnly = true;
            this.textBox_Reg20_U32__.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg20_U32__.TabIndex = 213;
            // 
            // button_Read_Reg4
            // 
            this.button_Read_Reg4.Location = new System.Drawing.Point(346, 114);
            this.button_Read_Reg4.Name = "button_Read_Reg4";
            this.button_Read_Reg4.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg4.TabIndex = 234;
            this.button_Read_Reg4.Text = "读";
            this.button_Read_Reg4.UseVisualStyleBackColor = true;
            this.button_Read_Reg4.Click += new System.EventHandler(this.button_Read_Reg4_Click);
            // 
            // button_Read_Reg26
            // 
            this.button_Read_Reg26.Location = new System.Drawing.Point(346, 544);
            this.button_Read_Reg26.Name = "button_Read_Reg26";
            this.button_Read_Reg26.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg26.TabIndex = 245;
            this.button_Read_Reg26.Text = "读";
            this.button_Read_Reg26.UseVisualStyleBackColor = true;
            this.button_Read_Reg26.Click += new System.EventHandler(this.button_Read_Reg26_Click);
            // 
            // button_Read_Reg2
            // 
            this.button_Read_Reg2.Location = new System.Drawing.Point(346, 88);
            this.button_Read_Reg2.Name = "button_Read_Reg2";
            this.button_Read_Reg2.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg2.TabIndex = 233;
            this.button_Read_Reg2.Text = "读";
            this.button_Read_Reg2.UseVisualStyleBackColor = true;
            this.button_Read_Reg2.Click += new System.EventHandler(this.button_Read_Reg2_Click);
            // 
            // textBox_Reg22_R0___
            // 
            this.textBox_Reg22_R0___.Location = new System.Drawing.Point(132, 435);
            this.textBox_Reg22_R0___.Name = "textBox_Reg22_R0___";
            this.textBox_Reg22_R0___.ReadOnly = true;
            this.textBox_Reg22_R0___.Size = new System.Drawing.Size(102, 21);
            this.textBox_Reg22_R0___.TabIndex = 215;
            // 
            // textBox_Reg3237_U32
            // 
            this.textBox_Reg3237_U32.Location = new System.Drawing.Point(132, 625);
            this.textBox_Reg3237_U32.Name = "textBox_Reg3237_U32";
            this.textBox_Reg3237_U32.ReadOnly = true;
            this.textBox_Reg3237_U32.Size = new System.Drawing.Size(206, 21);
            this.textBox_Reg3237_U32.TabIndex = 225;
            // 
            // textBox_Reg24_U32__
            // 
            this.textBox_Reg24_U32__.Location = new System.Drawing.Point(132, 517);
            this.textBox_Reg24_U32__.Name = "textBox_Reg24_U32__";
            this.textBox_Reg24_U32__.ReadOnly = true;
            this.textBox_Reg24_U32__.Size = new System.Drawing.Size(209, 21);
            this.textBox_Reg24_U32__.TabIndex = 217;
            // 
            // button_Read_Reg32_37
            // 
            this.button_Read_Reg32_37.Location = new System.Drawing.Point(346, 624);
            this.button_Read_Reg32_37.Name = "button_Read_Reg32_37";
            this.button_Read_Reg32_37.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg32_37.TabIndex = 250;
            this.button_Read_Reg32_37.Text = "读";
            this.button_Read_Reg32_37.UseVisualStyleBackColor = true;
            this.button_Read_Reg32_37.Click += new System.EventHandler(this.button_Read_Reg32_37_Click);
            // 
            // button_Read_Reg28
            // 
            this.button_Read_Reg28.Location = new System.Drawing.Point(346, 570);
            this.button_Read_Reg28.Name = "button_Read_Reg28";
            this.button_Read_Reg28.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg28.TabIndex = 247;
            this.button_Read_Reg28.Text = "读";
            this.button_Read_Reg28.UseVisualStyleBackColor = true;
            this.button_Read_Reg28.Click += new System.EventHandler(this.button_Read_Reg28_Click);
            // 
            // textBox_Reg30_U16__
            // 
            this.textBox_Reg30_U16__.Location = new System.Drawing.Point(132, 598);
            this.textBox_Reg30_U16__.Name = "textBox_Reg30_U16__";
            this.textBox_Reg30_U16__.ReadOnly = true;
            this.textBox_Reg30_U16__.Size = new System.Drawing.Size(101, 21);
            this.textBox_Reg30_U16__.TabIndex = 223;
            // 
            // textBox_Reg26_U32__
            // 
            this.textBox_Reg26_U32__.Location = new System.Drawing.Point(132, 544);
            this.textBox_Reg26_U32__.Name = "textBox_Reg26_U32__";
            this.textBox_Reg26_U32__.ReadOnly = true;
            this.textBox_Reg26_U32__.Size = new System.Drawing.Size(206, 21);
            this.textBox_Reg26_U32__.TabIndex = 219;
            // 
            // textBox_Reg28_U32__
            // 
            this.textBox_Reg28_U32__.Location = new System.Drawing.Point(132, 572);
            this.textBox_Reg28_U32__.Name = "textBox_Reg28_U32__";
            this.textBox_Reg28_U32__.ReadOnly = true;
            this.textBox_Reg28_U32__.Size = new System.Drawing.Size(206, 21);
            this.textBox_Reg28_U32__.TabIndex = 221;
            // 
            // button_Read_Reg30
            // 
            this.button_Read_Reg30.Location = new System.Drawing.Point(346, 597);
            this.button_Read_Reg30.Name = "button_Read_Reg30";
            this.button_Read_Reg30.Size = new System.Drawing.Size(60, 23);
            this.button_Read_Reg30.TabIndex = 248;
            this.button_Read_Reg30.Text = "读";
            this.button_Read_Reg30.UseVisualStyleBackColor = true;
            this.button_Read_Reg30.Click += new System.EventHandler(this.button_Read_Reg30_Click);
            // 
            // label_bz3
            // 
            this.label_bz3.AutoSize = true;
            this.label_bz3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bz3.ForeColor = System.Drawing.Color.Red;
            this.label_bz3.Location = new System.Drawing.Point(3, 18);
            this.label_bz3.Name = "label_bz3";
            this.label_bz3.Size = new System.Drawing.Size(66, 21);
            this.label_bz3.TabIndex = 60;
            this.label_bz3.Text = "第3步";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label_BatchRead);
            this.panel2.Controls.Add(this.label_RegAddr);
            this.panel2.Controls.Add(this.button_Auto_Read_Reg);
            this.panel2.Controls.Add(this.label_RegNum);
            this.panel2.Controls.Add(this.progressBar_AutoRead);
            this.panel2.Controls.Add(this.button_Red_Reg);
            this.panel2.Controls.Add(this.textBox_RegNum_____);
            this.panel2.Controls.Add(this.textBox_RegStartAdd);
            this.panel2.Controls.Add(this.label_bz3);
            this.panel2.Location = new System.Drawing.Point(4, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(482, 55);
            this.panel2.TabIndex = 290;
            // 
            // label_BatchRead
            // 
            this.label_BatchRead.AutoSize = true;
            this.label_BatchRead.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_BatchRead.Location = new System.Drawing.Point(66, 28);
            this.label_BatchRead.Name = "label_BatchRead";
            this.label_BatchRead.Size = new System.Drawing.Size(56, 16);
            this.label_BatchRead.TabIndex = 233;
            this.label_BatchRead.Text = "批量读";
            // 
            // label_RegAddr
            // 
            this.label_RegAddr.AutoSize = true;
            this.label_RegAddr.Location = new System.Drawing.Point(123, 7);
            this.label_RegAddr.Name = "label_RegAddr";
            this.label_RegAddr.Size = new System.Drawing.Size(65, 12);
            this.label_RegAddr.TabIndex = 230;
            this.label_RegAddr.Text = "寄存器地址";
            // 
            // label_RegNum
            // 
            this.label_RegNum.AutoSize = true;
            this.label_RegNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RegNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RegNum.Location = new System.Drawing.Point(210, 7);
            this.label_RegNum.Name = "label_RegNum";
            this.label_RegNum.Size = new System.Drawing.Size(70, 12);
            this.label_RegNum.TabIndex = 231;
            this.label_RegNum.Text = "寄存器数量";
            // 
            // progressBar_AutoRead
            // 
            this.progressBar_AutoRead.Location = new System.Drawing.Point(370, 3);
            this.progressBar_AutoRead.Name = "progressBar_AutoRead";
            this.progressBar_AutoRead.Size = new System.Drawing.Size(97, 10);
            this.progressBar_AutoRead.TabIndex = 181;
            // 
            // button_Red_Reg
            // 
            this.button_Red_Reg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Red_Reg.Location = new System.Drawing.Point(286, 17);
            this.button_Red_Reg.Name = "button_Red_Reg";
            this.button_Red_Reg.Size = new System.Drawing.Size(80, 30);
            this.button_Red_Reg.TabIndex = 227;
            this.button_Red_Reg.Text = "手动读";
            this.button_Red_Reg.UseVisualStyleBackColor = true;
            this.button_Red_Reg.Click += new System.EventHandler(this.button_Red_Reg_Click);
            // 
            // textBox_RegNum_____
            // 
            this.textBox_RegNum_____.Location = new System.Drawing.Point(222, 26);
            this.textBox_RegNum_____.Name = "textBox_RegNum_____";
            this.textBox_RegNum_____.Size = new System.Drawing.Size(40, 21);
            this.textBox_RegNum_____.TabIndex = 229;
            this.textBox_RegNum_____.Text = "42";
            // 
            // textBox_RegStartAdd
            // 
            this.textBox_RegStartAdd.Location = new System.Drawing.Point(147, 26);
            this.textBox_RegStartAdd.Name = "textBox_RegStartAdd";
            this.textBox_RegStartAdd.Size = new System.Drawing.Size(40, 21);
            this.textBox_RegStartAdd.TabIndex = 228;
            this.textBox_RegStartAdd.Text = "0";
            // 
            // label_RegNumInfo
            // 
            this.label_RegNumInfo.AutoSize = true;
            this.label_RegNumInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RegNumInfo.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RegNumInfo.Location = new System.Drawing.Point(489, 304);
            this.label_RegNumInfo.Name = "label_RegNumInfo";
            this.label_RegNumInfo.Size = new System.Drawing.Size(189, 20);
            this.label_RegNumInfo.TabIndex = 299;
            this.label_RegNumInfo.Text = "'寄存器数量'说明:";
            // 
            // label_RegNumList
            // 
            this.label_RegNumList.AutoSize = true;
            this.label_RegNumList.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RegNumList.Location = new System.Drawing.Point(498, 331);
            this.label_RegNumList.Name = "label_RegNumList";
            this.label_RegNumList.Size = new System.Drawing.Size(349, 133);
            this.label_RegNumList.TabIndex = 297;
            this.label_RegNumList.Text = "  因为会新增功能，传感器寄存器地址\r\n会依次增加，地址和功能只增不删减。\r\n  软件版本<2024030100 数值为38\r\n  软件版本<2024040100 数值为42\r\n  软件版本<2024070100 数值为44\r\n  软件版本<2025072800 数值为52\r\n  软件版本>2025072800 数值为54";
            // 
            // panel_S2ChannelSwitch
            // 
            this.panel_S2ChannelSwitch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_S2ChannelSwitch.Controls.Add(this.label_S2_ChannelSelect);
            this.panel_S2ChannelSwitch.Controls.Add(this.radioButton_DevNo2);
            this.panel_S2ChannelSwitch.Controls.Add(this.radioButton_DevNo1);
            this.panel_S2ChannelSwitch.Location = new System.Drawing.Point(117, 60);
            this.panel_S2ChannelSwitch.Name = "panel_S2ChannelSwitch";
            this.panel_S2ChannelSwitch.Size = new System.Drawing.Size(353, 22);
            this.panel_S2ChannelSwitch.TabIndex = 69;
            // 
            // label_S2_ChannelSelect
            // 
            this.label_S2_ChannelSelect.AutoSize = true;
            this.label_S2_ChannelSelect.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label_S2_ChannelSelect.Location = new System.Drawing.Point(1, 1);
            this.label_S2_ChannelSelect.Name = "label_S2_ChannelSelect";
            this.label_S2_ChannelSelect.Size = new System.Drawing.Size(103, 16);
            this.label_S2_ChannelSelect.TabIndex = 2;
            this.label_S2_ChannelSelect.Text = "S2通道选择:";
            // 
            // radioButton_DevNo2
            // 
            this.radioButton_DevNo2.AutoSize = true;
            this.radioButton_DevNo2.Location = new System.Drawing.Point(215, 2);
            this.radioButton_DevNo2.Name = "radioButton_DevNo2";
            this.radioButton_DevNo2.Size = new System.Drawing.Size(131, 16);
            this.radioButton_DevNo2.TabIndex = 1;
            this.radioButton_DevNo2.TabStop = true;
            this.radioButton_DevNo2.Text = "操作第二通道(+128)";
            this.radioButton_DevNo2.UseVisualStyleBackColor = true;
            // 
            // radioButton_DevNo1
            // 
            this.radioButton_DevNo1.AutoSize = true;
            this.radioButton_DevNo1.Checked = true;
            this.radioButton_DevNo1.Location = new System.Drawing.Point(116, 2);
            this.radioButton_DevNo1.Name = "radioButton_DevNo1";
            this.radioButton_DevNo1.Size = new System.Drawing.Size(95, 16);
            this.radioButton_DevNo1.TabIndex = 0;
            this.radioButton_DevNo1.TabStop = true;
            this.radioButton_DevNo1.Text = "操作第一通道";
            this.radioButton_DevNo1.UseVisualStyleBackColor = true;
            this.radioButton_DevNo1.CheckedChanged += new System.EventHandler(this.radioButton_DevNo1_CheckedChanged);
            // 
            // label_OperateInfo
            // 
            this.label_OperateInfo.AutoSize = true;
            this.label_OperateInfo.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_OperateInfo.Location = new System.Drawing.Point(498, 54);
            this.label_OperateInfo.Name = "label_OperateInfo";
            this.label_OperateInfo.Size = new System.Drawing.Size(220, 100);
            this.label_OperateInfo.TabIndex = 288;
            this.label_OperateInfo.Text = "第1步.打开串口\r\n\r\n第2步.读取传感器地址\r\n\r\n第3步.自动批量读";
            // 
            // label_Info3
            // 
            this.label_Info3.AutoSize = true;
            this.label_Info3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Info3.Location = new System.Drawing.Point(503, 548);
            this.label_Info3.Name = "label_Info3";
            this.label_Info3.Size = new System.Drawing.Size(140, 19);
            this.label_Info3.TabIndex = 163;
            this.label_Info3.Text = "串口数据+解析";
            // 
            // timer_Rs485SerialPortSendData
            // 
            this.timer_Rs485SerialPortSendData.Enabled = true;
            this.timer_Rs485SerialPortSendData.Interval = iSerialTimeTick;
            this.timer_Rs485SerialPortSendData.Tick += new System.EventHandler(this.timer_Rs485SerialPortSendData_Tick);
            // 
            // label_bz1
            // 
            this.label_bz1.AutoSize = true;
            this.label_bz1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bz1.ForeColor = System.Drawing.Color.Red;
            this.label_bz1.Location = new System.Drawing.Point(0, 6);
            this.label_bz1.Name = "label_bz1";
            this.label_bz1.Size = new System.Drawing.Size(66, 21);
            this.label_bz1.TabIndex = 71;
            this.label_bz1.Text = "第1步";
            // 
            // panel_DevSerialPort
            // 
            this.panel_DevSerialPort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_DevSerialPort.Controls.Add(this.label_ReadAddr);
            this.panel_DevSerialPort.Controls.Add(this.label_ComSeralPort);
            this.panel_DevSerialPort.Controls.Add(this.label_bz2);
            this.panel_DevSerialPort.Controls.Add(this.comboBox_serialPortNum_DevRS485);
            this.panel_DevSerialPort.Controls.Add(this.button_Connect_DevRS485);
            this.panel_DevSerialPort.Controls.Add(this.panel_S2ChannelSwitch);
            this.panel_DevSerialPort.Controls.Add(this.button_Scanf_DevRS485);
            this.panel_DevSerialPort.Controls.Add(this.button_ReadDevAddr);
            this.panel_DevSerialPort.Controls.Add(this.textBox_ReadDevAddr);
            this.panel_DevSerialPort.Controls.Add(this.label_bz1);
            this.panel_DevSerialPort.Location = new System.Drawing.Point(5, 10);
            this.panel_DevSerialPort.Name = "panel_DevSerialPort";
            this.panel_DevSerialPort.Size = new System.Drawing.Size(481, 86);
            this.panel_DevSerialPort.TabIndex = 72;
            // 
            // label_ReadAddr
            // 
            this.label_ReadAddr.AutoSize = true;
            this.label_ReadAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ReadAddr.Location = new System.Drawing.Point(67, 38);
            this.label_ReadAddr.Name = "label_ReadAddr";
            this.label_ReadAddr.Size = new System.Drawing.Size(63, 14);
            this.label_ReadAddr.TabIndex = 59;
            this.label_ReadAddr.Text = "设备地址";
            // 
            // label_ComSeralPort
            // 
            this.label_ComSeralPort.AutoSize = true;
            this.label_ComSeralPort.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ComSeralPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ComSeralPort.Location = new System.Drawing.Point(65, 9);
            this.label_ComSeralPort.Name = "label_ComSeralPort";
            this.label_ComSeralPort.Size = new System.Drawing.Size(63, 14);
            this.label_ComSeralPort.TabIndex = 58;
            this.label_ComSeralPort.Text = "设备串口";
            // 
            // label_OnlineLoad
            // 
            this.label_OnlineLoad.AutoSize = true;
            this.label_OnlineLoad.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_OnlineLoad.Location = new System.Drawing.Point(863, 71);
            this.label_OnlineLoad.Name = "label_OnlineLoad";
            this.label_OnlineLoad.Size = new System.Drawing.Size(719, 285);
            this.label_OnlineLoad.TabIndex = 290;
            this.label_OnlineLoad.Text = resources.GetString("label_OnlineLoad.Text");
            // 
            // label_Opearte
            // 
            this.label_Opearte.AutoSize = true;
            this.label_Opearte.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Opearte.ForeColor = System.Drawing.Color.Red;
            this.label_Opearte.Location = new System.Drawing.Point(496, 10);
            this.label_Opearte.Name = "label_Opearte";
            this.label_Opearte.Size = new System.Drawing.Size(147, 33);
            this.label_Opearte.TabIndex = 294;
            this.label_Opearte.Text = "操作步骤";
            // 
            // label_OnlineModeInfo
            // 
            this.label_OnlineModeInfo.AutoSize = true;
            this.label_OnlineModeInfo.Font = new System.Drawing.Font("楷体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_OnlineModeInfo.ForeColor = System.Drawing.Color.ForestGreen;
            this.label_OnlineModeInfo.Location = new System.Drawing.Point(847, 40);
            this.label_OnlineModeInfo.Name = "label_OnlineModeInfo";
            this.label_OnlineModeInfo.Size = new System.Drawing.Size(210, 24);
            this.label_OnlineModeInfo.TabIndex = 295;
            this.label_OnlineModeInfo.Text = "在线模式参数说明";
            // 
            // label_caution
            // 
            this.label_caution.AutoSize = true;
            this.label_caution.BackColor = System.Drawing.SystemColors.Info;
            this.label_caution.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_caution.Location = new System.Drawing.Point(847, 706);
            this.label_caution.Name = "label_caution";
            this.label_caution.Size = new System.Drawing.Size(739, 152);
            this.label_caution.TabIndex = 302;
            this.label_caution.Text = "使用注意：\r\n  1.状态位\r\n      Bit0数据有效：此位为1表示读到的溶氧值才可使用，为0时数据不可用\r\n\r\n  2.若溶氧比/溶氧值原始值为65535时\r\n      表示测量故障，请立刻检查标志位情况/售后\r\n  \r\n  3.当在线模式计算次数>=120 次时 进入土塘状态，溶氧比和溶氧值最低值为 0.1";
            // 
            // label_Sale
            // 
            this.label_Sale.AutoSize = true;
            this.label_Sale.Font = new System.Drawing.Font("楷体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Sale.ForeColor = System.Drawing.Color.ForestGreen;
            this.label_Sale.Location = new System.Drawing.Point(847, 904);
            this.label_Sale.Name = "label_Sale";
            this.label_Sale.Size = new System.Drawing.Size(110, 24);
            this.label_Sale.TabIndex = 303;
            this.label_Sale.Text = "售后说明";
            // 
            // label_SaleInfo
            // 
            this.label_SaleInfo.AutoSize = true;
            this.label_SaleInfo.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_SaleInfo.Location = new System.Drawing.Point(863, 937);
            this.label_SaleInfo.Name = "label_SaleInfo";
            this.label_SaleInfo.Size = new System.Drawing.Size(683, 133);
            this.label_SaleInfo.TabIndex = 304;
            this.label_SaleInfo.Text = "售后前务必清空校准值!!!\r\n\r\n*清空校准值后，根据网站上文档《[售后指导]传感器准确性检验方法》,\r\n再测量溶氧/PH误差值，根据误差值判断是否进行售后\r\n\r\n*实际使用中，发现不少用户没有按照校准流程操作，\r\n导致校准后的测量值异常，出现0%和250%对应0mgL和20+mgL";
            this.label_SaleInfo.Click += new System.EventHandler(this.label66_Click);
            // 
            // label_handleModeLoad
            // 
            this.label_handleModeLoad.AutoSize = true;
            this.label_handleModeLoad.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_handleModeLoad.Location = new System.Drawing.Point(863, 435);
            this.label_handleModeLoad.Name = "label_handleModeLoad";
            this.label_handleModeLoad.Size = new System.Drawing.Size(709, 228);
            this.label_handleModeLoad.TabIndex = 306;
            this.label_handleModeLoad.Text = resources.GetString("label_handleModeLoad.Text");
            this.label_handleModeLoad.Click += new System.EventHandler(this.label1_Click);
            // 
            // label_handleModeInfo
            // 
            this.label_handleModeInfo.AutoSize = true;
            this.label_handleModeInfo.Font = new System.Drawing.Font("楷体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_handleModeInfo.ForeColor = System.Drawing.Color.ForestGreen;
            this.label_handleModeInfo.Location = new System.Drawing.Point(847, 404);
            this.label_handleModeInfo.Name = "label_handleModeInfo";
            this.label_handleModeInfo.Size = new System.Drawing.Size(210, 24);
            this.label_handleModeInfo.TabIndex = 305;
            this.label_handleModeInfo.Text = "手持模式参数说明";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.Location = new System.Drawing.Point(1294, 1114);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(308, 61);
            this.richTextBox1.TabIndex = 309;
            this.richTextBox1.Text = "点击访问<溶解氧传感器开发者中心>\nhttp://203.0.113.10/Do_Sensor/\n技术支持：10000000000(微信同号)";
            this.richTextBox1.Visible = false;
            this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox1_LinkClicked);
            // 
            // label_Info_pwron
            // 
            this.label_Info_pwron.AutoSize = true;
            this.label_Info_pwron.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Info_pwron.Location = new System.Drawing.Point(498, 182);
            this.label_Info_pwron.Name = "label_Info_pwron";
            this.label_Info_pwron.Size = new System.Drawing.Size(339, 57);
            this.label_Info_pwron.TabIndex = 310;
            this.label_Info_pwron.Text = "提示:‘上电自动测量’\r\n出厂默认x= 5, n=120,周期为10分钟\r\n根据需求调整，建议n=120数据更稳定";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label_Localization);
            this.panel1.Controls.Add(this.radioButton_Localization_En);
            this.panel1.Controls.Add(this.radioButton_Localization_Zh);
            this.panel1.Location = new System.Drawing.Point(1466, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 57);
            this.panel1.TabIndex = 311;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Language";
            // 
            // label_Localization
            // 
            this.label_Localization.AutoSize = true;
            this.label_Localization.Location = new System.Drawing.Point(5, 8);
            this.label_Localization.Name = "label_Localization";
            this.label_Localization.Size = new System.Drawing.Size(53, 12);
            this.label_Localization.TabIndex = 2;
            this.label_Localization.Text = "界面语言";
            // 
            // radioButton_Localization_En
            // 
            this.radioButton_Localization_En.AutoSize = true;
            this.radioButton_Localization_En.Location = new System.Drawing.Point(64, 27);
            this.radioButton_Localization_En.Name = "radioButton_Localization_En";
            this.radioButton_Localization_En.Size = new System.Drawing.Size(65, 16);
            this.radioButton_Localization_En.TabIndex = 1;
            this.radioButton_Localization_En.Text = "English";
            this.radioButton_Localization_En.UseVisualStyleBackColor = true;
            // 
            // radioButton_Localization_Zh
            // 
            this.radioButton_Localization_Zh.AutoSize = true;
            this.radioButton_Localization_Zh.Checked = true;
            this.radioButton_Localization_Zh.Location = new System.Drawing.Point(64, 5);
            this.radioButton_Localization_Zh.Name = "radioButton_Localization_Zh";
            this.radioButton_Localization_Zh.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Localization_Zh.TabIndex = 0;
            this.radioButton_Localization_Zh.TabStop = true;
            this.radioButton_Localization_Zh.Text = "中文";
            this.radioButton_Localization_Zh.UseVisualStyleBackColor = true;
            this.radioButton_Localization_Zh.CheckedChanged += new System.EventHandler(this.radioButton_Localization_Zh_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1614, 1176);
            this.Controls.Add(this.panel_Reg);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_Info_pwron);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label_handleModeLoad);
            this.Controls.Add(this.label_handleModeInfo);
            this.Controls.Add(this.label_SaleInfo);
            this.Controls.Add(this.label_Sale);
            this.Controls.Add(this.label_RegNumInfo);
            this.Controls.Add(this.label_caution);
            this.Controls.Add(this.label_RegNumList);
            this.Controls.Add(this.label_OnlineModeInfo);
            this.Controls.Add(this.label_Opearte);
            this.Controls.Add(this.label_OnlineLoad);
            this.Controls.Add(this.label_OperateInfo);
            this.Controls.Add(this.panel_DevSerialPort);
            this.Controls.Add(this.label_Info3);
            this.Controls.Add(this.textBox_Log);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "光学溶氧传感器测试工具V5.4-20260120";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.panel_Reg.ResumeLayout(false);
            this.panel_Reg.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_S2ChannelSwitch.ResumeLayout(false);
            this.panel_S2ChannelSwitch.PerformLayout();
            this.panel_DevSerialPort.ResumeLayout(false);
            this.panel_DevSerialPort.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
