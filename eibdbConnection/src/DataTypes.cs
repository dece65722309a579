/*
 * Lists the main data types as public static read-only TDataType fields, numbered 1 to 16 in
 * declaration order with no gaps. DataSubTypes uses the same numbers as its first argument. Each
 * entry also carries a display name, a width figure, an EIS label and a further integer.
 */
namespace eibdbConnection
{
	/// <summary>
	/// Like DataSubTypes, this class holds only static fields. The empty public constructor gives
	/// instances no state.
	/// </summary>
	public class DataTypes
	{
		public DataTypes()
		{

		}

		// data types of group objects:

		public static readonly TDataType EIS1 =                     // 1 bit  up/down, start/stop,...
			new TDataType(1, "1 bit", 1, "EIS 1/7", 3);
		public static readonly TDataType EIS8 =                     // 1 bit controlled  priority
			new TDataType(2, "1 bit controlled", 2, "EIS 8", 2);
		public static readonly TDataType EIS2 =                     // 3 bit controlled  dim-blinds
			new TDataType(3, "3 bit controlled", 4, "EIS 2", 2);
		public static readonly TDataType EIS13 =                    // character  ascii
			new TDataType(4, "Character", 8, "EIS 13", 8);
		public static readonly TDataType EIS6 =               		// 8 bit unsigned
			new TDataType(5, "8 bit unsigned value", 8, "EIS 6/14.001", 17);
		public static readonly TDataType EIS14_000 =     			// 8 bit signed
			new TDataType(6, "8 bit signed value", 8, "EIS 14.000", 16);
		public static readonly TDataType EIS10_000 =             	// 16 bit unsigned
			new TDataType(7, "2 byte unsigned value", 16, "EIS 10.000", 18);
		public static readonly TDataType EIS10_001 =              	// 16 bit signed
			new TDataType(8, "2 byte signed value", 16, "EIS 10.001", 2);
		/// <summary>
		/// For the multi-byte entries, the third argument equals the byte count times eight. For
		/// example, "2 byte" entries carry 2 × 8 = 16, and the 14-byte string below carries 14 × 8
		/// = 112.
		/// </summary>
		public static readonly TDataType EIS5 =            		// 16 bit float
			new TDataType(9, "2 byte float value", 16, "EIS 5", 4);
		/// <summary>
		/// The value -1 as the last argument appears only on the Time and Date entries. Every other
		/// entry has a positive number there.
		/// </summary>
		public static readonly TDataType EIS3 =                  	// 24 bit time
			new TDataType(10, "Time", 24, "EIS 3", -1);
		public static readonly TDataType EIS4 =                  	// 24 bit date
			new TDataType(11, "Date", 24, "EIS 4", -1);
		public static readonly TDataType EIS11_000 =             	// 32 bit unsigned
			new TDataType(12, "4 byte unsigned value", 32, "EIS 11.000", 19);
		public static readonly TDataType EIS11_001 =             	// 32 bit signed
			new TDataType(13, "4 byte signed value", 32, "EIS 11.001", 3);
		public static readonly TDataType EIS9 =             		// 32 bit float
			new TDataType(14, "4 byte float value", 32, "EIS 9", 4);
		public static readonly TDataType EIS12 =                 	// 4 byte access data
			new TDataType(15, "Entrance access", 32, "EIS 12", 19);
		public static readonly TDataType EIS15 =                 	// 14 byte ascii
			new TDataType(16, "Character string", 112, "EIS 15", 8);
	}
}
