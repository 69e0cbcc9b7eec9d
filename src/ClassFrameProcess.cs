/*
 * Builds Modbus RTU request frames. PacketCmd writes the device address, the function code, and
 * the big-endian start register and register count. For writes it also adds a byte count and the
 * payload, then appends the CRC-16 from ModbusCRC_Calc.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DOSensorTool
{
    class ClassFrameProcess
    {
        private enum FrameStruct
        {
            eFS_Add,
            eFS_Function,
            eFS_Data0,
            eFS_CRCL,
            eFS_CRCH,
        }

        public enum RW
        {
            eRW_R = 0x03,
            eRW_W = 0x10,
        }

        public enum teSRegAddr
        {
            teSRA_rw_DeviceID = 10,
            teSRA_Max = teSRA_rw_DeviceID + 1,
        };

        /// <summary>
        /// Bit-reversed form of the Modbus CRC-16 polynomial 0x8005, matching the right-shifting
        /// loop below.
        /// </summary>
        private const ushort polynom16 = 0xA001;

        public ushort ModbusCRC_Calc(byte[] ptr)
        {
            byte j;
            int len = ptr.Length;
            int i = 0;
            ushort reg = 0xFFFF;

            if (len == 0)
            {
                len = 1;
            }

            while (len-- > 0)
            {
                // Each byte is folded into the low byte of the register, then shifted out bit by
                // bit; the polynomial is XORed in whenever the bit shifted out was 1.
                reg ^= ptr[i];
                for (j = 0; j < 8; j++)
                {
                    if ((reg & 0x0001) != 0)
                    {
                        reg >>= 1;
                        reg ^= polynom16;
                    }
                    else
                    {
                        reg >>= 1;
                    }
                }

                i++;
            }

            return reg;
        }

        public byte[] PacketCmd(byte DevAddr,RW rw,ushort addr,ushort u16RegNum,byte ByteSize,byte[] Load)
        {
            List<byte> CmdByteMsg = new List<byte>();
            CmdByteMsg.Add(DevAddr);
            CmdByteMsg.Add((byte)rw);
            CmdByteMsg.Add((byte)((addr >> 8) & 0xff));
            CmdByteMsg.Add((byte)((addr >> 0) & 0xff));
            // The byte cast keeps only the low 8 bits, so no mask is needed here.
            CmdByteMsg.Add((byte)((u16RegNum >> 8) ));
            CmdByteMsg.Add((byte)((u16RegNum >> 0) ));

            // Only write frames carry ByteSize and Load, so Load is not read for RW.eRW_R
            // requests.
            if (rw== RW.eRW_W)
            {
                CmdByteMsg.Add(ByteSize);
                foreach (var item in Load)
                {
                    CmdByteMsg.Add(item);
                }
            }

            // The CRC must cover every byte before it, so it is computed on a snapshot taken
            // before appending.
            byte[] Array = CmdByteMsg.ToArray();
            ushort u16Reg = ModbusCRC_Calc(Array); //for Little Endian
            // The CRC goes out low byte first, unlike the big-endian register fields.
            CmdByteMsg.Add((byte)(u16Reg&0xff));
            CmdByteMsg.Add((byte)((u16Reg>>8) & 0xff));

            return CmdByteMsg.ToArray();
        }

    }
}
