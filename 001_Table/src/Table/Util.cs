/*
 * Decodes little-endian byte arrays into the built-in integer types, and adds two helpers: one
 * turns ▼ marks into newlines, the other refreshes dependents once master data has downloaded.
 * Signed decoders take the unsigned value of the same bytes and move the upper half of its range
 * onto negatives, so a signed value and its unsigned form share one byte pattern. Of the decoders,
 * only the sbyte one checks for a null or empty array; the others index the array directly.
 */
using System;

namespace Table
{
	public sealed class Util
	{
		public const bool INVALID_IS_NULL = false;

		#region bytes

		/**
		 * 配列変換
		 */
		public static byte ConvByteArrayToByte(byte[] aryByte)
		{
			return aryByte[0];
		}

		/**
		 * 配列変換 byte -> sbyte
		 */
		public static sbyte ConvByteArrayToSbyte(byte[] aryByte)
		{
			if (aryByte == null || aryByte.Length <= 0)
			{
				return 0;
			}

			byte b = aryByte[0];
			long iVal = (int)b;

			long iRealVal;
			// Two's complement: 0x00..0x7F stay as they are, and 0x80..0xFF become -128..-1. For
			// example, 0xFE (254) gives 254 - 256 = -2.
			if (iVal < 128)
			{
				iRealVal = iVal;
			}
			else
			{
				iRealVal = (iVal - 256);
			}

			sbyte s = (sbyte)iRealVal;
			return s;
		}



		/**
		 * 配列変換 byte -> ushort
		 */
		public static ushort ConvByteArrayToUshort(byte[] aryByte)
		{
			// Byte 0 is the low byte, so {0x34, 0x12} gives 0x34 + 0x12 * 0x100 = 0x1234.
			long val = aryByte[0]
						+ aryByte[1] * 0x100;

			ushort us = (ushort)val;
			return us;
		}
		
		/**
		 * 配列変換 byte -> short
		 */
		public static short ConvByteArrayToShort(byte[] aryByte)
		{
			ushort us = Util.ConvByteArrayToUshort(aryByte);
			
			short s;
			// Values from 0x8000 up map to negatives by subtracting 0x10000, so 0xFFFF gives -1
			// and 0x8000 gives -32768.
			if (us < 0x8000)
			{
				s = (short)us;
			}
			else
			{
				int r = (us - 0xFFFF - 1);
				s = (short)(r);
			}

			return s;
		}

		
		
		/**
		 * 配列変換 byte -> uint
		 */
		public static uint ConvByteArrayToUint(byte[] aryByte)
		{
			long val = aryByte[0]
				+ aryByte[1] * 0x100
				+ aryByte[2] * 0x10000
				+ aryByte[3] * 0x1000000;

			return (uint)val;
		}
		
		/**
		 * 配列変換 byte -> int
		 */
		public static int ConvByteArrayToInt(byte[] aryByte)
		{
			uint ui = Util.ConvByteArrayToUint(aryByte);

			int i;
			if (ui < 0x80000000)
			{
				i = (int)ui;
			}
			else
			{
				long r = (ui - 0xFFFFFFFF - 1);
				i = (int)(r);
			}

			return i;
		}
		
		/**
		 * 配列変換 byte -> lont
		 */
		public static long ConvByteArrayToLong(byte[] aryByte)
		{
			ulong val = Util.ConvByteArrayToUlong(aryByte);
			long l = (long)val;

			return l;
		}
		
		/**
		 * 配列変換 byte -> ulong
		 */
		public static ulong ConvByteArrayToUlong(byte[] aryByte)
		{
			ulong[] aryVal = new ulong[8];
			
			ulong[] itemVal = new ulong[]{
				1,
				0x100,
				0x10000,
				0x1000000,
				
				0x100000000,
				0x10000000000,
				0x1000000000000,
				0x100000000000000,
			};
			
			// Only as many slots as the array has are filled, and the rest stay zero, so {0x01,
			// 0x02} sums to 0x0201.
			for (int i = 0; i < aryByte.Length; ++i)
			{
				aryVal[i] = aryByte[i];
				aryVal[i] *= itemVal[i];
			}

			ulong val = 0;
			foreach (ulong i in aryVal)
			{
				val += i;
			}

			return val;
		}

		#endregion //bytes
		
		
		/*
		*	▼→改行コード変換
		*/
		public static string ConvProxyChar( string sIn )
		{
			// Null and empty input both come back as string.Empty rather than null.
			if ( string.IsNullOrEmpty( sIn ) == true ) {
				return string.Empty;
			}
			
			string sRet = string.Empty;
			sRet = sIn.Replace("▼", "\n");
			
			return sRet;
		}
		
		
		/*
		*	マスターのダウンロード完了したタイミングで呼ぶ
		*/
		public static void UpdateAfterMasterDL()
		{
			bsSingleton<bsAudioManager>.Instance.ReloadBGMSettingData();
			cmnResultCode.Update();

			bsWebTex.UpdateConst();
		}

	}
}
