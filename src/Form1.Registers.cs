/*
 * Displays register values and log lines for an RS-485 sensor tool on the form, from any thread,
 * and queues register read and write requests for the currently selected device address. Each
 * textBox_*_Add helper checks InvokeRequired, re-enters itself on the UI thread through Invoke,
 * and then writes the string into its one box. The button handlers blank their boxes and then call
 * ReadReg, which, like WriteReg, runs a chain of checks before adding a SerialSendUnit to
 * Rs485SerialSendList. The channel radio button moves CurrentOperateDevAddr up or down by
 * MinorAddr_Step for sensor type 2, and ReadReg and WriteReg then send to that address.
 * bConvertErr_Flag, bLanguageZh, iSensorType and CurrentOperateDevAddr are form state shared by
 * these methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using DOSensorTool.Delegates;

namespace DOSensorTool
{
    public partial class Form1 : Form
    {
       
        /// <summary>
        /// Unlike the register helpers below, this one replaces only Text and leaves ForeColor as
        /// it is.
        /// </summary>
        private void textBox_ReadDevAddr_Add(string str)
        {
            // True when the caller is not the thread that created the control, such as a worker or
            // serial thread; touching the control from there directly is not allowed in WinForms.
            if (textBox_ReadDevAddr.InvokeRequired)
            {
                // The delegate must wrap this same method, so the re-entry on the UI thread takes
                // the else branch; wrapping another helper would write into a different box.
                TText tt = new TText(textBox_ReadDevAddr_Add);
                // Invoke is synchronous: the calling thread waits until the UI thread has run the
                // method, so the caller must not hold anything the UI thread is waiting on.
                this.Invoke(tt, new object[] { str });
            }
            else
                textBox_ReadDevAddr.Text = str;
        }
        /// <summary>
        /// Appends one time-stamped entry to textBox_Log from any thread, caps the log's length,
        /// and scrolls to the newest entry.
        /// </summary>
        private void textBox_Log_Add(string head, string str)
        {
            if (textBox_Log.InvokeRequired)
            {
                // T2Text carries both strings so the marshalled call rebuilds the same entry on
                // the UI thread.
                T2Text tt = new T2Text(textBox_Log_Add);
                this.Invoke(tt, new object[] { head, str });
            }
            else
            {
                // The entry takes the form 【time】head:str followed by CRLF; with head "Tip" and
                // str "ok" it reads 【<time>】Tip:ok, the time coming from ToLongTimeString in the
                // current culture's format.
                textBox_Log.Text += "【";
                textBox_Log.Text += System.DateTime.Now.ToLongTimeString();
                textBox_Log.Text += "】" + head + ":";
                textBox_Log.Text += str;
                textBox_Log.Text += "\r\n";
                // Keeps only the last iPrintfTxtLen characters: with a limit of 1000 and a text of
                // 1200, Remove(0, 200) drops the oldest 200. The cut ignores line breaks, so the
                // first remaining line can be partial.
                if (textBox_Log.Text.Length > iPrintfTxtLen)
                    textBox_Log.Text = textBox_Log.Text.Remove(0, textBox_Log.Text.Length - iPrintfTxtLen);
                // Putting the caret after the last character and scrolling to it keeps the newest
                // entry in view after the Text reassignments above.
                textBox_Log.SelectionStart = textBox_Log.Text.Length;
                textBox_Log.ScrollToCaret();
            }
        }
        /// <summary>
        /// Writes the register-count box; ForeColor is set back to black on every update, so any
        /// other colour given to the box lasts only until the next write.
        /// </summary>
        private void textBox_RegNum______Add(string str)
        {
            if (textBox_RegNum_____.InvokeRequired)
            {
                TText tt = new TText(textBox_RegNum______Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_RegNum_____.Text = str;
                textBox_RegNum_____.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// First of the Reg0 pair; button_Read_Reg0_Click blanks this box and its R1 partner before
        /// queuing the read of register 0.
        /// </summary>
        private void textBox_Reg0_R0_____Add(string str)
        {
            if (textBox_Reg0_R0____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg0_R0_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg0_R0____.Text = str;
                textBox_Reg0_R0____.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Second box of the Reg0 pair, using the same marshal-then-write pattern.
        /// </summary>
        private void textBox_Reg0_R1_____Add(string str)
        {
            if (textBox_Reg0_R1____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg0_R1_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg0_R1____.Text = str;
                textBox_Reg0_R1____.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg2 pair, first box; button_Read_Reg2_Click blanks it before calling ReadReg(2, 2).
        /// </summary>
        private void textBox_Reg2_R0_____Add(string str)
        {
            if (textBox_Reg2_R0____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg2_R0_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg2_R0____.Text = str;
                textBox_Reg2_R0____.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg2 pair, second box.
        /// </summary>
        private void textBox_Reg2_R1_____Add(string str)
        {
            if (textBox_Reg2_R1____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg2_R1_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg2_R1____.Text = str;
                textBox_Reg2_R1____.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for the Reg4 read; button_Read_Reg4_Click blanks only this one box, although
        /// the read asks for two registers.
        /// </summary>
        private void textBox_Reg4_U32____Add(string str)
        {
            if (textBox_Reg4_U32___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg4_U32____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg4_U32___.Text = str;
                textBox_Reg4_U32___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for the Reg6 read, cleared by button_Read_Reg6_Click.
        /// </summary>
        private void textBox_Reg6_U32____Add(string str)
        {
            if (textBox_Reg6_U32___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg6_U32____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg6_U32___.Text = str;
                textBox_Reg6_U32___.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Reg8 pair, first box.
        /// </summary>
        private void textBox_Reg8_R0_____Add(string str)
        {
            if (textBox_Reg8_R0____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg8_R0_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg8_R0____.Text = str;
                textBox_Reg8_R0____.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg8 pair, second box; both are blanked together before ReadReg(8, 2).
        /// </summary>
        private void textBox_Reg8_R1_____Add(string str)
        {
            if (textBox_Reg8_R1____.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg8_R1_____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg8_R1____.Text = str;
                textBox_Reg8_R1____.ForeColor = System.Drawing.Color.Black;
            }
        }


        /// <summary>
        /// Reg10 pair, first box.
        /// </summary>
        private void textBox_Reg10_R0____Add(string str)
        {
            if (textBox_Reg10_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg10_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg10_R0___.Text = str;
                textBox_Reg10_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg10 pair, second box.
        /// </summary>
        private void textBox_Reg10_R1____Add(string str)
        {
            if (textBox_Reg10_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg10_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg10_R1___.Text = str;
                textBox_Reg10_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg12 pair, first box; button_Read_Reg12_Click is the last handler here that clears
        /// boxes before a read.
        /// </summary>
        private void textBox_Reg12_R0____Add(string str)
        {
            if (textBox_Reg12_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg12_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg12_R0___.Text = str;
                textBox_Reg12_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg12 pair, second box.
        /// </summary>
        private void textBox_Reg12_R1____Add(string str)
        {
            if (textBox_Reg12_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg12_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg12_R1___.Text = str;
                textBox_Reg12_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// First of four Reg14 byte boxes; each box has its own helper and its own delegate, so the
        /// four can be updated separately.
        /// </summary>
        private void textBox_Reg14_Byte0_Add(string str)
        {
            if (textBox_Reg14_Byte0.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte0_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte0.Text = str;
                textBox_Reg14_Byte0.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14, second byte box.
        /// </summary>
        private void textBox_Reg14_Byte1_Add(string str)
        {
            if (textBox_Reg14_Byte1.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte1_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte1.Text = str;
                textBox_Reg14_Byte1.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14, third byte box.
        /// </summary>
        private void textBox_Reg14_Byte2_Add(string str)
        {
            if (textBox_Reg14_Byte2.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte2_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte2.Text = str;
                textBox_Reg14_Byte2.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14, fourth byte box.
        /// </summary>
        private void textBox_Reg14_Byte3_Add(string str)
        {
            if (textBox_Reg14_Byte3.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte3_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte3.Text = str;
                textBox_Reg14_Byte3.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg16 pair, first box.
        /// </summary>
        private void textBox_Reg16_R0____Add(string str)
        {
            if (textBox_Reg16_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg16_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg16_R0___.Text = str;
                textBox_Reg16_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg16 pair, second box.
        /// </summary>
        private void textBox_Reg16_R1____Add(string str)
        {
            if (textBox_Reg16_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg16_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg16_R1___.Text = str;
                textBox_Reg16_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for Reg18.
        /// </summary>
        private void textBox_Reg18_U32___Add(string str)
        {
            if (textBox_Reg18_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg18_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg18_U32__.Text = str;
                textBox_Reg18_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for Reg20.
        /// </summary>
        private void textBox_Reg20_U32___Add(string str)
        {
            if (textBox_Reg20_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg20_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg20_U32__.Text = str;
                textBox_Reg20_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg22 pair, first box.
        /// </summary>
        private void textBox_Reg22_R0____Add(string str)
        {
            if (textBox_Reg22_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg22_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg22_R0___.Text = str;
                textBox_Reg22_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg22 pair, second box.
        /// </summary>
        private void textBox_Reg22_R1____Add(string str)
        {
            if (textBox_Reg22_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg22_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg22_R1___.Text = str;
                textBox_Reg22_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for Reg24.
        /// </summary>
        private void textBox_Reg24_U32___Add(string str)
        {
            if (textBox_Reg24_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg24_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg24_U32__.Text = str;
                textBox_Reg24_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Single box for Reg26.
        /// </summary>
        private void textBox_Reg26_U32___Add(string str)
        {
            if (textBox_Reg26_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg26_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg26_U32__.Text = str;
                textBox_Reg26_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Single box for Reg28.
        /// </summary>
        private void textBox_Reg28_U32___Add(string str)
        {
            if (textBox_Reg28_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg28_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg28_U32__.Text = str;
                textBox_Reg28_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Single box for Reg30.
        /// </summary>
        private void textBox_Reg30_U16___Add(string str)
        {
            if (textBox_Reg30_U16__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg30_U16___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg30_U16__.Text = str;
                textBox_Reg30_U16__.ForeColor = System.Drawing.Color.Black;
            }
        }



        /// <summary>
        /// Single box textBox_Reg3237_U32, written the same way as the other single boxes.
        /// </summary>
        private void textBox_Reg3237_U32_Add(string str)
        {
            if (textBox_Reg3237_U32.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg3237_U32_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg3237_U32.Text = str;
                textBox_Reg3237_U32.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Reg38 pair, first box.
        /// </summary>
        private void textBox_Reg38_R0____Add(string str)
        {
            if (textBox_Reg38_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg38_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg38_R0___.Text = str;
                textBox_Reg38_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg38 pair, second box.
        /// </summary>
        private void textBox_Reg38_R1____Add(string str)
        {
            if (textBox_Reg38_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg38_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg38_R1___.Text = str;
                textBox_Reg38_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// First of four Reg40 byte boxes.
        /// </summary>
        private void textBox_Reg40_Byte0_Add(string str)
        {
            if (textBox_Reg40_Byte0.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte0_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte0.Text = str;
                textBox_Reg40_Byte0.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40, second byte box.
        /// </summary>
        private void textBox_Reg40_Byte1_Add(string str)
        {
            if (textBox_Reg40_Byte1.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte1_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte1.Text = str;
                textBox_Reg40_Byte1.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40, third byte box.
        /// </summary>
        private void textBox_Reg40_Byte2_Add(string str)
        {
            if (textBox_Reg40_Byte2.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte2_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte2.Text = str;
                textBox_Reg40_Byte2.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40, fourth byte box.
        /// </summary>
        private void textBox_Reg40_Byte3_Add(string str)
        {
            if (textBox_Reg40_Byte3.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte3_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte3.Text = str;
                textBox_Reg40_Byte3.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// First of the four Reg14 _cn boxes, a second set of boxes alongside the plain Reg14 byte
        /// boxes; each has its own helper.
        /// </summary>
        private void textBox_Reg14_Byte0_cn_Add(string str)
        {
            if (textBox_Reg14_Byte0_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte0_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte0_cn.Text = str;
                textBox_Reg14_Byte0_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14 _cn, second box.
        /// </summary>
        private void textBox_Reg14_Byte1_cn_Add(string str)
        {
            if (textBox_Reg14_Byte1_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte1_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte1_cn.Text = str;
                textBox_Reg14_Byte1_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14 _cn, third box.
        /// </summary>
        private void textBox_Reg14_Byte2_cn_Add(string str)
        {
            if (textBox_Reg14_Byte2_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte2_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte2_cn.Text = str;
                textBox_Reg14_Byte2_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg14 _cn, fourth box.
        /// </summary>
        private void textBox_Reg14_Byte3_cn_Add(string str)
        {
            if (textBox_Reg14_Byte3_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg14_Byte3_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg14_Byte3_cn.Text = str;
                textBox_Reg14_Byte3_cn.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// First of the four Reg40 _cn boxes.
        /// </summary>
        private void textBox_Reg40_Byte0_cn_Add(string str)
        {
            if (textBox_Reg40_Byte0_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte0_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte0_cn.Text = str;
                textBox_Reg40_Byte0_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40 _cn, second box.
        /// </summary>
        private void textBox_Reg40_Byte1_cn_Add(string str)
        {
            if (textBox_Reg40_Byte1_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte1_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte1_cn.Text = str;
                textBox_Reg40_Byte1_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40 _cn, third box.
        /// </summary>
        private void textBox_Reg40_Byte2_cn_Add(string str)
        {
            if (textBox_Reg40_Byte2_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte2_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte2_cn.Text = str;
                textBox_Reg40_Byte2_cn.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg40 _cn, fourth box.
        /// </summary>
        private void textBox_Reg40_Byte3_cn_Add(string str)
        {
            if (textBox_Reg40_Byte3_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg40_Byte3_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg40_Byte3_cn.Text = str;
                textBox_Reg40_Byte3_cn.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Single box for Reg42.
        /// </summary>
        private void textBox_Reg42_U32___Add(string str)
        {
            if (textBox_Reg42_U32__.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg42_U32___Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg42_U32__.Text = str;
                textBox_Reg42_U32__.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Only one box for Reg44; no R1 partner follows.
        /// </summary>
        private void textBox_Reg44_R0____Add(string str)
        {
            if (textBox_Reg44_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg44_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg44_R0___.Text = str;
                textBox_Reg44_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Reg46 pair, first box.
        /// </summary>
        private void textBox_Reg46_R0____Add(string str)
        {
            if (textBox_Reg46_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg46_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg46_R0___.Text = str;
                textBox_Reg46_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg46 pair, second box.
        /// </summary>
        private void textBox_Reg46_R1____Add(string str)
        {
            if (textBox_Reg46_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg46_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg46_R1___.Text = str;
                textBox_Reg46_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// First of four Reg48 byte boxes.
        /// </summary>
        private void textBox_Reg48_Byte0_Add(string str)
        {
            if (textBox_Reg48_Byte0.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg48_Byte0_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg48_Byte0.Text = str;
                textBox_Reg48_Byte0.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg48, second byte box.
        /// </summary>
        private void textBox_Reg48_Byte1_Add(string str)
        {
            if (textBox_Reg48_Byte1.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg48_Byte1_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg48_Byte1.Text = str;
                textBox_Reg48_Byte1.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg48, third byte box.
        /// </summary>
        private void textBox_Reg48_Byte2_Add(string str)
        {
            if (textBox_Reg48_Byte2.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg48_Byte2_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg48_Byte2.Text = str;
                textBox_Reg48_Byte2.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg48, fourth byte box.
        /// </summary>
        private void textBox_Reg48_Byte3_Add(string str)
        {
            if (textBox_Reg48_Byte3.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg48_Byte3_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg48_Byte3.Text = str;
                textBox_Reg48_Byte3.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// First of four Reg50 byte boxes.
        /// </summary>
        private void textBox_Reg50_Byte0_Add(string str)
        {
            if (textBox_Reg50_Byte0.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg50_Byte0_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg50_Byte0.Text = str;
                textBox_Reg50_Byte0.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg50, second byte box.
        /// </summary>
        private void textBox_Reg50_Byte1_Add(string str)
        {
            if (textBox_Reg50_Byte1.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg50_Byte1_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg50_Byte1.Text = str;
                textBox_Reg50_Byte1.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg50, third byte box.
        /// </summary>
        private void textBox_Reg50_Byte2_Add(string str)
        {
            if (textBox_Reg50_Byte2.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg50_Byte2_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg50_Byte2.Text = str;
                textBox_Reg50_Byte2.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg50, fourth byte box.
        /// </summary>
        private void textBox_Reg50_Byte3_Add(string str)
        {
            if (textBox_Reg50_Byte3.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg50_Byte3_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg50_Byte3.Text = str;
                textBox_Reg50_Byte3.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Reg50 has only this one _cn box, unlike the four each for Reg14 and Reg40.
        /// </summary>
        private void textBox_Reg50_Byte0_cn_Add(string str)
        {
            if (textBox_Reg50_Byte0_cn.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg50_Byte0_cn_Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg50_Byte0_cn.Text = str;
                textBox_Reg50_Byte0_cn.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Reg52 pair, first box.
        /// </summary>
        private void textBox_Reg52_R0____Add(string str)
        {
            if (textBox_Reg52_R0___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg52_R0____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg52_R0___.Text = str;
                textBox_Reg52_R0___.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reg52 pair, second box; like every helper in this file, it resets ForeColor to black
        /// along with the text.
        /// </summary>
        private void textBox_Reg52_R1____Add(string str)
        {
            if (textBox_Reg52_R1___.InvokeRequired)
            {
                TText tt = new TText(textBox_Reg52_R1____Add);
                this.Invoke(tt, new object[] { str });
            }
            else
            {
                textBox_Reg52_R1___.Text = str;
                textBox_Reg52_R1___.ForeColor = System.Drawing.Color.Black;
            }
        }
 

        /// <summary>
        /// 4个字节转float
        /// </summary>
        public static float ByteToFloat(byte[] bResponse)
        {
            // Only an array of exactly four bytes is decoded; any other length returns 0, which
            // looks the same as a real 0.0f. A null array throws NullReferenceException when
            // Length is read.
            if (bResponse.Length < 4 || bResponse.Length > 4)
                return 0;
            else
            {
                // The four bytes are copied into a fresh array in the same order before
                // conversion.
                byte[] tb = new byte[4] {
                    bResponse[0],
                    bResponse[1],
                    bResponse[2],
                    bResponse[3]};
                // BitConverter reads the bytes in the host's order (BitConverter.IsLittleEndian),
                // so on a little-endian machine bResponse[0] is the lowest byte: {0x00, 0x00,
                // 0x80, 0x3F} gives 1.0f. Bytes that arrive most significant first must be
                // reversed before this call.
                return BitConverter.ToSingle(tb, 0);
            }
        }

        

        /// <summary>
        /// WinForms raises CheckedChanged both when this button becomes checked and when it becomes
        /// unchecked because another radio button was chosen, so this one handler sees both channel
        /// choices.
        /// </summary>
        private void radioButton_DevNo1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the first channel; unchecked means the second.
            CheckedMainChannel = radioButton_DevNo1.Checked;
            // Only sensor type 2 changes the target address; for other types the choice is logged
            // and nothing else happens.
            if(iSensorType == 2)
            {
                if (CheckedMainChannel == false)
                {
                    textBox_Log_Add(GetStringTishi(), bLanguageZh ? "当前为S" + iSensorType.ToString() + " 第二通道操作 生效" : "Currently it is S" + iSensorType.ToString() + "Second channel operation is effective");
                    // The guard keeps the shift from being applied twice: with a step S and
                    // address A below S, the second channel gives A+S; another event for the same
                    // choice sees A+S, which is not below S, and adds nothing more.
                    if (CurrentOperateDevAddr < MinorAddr_Step)
                        CurrentOperateDevAddr += MinorAddr_Step;
                }
                else
                {
                    textBox_Log_Add(GetStringTishi(), bLanguageZh ? "当前为S" + iSensorType.ToString() + " 第一通道操作 生效" : "Currently it is S" + iSensorType.ToString() + "First channel operation is effective");
                    // The reverse shift needs the address to be strictly greater than S, so A+S
                    // returns to A, and an address exactly equal to S stays as it is.
                    if (CurrentOperateDevAddr > MinorAddr_Step)
                        CurrentOperateDevAddr -= MinorAddr_Step;
                }
            }
            else
            {
                // For any other sensor type CurrentOperateDevAddr is left alone; choosing the
                // second channel only writes a notice to the log.
                if(CheckedMainChannel == false)
                    textBox_Log_Add(GetStringTishi(), bLanguageZh?"当前为S"+ iSensorType.ToString() + " 第二通道操作不生效": "Currently it is S" + iSensorType.ToString() + ".The operation of the second channel is not effective.");
                
            }
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

      

        /// <summary>
        /// Sets the auto-read progress bar from any thread; vinfo travels through the marshalled
        /// call, but only ipos is applied.
        /// </summary>
        private void SetAutoReadProgress(int ipos, string vinfo)
        {
            // This checks the form's own thread instead of the bar's; the two are the same when
            // the bar was created on the form's thread.
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetAutoReadProgress);
                this.Invoke(setpos, new object[] { ipos, vinfo });
            }
            else
            {
                // ProgressBar.Value throws ArgumentOutOfRangeException when ipos is outside
                // Minimum..Maximum, so callers must keep it within that range.
                progressBar_AutoRead.Value = ipos;
            }
        }
        /// <summary>
        /// Runs its checks in order and stops at the first that fails, showing a message box for
        /// every failure except the conversion flag. When all checks pass, a read of Num registers
        /// from reg is added to Rs485SerialSendList rather than written to the port here.
        /// </summary>
        private void ReadReg(ushort reg, byte Num)
        {
            // A field that ConvertStringToU16 or ConvertStringToU8 refused leaves nothing to send.
            if (bConvertErr_Flag) { bConvertErr_Flag = false; return; }
            // A closed port stops the request before any frame is queued.
            if (serialPort_DevRs485.IsOpen == false)
            {
                MessageBox.Show(bLanguageZh ? "请打开设备串口" : "Please open the device serial port.");
                return;
            }
            // Num must be even: 2 and 4 pass, while 1 and 3 are refused. 0 also passes this test.
            if ((Num % 2) != 0)
            {
                MessageBox.Show(bLanguageZh ? "读寄存器数量为2的倍数" : "Read the number of registers as a multiple of 2");
                return;
            }
            // An address at or above RegMaxNum is refused unless it is 4608, 4624 or 4625, which
            // are accepted whatever RegMaxNum is; every address below RegMaxNum passes.
            if ((reg >= RegMaxNum && reg != 4608 && reg != 4624) && (reg != 4625))
            {
                MessageBox.Show((bLanguageZh ? "寄存器地址范围为0~" : "The register address range is 0~") + (RegMaxNum - 2).ToString());
                return;
            }
             // Only the low 7 bits of the address are tested and must lie in 1..119, so 5 and 133
             // (5 + 128) both pass while 0, 128 and 120 fail. The full CurrentOperateDevAddr, high
             // bit included, is what gets queued.
             if ((CurrentOperateDevAddr & 0x7f) >= 1 && (CurrentOperateDevAddr & 0x7f) <= 119)
            {
                // The data argument is null because a read frame carries no payload.
                SerialSendUnit ssu = new SerialSendUnit(CurrentOperateDevAddr, reg, ClassFrameProcess.RW.eRW_R, Num, null);
                Rs485SerialSendList.Add(ssu);
            }
            else
            {
                MessageBox.Show(bLanguageZh?"请先获取合法地址":"Please obtain a legal address first");
            }

        }

        /// <summary>
        /// Queues a write of one 32-bit value into two registers starting at reg, using the same
        /// conversion-flag, port and device-address checks as ReadReg.
        /// </summary>
        private void WriteReg(ushort reg,uint u32Data)
        {
            // The conversion-error flag is tested first and cleared, so one refused field cancels
            // exactly one write and the next call goes ahead.
            if (bConvertErr_Flag) { bConvertErr_Flag = false; return; }
            if (serialPort_DevRs485.IsOpen == false)
            {
                MessageBox.Show(bLanguageZh ? "请打开设备串口" : "Please open the device serial port.");
                return;
            }
            // Stricter than ReadReg: any reg at or above RegMaxNum is refused, with no exceptions
            // for particular addresses.
            if (reg >= RegMaxNum )
            {
                MessageBox.Show((bLanguageZh?"寄存器超范围,需小于":"Register out of range. Must be less than") + RegMaxNum.ToString());
                return;
            }
            // The value is split with its most significant byte first: 0x12345678 becomes {0x12,
            // 0x34, 0x56, 0x78}.
            byte[] bData = new byte[4];
            bData[0] = (byte)((u32Data >> 24) & 0xff);
            bData[1] = (byte)((u32Data >> 16) & 0xff);
            bData[2] = (byte)((u32Data >> 8) & 0xff);
            bData[3] = (byte)(u32Data & 0xff);
            // Same 1..119 test on the low 7 bits of the address as in ReadReg.
            if ((CurrentOperateDevAddr & 0x7f) >= 1 && (CurrentOperateDevAddr & 0x7f) <= 119)
            {
                // A count of 0x02 matches the four bytes in bData, two bytes for each register.
                SerialSendUnit ssu = new SerialSendUnit(CurrentOperateDevAddr, reg, ClassFrameProcess.RW.eRW_W, 0x02, bData);
                Rs485SerialSendList.Add(ssu);
            }
            else
            {
                MessageBox.Show(bLanguageZh ? "请先获取合法地址" : "Please obtain a legal address first");
            }
        }




        /// <summary>
        /// Each read button first blanks its boxes, which also turns their text black, and then
        /// asks ReadReg for two registers. The boxes stay blank if ReadReg refuses the request.
        /// </summary>
        private void button_Read_Reg0_Click(object sender, EventArgs e)
        {
            textBox_Reg0_R0_____Add("");
            textBox_Reg0_R1_____Add("");
            ReadReg(0,2);
        }

        /// <summary>
        /// Blanks both Reg2 boxes before queuing the two-register read starting at address 2.
        /// </summary>
        private void button_Read_Reg2_Click(object sender, EventArgs e)
        {
            textBox_Reg2_R0_____Add("");
            textBox_Reg2_R1_____Add("");
            ReadReg(2, 2);
        }

        /// <summary>
        /// Blanks the one Reg4 box before the two-register read starting at 4.
        /// </summary>
        private void button_Read_Reg4_Click(object sender, EventArgs e)
        {
            textBox_Reg4_U32____Add("");
            ReadReg(4, 2);
        }

        /// <summary>
        /// Blanks the one Reg6 box before the two-register read starting at 6.
        /// </summary>
        private void button_Read_Reg6_Click(object sender, EventArgs e)
        {
            textBox_Reg6_U32____Add("");
            ReadReg(6, 2);
        }

        /// <summary>
        /// Blanks both Reg8 boxes before the two-register read starting at 8.
        /// </summary>
        private void button_Read_Reg8_Click(object sender, EventArgs e)
        {
            textBox_Reg8_R0_____Add("");
            textBox_Reg8_R1_____Add("");
            ReadReg(8, 2);

        }

        /// <summary>
        /// Blanks both Reg10 boxes before the two-register read starting at 10.
        /// </summary>
        private void button_Read_Reg10_Click(object sender, EventArgs e)
        {
            textBox_Reg10_R0____Add("");
            textBox_Reg10_R1____Add("");
            ReadReg(10, 2);
        }

        /// <summary>
        /// Blanks both Reg12 boxes before the two-register read starting at 12; if the port is
        /// closed, the boxes are left blank and a message box is shown instead.
        /// </summary>
        private void button_Read_Reg12_Click(object sender, EventArgs e)
        {
            textBox_Reg12_R0____Add("");
            textBox_Reg12_R1____Add("");
            ReadReg(12, 2);
        }
    }
}
