/*
 * Switches the form's visible text between Chinese and English when the Chinese radio button
 * changes state, and releases the serial port and components when the form closes or is disposed.
 * The language handler stores the choice in bLanguageZh and rewrites the fixed captions in one of
 * two branches. It then uses that flag to pick one string from each remaining pair, including the
 * INFO_ hint strings that belong to the register text boxes. Closing the form discards unread
 * serial input and closes the port if it is open. Dispose frees the designer's component container
 * before the base class does its own cleanup.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs both when the Chinese option becomes checked and when it becomes unchecked, for
        /// example because another option in the same group was picked. That is why the else branch
        /// sets English rather than doing nothing. The form has to be in a known language, so the
        /// handler is expected to fire at least once before the register captions are read.
        /// </summary>
        private void radioButton_Localization_Zh_CheckedChanged(object sender, EventArgs e)
        {
            // Checked decides the language. Every later ternary reads bLanguageZh instead of the
            // radio button, so the flag has to be assigned first in both branches.
            if (radioButton_Localization_Zh.Checked == true)
            {
                // Set before any other assignment, because the ternaries from the text box hints
                // onward depend on it.
                this.bLanguageZh = true;
                label_bz1.Text = "第1步";
                label_bz2.Text = "第2步";
                label_bz3.Text = "第3步";
                label_ComSeralPort.Text = "设备串口";
                label_ReadAddr.Text = "设备地址";
                button_Scanf_DevRS485.Text = "扫描";
                button_Connect_DevRS485.Text = "连接";
                button_ReadDevAddr.Text = "读设备地址";
                // In Chinese this hint also suggests reading the address first. The English text
                // keeps only the double-click instruction.
                textBox_ReadDevAddr.Text = "建议读地址，双击此处可指定传感器地址";
                label_S2_ChannelSelect.Text = "S2通道选择:";
                radioButton_DevNo1.Text = "操作第一通道";
                radioButton_DevNo2.Text = "操作第二通道";
                label_BatchRead.Text = "批量读";
                label_RegAddr.Text = "寄存器地址";
                label_RegNum.Text = "寄存器数量";
                button_Red_Reg.Text = "手动读";
                button_Auto_Read_Reg.Text = "自动读";
                // The "\r\n" line breaks make this label wrap onto two lines in Chinese and three
                // in English.
                label_Regexplain.Text = "寄存器\r\n内容分布";

                // Each register caption ends with its register address, spaced two apart: online
                // mode at 0, handheld mode at 2, and so on. SN at 32 is followed by PH at 38, so
                // SN spans registers 32 to 37, which matches the Reg32_37 read button.
                label_Online______.Text = "      在线模式  0";
                label_HandheldMode.Text = "      手持模式  2";
                label_altitude____.Text = "      海拔高度  4";
                label_PSU_________.Text = "          盐度  6";
                label_Motor_______.Text = "      电机工作  8";
                label_DevAddr_____.Text = "     设备地址  10";
                label_PwronParam__.Text = "  上电自动测量 12";
                label_DoCalibratio.Text = "  溶氧校准操作 14";
                label_Temp________.Text = "          温度 16";
                label_DoPercent___.Text = "        溶氧比 18";
                label_DoMgL_______.Text = "        溶氧值 20";
                label_status______.Text = "        状态位 22";
                label_Fw__________.Text = "      软件版本 24";
                label_HW__________.Text = "      硬件版本 26";
                label_MadeVer_____.Text = "      标定日期 28";
                label_WorkTime____.Text = "  设备工作时长 30";
                label_SN__________.Text = "            SN 32";
                // PH starts at 38 and the next caption is at 40, so it covers two registers,
                // matching the Reg38_39 button further down.
                label_PH__________.Text = "            PH 38";
                label_PhCali______.Text = "        PH校准 40";
                label_Reset_______.Text = "  恢复出厂设置 42";
                label_FishpondMode.Text = "      鱼塘模式 44";
                label_ID__________.Text = "    产品序列号 46";
                label_StartWorkTim.Text = "  起始工作时间 48";
                label_PHCorrection.Text = "        PH修正 50";
                // Parameter type at 52 is the highest address captioned here.
                label_ParamType___.Text = "      参数类型 52";

            }
            else
            {
                // English branch, taken whenever the Chinese option is unchecked.
                this.bLanguageZh = false;
                label_bz1.Text = "Step1";
                label_bz2.Text = "Step2";
                label_bz3.Text = "Step3";
                label_ComSeralPort.Text = "SerialPort";
                label_ReadAddr.Text = "DevAddr";
                button_Scanf_DevRS485.Text = "scan";
                button_Connect_DevRS485.Text = "connect";
                button_ReadDevAddr.Text = "ReadAddr";
                textBox_ReadDevAddr.Text = "Double-click here to specify the address";
                label_S2_ChannelSelect.Text = "S2 Channel:";
                radioButton_DevNo1.Text = "first channel";
                radioButton_DevNo2.Text = "second channel";
                label_BatchRead.Text = "BatchRead";
                label_RegAddr.Text = "RegisterAddr";
                label_RegNum.Text = "RegisterNum";
                button_Red_Reg.Text = "ManualRead";
                button_Auto_Read_Reg.Text = "AutoRead";
                label_Regexplain.Text = "Register\r\nContent\r\nAlign";

                // The English captions are padded to one width so the address numbers line up on
                // the right. "    OnlineMode  0" is 4 spaces, 10 letters, 2 spaces and 1 digit, 17
                // characters in all. "ProductionDate 28" is 14 letters, 1 space and 2 digits, also
                // 17.
                label_Online______.Text = "    OnlineMode  0";
                label_HandheldMode.Text = "  HandheldMode  2";
                label_altitude____.Text = "      Altitude  4";
                label_PSU_________.Text = "      Salinity  6";
                label_Motor_______.Text = "    MotorClean  8";
                label_DevAddr_____.Text = "    DevAddress 10";
                label_PwronParam__.Text = "   AutoMeasure 12";
                label_DoCalibratio.Text = "   OxygenCalib 14";
                label_Temp________.Text = "   Temperature 16";
                label_DoPercent___.Text = "     DoPercent 18";
                label_DoMgL_______.Text = "       DoVlaue 20";
                label_status______.Text = "     StatusBit 22";
                label_Fw__________.Text = "   FirmwareRev 24";
                label_HW__________.Text = "   HardwareRev 26";
                label_MadeVer_____.Text = "ProductionDate 28";
                label_WorkTime____.Text = "  Running hour 30";
                // SN and PH have the same caption in both languages, so these two lines repeat the
                // Chinese branch word for word.
                label_SN__________.Text = "            SN 32";
                label_PH__________.Text = "            PH 38";
                label_PhCali______.Text = "   PHCalibrati 40";
                label_Reset_______.Text = " Factory Reset 42";
                label_FishpondMode.Text = "   FishpondMod 44";
                label_ID__________.Text = "            ID 46";
                label_StartWorkTim.Text = "    ActiveTime 48";
                label_PHCorrection.Text = "  PHCorrection 50";
                label_ParamType___.Text = "     ParamType 52";
            }

            // This caption is overwritten by the empty string assigned to the same box a few lines
            // below.
            textBox_Reg10_R1___.Text = this.bLanguageZh == true ? "设备类型" : "DevType";
            // The INFO_ strings hold allowed input ranges. Register 0's first value is a
            // measurement interval of 5 to 10 seconds, and its second is an averaging count of 10
            // to 180. The Chinese versions are padded with trailing spaces to a common width.
            INFO_REG0_R00 = this.bLanguageZh == true ? "测量间隔[ 5~ 10]秒" : "MeasurementInterval[5~10]Sec";
            INFO_REG0_R01 = this.bLanguageZh == true ? "平均次数[10~180]  " : "AverTime[10~180]";
            // Register 2 has a measurement duration of 5 to 60 minutes and a lower averaging floor
            // of 1 instead of 10.
            INFO_REG2_R00 = this.bLanguageZh == true ? "测量时长[ 5~ 60]分" : "MeasureDuration[5~60]Minutes";
            INFO_REG2_R01 = this.bLanguageZh == true ? "平均次数[ 1~180]  " : "AverTime[1~180]";
            // Register 10's first value is the device address, limited to 1 through 119. Its
            // second value is the device type.
            INFO_REG10_R0 = this.bLanguageZh == true ? "设备地址[1~119]   " : "DevAddr[1~119]";
            INFO_REG10_R1 = this.bLanguageZh == true ? "设备类型          " : "DevType";

            // All eight register input boxes are emptied first, so each Leave handler called below
            // finds an empty box. The INFO_ strings were assigned just above, so a handler that
            // reads them sees the language just chosen.
            textBox_Reg0_R0____.Text = "";
            textBox_Reg0_R1____.Text = "";
            textBox_Reg2_R0____.Text = "";
            textBox_Reg2_R1____.Text = "";
            textBox_Reg4_U32___.Text = "";
            textBox_Reg6_U32___.Text = "";
            textBox_Reg10_R0___.Text = "";
            textBox_Reg10_R1___.Text = "";
            // The Leave handlers are called directly with null for both sender and event
            // arguments. They run in the same order as the boxes were cleared.
            textBox_Reg0_R0_____Leave(null, null);
            textBox_Reg0_R1_____Leave(null, null);
            textBox_Reg2_R0_____Leave(null, null);
            textBox_Reg2_R1_____Leave(null, null);
            textBox_Reg4_U32____Leave(null, null);
            textBox_Reg6_U32____Leave(null, null);
            textBox_Reg10_R0____Leave(null, null);
            textBox_Reg10_R1____Leave(null, null);

            // The status register is shown as one check box for each of bits 0 to 7, plus one box
            // for bits 8 to 15 together.
            checkBox_Flag_b0.Text = this.bLanguageZh == true ? "Bit0 数据有效" : "Bit0 DataValid";
            checkBox_Flag_b1.Text = this.bLanguageZh == true ? "Bit1 测量异常" : "Bit1 MeasureErr";
            checkBox_Flag_b2.Text = this.bLanguageZh == true ? "Bit2 电机异常" : "Bit2 MotorErr";
            checkBox_Flag_b3.Text = this.bLanguageZh == true ? "Bit3 寿命警告" : "Bit3 LifeAlarm";
            checkBox_Flag_b4.Text = this.bLanguageZh == true ? "Bit4 时钟异常" : "Bit4 ClockFault";
            checkBox_Flag_b5.Text = this.bLanguageZh == true ? "Bit5 参数异常" : "Bit5 ParamErr";
            checkBox_Flag_b6.Text = this.bLanguageZh == true ? "Bit6 测温异常" : "Bit6 TempErr";
            checkBox_Flag_b7.Text = this.bLanguageZh == true ? "Bit7 校准失败" : "Bit7 CalibrateErr";
            checkBox_Flag_bx.Text = this.bLanguageZh == true ? "Bit8-15 其他 " : "Bit8-15 Other";
            // Lists the write codes for dissolved-oxygen calibration, 1 through 5: start zero
            // point, start saturation, exit, clear saturation, clear zero point.
            label_WriteCali.Text = this.bLanguageZh == true ? "写校准操作\r\n1 开始零氧点校准\r\n2 开始饱和氧校准\r\n3 退出当前校准\r\n4 清空饱和氧校准\r\n5 清空零氧点校准" : "WriteCalibrOperate\r\n1 StartZeroOxyCalibr\r\n2 StartSaturOxyCalibr\r\n3 ExitCurrentCalibr\r\n4 ClearSaturOxyCalibr\r\n5 ClearZeroOxyCalibr";
            label_CaliInfo.Text = this.bLanguageZh == true ? "校准操作前请阅读\r\n《传感器准确性检验方法(校准操作)》" : "Please read before operation \r\n《Sensor accuracy testing method》\r\n(Including calibration operations)";
            // pH calibration uses codes 1 through 6, a start code and a clear code for each of the
            // three buffers 4.00, 6.86 and 9.18. Odd codes start a calibration and even codes
            // clear one.
            label_PHCali.Text = this.bLanguageZh == true ? "写校准操作\r\n1开始PH4.00校准\r\n2清空PH4.00校准\r\n3开始PH6.86校准\r\n4清空PH6.86校准\r\n5开始PH9.18校准\r\n6清空PH9.18校准" : "WriteCalibrOperate\r\n1 Start pH4.00 Calibr\r\n2 Clear pH4.00 calibr\r\n3 Start pH6.86 calibr\r\n4 Clear pH6.86 calibr\r\n5 Start pH9.18 calibr\r\n6 Clear pH9.18 calibr";
            // Fishpond mode fixes the parameters at a 10 second interval and 120 samples. By the
            // online-mode rule explained below, that averages over 1200 seconds, or 20 minutes.
            label_FishpondMode_Info1.Text = this.bLanguageZh == true ? "自动固定参数10秒120次，只输出溶氧值mgL" : "Param:10Sec*120, Only output mgL";
            // Values 0 and 1 switch the mode on or off for one time only and are not kept across
            // power loss. Values 2 and 3 switch it on or off permanently and are kept. The English
            // text leaves out the power-loss notes.
            label_FishpondMode_Info2.Text = this.bLanguageZh == true ? "0:单次开启[掉电不存]\r\n1:单次关闭[掉电不存]\r\n2.一直开启[掉电保存]\r\n3.一直关闭[掉电保存]" : "0: Open once\r\n1: Close once\r\n2. Always on\r\n3. Always off";
            // Range hint for one of the register inputs; the same text is used in both languages
            // apart from the word itself.
            label_Range.Text = this.bLanguageZh == true ? "范围0~141" : "Range0~141";
            label_Opearte.Text = this.bLanguageZh == true ? "操作步骤" : "Operating steps";
            label_OperateInfo.Text = this.bLanguageZh == true ? "第1步.打开串口\r\n\r\n第2步.读取传感器地址\r\n\r\n第3步.自动批量读" : "Step 1. Open the serial port\r\n\r\nStep 2. Read the sensor address\r\n\r\nStep 3. Automatically batch read";
            // Every Font built in this method uses GDI character set 134, the GB2312 Chinese set,
            // so Chinese glyphs render in either language. Chinese text usually gets the larger
            // point size, here 15 against 12.
            label_OperateInfo.Font = new Font("楷体", this.bLanguageZh == true ? 15f : 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            // The power-on defaults x=5 and n=120 give a 10 minute period, since 5 seconds times
            // 120 samples is 600 seconds.
            label_Info_pwron.Text = this.bLanguageZh == true ? "提示:‘上电自动测量’\r\n出厂默认x=5, n=120,周期为10分钟\r\n根据需求调整，建议n=120数据更稳定" : "Notice:\r\n<Automatic powerOn measurement>\r\nFactory Default x=5,n=120,\r\nwith a cycle of 10 minutes.\r\nThe larger the n value is, the more \r\nstable the measurement result will be.";
            label_Info_pwron.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label_RegNumInfo.Text = this.bLanguageZh == true ? "'寄存器数量'说明:" : "'Register Num' Explanation:";
            label_RegNumInfo.Font = new Font("楷体", this.bLanguageZh == true ? 15f : 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            // Explains how the register count to request depends on the firmware version. Counts
            // grow from 38 through 42 and 44 to 52 and 54, because registers are only ever added,
            // never removed.
            label_RegNumList.Text = this.bLanguageZh == true ? "  因为会新增功能，传感器寄存器地址\r\n会依次增加，地址和功能只增不删减。\r\n  软件版本<2024030100 数值为38\r\n  软件版本<2024040100 数值为42\r\n  软件版本<2024070100 数值为44\r\n  软件版本<2025072800 数值为52\r\n  软件版本>2025072800 数值为54" :
                                                           "    Because new functions will be added,\r\nthe sensor register addresses will increase\r\nsequentially.The addresses and functions \r\nwill only increase and will not be reduced.\r\n  Software version < 2024030100: Value is 38\r\n  Software version < 2024040100: Value is 42\r\n  Software version < 2024070100: Value is 44\r\n  Software version < 2025072800: Value is 52\r\n  Software version > 2025072800: Value is 54" ;
            // The English list is long, so it drops to 10.25 points, against 14.25 for Chinese.
            label_RegNumList.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 10.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label_OnlineModeInfo.Text = this.bLanguageZh == true ? "在线模式参数说明" : "Online Mode Parameter Description";
            // Online mode samples every x seconds and reports a sliding-window mean of the last n
            // samples. For x=5 and n=120 the window is 600 seconds, or 10 minutes. For x=5 and
            // n=30 it is 150 seconds, or 2.5 minutes.
            label_OnlineLoad.Text = this.bLanguageZh == true ? "适用于长期在线传感器S2/S4/S6/S20,用于长期监测，对稳定性要求高的场景\r\n\r\n1.Reg0测量间隔x(秒)\r\n    每间隔x秒测1次数据\r\n\r\n2.Reg1计算次数n(次)\r\n    将已测量的n次的数据进行滑窗平均，次数越多，数据波动越小\r\n\r\n 例1：x = 5秒，n = 120次\r\n  表示每5秒采集更新1次数据，当前数据是当前10分钟(5秒*120次)内的平均值\r\n\r\n例2：x = 5秒，n = 30次\r\n  表示每5秒采集更新1次数据，当前数据是当前2.5分钟(5秒*30次)内的平均值\r\n\r\n推荐修改'上电自动测量',上电后自动加载该参数运行。" :
                                                        "Suitable for long-term online sensors S2/S4/S6/S20, it is used for long-term \r\nmonitoring in scenarios with high requirements for stability.\r\n\r\n1.Measurement interval of Reg0: x(seconds)\r\n  Measure data once every x seconds. \r\n\r\n2.Reg1 calculates the number of times n(times)\r\n  The measured data of n times is averaged by sliding window.\r\n  The more times, the smaller the data fluctuation.\r\n\r\nExample 1: x = 5 seconds, n = 120 times\r\n  This indicates that data is collected and updated once every 5 seconds.\r\n  The current data represents the average value within the current 10minutes(5sec*120times).\r\n\r\nExample 2: x = 5 seconds, n = 30 times\r\n  This indicates that data is collected and updated once every 5 seconds.\r\n  The current data represents the average value within the current 2.5minutes(5sec*30times).\r\n\r\nIt is recommended to modify 'Automatic measurement upon power-on' to \r\nAutomatically load and run this parameter upon power-on.;\r\n";
            label_OnlineLoad.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label_handleModeInfo.Text = this.bLanguageZh == true ? "手持模式参数说明" : "Handheld Mode Parameters Description";
            // Handheld mode measures once per second, so n samples average over n seconds: n=10
            // gives a 10 second window. Register 0 sets a timeout of 5 to 60 minutes after which
            // measuring stops, but the text says it has no effect on the S5.
            label_handleModeLoad.Text = this.bLanguageZh == true ? "适用于手持机等移动设备，用于实时快速检测，对实时性要求高的场景\r\n此模式下传感器1秒测1个点\r\n\r\n1.Reg0测量工作时长(分钟)\r\n    非S5写入5 - 60分钟，超时后停止测量\r\n    Reg0对S5不生效, S5默认写入60即可\r\n\r\n2.Reg1计算次数n(次)\r\n    将已测量的n次的数据进行滑窗平均，次数越多，数据波动越小\r\n\r\n例1：Reg0 = 60分钟，n = 10次\r\n    表示当前数据是当前10秒(1秒 * 10次)内的平均值，非S5测60分钟后停止测量" :
                                                          "Suitable for handheld devices and other mobile devices, used for real-time and rapid\r\n detection, for scenarios with high requirements for real-time performance.\r\nIn this mode, the sensor measures one point every second.\r\n\r\n1.Measure the working time(in minutes)\r\nFor non-S5 devices, the write operation takes 5 to 60 minutes.\r\nThe measurement stops once the time limit is exceeded.\r\nReg0 has no effect on S5. For S5, the default write time is 60 minutes.\r\n\r\n2.Reg1 calculation times: n(times)\r\nBy averaging the n measured data using a sliding window, the more times you do this,\r\nthe smaller the data fluctuations will be.\r\n\r\nExample 1: Reg0 = 60 minutes, n = 10 times\r\nThis indicates that the current data represents the average value within the current\r\n10 seconds(1 second * 10 times), and the S5 measurement will stop after 60 minutes.";
            label_handleModeLoad.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // A raw oxygen value of 65535, the largest 16-bit value, marks a measurement failure.
            // Oxygen readings should only be used while status bit 0 is set.
            label_caution.Text = this.bLanguageZh == true ? "使用注意：\r\n  1.状态位\r\n      Bit0数据有效：此位为1表示读到的溶氧值才可使用，为0时数据不可用\r\n\r\n  2.若溶氧比/溶氧值原始值为65535时\r\n      表示测量故障，请立刻检查标志位情况/售后\r\n  \r\n  3.当在线模式计算次数>=120 次时 进入土塘状态，溶氧比和溶氧值最低值为 0.1" :
                                                          "Using Tips:\r\n  1.Status Bit\r\n    Bit 0: Data Valid -When this bit is 1, it indicates that the measured dissolved\r\noxygen value can be used; when it is 0, the data is unavailable.\r\n\r\n  2.If the original value of dissolved oxygen percentage/dissolved oxygen Vlaue is 65535,\r\n    it indicates a measurement error.Please check the status of the flag immediately or \r\n    arrange for a replacement through after-sales service.\r\n\r\n  3.When the number of online mode calculations is greater than or equal to 120 times, \r\n    The minimum values of dissolved oxygen ratio and dissolved oxygen content are both 0.1." ;
            label_caution.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label_Sale.Text = this.bLanguageZh == true ? "售后说明" : "After-sales Instructions";
            // Tells the user to clear calibration values before asking for after-sales service. It
            // warns that skipping the calibration steps can produce readings such as 0% or 250%.
            label_SaleInfo.Text = this.bLanguageZh == true ? "售后前务必清空校准值!!!\r\n\r\n*清空校准值后，根据网站上文档《[售后指导]传感器准确性检验方法》,\r\n再测量溶氧/PH误差值，根据误差值判断是否进行售后\r\n\r\n*实际使用中，发现不少用户没有按照校准流程操作，\r\n导致校准后的测量值异常，出现0%和250%对应0mgL和20+mgL" :
                                                       "Make sure to clear the calibration values before the after-sales service!!! \r\n\r\n*After clearing the calibration values, according to the document on the website\r\ntitled <[After-Sales Guidance] Method for Testing Sensor Accuracy>,\r\nmeasure the oxygen / PH error values again.Based on these error values,\r\n determine whether to conduct after - sales service.\r\n\r\n*During actual use, it was found that many users did not follow the calibration\r\nprocedure,resulting in abnormal measurement values after calibration, \r\nwith 0%(0mg/L) and 250%(20+mgL)";
            label_SaleInfo.Font = new Font("楷体", this.bLanguageZh == true ? 14.25f : 11f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label_Info3.Text = this.bLanguageZh == true ? "串口数据+解析" : "Serial port data + parsing";

            // Every per-register read button gets the same short caption. The buttons follow the
            // register addresses, from 0 up to 52.
            button_Read_Reg0.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg2.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg4.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg6.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg8.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg10.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg12.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg14.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg16.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg18.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg20.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg22.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg24.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg26.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg28.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg30.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg32_37.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg38_39.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg40.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg42.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg44.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg46.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg48.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg50.Text = this.bLanguageZh == true ? "读" : "Read";
            button_Read_Reg52.Text = this.bLanguageZh == true ? "读" : "Read";

            // This button stacks four value names under its title using blank lines, so it needs a
            // very small font. The English captions are wider, so they use 7.1 points instead of
            // 7.5.
            button_Read_Temp_O2.Text = this.bLanguageZh == true ? "手动读\r\n\r\n温  度\r\n\r\n溶氧比\r\n\r\n溶氧值\r\n\r\n标志位" : "Manual R\r\n\r\nTempera\r\n\r\nDoPercent\r\n\r\nDoVlaue\r\n\r\nStatusBit";
            button_Read_Temp_O2.Font = new Font("宋体", this.bLanguageZh == true ? 7.5f : 7.1f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

            // Write buttons exist only for registers 0 to 14 and for 40, 42, 44, 48, 50 and 52.
            // The other addresses get only a read button here.
            button_Write_Reg00.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg02.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg04.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg06.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg08.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg10.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg12.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg14.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg40.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg42.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg44.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg48.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg50.Text = this.bLanguageZh == true ? "写" : "Write";
            button_Write_Reg52.Text = this.bLanguageZh == true ? "写" : "Write";

            // Repeats the 65535 failure rule in a compact form next to the readings. English needs
            // more line breaks and a 7 point font to fit the same space.
            label_warning.Text = this.bLanguageZh == true ? "当溶氧原始值为65535\r\n表示测量故障\r\n请检查测量标志位" : "When the measurement\r\nvalue is 65535,it\r\nindicates a measurement\r\nfailure.Please check \r\nthe measurement flag.";
            label_warning.Font = new Font("楷体", this.bLanguageZh == true ? 9f : 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));


        }


        /// <summary>
        /// Runs after the form has closed. The port is touched only if it is open, so closing while
        /// disconnected skips the serial calls.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.serialPort_DevRs485.IsOpen)
            {
                // Throws away any bytes received but not yet read before the port is closed.
                this.serialPort_DevRs485.DiscardInBuffer();
                this.serialPort_DevRs485.Close();
            }
            // Processes any window messages still queued for the form after the port has closed.
            Application.DoEvents();
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, meaning it was
        /// called from Dispose rather than from a finalizer. The container may be null, which skips
        /// that step. base.Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
