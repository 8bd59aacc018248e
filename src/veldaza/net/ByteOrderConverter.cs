/*
 * Reverses the byte order of integer and floating-point values through static convert overloads:
 * integers are swapped with shifts and masks, floats and doubles by reversing the bytes from
 * BitConverter.
 */
using System;
namespace veldaza.net
{
	public class ByteOrderConverter
	{
		public ByteOrderConverter ()
		{
		}
		//2byte
		public static Int16 convert(Int16 val) {
			// The shift promotes to int and the cast keeps only the low 16 bits; the mask drops
			// sign-extended bits, so -2 (0xFFFE) becomes 0xFEFF.
			return (Int16) (
				val << 8 |
				((val >> 8) & 0xFF)
				);
		}
		public static UInt16 convert(UInt16 val) {
			return (UInt16) (
				val << 8 |
				val >> 8
				);
		}
		//4byte
		public static Int32 convert(Int32 val) {
			// Masking the right shifts removes sign extension, so 0x11223344 becomes 0x44332211.
			return 
				    val << 24 |
				    ((val << 8) & 0xFF0000) |
				    ((val >> 8) & 0x00FF00) |
				    ((val >> 24) & 0xFF);
		}
		
		public static UInt32 convert(UInt32 val) {
			return 
				    val << 24 |
				    ((val << 8) & 0xFF0000) |
				    ((val >> 8) & 0x00FF00) |
				    val >> 24;
		}
		//8byte
		public static Int64 convert(Int64 val) {
			Int32	a = (Int32)(val >> 32);
			Int32	b = (Int32)(val & 0x00000000ffffffff);
			
			// The UInt32 cast keeps the swapped upper half from sign-extending over the top 32
			// bits.
			return (Int64) convert(b) << 32 | // Lower part as the Upper part!
					(UInt32) convert(a);						  // Upper part as the Lower part!
		}
		//float
		public static float convert(float val) {
			byte[] bytes = BitConverter.GetBytes(val);
			byte a = bytes[0];
			byte b = bytes[1];
			byte c = bytes[2];
			byte d = bytes[3];         
			
			bytes[0] = d;
			bytes[1] = c;
			bytes[2] = b;
			bytes[3] = a;   
			return BitConverter.ToSingle(bytes, 0);
		}
		//double
		public static double convert(double val) {          
			// Reading the reversed eight bytes back swaps the order whatever the machine's own
			// byte order.
			byte[] bytes = BitConverter.GetBytes(val);
			byte a = bytes[0];
			byte b = bytes[1];
			byte c = bytes[2];
			byte d = bytes[3];   
			byte e = bytes[4];
			byte f = bytes[5];
			byte g = bytes[6];
			byte h = bytes[7];
			
			bytes[0] = h;
			bytes[1] = g;
			bytes[2] = f;
			bytes[3] = e;
			bytes[4] = d;
			bytes[5] = c;
			bytes[6] = b;
			bytes[7] = a;
			
			return BitConverter.ToDouble(bytes, 0);
		}
	}
}
