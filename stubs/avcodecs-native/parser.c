/* Stand-in for avcodecs-native's H.26x parser (H26xParser_*): access-unit splitting, SPS stream
   info and the user-data SEI that carries JSON metadata, read from the Annex B byte stream. */
#include "avcodecs.h"
#include <stdlib.h>
#include <string.h>

/* Index of the NAL header after the next start code at or after i (-1 if none); start gets the
   start code's first byte. */
int h26x_nal(const uint8_t *d, int n, int i, int *start)
{
    for (; i + 3 < n; i++)
        if (d[i] == 0 && d[i + 1] == 0 && d[i + 2] == 1) {
            *start = i > 0 && d[i - 1] == 0 ? i - 1 : i;
            return i + 3;
        }
    return -1;
}

int h26x_nut(int codec, const uint8_t *h) { return codec == CT_H265 ? (h[0] >> 1) & 0x3f : h[0] & 0x1f; }

static int is_vcl(int codec, int t) { return codec == CT_H265 ? t < 32 : t >= 1 && t <= 5; }

/* After a picture's slices these begin the next access unit: parameter sets, AUD, prefix SEI, ... */
static int starts_au(int codec, int t)
{
    return codec == CT_H265 ? (t >= 32 && t <= 35) || t == 39 || (t >= 41 && t <= 44) || (t >= 48 && t <= 55)
                            : (t >= 6 && t <= 9) || (t >= 14 && t <= 18);
}

static int nal_flag(int codec, int t)
{
    if (codec == CT_H265) return t == 32 ? FL_VPS : t == 33 ? FL_SPS : t == 34 ? FL_PPS : t >= 16 && t <= 21 ? FL_IDR : 0;
    return t == 7 ? FL_SPS : t == 8 ? FL_PPS : t == 5 ? FL_IDR : 0;
}

/* Length of the picture at d; 0 when the rest of d is one picture. A slice whose first bit
   (first_mb_in_slice 0, first_slice_segment_in_pic_flag) is set starts a new picture. */
API int H26xParser_NextFrame(const uint8_t *d, int n, int codec, int *flags)
{
    int st, i = 0, vcl = 0, hl = codec == CT_H265 ? 2 : 1;
    *flags = 0;
    while ((i = h26x_nal(d, n, i, &st)) >= 0) {
        int t = h26x_nut(codec, d + i);
        if (vcl && (starts_au(codec, t) || (is_vcl(codec, t) && i + hl < n && (d[i + hl] & 0x80)))) return st;
        vcl |= is_vcl(codec, t);
        *flags |= nal_flag(codec, t);
    }
    return 0;
}

typedef struct { const uint8_t *p; int n, i; } Bits;

static unsigned u(Bits *b, int k)
{
    unsigned v = 0;
    for (; k > 0; k--, b->i++) v = v << 1 | (b->i < b->n * 8 ? (b->p[b->i >> 3] >> (7 - (b->i & 7))) & 1 : 0);
    return v;
}

static unsigned ue(Bits *b)
{
    int z = 0;
    while (z < 31 && !u(b, 1)) z++;
    return (1u << z) - 1 + u(b, z);
}

static int se(Bits *b)
{
    unsigned k = ue(b);
    return k & 1 ? (int)((k + 1) / 2) : -(int)(k / 2);
}

static void sps264(Bits *b, H26xInfo *i)
{
    int p = i->profile_idc = u(b, 8), cf = 1;
    u(b, 8);
    i->level_idc = u(b, 8);
    ue(b);
    if (p == 100 || p == 110 || p == 122 || p == 244 || p == 44 || p == 83 || p == 86 || p == 118 || p == 128 || p == 138 || p == 139 || p == 134 || p == 135) {
        if ((cf = ue(b)) == 3) u(b, 1);
        ue(b); ue(b); u(b, 1);
        if (u(b, 1))
            for (int k = 0; k < (cf != 3 ? 8 : 12); k++)
                if (u(b, 1))
                    for (int j = 0, last = 8, next = 8; j < (k < 6 ? 16 : 64); j++) {
                        if (next) next = (last + se(b) + 256) % 256;
                        if (next) last = next;
                    }
    }
    ue(b);
    int poc = ue(b);
    if (poc == 0) ue(b);
    else if (poc == 1) {
        u(b, 1); se(b); se(b);
        for (int k = ue(b); k > 0; k--) se(b);
    }
    i->max_num_ref_frames = ue(b);
    u(b, 1);
    int w = ue(b) + 1, h = ue(b) + 1, fmo = u(b, 1), cl = 0, cr = 0, ct = 0, cb = 0;
    if (!fmo) u(b, 1);
    u(b, 1);
    if (u(b, 1)) { cl = ue(b); cr = ue(b); ct = ue(b); cb = ue(b); }
    int sx = cf == 1 || cf == 2 ? 2 : 1, sy = (cf == 1 ? 2 : 1) * (2 - fmo);
    i->width = w * 16 - sx * (cl + cr);
    i->height = (2 - fmo) * h * 16 - sy * (ct + cb);
}

static void sps265(Bits *b, H26xInfo *i)
{
    u(b, 4);
    int ms = u(b, 3), sp[8], sl[8];
    u(b, 1 + 3);
    i->profile_idc = u(b, 5);
    u(b, 32); u(b, 32); u(b, 16);
    i->level_idc = u(b, 8);
    for (int k = 0; k < ms; k++) { sp[k] = u(b, 1); sl[k] = u(b, 1); }
    if (ms > 0) u(b, 2 * (8 - ms));
    for (int k = 0; k < ms; k++) { u(b, sp[k] ? 88 : 0); u(b, sl[k] ? 8 : 0); }
    ue(b);
    int cf = ue(b);
    if (cf == 3) u(b, 1);
    int w = ue(b), h = ue(b);
    if (u(b, 1)) {
        int sx = cf == 1 || cf == 2 ? 2 : 1, sy = cf == 1 ? 2 : 1;
        w -= sx * (int)(ue(b) + ue(b));
        h -= sy * (int)(ue(b) + ue(b));
    }
    ue(b); ue(b); ue(b);
    for (int k = u(b, 1) ? 0 : ms; k <= ms; k++) { i->max_num_ref_frames = ue(b); ue(b); ue(b); }
    i->width = w;
    i->height = h;
}

/* Codec and sizes from the first SPS in d; -1 without one. */
int h26x_stream_info(const uint8_t *d, int n, int *codec, H26xInfo *info)
{
    int st, i = 0;
    memset(info, 0, sizeof *info);
    *codec = CT_UNKNOWN;
    while ((i = h26x_nal(d, n, i, &st)) >= 0) {
        int c = i + 1 < n && d[i] == 0x42 && d[i + 1] == 1 ? CT_H265 : (d[i] & 0x9f) == 7 ? CT_H264 : CT_UNKNOWN;
        if (!c) continue;
        uint8_t rb[1024];
        int m = 0, z = 0;
        for (int k = i + (c == CT_H265 ? 2 : 1); k < n && m < (int)sizeof rb; k++) {
            if (z >= 2 && d[k] < 3) break;
            if (z >= 2 && d[k] == 3) { z = 0; continue; } /* emulation prevention byte */
            z = d[k] ? 0 : z + 1;
            rb[m++] = d[k];
        }
        Bits b = { rb, m, 0 };
        if (c == CT_H265) sps265(&b, info); else sps264(&b, info);
        *codec = c;
        return 0;
    }
    return -1;
}

API int H26xParser_StreamInfo(const uint8_t *d, int n, int *codec, H26xInfo *info) { return h26x_stream_info(d, n, codec, info); }

/* A user_data_unregistered SEI NAL: [00 00 01] header, type 5, size, [uuid], meta, stop bit,
   with emulation prevention. Returns the size it needs; writes only when outSize is enough. */
int h26x_meta_nal(int codec, const uint8_t *meta, int siz, uint8_t *out, int outSize, const uint8_t *guid, int flags)
{
    int pay = siz + (flags & META_USERID ? 16 : 0), cap = pay + pay / 255 + 8, n = 0, z = 0;
    uint8_t *raw = siz >= 0 ? malloc(cap) : NULL, *esc = raw ? malloc(cap * 3 / 2 + 3) : NULL, *q = raw;
    if (!esc) { free(raw); return -1; }
    if (codec == CT_H265) { *q++ = 0x4e; *q++ = 0x01; } else *q++ = 0x06;
    *q++ = 5;
    for (; pay >= 255; pay -= 255) *q++ = 0xff;
    *q++ = pay;
    if (flags & META_USERID) { memcpy(q, guid, 16); q += 16; }
    if (siz) memcpy(q, meta, siz);
    q += siz;
    *q++ = 0x80;
    if (flags & META_START) { esc[n++] = 0; esc[n++] = 0; esc[n++] = 1; }
    for (uint8_t *p = raw; p < q; p++) {
        if (z >= 2 && *p <= 3) { esc[n++] = 3; z = 0; }
        esc[n++] = *p;
        z = *p ? 0 : z + 1;
    }
    if (out && outSize >= n) memcpy(out, esc, n);
    free(raw);
    free(esc);
    return n;
}

API int H26xParser_CreateH264MetaNal(const uint8_t *meta, int siz, uint8_t *out, int outSize, const uint8_t *guid, int flags)
{
    return h26x_meta_nal(CT_H264, meta, siz, out, outSize, guid, flags);
}

/* Length of the payload after the uuid of the first user-data SEI message with that uuid, in an
   H.264 or H.265 SEI NAL; ofs gets the payload's offset. 0 (and ofs 0) if there is none. */
API int H26xParser_FindMetaData(const uint8_t *d, int n, const uint8_t *guid, int *ofs)
{
    int st, i = 0;
    *ofs = 0;
    while ((i = h26x_nal(d, n, i, &st)) >= 0) {
        int k = d[i] == 0x06 ? i + 1 : i + 1 < n && (d[i] >> 1 == 39 || d[i] >> 1 == 40) && d[i + 1] == 1 ? i + 2 : 0;
        while (k && k < n && d[k] != 0x80) {
            int type = 0, size = 0;
            while (k < n && d[k] == 0xff) type += d[k++];
            if (k < n) type += d[k++];
            while (k < n && d[k] == 0xff) size += d[k++];
            if (k < n) size += d[k++];
            if (size > n - k) break;
            if (type == 5 && size >= 16 && !memcmp(d + k, guid, 16)) { *ofs = k + 16; return size - 16; }
            k += size;
        }
    }
    return 0;
}
