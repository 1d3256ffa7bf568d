/*
 * Holds H.264 NAL unit type constants and turns a list of start-code offsets into frame start
 * offsets, reading each NAL header three bytes past its offset.
 */
namespace Alvezo.Video;

public class H264
{
	#region Declarations
	/// <summary>
	/// Indexed by NAL unit type value 0 to 9; types without a name here show as their number.
	/// </summary>
	public static readonly string[] Names =
	{
		"0", "P", "2", "3", "4",
		"IDR", "SEI", "SPS", "PPS", "AUD",
	};
	/// <summary>
	/// An AUD NAL body without start code, built from the AUD type byte.
	/// </summary>
	public static readonly byte[] AUD =
	{
		AsByte( NUT.AUD ),0xF0
	};
	public enum NUT
	{
		P = 1,
		IDR = 5,
		SEI = 6,
		SPS = 7,
		PPS = 8,
		AUD = 9,
		Mask = 0x1F
	}
	#endregion // Declarations

	
	#region HelperFunctions
	public static bool IsFrameStart( NUT nut ) => (nut == NUT.IDR || nut == NUT.P);
	public static NUT AsNUT( byte value ) => (NUT)(value & (int)NUT.Mask);
	public static byte AsByte( NUT nut ) => (byte)nut;
	public static System.Collections.Generic.List<int> FrameStartOfsFromNalPostions( System.ReadOnlySpan<byte> data, System.Collections.Generic.List<int> nals )
	{
		System.Collections.Generic.List<int> ofsList = new System.Collections.Generic.List<int>();

		// Once an AUD has been seen, only AUDs mark frame starts; before that, IDR and P slices
		// decide.
		bool foundAUD = false;
		int spsOfs = -1;
		int ppsOfs = -1;
		foreach( int val in nals )
		{
			var nut = AsNUT( data[val + 3] );
			switch( nut )
			{
				case NUT.SPS:
					spsOfs = val;
					break;
				case NUT.PPS:
					ppsOfs = val;
					break;
				case NUT.AUD:
					ofsList.Add( val );
					foundAUD = true;
					break;
				case NUT.IDR:
					// A slice starts a frame when its first slice-header bit is 1, meaning
					// first_mb_in_slice is 0, or when the NAL ends at the data. An IDR frame is
					// placed at its preceding SPS so the parameter sets travel with it, falling
					// back to the IDR's own offset when SPS or PPS was not seen.
					if( !foundAUD && (val + 4 >= data.Length || (data[val + 4] & 0x80) != 0) )
					{
						if( spsOfs < 0 || ppsOfs < 0 )
						{
							System.Console.WriteLine( $"IDR without sps/pps found @{val}" );
							spsOfs = val;
						}
						ofsList.Add( spsOfs );
						spsOfs = ppsOfs = -1;
					}
					break;
				case NUT.P:
					if( !foundAUD && (val + 4 >= data.Length || (data[val + 4] & 0x80) != 0) )
					{
						ofsList.Add( val );
						spsOfs = ppsOfs = -1;
					}
					break;
			}
		}
		return ofsList;
	}
	#endregion // HelperFunctions
}
