/* Stand-in for avcodecs-native's video frame (AVCodecs_*, VideoFrame_*): a frame kept in an
   FFmpeg AVFrame (libavutil), converted with libswscale. */
#include "avcodecs.h"
#include <stdlib.h>
#include <string.h>
#include <libavcodec/avcodec.h>
#include <libavutil/imgutils.h>
#include <libswscale/swscale.h>

API int AVCodecs_LoadDllsGetVersion(void) { return (int)avcodec_version(); }
API int AVCodecs_Init(void) { av_log_set_level(AV_LOG_ERROR); return 0; }

int vf_pixfmt(int fourcc)
{
    switch (fourcc) {
    case FC_YV12: return AV_PIX_FMT_YUV420P;
    case FC_NV12: return AV_PIX_FMT_NV12;
    case FC_BGRA: return AV_PIX_FMT_BGRA;
    case FC_RGBA: return AV_PIX_FMT_RGBA;
    case FC_RGB:  return AV_PIX_FMT_RGB24;
    }
    return AV_PIX_FMT_NONE;
}

static int vf_fourcc(int fmt)
{
    switch (fmt) {
    case AV_PIX_FMT_YUV420P: case AV_PIX_FMT_YUVJ420P: return FC_YV12;
    case AV_PIX_FMT_NV12: return FC_NV12;
    case AV_PIX_FMT_BGRA: return FC_BGRA;
    case AV_PIX_FMT_RGBA: return FC_RGBA;
    case AV_PIX_FMT_RGB24: return FC_RGB;
    }
    return 0;
}

VFrame *vf_new(void)
{
    VFrame *v = calloc(1, sizeof *v);
    if (v && !(v->f = av_frame_alloc())) { free(v); v = NULL; }
    return v;
}

int vf_free(VFrame *v)
{
    if (!v) return -1;
    av_frame_free(&v->f);
    free(v);
    return 0;
}

int vf_alloc(AVFrame *f, int w, int h, int fmt)
{
    av_frame_unref(f);
    if (w <= 0 || h <= 0 || fmt == AV_PIX_FMT_NONE) return -1;
    f->width = w; f->height = h; f->format = fmt;
    return av_frame_get_buffer(f, 0);
}

int vf_convert(struct SwsContext **sws, const AVFrame *s, AVFrame *d)
{
    *sws = sws_getCachedContext(*sws, s->width, s->height, s->format, d->width, d->height, d->format,
                                SWS_BILINEAR, NULL, NULL, NULL);
    if (!*sws || av_frame_make_writable(d) < 0) return -1;
    d->pts = s->pts;
    return sws_scale(*sws, (const uint8_t *const *)s->data, s->linesize, 0, s->height, d->data, d->linesize) > 0 ? 0 : -1;
}

API int VideoFrame_Create(VFrame **h) { return (*h = vf_new()) ? 0 : -1; }
API int VideoFrame_Free(VFrame *h) { return vf_free(h); }
API int VideoFrame_Alloc(VFrame *h, int w, int hh, int fourcc) { return h ? vf_alloc(h->f, w, hh, vf_pixfmt(fourcc)) : -1; }

API int VideoFrame_Info(VFrame *h, FrameInfo *i)
{
    memset(i, 0, sizeof *i);
    if (!h) return -1;
    AVFrame *f = h->f;
    i->fourcc = vf_fourcc(f->format);
    i->Width = i->CropW = f->width;
    i->Height = i->CropH = f->height;
    i->AspectRatioW = f->sample_aspect_ratio.num;
    i->AspectRatioH = f->sample_aspect_ratio.den;
    i->PicStruct = f->interlaced_frame;
    i->ChromaFormat = i->fourcc == FC_YV12 || i->fourcc == FC_NV12; /* chroma_format_idc: 1 = 4:2:0 */
    return 0;
}

/* The planes as FFmpeg holds them: YV12 gives y/u/v, NV12 y and the interleaved uv, RGB formats y only. */
API int VideoFrame_Lock(VFrame *h, FrameData *d)
{
    memset(d, 0, sizeof *d);
    if (!h || !h->f->data[0] || av_frame_make_writable(h->f) < 0) return -1;
    AVFrame *f = h->f;
    d->y = f->data[0]; d->u = f->data[1]; d->v = f->data[2]; d->a = f->data[3];
    d->PitchY = f->linesize[0]; d->PitchU = f->linesize[1]; d->PitchV = f->linesize[2]; d->PitchA = f->linesize[3];
    d->TimeStamp = f->pts == AV_NOPTS_VALUE ? 0 : f->pts;
    d->memId = (uintptr_t)f->buf[0];
    d->Locked = 1;
    return 0;
}

API int VideoFrame_Unlock(VFrame *h) { return h ? 0 : -1; }

/* The pixels lie plane after plane: Y, then V and U at half pitch (YV12) or UV at pitch (NV12). */
API int VideoFrame_CopyFrom(VFrame *h, const uint8_t *px, int w, int hh, int pitch, int fourcc)
{
    int fmt = vf_pixfmt(fourcc);
    if (!h || !px) return -1;
    AVFrame *f = h->f;
    if ((!f->data[0] || f->width != w || f->height != hh || f->format != fmt) && vf_alloc(f, w, hh, fmt) < 0) return -1;
    if (av_frame_make_writable(f) < 0) return -1;
    if (pitch <= 0) pitch = av_image_get_linesize(fmt, w, 0);
    const uint8_t *src[4] = { px };
    int ls[4] = { pitch };
    if (fmt == AV_PIX_FMT_YUV420P) {
        ls[1] = ls[2] = pitch / 2;
        src[2] = px + pitch * hh;
        src[1] = src[2] + ls[2] * ((hh + 1) / 2);
    } else if (fmt == AV_PIX_FMT_NV12) {
        ls[1] = pitch;
        src[1] = px + pitch * hh;
    }
    av_image_copy(f->data, f->linesize, src, ls, fmt, w, hh);
    return 0;
}

API int VideoFrame_Duplicate(VFrame *h, VFrame **dup)
{
    *dup = NULL;
    VFrame *d = h ? vf_new() : NULL;
    if (!d) return -1;
    AVFrame *s = h->f;
    if (s->data[0] && (vf_alloc(d->f, s->width, s->height, s->format) < 0 || av_frame_copy(d->f, s) < 0)) {
        vf_free(d);
        return -1;
    }
    av_frame_copy_props(d->f, s);
    *dup = d;
    return 0;
}

static void fill(uint8_t *p, int pitch, int w, int h, const uint8_t *px, int n)
{
    for (int y = 0; y < h; y++)
        for (int x = 0; x < w; x++) memcpy(p + y * pitch + x * n, px, n);
}

static uint8_t clip(int x) { return x < 0 ? 0 : x > 255 ? 255 : x; }

/* Fills the whole picture with one colour, given as BT.601 Y'CbCr; RGB formats get it converted. */
API int VideoFrame_FillYUV(VFrame *h, uint8_t y, uint8_t u, uint8_t v)
{
    if (!h || !h->f->data[0] || av_frame_make_writable(h->f) < 0) return -1;
    AVFrame *f = h->f;
    int w = f->width, ht = f->height, cw = (w + 1) / 2, ch = (ht + 1) / 2;
    int c = 298 * (y - 16), d = u - 128, e = v - 128;
    uint8_t r = clip((c + 409 * e + 128) >> 8), g = clip((c - 100 * d - 208 * e + 128) >> 8), b = clip((c + 516 * d + 128) >> 8);
    uint8_t uv[2] = { u, v }, rgba[4] = { r, g, b, 255 }, bgra[4] = { b, g, r, 255 };
    switch (f->format) {
    case AV_PIX_FMT_YUV420P: case AV_PIX_FMT_YUVJ420P:
        fill(f->data[0], f->linesize[0], w, ht, &y, 1);
        fill(f->data[1], f->linesize[1], cw, ch, &u, 1);
        fill(f->data[2], f->linesize[2], cw, ch, &v, 1);
        return 0;
    case AV_PIX_FMT_NV12:
        fill(f->data[0], f->linesize[0], w, ht, &y, 1);
        fill(f->data[1], f->linesize[1], cw, ch, uv, 2);
        return 0;
    case AV_PIX_FMT_BGRA: fill(f->data[0], f->linesize[0], w, ht, bgra, 4); return 0;
    case AV_PIX_FMT_RGBA: fill(f->data[0], f->linesize[0], w, ht, rgba, 4); return 0;
    case AV_PIX_FMT_RGB24: fill(f->data[0], f->linesize[0], w, ht, rgba, 3); return 0;
    }
    return -1;
}
