/* Stand-in for avcodecs-native's fragmented-MP4 writer (MP4F_*), done by FFmpeg's mp4 muxer
   (libavformat). Each pushed H.26x picture becomes one moof+mdat fragment, after an ftyp+moov
   made from the first picture's parameter sets; Read hands out the bytes made so far. */
#include "avcodecs.h"
#include <stdlib.h>
#include <string.h>
#include <libavformat/avformat.h>

/* The id that the metadata SEI carries in the project's streams (011 H26xSEI.SelroLixXUserDataId). */
static const uint8_t meta_uuid[16] = { 0x70, 0x19, 0x05, 0x09, 0x7c, 0xc9, 0xe7, 0x49, 0x60, 0xa8, 0x01, 0x23, 0x45, 0x67, 0x89, 0xab };

typedef struct { AVFormatContext *oc; AVPacket *pkt; int codec, n; int64_t t0, last, dur; uint8_t *buf; int len, cap; } MP4F;

static int on_write(void *opaque, uint8_t *data, int n)
{
    MP4F *m = opaque;
    if (m->len + n > m->cap) {
        uint8_t *b = realloc(m->buf, (m->len + n) * 2);
        if (!b) return AVERROR(ENOMEM);
        m->buf = b;
        m->cap = (m->len + n) * 2;
    }
    memcpy(m->buf + m->len, data, n);
    m->len += n;
    return n;
}

static void mp4f_close(MP4F *m)
{
    if (!m->oc) return;
    AVIOContext *pb = m->oc->pb;
    avformat_free_context(m->oc);
    m->oc = NULL;
    if (pb) av_freep(&pb->buffer);
    avio_context_free(&pb);
}

/* ftyp+moov from the first picture, which must hold the SPS (and PPS, VPS). */
static int mp4f_open(MP4F *m, const uint8_t *d, int n)
{
    H26xInfo info;
    int r, st, i = 0, e = 0;
    if (h26x_stream_info(d, n, &m->codec, &info) < 0 || avformat_alloc_output_context2(&m->oc, NULL, "mp4", NULL) < 0) return -1;
    uint8_t *io = av_malloc(4096);
    AVStream *s = avformat_new_stream(m->oc, NULL);
    if (!io || !s || !(m->oc->pb = avio_alloc_context(io, 4096, 1, m, NULL, on_write, NULL))) { av_free(io); return -1; }
    AVCodecParameters *p = s->codecpar;
    p->codec_type = AVMEDIA_TYPE_VIDEO;
    p->codec_id = m->codec == CT_H265 ? AV_CODEC_ID_HEVC : AV_CODEC_ID_H264;
    p->width = info.width;
    p->height = info.height;
    if (!(p->extradata = av_mallocz(n + 64 + AV_INPUT_BUFFER_PADDING_SIZE))) return -1;
    while ((i = h26x_nal(d, n, i, &st)) >= 0) { /* extradata: the parameter sets in Annex B */
        int t = h26x_nut(m->codec, d + i), end, nx = h26x_nal(d, n, i, &end);
        if (nx < 0) end = n;
        if ((m->codec == CT_H265 ? t >= 32 && t <= 34 : t == 7 || t == 8) && e + 4 + end - i <= n + 64) {
            memcpy(p->extradata + e, "\0\0\0\1", 4);
            memcpy(p->extradata + e + 4, d + i, end - i);
            e += 4 + end - i;
        }
    }
    p->extradata_size = e;
    s->time_base = (AVRational){ 1, 90000 };
    AVDictionary *o = NULL;
    av_dict_set(&o, "movflags", "empty_moov+default_base_moof+frag_custom", 0);
    r = avformat_write_header(m->oc, &o);
    av_dict_free(&o);
    return r < 0 ? r : 0;
}

API int MP4F_Create(MP4F **h)
{
    MP4F *m = *h = calloc(1, sizeof *m);
    if (m && (m->pkt = av_packet_alloc())) return 0;
    free(m);
    *h = NULL;
    return -1;
}

API int MP4F_Free(MP4F *m)
{
    if (!m) return -1;
    mp4f_close(m);
    av_packet_free(&m->pkt);
    free(m->buf);
    free(m);
    return 0;
}

/* Starts a new stream (ftyp+moov again) with the next picture; unread bytes are dropped. */
API int MP4F_Reset(MP4F *m, int reason)
{
    if (!m) return -1;
    mp4f_close(m);
    m->n = m->len = 0;
    return 0;
}

/* timestamp in ms; a timestamp not after the last one is taken as 40 ms (25 fps) after it.
   meta, when given, goes into the picture as the metadata SEI (after a leading AUD). */
API int MP4F_Push(MP4F *m, const uint8_t *data, int siz, int64_t ts, const char *meta, int metaSize)
{
    int r, flags, st, at = 0;
    if (!m || !data || siz <= 0) return -1;
    if (!m->oc && (r = mp4f_open(m, data, siz)) < 0) { mp4f_close(m); return r; }
    H26xParser_NextFrame(data, siz, m->codec, &flags);
    int i = h26x_nal(data, siz, 0, &st);
    if (i >= 0 && h26x_nut(m->codec, data + i) == (m->codec == CT_H265 ? 35 : 9)) h26x_nal(data, siz, i, &at);
    int sei = meta && metaSize > 0 ? h26x_meta_nal(m->codec, (const uint8_t *)meta, metaSize, NULL, 0, meta_uuid, META_START | META_USERID) : 0;
    uint8_t *pic = av_malloc(siz + sei);
    if (!pic) return -1;
    memcpy(pic, data, at);
    if (sei) h26x_meta_nal(m->codec, (const uint8_t *)meta, metaSize, pic + at, sei, meta_uuid, META_START | META_USERID);
    memcpy(pic + at + sei, data + at, siz - at);
    if (m->n == 0) m->t0 = m->last = ts, m->dur = 40;
    else if (ts <= m->last) ts = m->last + 40;
    else m->dur = ts - m->last;
    m->last = ts;
    AVStream *s = m->oc->streams[0];
    AVPacket *p = m->pkt;
    p->data = pic;
    p->size = siz + sei;
    p->pts = p->dts = av_rescale_q(ts - m->t0, (AVRational){ 1, 1000 }, s->time_base);
    p->duration = av_rescale_q(m->dur, (AVRational){ 1, 1000 }, s->time_base);
    p->flags = flags & FL_IDR ? AV_PKT_FLAG_KEY : 0;
    p->stream_index = 0;
    r = av_write_frame(m->oc, p);
    if (r >= 0) r = av_write_frame(m->oc, NULL); /* frag_custom: close the fragment */
    avio_flush(m->oc->pb);
    av_free(pic);
    av_packet_unref(p);
    m->n++;
    return r < 0 ? r : 0;
}

/* Copies up to siz of the bytes made so far; returns how many. */
API int MP4F_Read(MP4F *m, uint8_t *data, int siz)
{
    if (!m || siz < 0) return -1;
    int n = m->len < siz ? m->len : siz;
    memcpy(data, m->buf, n);
    memmove(m->buf, m->buf + n, m->len - n);
    m->len -= n;
    return n;
}
