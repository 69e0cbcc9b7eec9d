/*
 * Handles the register page of the form. Read buttons ask ReadReg for a fixed start register and
 * count. Write buttons parse text boxes into one 32-bit value and pass it, with a register number,
 * to WriteReg. Parsing goes through ConvertStringToU16 and ConvertStringToU8, which report bad
 * input in a message box and set the shared bConvertErr_Flag instead of throwing. Boxes with gray
 * hint text swap it out on Enter and back on Leave, while the device-address box sets
 * CurrentOperateDevAddr as the user types and toggles its lock on double-click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using DOSensorTool.Delegates;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {



        /// <summary>
        /// Each Read handler first passes an empty string to the Add helper of every field tied to
        /// its register, then asks ReadReg for the block starting there. Most ask for 2 registers,
        /// the same width as the 32-bit values the Write handlers build from two 16-bit halves.
        /// </summary>
        private void button_Read_Reg14_Click(object sender, EventArgs e)
        {
            textBox_Reg14_Byte0_Add("");
            textBox_Reg14_Byte1_Add("");
            textBox_Reg14_Byte2_Add("");
            textBox_Reg14_Byte3_Add("");
            // The _cn fields get the same empty string, so a register 14 read touches eight fields
            // in all.
            textBox_Reg14_Byte0_cn_Add("");
            textBox_Reg14_Byte1_cn_Add("");
            textBox_Reg14_Byte2_cn_Add("");
            textBox_Reg14_Byte3_cn_Add("");
            ReadReg(14, 2);
        }

        private void button_Read_Reg16_Click(object sender, EventArgs e)
        {
            // R0 and R1 name the two 16-bit halves; the Write handlers that use such a pair put R0
            // in the high half.
            textBox_Reg16_R0____Add("");
            textBox_Reg16_R1____Add("");
            ReadReg(16, 2);
        }

        private void button_Read_Reg18_Click(object sender, EventArgs e)
        {
            textBox_Reg18_U32___Add("");
            ReadReg(18, 2);
        }

        private void button_Read_Reg20_Click(object sender, EventArgs e)
        {
            textBox_Reg20_U32___Add("");
            ReadReg(20, 2);
        }

        private void button_Read_Reg22_Click(object sender, EventArgs e)
        {
            textBox_Reg22_R0____Add("");
            textBox_Reg22_R1____Add("");
            ReadReg(22, 2);
        }

        private void button_Read_Reg24_Click(object sender, EventArgs e)
        {
            textBox_Reg24_U32___Add("");
            ReadReg(24, 2);
        }

        private void button_Read_Reg26_Click(object sender, EventArgs e)
        {
            textBox_Reg26_U32___Add("");
            ReadReg(26, 2);
        }

        private void button_Read_Reg28_Click(object sender, EventArgs e)
        {
            textBox_Reg28_U32___Add("");
            ReadReg(28, 2);
        }

        private void button_Read_Reg30_Click(object sender, EventArgs e)
        {
            textBox_Reg30_U16___Add("");
            ReadReg(30, 2);
        }

        private void button_Read_Reg32_37_Click(object sender, EventArgs e)
        {
            textBox_Reg3237_U32_Add("");
            // Registers 32 to 37 go out as one request for 6 registers, with a single field's
            // helper called beforehand.
            ReadReg(32, 6);
        }

        private void button_Read_Reg38_39_Click(object sender, EventArgs e)
        {
            textBox_Reg38_R0____Add("");
            textBox_Reg38_R1____Add("");
            ReadReg(38, 2);
        }

        private void button_Read_Reg40_Click(object sender, EventArgs e)
        {
            textBox_Reg40_Byte0_Add("");
            textBox_Reg40_Byte1_Add("");
            textBox_Reg40_Byte2_Add("");
            textBox_Reg40_Byte3_Add("");
            ReadReg(40, 2);
        }

        private void button_Read_Reg50_Click(object sender, EventArgs e)
        {
            textBox_Reg50_Byte0_Add("");
            textBox_Reg50_Byte1_Add("");
            textBox_Reg50_Byte2_Add("");
            textBox_Reg50_Byte3_Add("");
            ReadReg(50, 2);
        }

        private void button_Read_Reg42_Click(object sender, EventArgs e)
        {
            textBox_Reg42_U32___Add("");
            ReadReg(42, 2);
        }

        private void button_Read_Reg44_Click(object sender, EventArgs e)
        {
            // Only R0 is passed here, in step with button_Write_Reg44_Click, which builds its
            // value from R0 alone.
            textBox_Reg44_R0____Add("");
            ReadReg(44, 2);
        }

        private void button_Read_Reg46_Click(object sender, EventArgs e)
        {
            textBox_Reg46_R0____Add("");
            textBox_Reg46_R1____Add("");
            ReadReg(46, 2);
        }

        private void button_Read_Reg48_Click(object sender, EventArgs e)
        {
            textBox_Reg48_Byte0_Add("");
            textBox_Reg48_Byte1_Add("");
            textBox_Reg48_Byte2_Add("");
            textBox_Reg48_Byte3_Add("");
            ReadReg(48, 2);
        }

        private void button_Read_Reg52_53_Click(object sender, EventArgs e)
        {
            // Register 52 is read as its R0 and R1 pair, the same pair button_Write_Reg52_Click
            // packs with R0 in the high half.
            textBox_Reg52_R0____Add("");
            textBox_Reg52_R1____Add("");
            ReadReg(52, 2);
        }

        /// <summary>
        /// Shared error flag. Each converter sets it to true on a failed parse, and every
        /// conversion in a handler still runs after an earlier one fails. Nothing in this file sets
        /// it back to false.
        /// </summary>
        private bool bConvertErr_Flag = false;
        /// <summary>
        /// Parses decimal text into a 16-bit value. Empty text, non-digits, negatives, or values
        /// above 65535 show a bilingual message box, return 0 and set bConvertErr_Flag, so the
        /// ReadReg or WriteReg call that follows sends nothing.
        /// </summary>
        private ushort ConvertStringToU16(string str)
        {
            try
            {
               return Convert.ToUInt16(str);
            }
            catch
            {
                // The message is the fixed prefix followed by the raw input, so an empty field
                // shows the prefix alone.
                MessageBox.Show((bLanguageZh? "填写报错[只能写入纯数字]:" : "Fill in the error report [Can only enter pure numbers]:") + str);
                bConvertErr_Flag = true;
                return 0;
            }
        }

        /// <summary>
        /// Works like ConvertStringToU16 but the range is 0 to 255. For example "300" overflows a
        /// byte, shows the message, sets the flag and returns 0.
        /// </summary>
        private byte ConvertStringToU8(string str)
        {
            try
            {
                return Convert.ToByte(str);
            }
            catch
            {
                MessageBox.Show((bLanguageZh ? "填写报错[只能写入纯数字]:" : "Fill in the error report [Can only enter pure numbers]:") + str);
                bConvertErr_Flag = true;
                return 0;
            }
        }

        private void button_Red_Reg_Click(object sender, EventArgs e)
        {

            // If either field is invalid its message box is shown and ReadReg sends nothing.
            ushort StartAdd = ConvertStringToU16(textBox_RegStartAdd.Text);

            // This runs even when the start address failed, so two bad fields give two message
            // boxes. The byte type caps the register count at 255.
            byte RegNum = ConvertStringToU8(textBox_RegNum_____.Text);

            ReadReg(StartAdd, RegNum);
        }

        private void button_Write_Reg00_Click(object sender, EventArgs e)
        {
            // The first field becomes the high 16 bits and the second the low 16 bits, so 1 and 2
            // give 0x00010002. Both fields are parsed before WriteReg is called, and each bad
            // field shows its own box.
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg0_R0____.Text);
            ushort Reg_U16_Init1 = ConvertStringToU16(textBox_Reg0_R1____.Text);
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(0, data);
        }

        private void button_Write_Reg02_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg2_R0____.Text);
            ushort Reg_U16_Init1 = ConvertStringToU16(textBox_Reg2_R1____.Text);
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(2, data);
        }

        private void button_Write_Reg04_Click(object sender, EventArgs e)
        {
            // The single field goes into the high half and the low half is fixed at 0, so typing 5
            // sends 0x00050000, not 5.
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg4_U32___.Text);
            ushort Reg_U16_Init1 = 0;
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(4, data);
        }

        private void button_Write_Reg06_Click(object sender, EventArgs e)
        {
            // Same layout as register 4: the typed value is shifted up 16 bits and the low half is
            // 0.
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg6_U32___.Text);
            ushort Reg_U16_Init1 = 0;
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(6, data);

        }

        private void button_Write_Reg08_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg8_R0____.Text);
            ushort Reg_U16_Init1 = ConvertStringToU16(textBox_Reg8_R1____.Text);
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(8, data);

        }

        private void button_Write_Reg10_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg10_R0___.Text);
            // As with register 4, R0 alone fills the high half and the low half is 0.
            ushort Reg_U16_Init1 = 0;
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(10, data);

            // After the write the panel is set with false. This is the same call the address-box
            // double-click makes when that box is editable.
            Panel_Reg_set(false);
        }

        private void button_Write_Reg12_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg12_R0___.Text);
            ushort Reg_U16_Init1 = ConvertStringToU16(textBox_Reg12_R1___.Text);
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(12, data);
        }

        private void button_Write_Reg14_Click(object sender, EventArgs e)
        {
            // Only the last byte field is sent, and it lands in the low 8 bits of the 32-bit
            // value.
            uint Reg_U16_Init = ConvertStringToU8(textBox_Reg14_Byte3.Text);
            WriteReg(14, Reg_U16_Init);
        }

        private void button_Write_Reg40_Click(object sender, EventArgs e)
        {
            // As with register 14, only Byte3 is read, so 7 sends 0x00000007 and the other byte
            // fields are not parsed.
            uint Reg_U16_Init = ConvertStringToU8(textBox_Reg40_Byte3.Text);
            WriteReg(40, Reg_U16_Init);
        }

        private void button_Write_Reg50_Click(object sender, EventArgs e)
        {
            // Same single-byte write as registers 14 and 40, with the byte in the low 8 bits.
            uint Reg_U16_Init = ConvertStringToU8(textBox_Reg50_Byte3.Text);
            WriteReg(50, Reg_U16_Init);
        }

        private void button_Write_Reg52_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg52_R0___.Text);
            ushort Reg_U16_Init1 = ConvertStringToU16(textBox_Reg52_R1___.Text);
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(52, data);
        }

        private void button_Write_Reg42_Click(object sender, EventArgs e)
        {
            // Any typed value is ignored. The box is overwritten with this constant and the same
            // constant is written, so no parsing happens and no message can appear.
            textBox_Reg42_U32__.Text = "0x23456789";
            WriteReg(42, 0x23456789);
        }

        private void button_Write_Reg44_Click(object sender, EventArgs e)
        {
            ushort Reg_U16_Init0 = ConvertStringToU16(textBox_Reg44_R0___.Text);
            // Same high-half-only layout as registers 4, 6 and 10, so typing 3 sends 0x00030000.
            ushort Reg_U16_Init1 = 0;
            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(44, data);
        }

        private void button_Write_Reg48_Click(object sender, EventArgs e)
        {
            // Each byte field is shifted into its own half of a 16-bit word, so Byte0 becomes the
            // high byte of the first word and Byte3 the low byte of the second. For example, 1, 2,
            // 3 and 4 give 0x01020304. A field above 255 is refused like any other bad number.
            ushort Reg_U16_Init0 = (ushort)(ConvertStringToU8(textBox_Reg48_Byte0.Text) << 8 | ConvertStringToU8(textBox_Reg48_Byte1.Text));
            // The second word holds Byte2 and Byte3; all four byte fields are parsed even if an
            // earlier one failed.
            ushort Reg_U16_Init1 = (ushort)(ConvertStringToU8(textBox_Reg48_Byte2.Text) << 8 | ConvertStringToU8(textBox_Reg48_Byte3.Text));

            uint data = (((uint)Reg_U16_Init0) << 16) | (uint)Reg_U16_Init1;
            WriteReg(48, data);
        }

        /// <summary>
        /// This and the following Enter and Leave pairs draw the gray hint text. On Enter the box
        /// is emptied only if it still holds exactly the hint, so text the user typed is kept. On
        /// Leave the hint comes back only if the box is empty. If a Write button is pressed while a
        /// hint is still showing, the hint text is parsed, and ConvertStringToU16 reports it and
        /// the write is not sent.
        /// </summary>
        private void textBox_Reg0_R0_____Enter(object sender, EventArgs e)
        {
            // The test is exact string equality with the hint constant. Any other text, including
            // the hint with an extra character, is left as typed.
            if(textBox_Reg0_R0____.Text == INFO_REG0_R00)
            {
                textBox_Reg0_R0____.Text = "";
                textBox_Reg0_R0____.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg0_R0_____Leave(object sender, EventArgs e)
        {
            // Only a truly empty box gets the hint back; text made only of spaces stays and is
            // later passed to the converter.
            if (textBox_Reg0_R0____.Text == "")
            {
                textBox_Reg0_R0____.Text = INFO_REG0_R00;
                textBox_Reg0_R0____.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The remaining Enter and Leave pairs repeat the same pattern for one box each, each with
        /// its own INFO_ hint constant.
        /// </summary>
        private void textBox_Reg0_R1_____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg0_R1____.Text == INFO_REG0_R01)
            {
                textBox_Reg0_R1____.Text = "";
                textBox_Reg0_R1____.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg0_R1_____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg0_R1____.Text == "")
            {
                textBox_Reg0_R1____.Text = INFO_REG0_R01;
                textBox_Reg0_R1____.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg2_R0_____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg2_R0____.Text == INFO_REG2_R00)
            {
                textBox_Reg2_R0____.Text = "";
                textBox_Reg2_R0____.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg2_R0_____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg2_R0____.Text == "")
            {
                textBox_Reg2_R0____.Text = INFO_REG2_R00;
                textBox_Reg2_R0____.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg2_R1_____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg2_R1____.Text == INFO_REG2_R01)
            {
                textBox_Reg2_R1____.Text = "";
                textBox_Reg2_R1____.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg2_R1_____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg2_R1____.Text == "")
            {
                textBox_Reg2_R1____.Text = INFO_REG2_R01;
                textBox_Reg2_R1____.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg4_U32____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg4_U32___.Text == INFO_REG4_U32)
            {
                textBox_Reg4_U32___.Text = "";
                textBox_Reg4_U32___.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg4_U32____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg4_U32___.Text == "")
            {
                textBox_Reg4_U32___.Text = INFO_REG4_U32;
                textBox_Reg4_U32___.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg6_U32____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg6_U32___.Text == INFO_REG6_U32)
            {
                textBox_Reg6_U32___.Text = "";
                textBox_Reg6_U32___.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg6_U32____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg6_U32___.Text == "")
            {
                textBox_Reg6_U32___.Text = INFO_REG6_U32;
                textBox_Reg6_U32___.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg10_R0____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg10_R0___.Text == INFO_REG10_R0)
            {
                textBox_Reg10_R0___.Text = "";
                textBox_Reg10_R0___.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg10_R0____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg10_R0___.Text == "")
            {
                textBox_Reg10_R0___.Text = INFO_REG10_R0;
                textBox_Reg10_R0___.ForeColor = Color.Gray;
            }
        }

        private void textBox_Reg10_R1____Enter(object sender, EventArgs e)
        {
            if (textBox_Reg10_R1___.Text == INFO_REG10_R1)
            {
                textBox_Reg10_R1___.Text = "";
                textBox_Reg10_R1___.ForeColor = Color.Black;
            }
        }

        private void textBox_Reg10_R1____Leave(object sender, EventArgs e)
        {
            if (textBox_Reg10_R1___.Text == "")
            {
                textBox_Reg10_R1___.Text = INFO_REG10_R1;
                textBox_Reg10_R1___.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// These handlers have empty bodies and do nothing when their events fire.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label66_Click(object sender, EventArgs e)
        {

        }
        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // A failed launch, for example when nothing is registered for the link, is shown as a
            // message instead of leaving the handler with an exception.
            try
            {
                //通过操作系统的默认配置来打开URL
                System.Diagnostics.Process.Start(e.LinkText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox_ReadDevAddr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The current ReadOnly value is passed before it is flipped. A locked box calls
            // Panel_Reg_set(true) and becomes editable; an editable box calls Panel_Reg_set(false)
            // and becomes locked.
            Panel_Reg_set(textBox_ReadDevAddr.ReadOnly);
            textBox_ReadDevAddr.ReadOnly = !textBox_ReadDevAddr.ReadOnly;
        }

        private void textBox_ReadDevAddr_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // This runs on every key release, so typing 12 first loads and logs address 1,
                // then loads and logs 12. Empty text, non-digits or values above 255 throw, and
                // the catch returns without a message.
                byte valueU8 = Convert.ToByte(textBox_ReadDevAddr.Text);
                // Only 1 to 119 are taken. 0 and 120 to 255 parse but leave CurrentOperateDevAddr
                // unchanged and log nothing.
                if (valueU8 < 120 && valueU8 > 0)
                {
                    CurrentOperateDevAddr = valueU8;
                    textBox_Log_Add(GetStringTishi(), (bLanguageZh? "手动载入传感器地址为" : "Manually load the sensor address as") + valueU8.ToString());
                }
            }
            catch
            {
                return;
            }


        }
        /// <summary>
        /// Returns the tag passed as the first argument to textBox_Log_Add, chosen by bLanguageZh
        /// like the other bilingual texts here.
        /// </summary>
        string GetStringTishi()
        {
            return bLanguageZh ? "提示" : "hint";
        }
    }
}
