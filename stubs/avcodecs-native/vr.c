/* Stand-in for avcodecs-native's window renderer (VR_*). A window is a device, not rebuilt here:
   this one accepts every call and draws nowhere. */
#include "avcodecs.h"
#include <stdlib.h>

typedef struct { void *window; } VR;

#define DONE return h ? 0 : -1

API int VR_Create(VR **h) { return (*h = calloc(1, sizeof(VR))) ? 0 : -1; }
API int VR_Free(VR *h) { free(h); DONE; }
API int VR_OpenWindow(VR *h, const uint16_t *name, int w, int hh, int flag) { if (h) h->window = h; DONE; }
API int VR_OpenWithHandle(VR *h, void *window) { if (h) h->window = window; DONE; }
API int VR_GetHandle(VR *h, void **window) { *window = h ? h->window : NULL; DONE; }
API int VR_MatrixPos(VR *h, int col, int row) { DONE; }
API int VR_MoveWindow(VR *h, int x, int y, int w, int hh) { DONE; }
API int VR_RenderFrame(VR *h, VFrame *f) { DONE; }
API int VR_RenderFrameEx(VR *h, VFrame *f, WinRect dst, WinRect src) { DONE; }
API int VR_RenderRGB(VR *h, void *px, int pitch, int w, int hh, int fmt) { DONE; }
API int VR_DrawRect(VR *h, void *px, int pitch, int w, int hh, uint32_t fmt, int x, int y, int rw, int rh, uint32_t color) { DONE; }
API int VR_Clear(VR *h) { DONE; }
API int VR_SetTitle(VR *h, const uint16_t *title) { DONE; }
/* No keyboard: no key (ConsoleKey 0), no modifiers. */
API int VR_ReadKey(VR *h, char *keyChar, int *state) { *keyChar = 0; *state = 0; return 0; }
