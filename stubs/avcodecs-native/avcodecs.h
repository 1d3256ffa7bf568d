/* Stand-in for the native codec library avcodecs-native (the maker's own, not to be had):
   declarations shared by the replacement, which does the work through Debian's FFmpeg. */
#pragma once
#include <stdint.h>
#include <libavutil/frame.h>

#define API __attribute__((visibility("default")))

enum { CT_UNKNOWN, CT_JPEG, CT_H264, CT_H265 };                    /* CodecType */
enum { FL_VPS = 1, FL_SPS = 2, FL_PPS = 4, FL_IDR = 8 };            /* H26xParserFlags */
enum { META_START = 1, META_USERID = 2 };                           /* H264MetaFlag */
enum { FC_YV12 = 842094169, FC_NV12 = 842094158, FC_BGRA = 1095911234,
       FC_RGBA = 1094862674, FC_RGB = 541214546 };                   /* FrameFormat */

#pragma pack(push, 1)
typedef struct { int PitchY, PitchU, PitchV, PitchA; uint64_t TimeStamp;
                 uint8_t *y, *u, *v, *a; uint64_t memId; uint8_t Locked, reserved; int16_t FrameOrder; } FrameData;
typedef struct { int fourcc, Width, Height, CropX, CropY, CropW, CropH;
                 int16_t AspectRatioW, AspectRatioH, PicStruct, ChromaFormat; } FrameInfo;
typedef struct { int profile_idc, level_idc, max_num_ref_frames, width, height; } H26xInfo;
#pragma pack(pop)
typedef struct { int left, top, right, bottom; } WinRect;

typedef struct { AVFrame *f; } VFrame;
struct SwsContext;

VFrame *vf_new(void);
int vf_free(VFrame *v);
int vf_pixfmt(int fourcc);
int vf_alloc(AVFrame *f, int w, int h, int pixfmt);
int vf_convert(struct SwsContext **sws, const AVFrame *src, AVFrame *dst);

int h26x_stream_info(const uint8_t *d, int n, int *codec, H26xInfo *info);
int h26x_meta_nal(int codec, const uint8_t *meta, int siz, uint8_t *out, int outSize, const uint8_t *guid, int flags);
int h26x_nal(const uint8_t *d, int n, int i, int *start);
int h26x_nut(int codec, const uint8_t *h);
int H26xParser_NextFrame(const uint8_t *d, int n, int codec, int *flags);
