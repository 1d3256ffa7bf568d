/*
 * Parses HEVC (H.265) parameter sets, and the first bit of a slice segment header, from NAL unit
 * payloads into public fields. Each Parse method wraps the input span in an H26xBitstream tagged
 * with the expected NAL type. It then reads fields in the syntax order of the standard and returns
 * false as soon as an id is out of range or too few bits remain for the next checked group.
 * Sequence_parameter_set and Video_parameter_set hand their profile block to Profile_tier_level,
 * which calls Inner_profile_tier_level for the general and per-sub-layer profiles; the SPS also
 * passes its VUI tail to Vui_parameters. Scaling-list data in the SPS and PPS is walked by the
 * shared hevc_parse_scaling_list_rbsp only so that later fields stay aligned. Parsed objects keep
 * their values between calls, so a conditional field absent from a later stream keeps its earlier
 * value.
 */
using System;

namespace Alvezo.Video;

public class HEVC
{
    /// <summary>
    /// Upper bounds for parameter-set ids: the SPS bound is checked by both the PPS and SPS parsers
    /// and the PPS bound by the PPS parser, so valid ids are 0..15 and 0..63; a VPS id read as 4
    /// bits cannot exceed 15 anyway.
    /// </summary>
    public class MAX_ID
    {
        public const int VPS = 15;
        public const int SPS = 15;
        public const int PPS = 63;
    }

    /// <summary>
    /// Capacity limits for reference picture sets; Sequence_parameter_set declares its own copies
    /// with the same values and checks against those.
    /// </summary>
    public const int MAX_SHORT_TERM_REF_PIC_SET = 65;
    public const int MAX_LONG_TERM_REF_PIC_SET = 33;

    // Specifier of color primaries present in the coded video sequence.
    // https://datatracker.ietf.org/doc/html/rfc6381
    public enum ColourPrimaries
    {
        /// <summary>
        /// Numbering follows the colour_primaries code values; Vui_parameters stores the raw
        /// integer and uses UNSPECIFIED (2) when a video signal type is sent without a colour
        /// description.
        /// </summary>
        RESERVED0 = 0,
        BT709 = 1,
        UNSPECIFIED = 2,
        RESERVED3 = 3,
        BT470M = 4,
        BT470BG = 5,
        BT601_525 = 6,
        SMTPE_240M = 7,
        GENERIC_FILM = 8,
        BT2020 = 9,
        SMPTE_ST_428 = 10,
    };

    // Specifier of the matrix coefficients used in deriving the luma and
    // chroma signals from the green, blue, and red primaries, as specified in
    // ISO/IEC 23091-2.
    // https://datatracker.ietf.org/doc/html/rfc6381
    public enum MatrixCeffs
    {
        /// <summary>
        /// Numbering follows the matrix_coeffs code values; Vui_parameters falls back to
        /// UNSPECIFIED (2) when the colour description is absent.
        /// </summary>
        IDENTITY = 0,
        BT709 = 1,
        UNSPECIFIED = 2,
        RESERVED = 3,
        FCC = 4,
        BT470BG = 5,
        BT601_525 = 6,
        SMTPE_240M = 7,
        YCGCO = 8,
        BT2020_NCL = 9,
        BT2020_CL = 10,
    } ;

    // Specifier of color_transfer_characteristics as defined in ISO/IEC 23091-2.
    // https://datatracker.ietf.org/doc/html/rfc6381
    public enum TransferCharacteristics
    {
        /// <summary>
        /// Numbering follows the transfer_characteristics code values; UNSPECIFIED (2) is the
        /// fallback Vui_parameters uses.
        /// </summary>
        RESERVED0 = 0,
        BT709 = 1,
        UNSPECIFIED = 2,
        RESERVED3 = 3,
        BT470M = 4,
        BT470BG = 5,
        BT601_525 = 6,
        SMTPE_240M = 7,
        LINEAR = 8,
        LOG = 9,
        LOG_SQRT = 10,
        IEC61966_2_4 = 11,
        BT1361 = 12,
        IEC61966_2_1 = 13,
        BT2020_V14 = 14,
        BT2020_V15 = 15,
        SMPTE_ST_2084 = 16,
        SMPTE_ST_428 = 17,
        ARIB_STD_B67 = 18,
    } ;


    //Inner
    public class Inner_profile_tier_level
    {
        public int profile_space;
        public bool tier_flag;
        public int profile_idc;
        /// <summary>
        /// Holds all 32 compatibility flags packed with flag 0 in the most significant bit, so flag
        /// j is bit 31 - j; the masks in Parse depend on this layout.
        /// </summary>
        public int profile_compatibility_flag;
        public bool progressive_source_flag;
        public bool interlaced_source_flag;
        public bool non_packed_constraint_flag;
        public bool frame_only_constraint_flag;

        /// <summary>
        /// These constraint flags are read only for the profiles selected in Parse; for any other
        /// profile they are not assigned and keep their earlier values.
        /// </summary>
        public bool max_12bit_constraint_flag;
        public bool max_10bit_constraint_flag;
        public bool max_8bit_constraint_flag;
        public bool max_422chroma_constraint_flag;
        public bool max_420chroma_constraint_flag;
        public bool max_monochrome_constraint_flag;
        public bool intra_constraint_flag;
        public bool one_picture_only_constraint_flag;
        public bool lower_bit_rate_constraint_flag;
        public bool inbld_flag;

        /// <summary>
        /// Reads one profile block of exactly 88 bits: 2+1+5 profile header, 32 compatibility
        /// flags, 4 source flags, 11 constraint bits, 32 reserved bits and 1 final bit. Both
        /// branches consume the same count, so the single check against 88 up front covers every
        /// read below.
        /// </summary>
        public bool Parse(H26xBitstream bs)
        {
            // 8(general_profile_space, general_tier_flag, general_profle_idc)
            //+ 32 (general_profile_compatibility_flag[ j ])
            //+ 48 (progressive_source_flag, interlaced_source_flag,
            //       non_packed_constraint_flag, frame_only_constraint_flag, general_reserved_zero_44
            //       (total of 44 bits) )
            if (bs.Remain < 88) return false;


            this.profile_space = bs.u(2);
            this.tier_flag = bs.b();
            this.profile_idc = bs.u(5);
            this.profile_compatibility_flag = bs.u(32);
            this.progressive_source_flag = bs.b();
            this.interlaced_source_flag = bs.b();
            this.non_packed_constraint_flag = bs.b();
            this.frame_only_constraint_flag = bs.b();

            // Profiles 4 to 7, selected either by profile_idc or by compatibility flags 4 to 7
            // (mask 0x0F000000, bits 27..24), carry nine constraint flags plus two reserved bits;
            // every other profile has eleven reserved bits instead, so both paths take 11 bits.
            if ((this.profile_idc >= 4 && this.profile_idc <= 7) ||
                0 != (this.profile_compatibility_flag & 0x0F000000))
            {
                this.max_12bit_constraint_flag = bs.b();
                this.max_10bit_constraint_flag = bs.b();
                this.max_8bit_constraint_flag = bs.b();
                this.max_422chroma_constraint_flag = bs.b();
                this.max_420chroma_constraint_flag = bs.b();
                this.max_monochrome_constraint_flag = bs.b();
                this.intra_constraint_flag = bs.b();
                this.one_picture_only_constraint_flag = bs.b();
                this.lower_bit_rate_constraint_flag = bs.b();
                bs.skip(2);
            }
            else
            {
                bs.skip(11);
            }

            // general_reserved_zero_33bits or general_reserved_zero_34bits or general_reserved_zero_35bits
            bs.skip(32);

            // Compatibility flags 1 to 5 are bits 30..26, mask 0x7C000000; for those profiles the
            // last bit is inbld_flag, otherwise it is a reserved bit that is skipped so the block
            // still ends at 88 bits.
            if ((this.profile_idc >= 1 && this.profile_idc <= 5) ||
                0 != (this.profile_compatibility_flag & 0x7C000000))
                this.inbld_flag = bs.b();
            else
                bs.skip(1);

            return true;
        }
    };

    public class Picture_parameter_set
    {
        /// <summary>
        /// Fields are assigned as they are read, so a Parse that returns false leaves a mix of new
        /// values and values from an earlier call.
        /// </summary>
        public int pic_parameter_set_id;
        public int seq_parameter_set_id;
        // u(1) dependent_slice_segments_enabled_flag
        public bool dependent_slice_segments_enabled_flag;
        // u(1) output_flag_present_flag
        public bool output_flag_present_flag;
        // u(3) num_extra_slice_header_bits
        public int num_extra_slice_header_bits;
        // u(1) sign_data_hiding_enabled_flag
        public bool sign_data_hiding_enabled_flag;
        // u(1) cabac_init_present_flag
        public bool cabac_init_present_flag;
        // ue(v)
        public int num_ref_idx_l0_default_active_minus1;
        // ue(v) num_ref_idx_l1_default_active_minus1
        public int num_ref_idx_l1_default_active_minus1;
        // se(v) init_qp_minus26
        public int init_qp_minus26;
        // u(1) constrained_intra_pred_flag
        public bool constrained_intra_pred_flag;
        //u(1) transform_skip_enabled_flag
        public bool transform_skip_enabled_flag;
        //u(1) cu_qp_delta_enabled_flag
        public bool cu_qp_delta_enabled_flag;
        //ue(v)		diff_cu_qp_delta_depth
        public int diff_cu_qp_delta_depth;
        //se(v)		cb_qp_offset
        public int cb_qp_offset;
        //se(v)		cr_qp_offset
        public int cr_qp_offset;
        //u(1) pic_slice_level_chroma_qp_offsets_present_flag
        public bool pic_slice_level_chroma_qp_offsets_present_flag;
        //u(1) weighted_pred_flag
        public bool weighted_pred_flag;
        //u(1) weighted_bipred_flag
        public bool weighted_bipred_flag;
        //u(1) transquant_bypass_enable_flag
        public bool transquant_bypass_enable_flag;
        //u(1) tiles_enabled_flag
        public bool tiles_enabled_flag;
        //u(1) entropy_coding_sync_enabled_flag
        public bool entropy_coding_sync_enabled_flag;
        //ue(v) num_tile_columns_minus1
        public int num_tile_columns_minus1;
        //ue(v) num_tile_rows_minus1
        public int num_tile_rows_minus1;
        //u(1) uniform_spacing_flag
        public bool uniform_spacing_flag;
        //u(1) loop_filter_across_tiles_enabled_flag
        public bool loop_filter_across_tiles_enabled_flag;
        //u(1) loop_filter_across_slices_enabled_flag
        public bool loop_filter_across_slices_enabled_flag;
        //u(1) deblocking_filter_control_present_flag
        public bool deblocking_filter_control_present_flag;
        //u(1) deblocking_filter_override_enabled_flag
        public bool deblocking_filter_override_enabled_flag;
        //u(1) deblocking_filter_disabled_flag
        public bool deblocking_filter_disabled_flag;
        //se(v) pps_beta_offset_div2
        public int beta_offset_div2;
        //se(v) pps_tc_offset_div2
        public int tc_offset_div2;
        //u(1) scaling_list_data_present_flag
        public bool scaling_list_data_present_flag;
        //u(1) lists_modification_present_flag
        public bool lists_modification_present_flag;
        //ue(v) log2_parallel_merge_level_minus2
        public int log2_parallel_merge_level_minus2;
        //u(1) slice_header_extension_present_flag
        public bool slice_header_extension_present_flag;
        //u(1) pps_extension_present_flag
        public bool extension_present_flag;
        //u(1) pps_range_extension_flag
        public bool range_extension_flag;
        //u(1) pps_multilayer_extension_flag
        public bool multilayer_extension_flag;
        //u(1)pps_3d_extension_flag
        public bool pps_3d_extension_flag;
        //u(5) pps_extension_5bits
        public int extension_5bits;

        /// <summary>
        /// Builds a bitstream for a PPS NAL unit and reads its fields in syntax order.
        /// Remaining-bit checks sit only at chosen points: before each id, before the chroma
        /// offsets, before the tile size lists, before the extension flag and before its 5-bit
        /// field. The reads between those points have no check of their own.
        /// </summary>
        public bool Parse(ReadOnlySpan<byte> data)
        {
            H26xBitstream bs = new H26xBitstream(data, H265.NUT.PPS);

            if (bs.Remain < 1) return false;
            // An id above MAX_ID.PPS (63) ends the parse before the SPS id is read.
            this.pic_parameter_set_id = bs.ue();
            if (this.pic_parameter_set_id > MAX_ID.PPS || bs.Remain < 1)
                return false;

            // The referenced SPS id must also be within MAX_ID.SPS (15) or the PPS is rejected.
            this.seq_parameter_set_id = bs.ue();
            if (this.seq_parameter_set_id > MAX_ID.SPS)
                return false;

            this.dependent_slice_segments_enabled_flag = bs.b();
            this.output_flag_present_flag = bs.b();
            this.num_extra_slice_header_bits = bs.u(3);
            this.sign_data_hiding_enabled_flag = bs.b();
            this.cabac_init_present_flag = bs.b();
            this.num_ref_idx_l0_default_active_minus1 = bs.ue();
            this.num_ref_idx_l1_default_active_minus1 = bs.ue();
            this.init_qp_minus26 = bs.se();
            this.constrained_intra_pred_flag = bs.b();
            this.transform_skip_enabled_flag = bs.b();
            this.cu_qp_delta_enabled_flag = bs.b();
            // diff_cu_qp_delta_depth is present only when CU QP deltas are enabled; otherwise the
            // field keeps whatever value it already had.
            if (this.cu_qp_delta_enabled_flag)
                this.diff_cu_qp_delta_depth = bs.ue();
            if (bs.Remain < 1) return false;
            this.cb_qp_offset = bs.se();
            this.cr_qp_offset = bs.se();
            this.pic_slice_level_chroma_qp_offsets_present_flag = bs.b();
            this.weighted_pred_flag = bs.b();
            this.weighted_bipred_flag = bs.b();
            this.transquant_bypass_enable_flag = bs.b();
            this.tiles_enabled_flag = bs.b();
            this.entropy_coding_sync_enabled_flag = bs.b();

            if (this.tiles_enabled_flag)
            {
                this.num_tile_columns_minus1 = bs.ue();
                this.num_tile_rows_minus1 = bs.ue();
                this.uniform_spacing_flag = bs.b();
                if (!this.uniform_spacing_flag)
                {
                    // With non-uniform spacing, num_tile_columns_minus1 column widths and
                    // num_tile_rows_minus1 row heights follow as ue(v) values of at least one bit
                    // each, then the one-bit loop-filter flag; e.g. minus1 values 2 and 1 need at
                    // least 2 + 1 + 1 = 4 bits. The widths and heights are read only to advance
                    // the position and are not stored.
                    if (bs.Remain < this.num_tile_columns_minus1 + this.num_tile_rows_minus1 + 1)
                        return false;

                    for (int i = 0; i < this.num_tile_columns_minus1; i++)
                        bs.ue();

                    for (int i = 0; i < this.num_tile_rows_minus1; i++)
                        bs.ue();
                }
                this.loop_filter_across_tiles_enabled_flag = bs.b();
            }
            this.loop_filter_across_slices_enabled_flag = bs.b();
            this.deblocking_filter_control_present_flag = bs.b();

            // Beta and tc offsets are present only when deblocking control is signalled and the
            // filter is not disabled; otherwise both fields keep earlier values.
            if (this.deblocking_filter_control_present_flag)
            {
                this.deblocking_filter_override_enabled_flag = bs.b();
                this.deblocking_filter_disabled_flag = bs.b();
                if (!this.deblocking_filter_disabled_flag)
                {
                    this.beta_offset_div2 = bs.se();
                    this.tc_offset_div2 = bs.se();
                }
            }

            this.scaling_list_data_present_flag = bs.b();
            // Scaling-list data has no length prefix, so it must be walked element by element to
            // reach lists_modification_present_flag; a failure inside that walk fails the PPS.
            if (this.scaling_list_data_present_flag)
            {
                if (!hevc_parse_scaling_list_rbsp(bs))
                    return false;
            }

            this.lists_modification_present_flag = bs.b();
            // log2_parallel_merge_level_minus2 is stored as coded, without adding the 2.
            this.log2_parallel_merge_level_minus2 = bs.ue();
            this.slice_header_extension_present_flag = bs.b();

            if (bs.Remain < 1) return false;
            this.extension_present_flag = bs.b();
            // Only the four extension flags and the 5-bit field are read; the extension payloads
            // they announce are not parsed, and the method returns true after them.
            if (this.extension_present_flag)
            {
                this.range_extension_flag = bs.b();
                this.multilayer_extension_flag = bs.b();
                this.pps_3d_extension_flag = bs.b();
                if (bs.Remain < 5) return false;
                this.extension_5bits = bs.u(5);
            }

            return true;
        }
    }

    //Inner
    public class Profile_tier_level
    {
        /// <summary>
        /// max_sub_layers_minus1 arrives from a 3-bit field (0..7) in both the SPS and VPS parsers,
        /// so every sub-layer index used here fits these eight-entry arrays.
        /// </summary>
        public const int MAX_SUBLAYERS = 8;
        public Inner_profile_tier_level inner = new Inner_profile_tier_level();
        public bool[] sublayer_profile_present_flag = new bool[MAX_SUBLAYERS];
        public bool[] sublayer_level_present_flag = new bool[MAX_SUBLAYERS];
        /// <summary>
        /// Sub-layer profile blocks are created on first use in Parse and reused by later calls on
        /// the same object; entries for sub-layers that never announced a profile stay null.
        /// </summary>
        public Inner_profile_tier_level[] sub_layer = new Inner_profile_tier_level[MAX_SUBLAYERS];
        // extracted
        public int general_level_idc; /* general level_idc */
        public int[] sub_layer_level_idc = new int[MAX_SUBLAYERS];

        /// <summary>
        /// Reads profile_tier_level(): the general profile block when profile_present is true, the
        /// 8-bit general level, then, when there is more than one sub-layer, a fixed 16-bit table
        /// of per-sub-layer present flags followed by the sub-layer profiles and levels those flags
        /// announce.
        /// </summary>
        public bool Parse(H26xBitstream bs, bool profile_present, int max_num_sub_layers_minus1)
        {
            if (profile_present)
            {
                if (!inner.Parse(bs)) return false;
            }
            //------------------------------------------------------
            if (bs.Remain < 8) return false;
            // general_level_idc is read whether or not the general profile block was present.
            general_level_idc = bs.u(8);

            if (max_num_sub_layers_minus1 > 0)
            {
                if (bs.Remain < 16)
                    return false;

                // The flag table always spans eight two-bit slots: slots below
                // max_num_sub_layers_minus1 hold the profile and level present flags, the rest are
                // reserved bits read and dropped. E.g. max_num_sub_layers_minus1 = 2 gives two
                // flag pairs and six reserved pairs, 16 bits in all, which is what the check above
                // covers.
                for (var i = 0; i < MAX_SUBLAYERS; i++)
                {
                    if (i < max_num_sub_layers_minus1)
                    {
                        if (bs.b())
                            sublayer_profile_present_flag[i] = true;

                        if (bs.b())
                            sublayer_level_present_flag[i] = true;
                    }
                    else
                        bs.u(2);
                }

                // Each announced sub-layer profile takes 88 bits, checked inside
                // Inner_profile_tier_level.Parse, and each announced level takes 8 bits, checked
                // here before the read.
                for (var i = 0; i < max_num_sub_layers_minus1; i++)
                {
                    if (sublayer_profile_present_flag[i])
                    {
                        sub_layer[i] ??= new Inner_profile_tier_level();
                        if (!sub_layer[i].Parse(bs))
                            return false;
                    }

                    if (sublayer_level_present_flag[i])
                    {
                        if (bs.Remain < 8)
                            return false;
                        sub_layer_level_idc[i] = bs.u(8);
                    }
                }
            }
            //---------------------------------------------------------
            return true;
        }
    };

    //Inner
    public class Sequence_parameter_set
    {
        /// <summary>
        /// Bounds for the counts read in Parse; short_term_ref_pic_set is sized from the first, so
        /// a count of up to 65 always has a slot for every set.
        /// </summary>
        public const int MAX_SHORT_TERM_REF_PIC_SET = 65;
        public const int MAX_LONG_TERM_REF_PIC_SET = 33;

        // sps_max_dec_pic_buffering_minu1, sps_max_num_reorder_pics, sps_max_latency_increase_plus1
        public struct Sps_max
        {
            public int dec_pic_buffering_minus1;
            public int num_reorder_pics;
            public int max_latency_increase_plus1;
        };
        
        public int video_parameter_set_id;
        public int max_sub_layers_minus1;
        public bool temporal_id_nesting_flag;
        public Profile_tier_level profile_tier_level = new Profile_tier_level();
        public int seq_parameter_set_id;
        public int chroma_format_idc;
        public bool separate_colour_plane_flag;
        public int pic_width_in_luma_samples;
        public int pic_height_in_luma_samples;
        public bool conformance_window_flag;
        public int left_offset;
        public int right_offset;
        public int top_offset;
        public int bottom_offset;
        public int bit_depth_luma_minus8;
        public int bit_depth_chroma_minus8;
        public int log2_max_pic_order_cnt_lsb_minus4;
        public bool sub_layer_ordering_info_present_flag;
        /// <summary>
        /// Sized MAX_SUBLAYERS + 1 (9) while max_sub_layers_minus1 is at most 7, so the top index
        /// always fits; when sub_layer_ordering_info_present_flag is false only the top index is
        /// written and lower entries keep earlier values.
        /// </summary>
        public Sps_max[] sps_max = new Sps_max[Profile_tier_level.MAX_SUBLAYERS + 1];
        public int log2_min_luma_coding_block_size_minus3;
        public int log2_diff_max_min_luma_coding_block_size;
        public int log2_min_luma_transform_block_size_minus2;
        public int log2_diff_max_min_luma_transform_block_size;
        public int max_transform_hierarchy_depth_inter;
        public int max_transform_hierarchy_depth_intra;
        public bool scaling_list_enabled;
        public bool scaling_list_data_present_flag;
        public bool amp_enabled_flag;
        public bool sample_adaptive_offset_enabled_flag;
        public bool pcm_enabled_flag;
        public int pcm_sample_bit_depth_luma_minus1;
        public int pcm_sample_bit_depth_chroma_minus1;
        public int log2_min_pcm_luma_coding_block_size_minus3;
        public int log2_diff_max_min_pcm_luma_coding_block_size;
        public bool pcm_loop_filter_disabled_flag;
        public int num_short_term_ref_pic_sets;
        // st_ref_pic_set()-> short_term_ref_pic_set_t
        public struct short_term_ref_pic_set_t
        {
            /// <summary>
            /// Only the delta POC count is kept per set, because the next set may be predicted from
            /// this one and needs that count to know how many flag pairs to read.
            /// </summary>
            public int num_delta_pocs;
        }
        public short_term_ref_pic_set_t[] short_term_ref_pic_set = new short_term_ref_pic_set_t[MAX_SHORT_TERM_REF_PIC_SET];
        
        public bool long_term_ref_pics_present_flag;
        public int num_long_term_ref_pics_sps;
        public bool temporal_mvp_enabled_flag;
        public bool strong_intra_smoothing_enabled_flag;
        public bool vui_parameters_present_flag;
        public Vui_parameters vui = new Vui_parameters();

        /// <summary>
        /// Parses an SPS NAL unit in syntax order, handing the profile block, the scaling lists and
        /// the VUI to their own parsers. It returns false on an out-of-range SPS id, a zero picture
        /// dimension, too many reference picture sets, a failed nested parse or a failed length
        /// check; fields read before the failure keep their new values.
        /// </summary>
        public bool Parse(ReadOnlySpan<byte> sps)
        {
            H26xBitstream bs = new H26xBitstream(sps, H265.NUT.SPS);
            if (bs.Remain == 0)
                return false;

            // The first 8 bits are the VPS id (4), the sub-layer count minus 1 (3) and the nesting
            // flag (1); the count drives the sub-layer loops in Profile_tier_level and for
            // sps_max.
            this.video_parameter_set_id = bs.u(4);
            this.max_sub_layers_minus1 = bs.u(3);
            this.temporal_id_nesting_flag = bs.b();
            if (!this.profile_tier_level.Parse(bs, true, this.max_sub_layers_minus1))
                return false;

            if (bs.Remain < 1) return false;
            // The SPS id is Exp-Golomb coded and must not exceed MAX_ID.SPS (15).
            this.seq_parameter_set_id = bs.ue();
            if (this.seq_parameter_set_id > MAX_ID.SPS)
                return false;

            this.chroma_format_idc = bs.ue();
            // separate_colour_plane_flag is present only for chroma_format_idc 3; for other
            // formats it keeps its earlier value.
            if (this.chroma_format_idc == 3)
                this.separate_colour_plane_flag = bs.b();

            this.pic_width_in_luma_samples = bs.ue();
            this.pic_height_in_luma_samples = bs.ue();

            // A zero width or height is rejected here, before the conformance window is read.
            if (this.pic_width_in_luma_samples == 0 || this.pic_height_in_luma_samples == 0)
                return false;

            this.conformance_window_flag = bs.b();
            if (this.conformance_window_flag)
            {
                // Conformance window offsets are stored as coded; ParseSize applies them.
                this.left_offset = bs.ue();
                this.right_offset = bs.ue();
                this.top_offset = bs.ue();
                this.bottom_offset = bs.ue();
            }

            // Bit depths and the POC LSB length are stored as coded, without adding their offsets
            // of 8 and 4.
            this.bit_depth_luma_minus8 = bs.ue();
            this.bit_depth_chroma_minus8 = bs.ue();
            this.log2_max_pic_order_cnt_lsb_minus4 = bs.ue();

            this.sub_layer_ordering_info_present_flag = bs.b();

            // When ordering info is sent per sub-layer the loop runs from 0 to
            // max_sub_layers_minus1; otherwise it starts at the top index, so e.g.
            // max_sub_layers_minus1 = 2 reads either three triples or only the one for index 2.
            for (var i = this.sub_layer_ordering_info_present_flag ? 0 : this.max_sub_layers_minus1; i <= this.max_sub_layers_minus1; i++)
            {
                this.sps_max[i].dec_pic_buffering_minus1 = bs.ue();
                this.sps_max[i].num_reorder_pics = bs.ue();
                this.sps_max[i].max_latency_increase_plus1 = bs.ue();
            }

            // These checks only require as many bits as the shortest possible codes; longer ue(v)
            // values are not checked in advance.
            if (bs.Remain < 4)
                return false;

            this.log2_min_luma_coding_block_size_minus3 = bs.ue();
            this.log2_diff_max_min_luma_coding_block_size = bs.ue();
            this.log2_min_luma_transform_block_size_minus2 = bs.ue();

            if (bs.Remain < 1)
                return false;

            this.log2_diff_max_min_luma_transform_block_size = bs.ue();
            this.max_transform_hierarchy_depth_inter = bs.ue();
            this.max_transform_hierarchy_depth_intra = bs.ue();
            // Scaling-list data is present only when scaling lists are enabled and the data flag
            // is set; its contents are consumed but not kept.
            this.scaling_list_enabled = bs.b();

            if (this.scaling_list_enabled)
            {
                this.scaling_list_data_present_flag = bs.b();
                if (this.scaling_list_data_present_flag)
                {
                    if (!hevc_parse_scaling_list_rbsp(bs))
                    {
                        return false;
                    }
                }
            }

            this.amp_enabled_flag = bs.b();
            this.sample_adaptive_offset_enabled_flag = bs.b();
            this.pcm_enabled_flag = bs.b();

            if (this.pcm_enabled_flag)
            {
                // PCM sample bit depths are fixed 4-bit fields, unlike the ue(v) block sizes that
                // follow.
                this.pcm_sample_bit_depth_luma_minus1 = bs.u(4);
                this.pcm_sample_bit_depth_chroma_minus1 = bs.u(4);
                this.log2_min_pcm_luma_coding_block_size_minus3 = bs.ue();
                this.log2_diff_max_min_pcm_luma_coding_block_size = bs.ue();
                this.pcm_loop_filter_disabled_flag = bs.b();
            }

            // Every set ends with its delta POC count recorded, so a following predicted set can
            // read the right number of flags.
            this.num_short_term_ref_pic_sets = bs.ue();

            // A count above 65 would not fit short_term_ref_pic_set, so such an SPS is rejected
            // before any set is read.
            if (this.num_short_term_ref_pic_sets > MAX_SHORT_TERM_REF_PIC_SET)
                return false;

            for (int i = 0; i < this.num_short_term_ref_pic_sets; i++)
            {
                // inter_ref_pic_set_prediction_flag is present for every set except the first.
                bool inter_ref_pic_set_prediction_flag = i != 0 && bs.b();
                // A predicted set is built from the previous one: after a sign and a delta it
                // reads one flag or flag pair for each of the previous set's num_delta_pocs
                // entries plus one, counting an entry when either flag is 1. E.g. a previous count
                // of 2 gives three iterations; flags (1), (0,1), (0,0) count 2. The index i - 1 is
                // safe because the flag is only read for i > 0.
                if (inter_ref_pic_set_prediction_flag)
                {
                    bs.b(); // delta_rps_sign
                    bs.ue(); // abs_delta_rps_minus1
                    int num_delta_pocs = 0;
                    for (int j = 0; j <= this.short_term_ref_pic_set[i - 1].num_delta_pocs; j++)
                    {
                        // use_delta_flag is present only when used_by_curr_pic_flag is 0.
                        bool used_by_curr_pic_flag = bs.b();
                        if (used_by_curr_pic_flag || bs.b())
                            num_delta_pocs++;
                    }
                    this.short_term_ref_pic_set[i].num_delta_pocs = num_delta_pocs;
                }
                else
                {
                    // Only the total of negative and positive entries is kept, so the two
                    // directions are not told apart afterwards.
                    int num_negative_pics = bs.ue();
                    int num_positive_pics = bs.ue();
                    // Each entry takes at least two bits: delta_poc ue(v) and used flag u(1).
                    if ((long)num_negative_pics + num_positive_pics > bs.Remain)
                        return false;
                    // The sum is widened to long in the check above, so two large ue(v) counts
                    // cannot overflow int before being compared with the remaining bits.
                    for (int j = 0; j < num_negative_pics + num_positive_pics; j++)
                    {
                        bs.ue(); // delta_poc_s0_minus1 / delta_poc_s1_minus1
                        bs.b(); // used_by_curr_pic_s0_flag / used_by_curr_pic_s1_flag
                    }
                    this.short_term_ref_pic_set[i].num_delta_pocs = num_negative_pics + num_positive_pics;
                }
            }

            //---------------------

            this.long_term_ref_pics_present_flag = bs.b();
            if (this.long_term_ref_pics_present_flag)
            {
                // A count above 33 rejects the SPS before any candidate is skipped.
                this.num_long_term_ref_pics_sps = bs.ue();
                if (this.num_long_term_ref_pics_sps > MAX_LONG_TERM_REF_PIC_SET)
                    return false;

                // Each long-term candidate is a POC LSB of log2_max_pic_order_cnt_lsb_minus4 + 4
                // bits plus a one-bit used flag; e.g. minus4 = 4 gives 8 + 1 = 9 bits per entry.
                // The values are skipped and only the count is kept.
                for (int i = 0; i < this.num_long_term_ref_pics_sps; i++)
                {
                    bs.skip(this.log2_max_pic_order_cnt_lsb_minus4 + 4);
                    bs.skip(1);
                }
            }

            this.temporal_mvp_enabled_flag = bs.b();
            this.strong_intra_smoothing_enabled_flag = bs.b();

            if (bs.Remain < 1)
                return false;

            // VUI is parsed only when its present flag is set, and a failed VUI parse fails the
            // whole SPS.
            this.vui_parameters_present_flag = bs.b();
            if (this.vui_parameters_present_flag)
            {
                if (!this.vui.Parse(bs))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs Parse on the given bytes, then returns the coded luma size minus the conformance
        /// window, with each offset counted twice; e.g. 1920x1088 with bottom_offset 4 gives
        /// 1920x1080. Each value is cast to ushort, which keeps its low 16 bits.
        /// </summary>
        public (ushort, ushort) ParseSize(ReadOnlySpan<byte> sps)
        {
            this.Parse(sps);

            int width = this.pic_width_in_luma_samples;
            int height = this.pic_height_in_luma_samples;

            if (this.conformance_window_flag)
            {
                width -= 2 * this.left_offset;
                width -= 2 * this.right_offset;
                height -= 2 * this.top_offset;
                height -= 2 * this.bottom_offset;
            }

            return new ((ushort)width, (ushort)height);
        }


    }

    public class Short_term_ref_pic_set
    {
        public uint num_delta_pocs;
    };

    //Inner
    public class Vui_parameters
    {
        public bool aspect_ratio_info_present_flag;
        public int aspect_ratio_idc;
        public int sar_width;
        public int sar_height;
        public bool overscan_info_present_flag;
        public bool overscan_appropriate_flag;
        public bool video_signal_type_present_flag;
        public int video_format;
        public bool video_full_range_flag;
        public bool colour_description_present_flag;
        public int colour_primaries;
        public int transfer_characteristics;
        public int matrix_coeffs;
        public bool chroma_loc_info_present_flag;
        public int sample_loc_type_top_field;
        public int sample_loc_type_bottom_field;
        public bool neutral_chroma_indication_flag;
        public bool field_seq_flag;
        public bool frame_field_info_present_flag;
        public bool default_display_window_flag;
        public int win_left_offset;
        public int win_right_offset;
        public int win_top_offset;
        public int win_bottom_offset;
        public bool vui_timing_info_present_flag;
        public int vui_num_units_in_tick;
        public int vui_time_scale;

        /// <summary>
        /// Reads the VUI up to and including the timing fields. When every optional group is absent
        /// there are nine one-bit flags, and the result below needs at least one more bit after
        /// them, which is why ten bits are required up front.
        /// </summary>
        public bool Parse(H26xBitstream bs)
        {
            if (bs.Remain < 10) return false;
            this.aspect_ratio_info_present_flag = bs.b();

            if (this.aspect_ratio_info_present_flag)
            {
                this.aspect_ratio_idc = bs.u(8);
                // aspect_ratio_idc 255 is followed by an explicit sample aspect ratio in two
                // 16-bit fields; other idc values carry no extra fields.
                if (this.aspect_ratio_idc == 255)
                {
                    this.sar_width = bs.u(16);
                    this.sar_height = bs.u(16);
                }
            }

            this.overscan_info_present_flag = bs.b();
            if (this.overscan_info_present_flag)
                this.overscan_appropriate_flag = bs.b();

            this.video_signal_type_present_flag = bs.b();
            if (this.video_signal_type_present_flag)
            {

                this.video_format = bs.u(3);
                this.video_full_range_flag = bs.b();

                this.colour_description_present_flag = bs.b();
                if (this.colour_description_present_flag)
                {
                    this.colour_primaries = bs.u(8);
                    this.transfer_characteristics = bs.u(8);
                    this.matrix_coeffs = bs.u(8);
                }
                else
                {
                    // Without a colour description the three fields are set to UNSPECIFIED (2);
                    // when video_signal_type_present_flag is 0 they are not touched and keep
                    // earlier values, which is 0 on a new object.
                    this.colour_primaries = (int)ColourPrimaries.UNSPECIFIED;
                    this.transfer_characteristics = (int)TransferCharacteristics.UNSPECIFIED;
                    this.matrix_coeffs = (int)MatrixCeffs.UNSPECIFIED;
                }
            }

            // Chroma sample locations and the display window use ue(v) codes, so their length is
            // not covered by the fixed check at the start.
            this.chroma_loc_info_present_flag = bs.b();
            if (this.chroma_loc_info_present_flag)
            {
                this.sample_loc_type_top_field = bs.ue();
                this.sample_loc_type_bottom_field = bs.ue();
            }

            this.neutral_chroma_indication_flag = bs.b();

            this.field_seq_flag = bs.b();

            this.frame_field_info_present_flag = bs.b();

            this.default_display_window_flag = bs.b();
            {
                if (this.default_display_window_flag)
                {
                    this.win_left_offset = bs.ue();
                    this.win_right_offset = bs.ue();
                    this.win_top_offset = bs.ue();
                    this.win_bottom_offset = bs.ue();
                }
            }

            // Timing takes two 32-bit fields; syntax after them is not read.
            this.vui_timing_info_present_flag = bs.b();
            if (this.vui_timing_info_present_flag)
            {
                this.vui_num_units_in_tick = bs.u(32);
                this.vui_time_scale = bs.u(32);
                if (bs.Remain < 3)
                    return false;
            }
            // Returns true only while at least one bit remains after the last field read.
            return bs.Remain > 0;
        }
    };

    public class Slice_segment
    {
        private bool first_slice_segment_in_pic_flag;

        /// <summary>
        /// Reads only first_slice_segment_in_pic_flag, the first header bit, and stores it; input
        /// shorter than three bits fails.
        /// </summary>
        public bool Parse(ReadOnlySpan<byte> data)
        {
            var bs = new H26xBitstream(data, H265.NUT.FIND_ANY);
            if (bs.Remain < 3) return false;

            // u(1) first_slice_segment_in_pic_flag
            this.first_slice_segment_in_pic_flag = bs.b();
            return true;
        }

        /// <summary>
        /// Is_first_slice_segment_in_pic_flag
        /// </summary>
        public static bool Is_first_slice_segment_in_pic_flag(ReadOnlySpan<byte> data)
        {
            // Returns false both for input shorter than three bits and for a segment that does not
            // start a picture, so a caller cannot tell the two apart.
            var bs = new H26xBitstream(data, H265.NUT.FIND_ANY);
            if (bs.Remain < 3) return false;

            // u(1) first_slice_segment_in_pic_flag
            return bs.b();
        }
    }

    public class Video_parameter_set
    {
        public int video_parameter_set_id;
        public bool base_layer_internal_flag;
        public bool base_layer_available_flag;
        public int max_layers_minus1;
        public int max_sub_layers_minus1;
        public bool temporal_id_nesting_flag;
        public int reserved_0xffff_16bits;
        public Profile_tier_level profile_tier_level = new Profile_tier_level();
        public bool sub_layer_ordering_info_present_flag;
        public struct Vps_max
        {
            public int dec_pic_buffering_minus1; // sps_max_dec_pic_buffering_minu1
            public int num_reorder_pics; // sps_max_num_reorder_pics
            public int max_latency_increase_plus1; // sps_max_latency_increase_plus1
        };
        /// <summary>
        /// Sized MAX_SUBLAYERS + 1 like sps_max; with ordering info not per sub-layer only the top
        /// index is written.
        /// </summary>
        public Vps_max[] vps_max = new Vps_max[Profile_tier_level.MAX_SUBLAYERS + 1];
        public int max_layer_id;
        public int num_layer_set_minus1;
        /// <summary>
        /// Indexed [layer set, layer id]; row 0 is never written because the loop starts at layer
        /// set 1, and flags beyond 16x16 are read but dropped.
        /// </summary>
        public bool[,] layer_id_included_flag = new bool[16,16];
        public bool timing_info_present_flag;
        public int num_units_in_tick;
        public int time_scale;
        public bool poc_proportional_to_timing_flag;
        public int num_ticks_poc_diff_one_minus1;
        public int num_hrd_parameters;

        /// <summary>
        /// Parses a VPS: a fixed 32-bit header (id 4, two base-layer flags, layer count 6,
        /// sub-layer count 3, nesting flag 1, 16 reserved bits), the profile block, per-sub-layer
        /// buffering values, the layer-id inclusion table and the timing summary.
        /// </summary>
        public bool Parse(ReadOnlySpan<byte> vps)
        {
            H26xBitstream bs = new H26xBitstream(vps, H265.NUT.VPS);
            if (bs.Remain == 0)
                return false;

            this.video_parameter_set_id = bs.u(4);
            this.base_layer_internal_flag = bs.b();
            this.base_layer_available_flag = bs.b();
            this.max_layers_minus1 = bs.u(6);
            this.max_sub_layers_minus1 = bs.u(3);
            this.temporal_id_nesting_flag = bs.b();
            this.reserved_0xffff_16bits = bs.u(16);
            if (!this.profile_tier_level.Parse(bs, true, this.max_sub_layers_minus1))
                return false;

            this.sub_layer_ordering_info_present_flag = bs.b();
            for (var i = this.sub_layer_ordering_info_present_flag ? 0 : this.max_sub_layers_minus1; i <= this.max_sub_layers_minus1; i++)
            {
                this.vps_max[i].dec_pic_buffering_minus1 = bs.ue();
                this.vps_max[i].num_reorder_pics = bs.ue();
                this.vps_max[i].max_latency_increase_plus1 = bs.ue();
            }

            this.max_layer_id = bs.u(6);
            this.num_layer_set_minus1 = bs.ue();

            // One flag per layer id for every layer set after the first; e.g. num_layer_set_minus1
            // = 3 and max_layer_id = 5 need 3 * 6 = 18 bits. The product is taken as long so a
            // very large ue(v) count cannot overflow int and pass the check.
            if ((long)this.num_layer_set_minus1 * (this.max_layer_id + 1) > bs.Remain)
                return false;

            for (var i = 1; i <= this.num_layer_set_minus1; i++)
                for (var j = 0; j <= this.max_layer_id; j++)
                {
                    bool included = bs.b();
                    // max_layer_id can reach 63 and the layer-set count is unbounded, so flags
                    // outside the table are still read to keep the position right but are not
                    // stored.
                    if (i < this.layer_id_included_flag.GetLength(0) && j < this.layer_id_included_flag.GetLength(1))
                        this.layer_id_included_flag[i,j] = included;
                }

            this.timing_info_present_flag = bs.b();
            if (this.timing_info_present_flag)
            {
                this.num_units_in_tick = bs.u(32);
                this.time_scale = bs.u(32);
                this.poc_proportional_to_timing_flag = bs.b();
                if (this.poc_proportional_to_timing_flag)
                    this.num_ticks_poc_diff_one_minus1 = bs.ue();
                // Parsing stops after num_hrd_parameters; the HRD parameter sets and anything
                // after them are not read.
                this.num_hrd_parameters = bs.ue();
            }
            return true;
        }
    };

    //Inner
    private static bool hevc_parse_scaling_list_rbsp(H26xBitstream bs)
    {
        // Walks scaling_list_data() only to advance the bitstream; no matrix is stored. sizeId 0
        // to 2 have six matrices each, while sizeId 3 steps matrixId by 3 and visits only 0 and 3,
        // so 20 lists are read. Each list either refers to another matrix through one ue(v) delta
        // or carries explicit coefficients.
        if (bs.Remain < 16) return false;
        for (var sizeId = 0; sizeId < 4; sizeId++)
        {
            for (var matrixId = 0; matrixId < 6; matrixId += (sizeId == 3) ? 3 : 1)
            {
                bool scaling_list_pred_mode_flag = bs.b();
                if (!scaling_list_pred_mode_flag)
                {
                    //see 7.4.7.2 ue(v)
                    bs.ue();
                    continue;
                }
                int nextCoef = 8;
                // sizeId 0 has 16 coefficients; sizeId 1 and above have 64 (min of 64 and
                // 1<<(4+2*sizeId)).
                int coefNum = Math.Min(64, (1 << (4 + (sizeId << 1))));
                //See Table 7-3
                if (sizeId > 1)
                {
                    // sizeId 2 and 3 send a DC coefficient first, coded minus 8, which seeds
                    // nextCoef in place of the default 8.
                    int scaling_list_dc_coef_minus8 = bs.se();
                    nextCoef = scaling_list_dc_coef_minus8 + 8;
                }
                for (var coefPos = 0; coefPos < coefNum; coefPos++)
                {
                    int scaling_delta_coef = bs.se();
                    // Each delta is added to the previous coefficient and wrapped into 0..255;
                    // adding 256 keeps the sum non-negative for deltas down to -256 from 0, e.g. 8
                    // + (-10) + 256 = 254, and 254 % 256 = 254. The value only tracks the sequence
                    // and is not stored.
                    nextCoef = (nextCoef + scaling_delta_coef + 256) % 256;
                }
            }
        }
        return true;
    }
}
