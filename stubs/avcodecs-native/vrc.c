/* Stand-in for avcodecs-native's resizer and converter (VRC_*), done by FFmpeg's libswscale. */
#include "avcodecs.h"
#include <stdlib.h>
#include <libswscale/swscale.h>

/* A target size of 0 or format Unknown keeps the source's; Execute's frame belongs to the resizer. */
typedef struct { int w, h, fmt; VFrame *out; struct SwsContext *sws; } VRC;

API int VRC_Free(VRC *r)
{
    if (!r) return -1;
    vf_free(r->out);
    sws_freeContext(r->sws);
    free(r);
    return 0;
}

API int VRC_Create(VRC **h, int type, int w, int hh, int fourcc)
{
    VRC *r = *h = calloc(1, sizeof *r);
    if (r && (r->out = vf_new()) && (!fourcc || vf_pixfmt(fourcc) != AV_PIX_FMT_NONE)) {
        r->w = w; r->h = hh;
        r->fmt = fourcc ? vf_pixfmt(fourcc) : AV_PIX_FMT_NONE;
        return 0;
    }
    VRC_Free(r);
    *h = NULL;
    return -1;
}

API int VRC_ExecuteTo(VRC *r, VFrame *src, VFrame *dst)
{
    if (!r || !src || !dst || !src->f->data[0] || !dst->f->data[0]) return -1;
    return vf_convert(&r->sws, src->f, dst->f);
}

API int VRC_Execute(VRC *r, VFrame *src, VFrame **dst)
{
    *dst = NULL;
    if (!r || !src || !src->f->data[0]) return -1;
    AVFrame *s = src->f, *o = r->out->f;
    int w = r->w > 0 ? r->w : s->width, h = r->h > 0 ? r->h : s->height, fmt = r->fmt != AV_PIX_FMT_NONE ? r->fmt : s->format;
    if ((!o->data[0] || o->width != w || o->height != h || o->format != fmt) && vf_alloc(o, w, h, fmt) < 0) return -1;
    int ret = VRC_ExecuteTo(r, src, r->out);
    if (ret == 0) *dst = r->out;
    return ret;
}

/* Narrows r (the whole source when empty) to its centred part with the destination's aspect
   ratio: what fills dst without distortion. */
API int VRC_GetCropRect(VFrame *src, VFrame *dst, WinRect *r)
{
    if (!src || !dst || !r || dst->f->width <= 0 || dst->f->height <= 0) return -1;
    if (r->right <= r->left || r->bottom <= r->top) *r = (WinRect){ 0, 0, src->f->width, src->f->height };
    int64_t w = r->right - r->left, h = r->bottom - r->top, dw = dst->f->width, dh = dst->f->height;
    if (w * dh > h * dw) {
        int nw = (int)(h * dw / dh);
        r->left += (int)(w - nw) / 2;
        r->right = r->left + nw;
    } else {
        int nh = (int)(w * dh / dw);
        r->top += (int)(h - nh) / 2;
        r->bottom = r->top + nh;
    }
    return 0;
}
