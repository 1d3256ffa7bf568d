/*
 * Walks an H.264 sequence parameter set field by field in syntax order, using H26xBitstream for
 * fixed-width and Exp-Golomb reads, to derive the coded picture width and height. Fields that do
 * not affect the size are still read so later fields line up, and the optional scaling lists and
 * HRD blocks go through two helpers that advance the same bitstream. Only the cropped size is
 * returned.
 */
namespace Alvezo.Video;

public class H264SPS
{
	/// <summary>
	/// Decodes one scaling list as deltas modulo 256 from the previous value, starting at 8. A zero
	/// next value stops reading and fills the rest with the last value; e.g. delta -8 at j 0 gives
	/// (8 - 8 + 256) % 256 = 0, sets the default-matrix flag and fills the whole list with 8.
	/// </summary>
	static void scaling_list( H26xBitstream bs, int idx, ref int[,] scalingList, int sizeOfScalingList, ref bool useDefaultScalingMatrixFlag )
	{
		var lastScale = 8;
		var nextScale = 8;
		for( int j = 0; j < sizeOfScalingList; j++ )
		{
			if( nextScale != 0 )
			{
				var delta_scale = bs.se();
				nextScale = (lastScale + delta_scale + 256) % 256;
				useDefaultScalingMatrixFlag = ( j == 0 && nextScale == 0 );
			}
			scalingList[idx, j] = (nextScale == 0) ? lastScale : nextScale;
			lastScale = scalingList[idx, j];
		}
	}

	/// <summary>
	/// Consumes HRD parameters so the VUI fields after them stay aligned; per-schedule values go
	/// into fixed 64-entry arrays, the loop is capped at 64 entries, and no value leaves the
	/// method.
	/// </summary>
	static void hrd_parameters( H26xBitstream bs )
	{
		const int MAXCPB = 64;

		var cpb_cnt_minus1 = bs.ue();
		var bit_rate_scale = bs.u( 4 );
		var cpb_size_scale = bs.u( 4 );
		var bit_rate_value_minus1 = new int[MAXCPB];
		var cpb_size_value_minus1 = new int[MAXCPB];
		var cbr_flag = new bool[MAXCPB];
		
		for( var SchedSelIdx = 0; SchedSelIdx <= cpb_cnt_minus1 && SchedSelIdx < MAXCPB; SchedSelIdx++ )
		{
			bit_rate_value_minus1[SchedSelIdx] = bs.ue();
			cpb_size_value_minus1[SchedSelIdx] = bs.ue();
			cbr_flag[SchedSelIdx] = bs.b();
		}

		var initial_cpb_removal_delay_length_minus1 = bs.u(5);
		var au_cpb_removal_delay_length_minus1 = bs.u( 5 );
		var dpb_output_delay_length_minus1 = bs.u( 5 );
		var time_offset_length = bs.u( 5 );
	}
	/// <summary>
	/// Takes the SPS NAL with or without its start code and returns (width, height) in luma pixels.
	/// </summary>
	public static (ushort, ushort) Parse(byte[] spsData)
	{
		ushort width = 0;
		ushort height = 0;
		// The constructor skips the start code and checks that the header is an SPS; for any other
		// type its buffer stays empty.
		var bs = new H26xBitstream(spsData, H264.NUT.SPS);

		int profile_idc = bs.u(8);
		bool constraint_set0_flag = bs.b();
		bool constraint_set1_flag = bs.b();
		bool constraint_set2_flag = bs.b();
		bool constraint_set3_flag = bs.b();
		bool constraint_set4_flag = bs.b();
		bool constraint_set5_flag = bs.b();
		// skip according to T-REC-H.264-202108 7.3.2.1.1 Sequence parameter set data syntax
		//  reserved_zero_2bits u(2)
		//  level_idc u(8)
		//  seq_parameter_set_id ue(v)
		bs.u(2);
		int level_idc = bs.u(8);
		int seq_parameter_set_id = bs.ue(); // ( ue(v) )


		// Only these profile_idc values carry chroma format, bit depth and scaling matrix fields;
		// other profiles go straight to log2_max_frame_num_minus4.
		if (profile_idc == 100 || profile_idc == 110 ||
			 profile_idc == 122 || profile_idc == 244 || profile_idc ==  44 ||
			 profile_idc ==  83 || profile_idc ==  86)
		{
			int chroma_format_idc = bs.ue();                         // ( ue(v) )

			if (chroma_format_idc == 3)
			{
				bool separate_colour_plane_flag = bs.b();            // ( u(1) )
			}

			int bit_depth_luma_minus8 = bs.ue();                    // ( ue(v) )
			int bit_depth_chroma_minus8 = bs.ue();                  // ( ue(v) )
			bool qpprime_y_zero_transform_bypass_flag = bs.b();     // ( u(1) )
			bool seq_scaling_matrix_present_flag = bs.b();          // ( u(1) )

			if (seq_scaling_matrix_present_flag)
			{
				int[,] ScalingList4x4 = new int[6, 16];
				bool[] UseDefaultScalingMatrix4x4Flag = new bool[6];
				int[,] ScalingList8x8 = new int[6, 64];
				bool[] UseDefaultScalingMatrix8x8Flag = new bool[6];
				bool[] seq_scaling_list_present_flag = new bool[12];

				// Eight lists unless chroma_format_idc is 3, then twelve; indices 0 to 5 are 4x4
				// lists of 16 entries, the rest 8x8 lists of 64 stored at i - 6.
				for (int i = 0; i < ((chroma_format_idc != 3) ? 8 : 12); i++)
				{
					seq_scaling_list_present_flag[i] = bs.b();
					if (seq_scaling_list_present_flag[i])
					{
						if (i < 6)
							scaling_list(bs, i, ref ScalingList4x4, 16, ref UseDefaultScalingMatrix4x4Flag[i]);
						else
							scaling_list(bs, i - 6, ref ScalingList8x8, 64, ref UseDefaultScalingMatrix8x8Flag[i - 6]);
					}
				}
			}
		}
		int log2_max_frame_num_minus4 = bs.ue();    // ( ue(v) )
		int pic_order_cnt_type = bs.ue();            // ( ue(v) )
		// Type 0 adds one field, type 1 a variable-length cycle of signed offsets, and type 2
		// nothing further.
		if (pic_order_cnt_type == 0)
		{
			int log2_max_pic_order_cnt_lsb_minus4 = bs.ue();  // ( ue(v) )
		}
		else if (pic_order_cnt_type == 1)
		{
			bool delta_pic_order_always_zero_flag = bs.b(); // ( u(1) )
			int offset_for_non_ref_pic = bs.se();   // ( se(v) )
			int offset_for_top_to_bottom_field = bs.se(); // ( se(v) )
			int num_ref_frames_in_pic_order_cnt_cycle = bs.ue();     // ( ue(v) )
			for (int i = 0; i < num_ref_frames_in_pic_order_cnt_cycle; i++)
			{
				int offset_for_ref_frame = bs.se();  // ( se(v) )
			}
		}
		int max_num_ref_frames = bs.ue();               // ( ue(v) )
		bool gaps_in_frame_num_value_allowed_flag = bs.b();    // ( u(1) )
		int pic_width_in_mbs_minus1 = bs.ue();       // ( ue(v) )
		int pic_height_in_map_units_minus1 = bs.ue(); // ( ue(v) )

		// integers, so no rounding issue
		width = (ushort)((pic_width_in_mbs_minus1 + 1) * 16);
		// With pic_width_in_mbs_minus1 119 the width is 120 * 16 = 1920; a height value of 67
		// gives 68 * 16 = 1088 rows before cropping.
		height = (ushort)((pic_height_in_map_units_minus1 + 1) * 16);

		bool frame_mbs_only_flag = bs.b();             // ( u(1) )
		// For example a height value of 33 gives 544 here, doubled to 1088, and
		// mb_adaptive_frame_field_flag then follows in the bitstream.
		if (!frame_mbs_only_flag)
		{
			height *= 2; // map units are field macroblock pairs
			bool mb_adaptive_frame_field_flag = bs.b();       // ( u(1) )
		}
		bool direct_8x8_inference_flag = bs.b();       // ( u(1) )
		bool frame_cropping_flag = bs.b();             // ( u(1) )
		if (frame_cropping_flag)
		{
			int frame_crop_left_offset = bs.ue();        // ( ue(v) )
			int frame_crop_right_offset = bs.ue();       // ( ue(v) )
			int frame_crop_top_offset = bs.ue();         // ( ue(v) )
			int frame_crop_bottom_offset = bs.ue();  // ( ue(v) )

			// according to https://stackoverflow.com/questions/6216445/get-resolution-of-h264-stream

			int subHeightC = frame_mbs_only_flag ? 2 : 4;
			// Crop offsets are in chroma sample units with factors that match 4:2:0: two pixels
			// horizontally, and vertically two for frame coding or four for field coding; e.g.
			// 1088 rows with a bottom offset of 4 and frame_mbs_only set become 1088 - 8 = 1080.
			width -= (ushort)(2 * frame_crop_left_offset);
			width -= (ushort)(2 * frame_crop_right_offset);
			height -= (ushort)(subHeightC * frame_crop_top_offset);
			height -= (ushort)(subHeightC * frame_crop_bottom_offset);
		}
		bool vui_parameters_present_flag = bs.b();     // ( u(1) )
		// VUI fields are read and discarded; none changes the returned size, and parsing ends
		// after the bitstream restriction block.
		if (vui_parameters_present_flag)
		{	// according to D.1 VUI syntax

			bool aspect_ratio_info_present_flag = bs.b();
			if (aspect_ratio_info_present_flag)
			{
				int aspect_ratio_idc = bs.u(8);
				// aspect_ratio_idc 255 is the extended SAR case, followed by explicit 16-bit width
				// and height.
				if (aspect_ratio_idc == 0xFF)
				{
					int sar_width = bs.u(16);
					int sar_height = bs.u(16);
				}
			}
			bool overscan_info_present_flag = bs.b();
			if (overscan_info_present_flag)
			{
				bool overscan_appropriate_flag = bs.b();
			}
			bool video_signal_type_present_flag = bs.b();
			if (video_signal_type_present_flag)
			{
				int video_format = bs.u(3);
				bool video_full_range_flag = bs.b();
				bool color_description_present_flag = bs.b();
				if (color_description_present_flag)
				{
					int colour_primaries = bs.u(8);
					int transfer_characteristics = bs.u(8);
					int matrix_coeffs = bs.u(8);
				}
			}
			bool chroma_loc_info_present_flag = bs.b();
			if (chroma_loc_info_present_flag)
			{
				int chroma_sample_loc_type_top_field = bs.ue();
				int chroma_sample_loc_type_bottom_field = bs.ue();
			}
			bool timing_info_present_flag = bs.b();
			if (timing_info_present_flag)
			{
				int num_units_in_tick = bs.u(32);
				int time_scale = bs.u(32);
				bool fixed_frame_rate_flag = bs.b();
			}
			bool nal_hrd_parameters_present_flag = bs.b();
			if (nal_hrd_parameters_present_flag)
				hrd_parameters(bs);
			bool vcl_hrd_parameters_present_flag = bs.b();
			if (vcl_hrd_parameters_present_flag)
				hrd_parameters(bs);
			// low_delay_hrd_flag is present once if either HRD block was present.
			if (nal_hrd_parameters_present_flag || vcl_hrd_parameters_present_flag )
			{
				bool low_delay_hrd_flag = bs.b();
			}
			bool pic_struct_present_flag = bs.b();
			bool bitstream_restriction_flag = bs.b();
				if (bitstream_restriction_flag)
				{
					bool motion_vectors_over_pic_boundaries_flag = bs.b();
					int max_bytes_per_pic_denom = bs.ue();
					int max_bits_per_mb_denom = bs.ue();
					int log2_max_mv_length_horizontal = bs.ue();
					int log2_max_mv_length_vertical = bs.ue();
					int num_reorder_frames = bs.ue();
					int max_dec_frame_buffering = bs.ue();
				}
		}
	return (width, height);
	}
}
