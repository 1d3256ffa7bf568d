/* Stand-in for avcodecs-native's decoder and encoder (VD_*, VE_*), done by FFmpeg's libavcodec.
   Every CodecImplementation (LibAV, Intel HW/SW) runs on libavcodec's software codecs here;
   the param string takes FFmpeg codec options as "key=value:key=value". */
#include "avcodecs.h"
#include <stdlib.h>
#include <string.h>
#include <libavcodec/avcodec.h>
#include <libswscale/swscale.h>

static enum AVCodecID codec_id(int t)
{
    return t == CT_JPEG ? AV_CODEC_ID_MJPEG : t == CT_H264 ? AV_CODEC_ID_H264 : t == CT_H265 ? AV_CODEC_ID_HEVC : AV_CODEC_ID_NONE;
}

static int same_layout(int a, int b)
{
    return a == b || ((a == AV_PIX_FMT_YUV420P || a == AV_PIX_FMT_YUVJ420P) && (b == AV_PIX_FMT_YUV420P || b == AV_PIX_FMT_YUVJ420P));
}

/* Decoder: the popped frame belongs to the decoder and is reused by the next Pop. */
typedef struct { AVCodecContext *c; AVPacket *pkt; AVFrame *tmp; VFrame *out; struct SwsContext *sws; } VDec;

API int VD_Free(VDec *d)
{
    if (!d) return -1;
    avcodec_free_context(&d->c);
    av_packet_free(&d->pkt);
    av_frame_free(&d->tmp);
    vf_free(d->out);
    sws_freeContext(d->sws);
    free(d);
    return 0;
}

API int VD_Create(VDec **h)
{
    VDec *d = *h = calloc(1, sizeof *d);
    if (d && (d->pkt = av_packet_alloc()) && (d->tmp = av_frame_alloc()) && (d->out = vf_new())) return 0;
    VD_Free(d);
    *h = NULL;
    return -1;
}

API int VD_Open(VDec *d, int impl, int type, const char *param)
{
    const AVCodec *cd = avcodec_find_decoder(codec_id(type));
    if (!d || !cd) return -1;
    avcodec_free_context(&d->c);
    if (!(d->c = avcodec_alloc_context3(cd))) return -1;
    d->c->thread_count = 1; /* no frame threading: a picture pushed can be popped at once */
    AVDictionary *o = NULL;
    av_dict_parse_string(&o, param ? param : "", "=", ":", 0);
    int r = avcodec_open2(d->c, cd, &o);
    av_dict_free(&o);
    return r < 0 ? r : 0;
}

API int VD_Reset(VDec *d, int reason)
{
    if (!d || !d->c) return -1;
    avcodec_flush_buffers(d->c);
    return 0;
}

API int VD_Push(VDec *d, const uint8_t *data, int size)
{
    if (!d || !d->c) return -1;
    d->pkt->data = (uint8_t *)data; /* not refcounted: libavcodec copies it */
    d->pkt->size = size;
    int r = avcodec_send_packet(d->c, d->pkt);
    d->pkt->data = NULL;
    d->pkt->size = 0;
    return r < 0 ? r : 0;
}

/* Formats a frame can't hold (JPEG's 4:2:2 and 4:4:4) come out converted to YV12. */
API int VD_Pop(VDec *d, VFrame **frame)
{
    *frame = NULL;
    if (!d || !d->c) return -1;
    int r = avcodec_receive_frame(d->c, d->tmp);
    if (r < 0) return r;
    AVFrame *o = d->out->f, *t = d->tmp;
    if (t->format == AV_PIX_FMT_YUV420P || t->format == AV_PIX_FMT_YUVJ420P || t->format == AV_PIX_FMT_NV12) {
        av_frame_unref(o);
        av_frame_move_ref(o, t);
    } else {
        r = vf_alloc(o, t->width, t->height, AV_PIX_FMT_YUV420P);
        if (r >= 0) r = vf_convert(&d->sws, t, o);
        av_frame_copy_props(o, t);
        av_frame_unref(t);
        if (r < 0) return r;
    }
    if (o->format == AV_PIX_FMT_YUVJ420P) o->format = AV_PIX_FMT_YUV420P; /* full range stays in color_range */
    *frame = d->out;
    return 0;
}

/* Encoder: opened on the first picture, with that picture's size; H.26x without delay
   (x264/x265 ultrafast, zerolatency), so each Encode gives the picture's bytes. */
typedef struct { int type; char *param; AVCodecContext *c; AVPacket *pkt; AVFrame *tmp, *conv; struct SwsContext *sws; int64_t pts; } VEnc;

API int VE_Free(VEnc *e)
{
    if (!e) return -1;
    avcodec_free_context(&e->c);
    av_packet_free(&e->pkt);
    av_frame_free(&e->tmp);
    av_frame_free(&e->conv);
    sws_freeContext(e->sws);
    free(e->param);
    free(e);
    return 0;
}

API int VE_Create(VEnc **h)
{
    VEnc *e = *h = calloc(1, sizeof *e);
    if (e && (e->pkt = av_packet_alloc()) && (e->tmp = av_frame_alloc()) && (e->conv = av_frame_alloc())) return 0;
    VE_Free(e);
    *h = NULL;
    return -1;
}

API int VE_Open(VEnc *e, int impl, int type, const char *param)
{
    if (!e || !avcodec_find_encoder(codec_id(type))) return -1;
    avcodec_free_context(&e->c);
    free(e->param);
    e->param = strdup(param ? param : "");
    e->type = type;
    e->pts = 0;
    return 0;
}

/* The next picture opens the encoder anew, so it starts with a key frame. */
API int VE_Reset(VEnc *e, int reason)
{
    if (!e) return -1;
    avcodec_free_context(&e->c);
    e->pts = 0;
    return 0;
}

static int ve_open(VEnc *e, int w, int h)
{
    const AVCodec *cd = avcodec_find_encoder(codec_id(e->type));
    avcodec_free_context(&e->c);
    if (!cd || !(e->c = avcodec_alloc_context3(cd))) return -1;
    e->c->width = w;
    e->c->height = h;
    e->c->time_base = (AVRational){ 1, 25 };
    e->c->pix_fmt = cd->pix_fmts ? cd->pix_fmts[0] : AV_PIX_FMT_YUV420P;
    e->c->max_b_frames = 0;
    AVDictionary *o = NULL;
    if (e->type != CT_JPEG) {
        av_dict_set(&o, "preset", "ultrafast", 0);
        av_dict_set(&o, "tune", "zerolatency", 0);
    }
    if (e->type == CT_H265) av_dict_set(&o, "x265-params", "log-level=error", 0);
    av_dict_parse_string(&o, e->param, "=", ":", 0);
    int r = avcodec_open2(e->c, cd, &o);
    av_dict_free(&o);
    if (r < 0) avcodec_free_context(&e->c);
    return r;
}

static int ve_encode(VEnc *e, const AVFrame *src, uint8_t *buf, int size)
{
    int r;
    if (!e || !e->type || !src || !src->data[0]) return -1;
    if ((!e->c || e->c->width != src->width || e->c->height != src->height) && (r = ve_open(e, src->width, src->height)) < 0) return r;
    if (same_layout(src->format, e->c->pix_fmt)) {
        if ((r = av_frame_ref(e->tmp, src)) < 0) return r;
    } else {
        if ((r = vf_alloc(e->conv, src->width, src->height, e->c->pix_fmt)) < 0 || (r = vf_convert(&e->sws, src, e->conv)) < 0) return r;
        av_frame_move_ref(e->tmp, e->conv);
    }
    e->tmp->format = e->c->pix_fmt;
    e->tmp->pts = e->pts++;
    e->tmp->pict_type = AV_PICTURE_TYPE_NONE;
    r = avcodec_send_frame(e->c, e->tmp);
    av_frame_unref(e->tmp);
    if (r < 0) return r;
    r = avcodec_receive_packet(e->c, e->pkt);
    if (r == AVERROR(EAGAIN)) return 0;
    if (r < 0) return r;
    r = e->pkt->size <= size ? e->pkt->size : AVERROR(ENOSPC);
    if (r > 0) memcpy(buf, e->pkt->data, r);
    av_packet_unref(e->pkt);
    return r;
}

/* Returns the byte count written to data, or a status < 0. */
API int VE_Encode(VEnc *e, VFrame *f, uint8_t *data, int size) { return ve_encode(e, f ? f->f : NULL, data, size); }

/* Encodes the part of the picture inside the edges of r (right and bottom exclusive). */
API int VE_EncodeRect(VEnc *e, VFrame *f, uint8_t *data, int size, WinRect r)
{
    AVFrame *c = f && f->f->data[0] ? av_frame_clone(f->f) : NULL;
    if (!c) return -1;
    int ret = -1;
    if (r.left >= 0 && r.top >= 0 && r.right <= c->width && r.bottom <= c->height) {
        c->crop_left = r.left;
        c->crop_top = r.top;
        c->crop_right = c->width - r.right;
        c->crop_bottom = c->height - r.bottom;
        ret = av_frame_apply_cropping(c, AV_FRAME_CROP_UNALIGNED);
    }
    if (ret >= 0) ret = ve_encode(e, c, data, size);
    av_frame_free(&c);
    return ret;
}
