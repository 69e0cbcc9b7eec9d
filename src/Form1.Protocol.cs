/*
 * Runs Modbus exchanges with a sensor over an RS-485 serial port and shows the results on the
 * form. Buttons queue SerialSendUnit commands in Rs485SerialSendList. The send timer moves one at
 * a time into SerialCurrentOperateCmd, writes its frame and counts down its timeout.
 * DevRs485SerialRecvDataProcess matches the bytes gathered in DevRs485RecvDataArr against that
 * current command, checks the CRC, decodes register values into text boxes and the log, then marks
 * the command over so the timer can take the next one. Serial port discovery uses WMI, and the
 * last two helpers move control updates onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DOSensorTool.Delegates;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {
        #region[  设备串口协议程序 ]
        /// <summary>
        /// Parses one reply frame for the command the send timer has written. It works from the
        /// front of DevRs485RecvDataArr and returns early, keeping the bytes, until a whole frame
        /// is buffered. After a good frame it removes only that frame's bytes and, when
        /// iDevOperateTimeOutCnt is zero, sets bOverFlag so the timer fetches the next queued
        /// command.
        /// </summary>
        private void DevRs485SerialRecvDataProcess()
        {
            if ((SerialCurrentOperateCmd == null) || (SerialCurrentOperateCmd.bOverFlag))
            {
                // With no command current, or once it is over, the buffered bytes are stray and
                // are dropped. This also clears a partial reply left by a command the timer gave
                // up on.
                u16DevRs485RecvDataLen = 0;
                return;
            }

            // A read reply is address, function, byte count, 2*RegNum data bytes and a two-byte
            // CRC, so RegNum 8 expects 5+16=21 bytes. A write reply is 8 bytes. A 5-byte reply
            // whose function byte holds all bits of MinorAddr_Step is taken as an exception reply
            // of 5 bytes. While fewer bytes are buffered, the method returns and waits for more.
            UInt16 ExpectDataLen = 0;
            
            //确定帧接收长度
            if (SerialCurrentOperateCmd.rw == ClassFrameProcess.RW.eRW_R)
                ExpectDataLen = (UInt16)(5 + (SerialCurrentOperateCmd.RegNum * 2));
            else
                ExpectDataLen = 8;

            //MODBUS错误帧
            if ((5 == u16DevRs485RecvDataLen) && (MinorAddr_Step == (DevRs485RecvDataArr[1] & MinorAddr_Step)))
                ExpectDataLen = 5;

            //长度不够.退出
            if (u16DevRs485RecvDataLen < ExpectDataLen) return;
            
            //打印调试接收似有数据
            string PrintMsg = " ";
            // The hex dump covers everything buffered, which can include bytes after the expected
            // frame.
            for (int Charth = 0; Charth < u16DevRs485RecvDataLen; Charth++)
                PrintMsg = PrintMsg + DevRs485RecvDataArr[Charth].ToString("X2") + " ";
           
            //接收数据完整后进行crc校验
            UInt16 CrcLen = (UInt16)(ExpectDataLen - 2);
            // The CRC covers every byte before the last two and arrives low byte first. A frame
            // ending 0x12 0x34 therefore carries CRC 0x3412.
            byte CrcL = DevRs485RecvDataArr[ExpectDataLen - 2];      //CRCL效验在后
            byte CrcH = DevRs485RecvDataArr[ExpectDataLen-1];
            //组CRC校验数组
            byte[] buffer = new byte[CrcLen];
            for (UInt16 ui = 0; ui < CrcLen; ui++)
                    buffer[ui] = DevRs485RecvDataArr[ui];
            
            ClassFrameProcess FrameProcess = new ClassFrameProcess();
            UInt16 u16RS485RecvDataCRC;
            // Recomputed over the copied prefix and compared with the received value below.
            u16RS485RecvDataCRC = FrameProcess.ModbusCRC_Calc(buffer);      //收到数据CRC计算

            //crc校验错误进行提示.//
            if (u16RS485RecvDataCRC != ((CrcH << 8) | CrcL))
            {
                textBox_Log_Add("Error", 
                    (bLanguageZh ? "设备CRC校验错误 命令" : "Device CRC check error. Command:") + SerialCurrentOperateCmd.RegAdd.ToString());
                // On a mismatch the whole buffer is discarded and bOverFlag stays false. The
                // command then ends only when the send timer's timeout runs out.
                u16DevRs485RecvDataLen = 0;
                return;
            }
                       
        

            //预备存储接收数据............
            PrintMsg = PrintMsg + Environment.NewLine + "【";
            
            // This is the same test as in the length choice above, so a 5-byte exception reply is
            // decoded here and not as register data.
            if ((5 == u16DevRs485RecvDataLen) && (MinorAddr_Step == (DevRs485RecvDataArr[1] & MinorAddr_Step)))
            {//错误信息
                PrintMsg += bLanguageZh ? "MODBUS操作错误:  " : "MODBUS operation mistake" ;
                // The low seven bits select the text. Codes outside 1 to 8 fall to the default.
                switch (DevRs485RecvDataArr[2] & 0x7F)
                {
                    case 1:
                        PrintMsg += bLanguageZh ? "功能码错误    " : "Function code error     "; break;
                    case 2:
                        PrintMsg += bLanguageZh ? "寄存器地址错误" : "Register address error  "; break;
                    case 3:
                        PrintMsg += bLanguageZh ? "参数错误      " : "parameter error         "; break;
                    case 4:
                        PrintMsg += bLanguageZh ? "从机故障      " : "From the machine failure"; break;
                    case 5:
                        PrintMsg += bLanguageZh ? "错误ack       " : "Incorrect response      "; break;
                    case 6:
                        PrintMsg += bLanguageZh ? "从机忙        " : "Busy at the machine     "; break;
                    case 7:
                        PrintMsg += bLanguageZh ? "未知错误      " : "unknown error           "; break;
                    case 8:
                        PrintMsg += bLanguageZh ? "CRC错误       " : "CRC error               "; break;
                    default:
                        PrintMsg += bLanguageZh ? "未知错误字段  " : "Unknown error field     "; break;
                }
            }
            else if (SerialCurrentOperateCmd.rw == ClassFrameProcess.RW.eRW_R)
            {
                // button_ReadDevAdd_Click sends this device-ID read to address 255 for two
                // registers. Only a normal read reply, whose function byte equals eRW_R, is
                // decoded: bytes 3–4 hold the address and bytes 5–6 the sensor type.
                if(SerialCurrentOperateCmd.RegAdd == (ushort)ClassFrameProcess.teSRegAddr.teSRA_rw_DeviceID )
                {
                    if((byte)ClassFrameProcess.RW.eRW_R == DevRs485RecvDataArr[1])
                    {
                        UInt16 iAddr;
                        iAddr = (UInt16)((DevRs485RecvDataArr[3] << 8) + DevRs485RecvDataArr[4]);
                        // iSensorType persists and later picks the units shown for register 12.
                        iSensorType = (DevRs485RecvDataArr[5]<<8) + DevRs485RecvDataArr[6];
                        textBox_Log_Add(GetStringTishi(),
                            (bLanguageZh ? "读地址成功[" : "Address read successfully[") + iAddr.ToString() + 
                            (bLanguageZh ? "] 传感器类型:S" : "] Sensor type:S") + iSensorType.ToString());
                        //传感器地址有效性检测，不能使用组播地址
                        if ((iAddr >=1) && (iAddr <= 119))
                        {
                            //首次获取到设备地址进行显示
                            //经过判断最终通道的地址还需要加上通道数
                            CurrentOperateDevAddr = DevRs485RecvDataArr[4];
                            // Only the low byte of an address in 1–119 is stored. The box shows
                            // the raw address, while CurrentOperateDevAddr gets MinorAddr_Step
                            // added when the main channel is not checked.
                            textBox_ReadDevAddr_Add(CurrentOperateDevAddr.ToString());
                            // Resetting this counter lets the end of this method mark the command
                            // over.
                            iDevOperateTimeOutCnt = 0;
                            if (!CheckedMainChannel)
                                CurrentOperateDevAddr += MinorAddr_Step;                    
                            //有效的地址才使能操作
                            Panel_Reg_set(true);
                        }
                        // The address is logged even when it is outside 1–119. In that case the
                        // register panel is left as it was.
                        PrintMsg += (bLanguageZh ? "读传感器地址=" : "Read sensor address=") + iAddr.ToString();
                    }
                }
                
                // Walks the reply two registers per step. Register n of the reply starts at byte 3
                // + 2n, so Charth*2 is the byte offset. For RegAdd 16 and RegNum 8, Charth takes
                // 0, 2, 4 and 6, and the switch sees 16, 18, 20 and 22.
                for (UInt16 Charth = 0; Charth < SerialCurrentOperateCmd.RegNum; Charth += 2)
                {      //读的时候根据具体寄存器地址展示
                    // Word1 is register RegAdd+Charth and Word2 the register after it, both
                    // big-endian.
                    UInt16 u16Word1 = (UInt16)((DevRs485RecvDataArr[3 + Charth * 2] << 8)
                        + DevRs485RecvDataArr[4 + Charth * 2]);
                    UInt16 u16Word2 = (UInt16)((DevRs485RecvDataArr[5 + Charth * 2] << 8)
                        + DevRs485RecvDataArr[6 + Charth * 2]);
                    UInt32 U32Word1 = (UInt32)((DevRs485RecvDataArr[3 + Charth * 2] << 24)
                        + (DevRs485RecvDataArr[4 + Charth * 2] << 16)
                        + (DevRs485RecvDataArr[5 + Charth * 2] << 8)
                        + DevRs485RecvDataArr[6 + Charth * 2]);
                    UInt32 U32Word2 = (UInt32)((DevRs485RecvDataArr[7 + Charth * 2] << 24)
                        + (DevRs485RecvDataArr[8 + Charth * 2] << 16)
                        + (DevRs485RecvDataArr[9 + Charth * 2] << 8)
                        + DevRs485RecvDataArr[10 + Charth * 2]);
                    UInt32 U32Word3 = (UInt32)((DevRs485RecvDataArr[11 + Charth * 2] << 24)
                        + (DevRs485RecvDataArr[12 + Charth * 2] << 16)
                        + (DevRs485RecvDataArr[13 + Charth * 2] << 8)
                        + DevRs485RecvDataArr[14 + Charth * 2]);
                       
                    // Byte0 to Byte3 are the four bytes of the same register pair, starting with
                    // the high byte of the first register.
                    byte Byte0 = DevRs485RecvDataArr[3 + Charth * 2];
                    byte Byte1 = DevRs485RecvDataArr[4 + Charth * 2];                  
                    byte Byte2 = DevRs485RecvDataArr[5 + Charth * 2];
                    byte Byte3 = DevRs485RecvDataArr[6 + Charth * 2];
                    
                    //纠正寄存器个数不是偶数时，应对应的单元清0
                    bool bOddMark = Charth + 1 == SerialCurrentOperateCmd.RegNum;
                    // Only the last pair of an odd RegNum runs past the data, so only its second
                    // word and bytes 2 and 3 are zeroed.
                    if (bOddMark)
                    {
                        u16Word2 = 0;
                        Byte2 = 0;
                        Byte3 = 0;                        
                    }

                    // Cases match absolute even addresses only. A pair that starts at an odd
                    // address, or one not listed, reaches the default and is logged as out of
                    // range.
                    switch (SerialCurrentOperateCmd.RegAdd + Charth)
                    {
                        // Register 0 is shown in seconds and register 1 as a count.
                        case 0: textBox_Reg0_R0_____Add(u16Word1.ToString() + (bLanguageZh ? "(秒)" : "(sec)"));
                            textBox_Reg0_R1_____Add(u16Word2.ToString()+ (bLanguageZh ? "(次)" : "(time)")); break;
                        case 2: textBox_Reg2_R0_____Add(u16Word1.ToString() + (bLanguageZh ? "(分)" : "(min)"));
                            textBox_Reg2_R1_____Add(u16Word2.ToString() + (bLanguageZh ? "(次)" : "(time)")); break;
                        case 4: textBox_Reg4_U32____Add(u16Word1.ToString()); break;
                        case 6: textBox_Reg6_U32____Add(u16Word1.ToString()); break;
                        case 8: textBox_Reg8_R0_____Add(u16Word1.ToString());
                            textBox_Reg8_R1_____Add(u16Word2.ToString()); break;
                        case 10: textBox_Reg10_R0____Add(u16Word1.ToString());
                            textBox_Reg10_R1____Add(u16Word2.ToString()); break;
                        case 12: 
                            {
                                // Sensor type 5, from the last device-ID read, shows the interval
                                // in minutes; any other type shows seconds. A zero interval or
                                // count adds a suggested power-on setting to the log.
                                if(5 == iSensorType)
                                {   //Sensor5
                                    textBox_Reg12_R0____Add(u16Word1.ToString()+ (bLanguageZh ? "(分)" : "(min)"));
                                    textBox_Reg12_R1____Add(u16Word2.ToString() + (bLanguageZh ? "(次)" : "(time)"));
                                    if ((u16Word1==0) || (u16Word2==0))
                                        PrintMsg = PrintMsg + (bLanguageZh ? "建议设置上电自动测量参数为60分10次" : 
                                            "It is recommended to set the automatic measurement parameters upon power-on to 60 minutes with 10 measurements.")
                                            + Environment.NewLine;
                                }
                                else
                                {
                                    textBox_Reg12_R0____Add(u16Word1.ToString()+ (bLanguageZh ? "(秒)" : "(sec)"));
                                    textBox_Reg12_R1____Add(u16Word2.ToString() + (bLanguageZh ? "(次)" : "(time)"));
                                    if ((u16Word1==0) || (u16Word2==0))
                                        PrintMsg = PrintMsg + (bLanguageZh ? "建议设置上电自动测量参数为10秒120次" : 
                                            "It is recommended to set the automatic measurement parameters upon power-on to 10 seconds and 120 times.")
                                            + Environment.NewLine;
                                }
                            }                           
                            break;
                        // Registers 14–15 carry four status bytes: a calibration-running flag,
                        // zero-oxygen point valid, saturation point valid, and a countdown in
                        // minutes.
                        case 14: textBox_Reg14_Byte0_Add(Byte0.ToString());
                            textBox_Reg14_Byte0_cn_Add(Byte0 == 0 ? (bLanguageZh ? "校准已结束" : "finish") : (bLanguageZh ? "校准进行中" : "underway"));
                            textBox_Reg14_Byte1_Add(Byte1.ToString());
                            textBox_Reg14_Byte1_cn_Add(Byte1 == 0 ? (bLanguageZh ? "零氧点无  效" : "P0 invalid") : (bLanguageZh ? "零氧点有  效" : "P0 valid"));
                            textBox_Reg14_Byte2_Add(Byte2.ToString());
                            textBox_Reg14_Byte2_cn_Add(Byte2 == 0 ? (bLanguageZh ? "饱和氧无  效" : "P100 invalid") : (bLanguageZh ? "饱和氧有  效" : "P100 valid"));
                            textBox_Reg14_Byte3_Add(Byte3.ToString());
                            textBox_Reg14_Byte3_cn_Add(bLanguageZh ? "倒计时(分钟)" : "CountDown(minutes)");
                            break;
                        // Word1 is hundredths of a degree offset by 50, so 7500 shows 25.00℃.
                        // Word2 is signed hundredths, so 0xFF38 is -200 and shows -2.00℃.
                        case 16: textBox_Reg16_R0____Add(u16Word1.ToString() + "["+(u16Word1/100d-50).ToString("0.00") + "℃]");
                            textBox_Reg16_R1____Add("0x" + u16Word2.ToString("X") + "["+((float)(Int16)u16Word2/100).ToString("0.00") + "℃]"); break;
                        // 0xFFFF marks a failed measurement. Any other value is hundredths of a
                        // percent, so 8550 shows 85.50%.
                        case 18: textBox_Reg18_U32___Add("0x" + u16Word1.ToString("X")+ (u16Word1 == 0xFFFF
                            ? (bLanguageZh ? "[测量错误]" : "[error of measurement]")
                            : "["+(u16Word1 / 100d).ToString("0.00") + "%]")); break;
                        // Same encoding in hundredths of mg/L: 0x0320 is 800 and shows 8.00mgL.
                        case 20: textBox_Reg20_U32___Add("0x" + u16Word1.ToString("X")+ (u16Word1 == 0xFFFF
                            ? (bLanguageZh ? "[测量错误]" : "[error of measurement]")
                            : "[" + (u16Word1 / 100d).ToString("0.00") + "mgL]")); break;
                        case 22: 
                            {
                                // Register 22 is a countdown and register 23 a status word whose
                                // bits drive the flag checkboxes and the log lines.
                                textBox_Reg22_R0____Add((bLanguageZh?"倒计时:":"count down:") + u16Word1.ToString());
                                textBox_Reg22_R1____Add((bLanguageZh ? "状态位:" : "status bit:") + u16Word2.ToString());
                                PrintMsg = PrintMsg + (bLanguageZh ? "  倒计时          :" : "count down:") + u16Word1.ToString();
                                PrintMsg += Environment.NewLine;
                                PrintMsg += bLanguageZh ? "  数据有效标志位:" : "  Data validity flag";
                                // Bit 0 is the data-valid flag and does not count as an error.
                                if((u16Word2 & 0x01)>0)
                                {
                                    PrintMsg += bLanguageZh ? "  数据有效" : "  Data is valid.";
                                    checkedBox_Bit(checkBox_Flag_b0, true);
                                }
                                else
                                {
                                    PrintMsg += bLanguageZh ? "  数据无效" : "  Invalid data.";
                                    checkedBox_Bit(checkBox_Flag_b0, false);
                                }
                                PrintMsg += Environment.NewLine;

                                // bAnyErr records whether any of bits 1 to 15 is set. With none
                                // set, the log line ends with "none".
                                bool bAnyErr = false;
                                PrintMsg += bLanguageZh ? "  测量异常标志位:" : "Measurement of abnormal flag bit:"; 
                                if ((u16Word2 & 0x02)>0)
                                {
                                    PrintMsg = PrintMsg + (bLanguageZh ? "测量异常(检查电源干扰/售后)    " : "Measurement anomaly      ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b1, true);
                                }
                                else
                                {
                                    // Each flag box is written in both branches, so a bit the
                                    // device clears also clears the box from the previous read.
                                    checkedBox_Bit(checkBox_Flag_b1, false);
                                }

                                if ((u16Word2 & 0x04)>0)
                                {
                                    PrintMsg = PrintMsg + (bLanguageZh ? "电机异常(检查刷子/售后)        " : "Motor malfunction        ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b2, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b2, false);
                                }

                                if ((u16Word2 & 0x08)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "膜寿命警告(尽快售后)           " : "Life expectancy warning  ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b3, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b3, false);
                                }

                                if ((u16Word2 & 0x10)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "时钟异常                       " : "Clock malfunction        ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b4, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b4, false);
                                }

                                if ((u16Word2 & 0x20)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "参数异常(售后)                 " : "Parameter error          ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b5, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b5, false);
                                }

                                if ((u16Word2 & 0x40)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "温度异常(尽快售后)             " : "temperature anomaly      ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b6, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b6, false);
                                }

                                if ((u16Word2 & 0x80)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "溶氧校准失败(检查校准环境/售后)" : "Oxygen calibration failed") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_b7, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_b7, false);
                                }

                                // All eight high bits share one "other" flag: 0x0100 and 0x8000
                                // both set checkBox_Flag_bx.
                                if ((u16Word2 & 0xFF00)>0)
                                {
                                    PrintMsg =PrintMsg +  (bLanguageZh ? "其他错误                       " : "Other mistakes           ") + Environment.NewLine;
                                    bAnyErr = true;
                                    checkedBox_Bit(checkBox_Flag_bx, true);
                                }
                                else
                                {
                                    checkedBox_Bit(checkBox_Flag_bx, false);
                                }

                                if (!bAnyErr) PrintMsg += bLanguageZh ? "  无" : "  none";
                            }
                            break;
                        case 24:
                            {
                                // Each byte is printed as two decimal digits after "20", so bytes
                                // 5, 7, 9, 11 show "2005070911".
                                textBox_Reg24_U32___Add("20" + Byte0.ToString("00") + Byte1.ToString("00")
                                    + Byte2.ToString("00") + Byte3.ToString("00"));

                                // On the first three reads that include register 24, the
                                // big-endian value of these bytes is checked against ascending
                                // thresholds to pick the register count. It is 38 below the first
                                // threshold, then 42, 44 and 52, and 54 at or above the last. Once
                                // iUpdateRegNum reaches 3 the check stops.
                                if (iUpdateRegNum < 3)
                                {   //该获取延时针对首次连接设备进行RegNum调整，特别是44个寄存器的适应性调整
                                    iUpdateRegNum++;
                                    UInt32 u32TempDate;
                                    u32TempDate = (UInt32)Byte0 * 256 * 256 * 256
                                                + (UInt32)Byte1 * 256 * 256
                                                + (UInt32)Byte2 * 256 + Byte3;
                                    UInt16 u16RegMax = 38;
                                    if(u32TempDate < 402850048) u16RegMax = 38;
                                    else if (u32TempDate < 402915584) u16RegMax = 42;
                                    else if (u32TempDate < 403112192) u16RegMax = 44;
                                    else if (u32TempDate < 419896320) u16RegMax = 52;
                                    else u16RegMax = 54;
                                    byte RegNumCurrent = ConvertStringToU8(textBox_RegNum_____.Text);   //16进制显示                       
                                    bConvertErr_Flag = false;   // no ReadReg or WriteReg follows this conversion
                                    // The register-count box is rewritten, and the change logged,
                                    // only when it differs from the chosen count.
                                    if(u16RegMax != RegNumCurrent)
                                    {
                                        textBox_Log_Add(GetStringTishi(),
                                                bLanguageZh ?
                                                    "当前传感器软件版本'寄存器数量'最大为" + u16RegMax.ToString() + ",自动调整到最大寄存器数量":
                                                    "The current sensor software version indicates that the maximum 'number of registers' is"
                                                    + u16RegMax.ToString()+",Automatically adjust to the maximum number of registers");
                                        textBox_RegNum______Add(u16RegMax.ToString());
                                    }
                                }
                            }
                            break;
                        case 26: textBox_Reg26_U32___Add("20" + Byte0.ToString("00") + Byte1.ToString("00")
                            + Byte2.ToString("00") + Byte3.ToString("00")); break;
                        case 28: textBox_Reg28_U32___Add("20" + Byte0.ToString("00") + Byte1.ToString("00")
                            + Byte2.ToString("00") + Byte3.ToString("00")); break;
                        case 30: textBox_Reg30_U16___Add(u16Word1.ToString()); break;
                        case 32:
                            // Registers 32–37 are shown as one 12-byte hex string, so bytes 01 02
                            // … 0C give 0x0102…0C.
                            textBox_Reg3237_U32_Add("0x" + DevRs485RecvDataArr[3 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[4 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[5 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[6 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[7 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[8 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[9 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[10 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[11 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[12 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[13 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[14 + Charth * 2].ToString("X2"));
                            // Together with the loop's own step of 2, the next pass starts at
                            // register 38.
                            Charth += 4;    //读32~37连续6个寄存器 需要跳过剩余的4个
                            break;
                        // Thousandths: 1234 shows 1.234.
                        case 38: textBox_Reg38_R0____Add(((double)u16Word1/1000).ToString("0.000"));
                            textBox_Reg38_R1____Add(u16Word2.ToString()); break;
                        // In registers 40–41, byte 0 is the pH calibration stage and bytes 1–3
                        // flag whether each of the three buffer points is calibrated. Stage values
                        // above 3 show as an exception.
                        case 40: textBox_Reg40_Byte0_Add(Byte0.ToString());
                            switch (Byte0)
                            {
                                case 0: textBox_Reg40_Byte0_cn_Add(bLanguageZh ? "状态:  校准已结束" : "Status: Calibration finish"); 
                                    break; 
                                case 1: textBox_Reg40_Byte0_cn_Add(bLanguageZh ? "状态:  PH4.00校准进行中" : "Status: PH4.00 Calibration underway"); 
                                    break; 
                                case 2: textBox_Reg40_Byte0_cn_Add(bLanguageZh ? "状态:  PH6.86校准进行中" : "Status: PH6.86 Calibration underway"); 
                                    break; 
                                case 3: textBox_Reg40_Byte0_cn_Add(bLanguageZh ? "状态:  PH9.18校准进行中" : "Status: PH9.18 Calibration underway"); 
                                    break; 
                                default: textBox_Reg40_Byte0_cn_Add(bLanguageZh ? "状态:  异常" : "Status: Exception"); 
                                    break;
                            }
                            textBox_Reg40_Byte1_Add(Byte1.ToString()); 
                            textBox_Reg40_Byte1_cn_Add(Byte1 == 0 ? (bLanguageZh ? "PH4.00未校准" : "PH4.00 Not calibrated") : (bLanguageZh ? "PH4.00已校准" : "PH4.00 Calibrated"));
                            textBox_Reg40_Byte2_Add(Byte2.ToString()); 
                            textBox_Reg40_Byte2_cn_Add(Byte2 == 0 ? (bLanguageZh ? "PH6.86未校准" : "PH6.86 Not calibrated") : (bLanguageZh ? "PH6.86已校准" : "PH6.86 Calibrated"));
                            textBox_Reg40_Byte3_Add(Byte3.ToString()); 
                            textBox_Reg40_Byte3_cn_Add(Byte3 == 0 ? (bLanguageZh ? "PH9.18未校准" : "PH9.18 Not calibrated") : (bLanguageZh ? "PH9.18已校准" : "PH9.18 Calibrated"));
                            break;
                        case 42:
                            // Registers 42–43 form an eight-digit hex value with leading zeros
                            // kept.
                            textBox_Reg42_U32___Add("0x" + DevRs485RecvDataArr[3 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[4 + Charth * 2].ToString("X2") + DevRs485RecvDataArr[5 + Charth * 2].ToString("X2")
                            + DevRs485RecvDataArr[6 + Charth * 2].ToString("X2")); break;
                        case 44: textBox_Reg44_R0____Add(u16Word1.ToString()); break;
                        case 46: textBox_Reg46_R0____Add(u16Word1.ToString()); textBox_Reg46_R1____Add(u16Word2.ToString()); break; 
                        case 48: textBox_Reg48_Byte0_Add(Byte0.ToString());
                            textBox_Reg48_Byte1_Add(Byte1.ToString()); textBox_Reg48_Byte2_Add(Byte2.ToString());
                            textBox_Reg48_Byte3_Add(Byte3.ToString()); break;
                        // Byte0 of registers 50–51 also reports whether a correction has been
                        // applied. Values other than 0 or 1 show as an exception.
                        case 50: textBox_Reg50_Byte0_Add(Byte0.ToString());
                            textBox_Reg50_Byte1_Add(Byte1.ToString()); textBox_Reg50_Byte2_Add(Byte2.ToString());
                            textBox_Reg50_Byte3_Add(Byte3.ToString());
                            switch (Byte0)
                            {
                                case 0: textBox_Reg50_Byte0_cn_Add(bLanguageZh ? "未修正" : "Unmodified"); break;
                                case 1: textBox_Reg50_Byte0_cn_Add(bLanguageZh ? "已修正" : "already modified"); break;
                                default: textBox_Reg50_Byte0_cn_Add(bLanguageZh ? "异常" : "Exception"); break;
                            }
                            break;
                        // Register 52 is read as signed, so 0xFFFF shows -1.
                        case 52: textBox_Reg52_R0____Add(((Int16)u16Word1).ToString()); textBox_Reg52_R1____Add(u16Word2.ToString());
                            break;
                        default: textBox_Log_Add(GetStringTishi(),
                            (bLanguageZh ? "寄存器地址超范围:" : "Register address out of range") 
                            + (SerialCurrentOperateCmd.RegAdd + Charth).ToString()); break;
                    }
                }
            }
            else if (SerialCurrentOperateCmd.rw == ClassFrameProcess.RW.eRW_W)
            {   //写寄存器不用展示内容
                // A write reply echoes the start address and register count; bytes 4–5 hold the
                // count, so 00 04 means four registers.
                UInt16 RegNum = (UInt16)((DevRs485RecvDataArr[4] << 8) + DevRs485RecvDataArr[5]);
                PrintMsg = PrintMsg + (bLanguageZh ? "寄存器地址" : "Register address")  + SerialCurrentOperateCmd.RegAdd.ToString()
                    + (bLanguageZh ? "   寄存器数量" : "  Register count:") + RegNum.ToString() + (bLanguageZh ? "写成功" : "write success");
            }
            else
            {   //非读非写异常情况
            }

            // The log entry holds the hex dump followed by the decoded text.
            PrintMsg = PrintMsg + "】" + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine;
            textBox_Log_Add(bLanguageZh ? "接收" : "Recv", PrintMsg);



            // Only the consumed frame is removed. Bytes that arrived after it stay for the next
            // call.
            DevRs485RecvRelocation(ExpectDataLen);

            // The command is marked over only when iDevOperateTimeOutCnt is zero. Otherwise it
            // stays current until the send timer's timeout drops it.
            if ((iDevOperateTimeOutCnt == 0) && (SerialCurrentOperateCmd != null)) SerialCurrentOperateCmd.bOverFlag = true;
            return;
        }
        /// <summary>
        /// Moves the unconsumed tail of the receive buffer to the front. With 25 bytes buffered and
        /// u16Start 21, the last 4 bytes move to indices 0–3 and the length becomes 4. A start at
        /// or past the length just empties the buffer.
        /// </summary>
        private void DevRs485RecvRelocation(UInt16 u16Start)
        {
            //接收buf调整
            if (u16Start >= u16DevRs485RecvDataLen)
                u16DevRs485RecvDataLen = 0;
            else
            {
                for (int i = 0; i < u16DevRs485RecvDataLen - u16Start; i++)
                    DevRs485RecvDataArr[i] = DevRs485RecvDataArr[i + u16Start];
                u16DevRs485RecvDataLen = (UInt16)(u16DevRs485RecvDataLen - u16Start);
            }
        }
        /// <summary>
        /// Drives the send side on each tick, with at most one command current. A command is taken
        /// from the queue on one tick and written on a later one. It then ends either when the
        /// receive path sets bOverFlag or when its timeout runs out here.
        /// </summary>
        private void timer_Rs485SerialPortSendData_Tick(object sender, EventArgs e)
        {
            try
            {   //轮询操作
                if(!serialPort_DevRs485.IsOpen) return;
                if(bAutoGetMgL_Flag)
                {
                    // With a 200 ms tick the counter reaches 15 after 3 s, where the progress
                    // formula gives 100*15*200/3000 = 100. The next tick resets the counter and
                    // starts a register read, provided an address has been read (255 means none).
                    if(++iAutoGetMgLCnt > 15)
                    {
                        iAutoGetMgLCnt = 0;
                        if (255 != CurrentOperateDevAddr) button_Red_Reg_Click(null, null);
                        else textBox_Log_Add(GetStringTishi(), bLanguageZh ? "请先读取设备地址" : "Please first read the device address.");
                    }
                    else SetAutoReadProgress(100 * iAutoGetMgLCnt * iSerialTimeTick / 3000, @"  ");
                }
               


                // Fetching and writing happen on separate ticks. This branch returns after taking
                // a command, so the frame is written on the next tick.
                if ((SerialCurrentOperateCmd == null) || (SerialCurrentOperateCmd.bOverFlag))
                {   //找命令
                    // WaitOne(0) does not block. If the mutex is held elsewhere, fetching is
                    // retried on the next tick.
                    if (true == Mutex_Rs485SerialSendList.WaitOne(0))
                    {    
                        if (Rs485SerialSendList.Count != 0)
                        {
                            SerialCurrentOperateCmd = (SerialSendUnit)Rs485SerialSendList[0];
                            // The taken command starts unsent with no timeout, which routes the
                            // next tick to the write branch.
                            SerialCurrentOperateCmd.bSendFlag = false;
                            SerialCurrentOperateCmd.bOverFlag = false;
                            SerialCurrentOperateCmd.u32TimeOut = 0;
                            Rs485SerialSendList.RemoveAt(0);
                        }
                        Mutex_Rs485SerialSendList.ReleaseMutex();
                    }
                    return;
                }
                else
                {   //发命令
                    if (SerialCurrentOperateCmd.bSendFlag)
                    {   //已发送，等待超时结束命令
                        // The timeout counts down by iSerialTimeTick (200 ms) each tick. A 1200 start
                        // returns on six ticks and times out on the seventh tick after sending.
                        if (SerialCurrentOperateCmd.u32TimeOut >= iSerialTimeTick)
                        {
                            SerialCurrentOperateCmd.u32TimeOut -= iSerialTimeTick;
                            return;
                        }

                        //已发送且超时，结束命令
                        SerialCurrentOperateCmd.u32TimeOut = 0;
                        // Byte 0 of the frame is the target address. Timeouts for address 255,
                        // which the device-ID read uses, are not logged.
                        byte Dev = SerialCurrentOperateCmd.PacketFrame[0];
                        if (255 != Dev)
                            textBox_Log_Add(GetStringTishi(), (bLanguageZh ? "设备" : "dev") + Dev.ToString() +
                                                              (bLanguageZh ? "  命令超时" : "  Command timeout") +
                                                              SerialCurrentOperateCmd.RegAdd + "  RW:" +
                                                              SerialCurrentOperateCmd.rw);

                        // Clearing the current command lets the next tick fetch the next queued
                        // one. A late reply is then dropped by the receive path's null check.
                        SerialCurrentOperateCmd = null;
                        return;
                    }
                    else
                    {   //未发送
                        // The frame is logged after it is written, as a hex dump tagged read or
                        // write.
                        serialPort_DevRs485.Write(SerialCurrentOperateCmd.PacketFrame, 0, SerialCurrentOperateCmd.PacketFrame.Length);

                        //数据转string便于查看
                        string PrintMsg = "";
                        for (int Charth = 0; Charth < SerialCurrentOperateCmd.PacketFrame.Length; Charth++)
                            PrintMsg = PrintMsg + SerialCurrentOperateCmd.PacketFrame[Charth].ToString("X2") + " ";
                        PrintMsg = PrintMsg + Environment.NewLine + "【";

                        if (SerialCurrentOperateCmd.rw == ClassFrameProcess.RW.eRW_R)
                            PrintMsg += bLanguageZh ? "--读--" : "--R--";
                        else
                            PrintMsg += bLanguageZh ? "--写--" : "--W--";
                        PrintMsg = PrintMsg + "】" + Environment.NewLine;
                        //显示到对应窗口
                        textBox_Log_Add(bLanguageZh ? "发送" : "Send", PrintMsg);

                        SerialCurrentOperateCmd.bSendFlag = true;
                        // A timeout already at or above 1200 ms is kept; a lower one is raised to
                        // 1200.
                        if (SerialCurrentOperateCmd.u32TimeOut < 1200)
                            SerialCurrentOperateCmd.u32TimeOut = 1200;   //1200ms停止当前操作
                    }
                }

            }
            catch (Exception ee)
            {
                // Only the first five exceptions show a message box. Later ones return silently.
                if (iErrCnt < 5)
                { 
                    iErrCnt++;
                    MessageBox.Show(ee.Message);
                }
                return;
            }
        }

        //共享通道下的操作地址需要调整
        private bool GetOperateDevAddr(ref byte DevAddr)
        {
            // Derives the command address from the address box, adding MinorAddr_Step when the
            // main channel is not checked. An empty or non-numeric box, or a result of 255, shows
            // a prompt and returns false.
            DevAddr = 255;
            try { DevAddr = Convert.ToByte(textBox_ReadDevAddr.Text); if(!CheckedMainChannel) DevAddr += MinorAddr_Step; }
            catch 
            { MessageBox.Show(bLanguageZh ? "请先读取从机ID" : "Please first read the slave machine ID"); return false; }
            if (255 == DevAddr)
            { MessageBox.Show(bLanguageZh ? "请先读取从机ID" : "Please first read the slave machine ID"); return false; }
            return true;
        }
        private void button_ReadDevAdd_Click(object sender, EventArgs e)
        {
            if (!serialPort_DevRs485.IsOpen)
            { MessageBox.Show(bLanguageZh ? "请打开设备串口" : "Please open the device serial port."); return; }
            else
            {
                // Queues a two-register read of the device-ID register at address 255. Its reply
                // is the 9-byte frame (5 + 2*2) decoded in the device-ID branch above, and the
                // address box stays empty until that reply arrives.
                SerialSendUnit ReadDevAddrCmd = new SerialSendUnit(255, (ushort)ClassFrameProcess.teSRegAddr.teSRA_rw_DeviceID, ClassFrameProcess.RW.eRW_R, 2, null);
                Rs485SerialSendList.Add(ReadDevAddrCmd);
                textBox_ReadDevAddr_Add("");
            }            
        }
        private void button_ManualGetO2Temp_Click(object sender, EventArgs e)
        {
            if (!serialPort_DevRs485.IsOpen)
            { MessageBox.Show(bLanguageZh ? "请打开设备串口" : "Please open the device serial port."); return;}

            byte addr = 255;
            if (GetOperateDevAddr(ref addr))
            {
                // Reads registers 16–23, which the receive path decodes through cases 16, 18, 20
                // and 22. GetOperateDevAddr acts only as a guard that prompts when no address is
                // known.
                ReadReg(16, 8);
            }
        }
        private void button_Read_Temp_O2_Click(object sender, EventArgs e)
        {
            // Same read with no check of the port or the address.
            ReadReg(16, 8);
        }

        /// <summary>
        /// Toggled by the auto-read button and polled by the send timer, which counts ticks in
        /// iAutoGetMgLCnt.
        /// </summary>
        private bool bAutoGetMgL_Flag = false;
        private int iAutoGetMgLCnt = 0;
        private void button_Auto_Read_Reg_Click(object sender, EventArgs e)
        {
            byte addr = 255;
            if (GetOperateDevAddr(ref addr))
            {
                // Starting and stopping both need GetOperateDevAddr to succeed. Otherwise the
                // state and the button label stay as they are.
                if(!bAutoGetMgL_Flag)
                {
                    button_Auto_Read_Reg.Text = bLanguageZh ? "停止" : "StopRead";
                    bAutoGetMgL_Flag = true;
                }
                else
                {
                    button_Auto_Read_Reg.Text = bLanguageZh ? "自动读" : "AutoRead";
                    bAutoGetMgL_Flag = false;
                }
            }

        }

        /// <summary>
        /// Runs a WMI query over the class named by hardType and returns each value of propKey that
        /// contains "COM", such as a Win32_PnPEntity name like "USB Serial Port (COM3)". Null
        /// values and values without "COM" are skipped.
        /// </summary>
        public static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();
            try
            {
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    var hardInfos = searcher.Get();
                    foreach (var hardInfo in hardInfos)
                    {
                        if (hardInfo.Properties[propKey].Value != null && hardInfo.Properties[propKey].Value.ToString().Contains("COM"))
                        {
                            strs.Add(hardInfo.Properties[propKey].Value.ToString());
                        }
                    }
                    searcher.Dispose();
                }
                return strs.ToArray();
            }
            catch (Exception e)
            {
                MessageBox.Show(new Exception(e.Message).ToString());
                // Returns an empty list after showing the error when the WMI query fails.
                return new string[0];
            }
            finally
            {
                strs = null;
            }
        }
        /// <summary>
        /// Refills the port list and selects the first entry. The selection comes from a second
        /// query, not from the list just filled.
        /// </summary>
        private void SerialPortList_Load()
        {
            int serialnum = 0;
            comboBox_serialPortNum_DevRS485.Items.Clear();
            foreach (string s in MulGetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name"))
            {
                comboBox_serialPortNum_DevRS485.Items.Add(s);
                serialnum++;
            }
            if (serialnum > 0)
                comboBox_serialPortNum_DevRS485.Text = MulGetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name")[0];
        }

        private void button_Scanf_DevRS485_Click(object sender, EventArgs e)
        {
            SerialPortList_Load();
        }

        private void button_Connect_DevRS485_Click(object sender, EventArgs e)
        {
            // To close, SerialClosing is raised and UI messages are pumped until SerialListening
            // drops. Then the port closes, port selection is re-enabled and the register panel is
            // disabled.
            if (serialPort_DevRs485.IsOpen)
            {
                SerialClosing = true;
                while (SerialListening) Application.DoEvents();
                serialPort_DevRs485.Close();
                button_Connect_DevRS485.Text = bLanguageZh ? "连接" : "connect";
                comboBox_serialPortNum_DevRS485.Enabled = true;
                button_Scanf_DevRS485.Enabled = true;
                Panel_Reg_set(false);
                SerialClosing = false;
            }
            else
            {
                string COMX = "";
                // Extracts the digits after the last "(COM" in the selected text, so "USB Serial
                // Port (COM12)" yields 12. If "(COM" is absent, LastIndexOf gives -1 and scanning
                // starts at index 3. With no digits, COMX stays empty, int.Parse throws and the
                // error is shown.
                int iSeeIndex = comboBox_serialPortNum_DevRS485.Text.LastIndexOf("(COM") + 4;
                while (true)
                {
                    if (iSeeIndex < comboBox_serialPortNum_DevRS485.Text.Length
                        && true == Char.IsNumber(comboBox_serialPortNum_DevRS485.Text, iSeeIndex))
                        COMX += comboBox_serialPortNum_DevRS485.Text.Substring(iSeeIndex++, 1);
                    else
                        break;
                }

                try
                {
                    int COMNum = int.Parse(COMX);
                    serialPort_DevRs485.PortName = "COM" + COMNum.ToString();
                    serialPort_DevRs485.Open();
                    button_Connect_DevRS485.Text = bLanguageZh ? "断开" : "disconnect";
                    comboBox_serialPortNum_DevRS485.Enabled = false;
                    button_Scanf_DevRS485.Enabled = false;
                }
                catch (Exception ee)
                {
                    MessageBox.Show(new Exception(ee.Message).ToString());
                }
            }
        }
        #endregion

        #region[   跨线程安全调用相关函数 ]
        /// <summary>
        /// Sets a checkbox from any thread. Off the UI thread it calls itself again through Invoke,
        /// which waits until the UI thread has applied the value.
        /// </summary>
        private void checkedBox_Bit(CheckBox cb, bool bFlag)
        {
            if (this.InvokeRequired)
            {
                SetCheckBox SetC = new SetCheckBox(checkedBox_Bit);
                this.Invoke(SetC, new object[] { cb, bFlag });
            }
            else
            {
                cb.Checked = bFlag;
            }
        }
        private void Panel_Reg_set(bool bFlag)
        {
            // Enables or disables the register panel, moved onto the UI thread the same way. It
            // tests InvokeRequired on textBox_ReadDevAddr and invokes through the form.
            if (textBox_ReadDevAddr.InvokeRequired)
            {
                pPanel sC = new pPanel(Panel_Reg_set);
                this.Invoke(sC, new object[] { bFlag });
            }
            else panel_Reg.Enabled = bFlag;
        }
        #endregion
    }
}
