using System;

namespace ZenmeBex
{
	public class BitArray
	{		
		// NUMBITS is the number of bits to be stored in our int.
		// There are 32 bits in an int, so we want to store 
		// only 32 bits in our int.
		private const int NUMBITS = 32;
		private int m_Bits;

		public bool this[int BitPos]
		{
			get
			{
				BitPosValid(BitPos);
				return((m_Bits & (1<<BitPos)) == 0 ? false : true);
			}
			set
			{
				BitPosValid(BitPos);
				if (value)
				{
					m_Bits = m_Bits | (1<<BitPos);
				}
				else
				{
					m_Bits = m_Bits & ~(1<<BitPos);
				}
			}
		}
		
		private void BitPosValid(int BitPos)
		{
			// Valid positions are 0 to 31. C# masks shift counts to five bits, so 1<<32 would
			// silently hit bit 0; the check throws instead.
			if ( BitPos < 0 || BitPos >= NUMBITS)
			{
				throw new ArgumentOutOfRangeException();
			}
		}

		public void Clear()
		{
			m_Bits = 0;
		}
	}
}
