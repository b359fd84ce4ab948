/*
 * Computes a 16-bit CRC over a byte array. It processes bits most significant first, uses
 * polynomial 0x1021, starts from 0xFFFF and applies no final XOR. An empty array returns 0xFFFF
 * unchanged.
 */
namespace TemptaleApp.Services
{
    public static class CRC16
    {
        private const ushort polynomial = 0x1021; //4129

        private const ushort initialValue = 0xFFFF; //65535

        public static ushort CRC16CCITT(byte[] bytes)
        {
            // The 256-entry table is rebuilt on every call. Entry i is the remainder for byte i in
            // the high byte; for example, table[1] is 0x1021 because its single bit reaches bit 15
            // on the eighth shift.
            var table = new ushort[256];
            ushort value;
            ushort temp;
            ushort crc = 0xFFFF;
            for (var i = 0; i < table.Length; i++)
            {
                value = 0;
                temp = (ushort)(i << 8);
                for (var j = 0; j < 8; j++)
                {
                    if (((value ^ temp) & 0x8000) != 0)
                    {
                        value = (ushort)((value << 1) ^ 0x1021);
                    }
                    else
                    {
                        value <<= 1;
                    }

                    temp <<= 1;
                }

                table[i] = value;
            }

            for (var i = 0; i < bytes.Length; ++i)
            {
                // The CRC's high byte XOR the next input byte selects the table entry, and the
                // ushort cast drops the bits shifted above bit 15.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }

            return crc;
        }
    }
}
