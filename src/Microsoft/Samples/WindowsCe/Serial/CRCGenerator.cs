namespace Microsoft.Samples.WindowsCe.Serial
{
    /// <summary>
    /// Modbus RTU CRC-16 (polynomial 0xA001, reflected). Serial_modbus writes and reads the CRC
    /// high byte first, while Modbus sends its low byte first, so the value comes back with its two
    /// bytes swapped.
    /// </summary>
    public static class CRCGenerator
    {
        public static ushort GenerateCRC(byte[] buffer, int start, int length, ushort seed)
        {
            ushort crc = seed;
            for (int i = start; i < start + length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return (ushort)((crc << 8) | (crc >> 8));
        }
    }
}
