/*
 * Computes a table-driven CRC-16 with polynomial 0x1021 and initial value 0xFFFF, most significant
 * bit first. The constructor builds the 256-entry table that ComputeChecksum reads, and
 * ComputeChecksumBytes returns the result high byte first.
 */
namespace Security
{
	/// <summary>
	/// Summary description for Crc16Ccitt.
	/// </summary>
	public class Crc16Ccitt
	{
		const ushort poly = 4129;
		ushort[] table = new ushort[256];
		ushort initialValue = 0;

		public Crc16Ccitt()
		{
			ushort temp, a;
			initialValue = 0xffff;
			for(int i = 0; i < table.Length; ++i)
			{
				temp = 0;
				a = (ushort)(i << 8);
				for (int j = 0; j < 8; ++j)
				{
					if (((temp ^ a) & 0x8000) != 0)
					{
						temp = (ushort)((temp << 1) ^ poly);
					}
					else
					{
						temp <<= 1;
					}
					a <<= 1;
				}
				table[i] = temp;
			}
		}

		public ushort ComputeChecksum(byte[] bytes)
		{
			ushort crc = initialValue;
			for(int i = 0; i < bytes.Length; ++i)
			{
				// The top byte of crc XORed with the input byte selects the table entry, which
				// folds eight bit steps into one lookup.
				crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
			}
			return crc;
		}

		public byte[] ComputeChecksumBytes(byte[] bytes)
		{
			ushort crc = ComputeChecksum(bytes);
			return new byte[]{ (byte) (crc >> 8), (byte) (crc & 0xff) };
		}

	}
}
