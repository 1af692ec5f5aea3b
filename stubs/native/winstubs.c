/*
 * Stand-in for the Windows DLLs the program and its libraries call through P/Invoke, so that the
 * code runs under Mono on Linux: user32, gdi32, kernel32, shell32, dwmapi, uxtheme, msimg32 and
 * comctl32, and ace32 (the client of Advantage Database Server).
 *
 * It is not an emulation of Windows. Every entry point that a [DllImport] names answers what
 * Windows answers when there is nothing to do: success, zero, an empty handle. ace32 answers as
 * a client that reaches no server: connecting fails with AE_NO_CONNECTION, calls on a handle fail
 * with AE_INVALID_HANDLE (no handle is ever given out), settings without a handle succeed, and
 * AdsGetLastError/AdsGetErrorString report the failure, so the code's own error paths run.
 *
 * Built by NativeStubs.targets (cc -shared -fPIC) and mapped in place of each DLL by dllmap.config.
 * Mono looks an entry point up by its plain name first, so the plain names are exported.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>

#define EXPORT __attribute__((visibility("default")))

typedef void *HANDLE;
typedef int32_t BOOL;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t x, y; } POINT;

enum { FALSE = 0, TRUE = 1, S_OK = 0, NULLREGION = 1 };

/* ---- shell32 ---- */
EXPORT int32_t SetCurrentProcessExplicitAppUserModelID(const uint16_t *appId) { return S_OK; }

/* ---- kernel32 ---- */
EXPORT BOOL AttachConsole(int32_t processId) { return TRUE; }
EXPORT BOOL AllocConsole(void) { return TRUE; }
EXPORT BOOL FreeConsole(void) { return TRUE; }
EXPORT BOOL Beep(int32_t frequency, int32_t duration) { return TRUE; }
EXPORT int32_t GetCurrentThreadId(void) { return (int32_t)syscall(SYS_gettid); }
EXPORT int32_t GetLastError(void) { return 0; }
EXPORT HANDLE GetModuleHandle(const char *moduleName) { return NULL; }
EXPORT HANDLE LoadLibrary(const char *fileName) { return NULL; }
/* The console handles are the process's own standard streams (Mono's file handles are descriptors). */
EXPORT HANDLE GetStdHandle(int32_t stdHandle)
{
    return stdHandle >= -12 && stdHandle <= -10 ? (HANDLE)(intptr_t)(-10 - stdHandle) : (HANDLE)(intptr_t)-1;
}
EXPORT BOOL SetStdHandle(uint32_t stdHandle, HANDLE handle) { return TRUE; }
/* A terminal has no console modes to read or set. */
EXPORT BOOL GetConsoleMode(HANDLE console, uint32_t *mode) { *mode = 0; return isatty((int)(intptr_t)console) ? TRUE : FALSE; }
EXPORT BOOL SetConsoleMode(HANDLE console, uint32_t mode) { return TRUE; }

/* ---- user32 ---- */
EXPORT BOOL AnimateWindow(HANDLE hwnd, int32_t time, int32_t flags) { return TRUE; }
EXPORT HANDLE BeginPaint(HANDLE hwnd, void *paint) { return NULL; }
EXPORT BOOL EndPaint(HANDLE hwnd, const void *paint) { return TRUE; }
EXPORT BOOL BringWindowToTop(HANDLE hwnd) { return TRUE; }
EXPORT intptr_t CallNextHookEx(HANDLE hook, int32_t code, intptr_t wParam, intptr_t lParam) { return 0; }
EXPORT BOOL ClientToScreen(HANDLE hwnd, POINT *point) { return TRUE; }
EXPORT HANDLE CreateWindowEx(int32_t exStyle, const char *className, const char *windowName, int32_t style, int32_t x, int32_t y,
    int32_t width, int32_t height, HANDLE parent, HANDLE menu, HANDLE instance, void *param) { return NULL; }
EXPORT intptr_t DefWindowProc(HANDLE hwnd, int32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
EXPORT intptr_t DispatchMessage(const void *msg) { return 0; }
EXPORT int32_t DrawText(HANDLE hdc, const char *text, int32_t count, RECT *rect, int32_t format) { return 0; }
EXPORT int32_t DrawTextW(HANDLE hdc, const uint16_t *text, int32_t count, RECT *rect, int32_t format) { return 0; }
EXPORT BOOL EnableWindow(HANDLE hwnd, BOOL enable) { return FALSE; }
EXPORT int32_t FillRect(HANDLE hdc, const RECT *rect, HANDLE brush);
EXPORT HANDLE FindWindowEx(HANDLE parent, HANDLE childAfter, const char *className, const char *windowName) { return NULL; }
EXPORT int32_t FrameRect(HANDLE hdc, const RECT *rect, HANDLE brush) { return TRUE; }
EXPORT int32_t GetClassLong(HANDLE hwnd, int32_t index) { return 0; }
EXPORT BOOL GetClientRect(HANDLE hwnd, RECT *rect) { memset(rect, 0, sizeof *rect); return TRUE; }
EXPORT HANDLE GetDC(HANDLE hwnd) { return NULL; }
EXPORT int32_t GetSystemMetrics(int32_t index) { return 0; }
EXPORT HANDLE GetDCEx(HANDLE hwnd, HANDLE clip, int32_t flags) { return NULL; }
EXPORT HANDLE GetWindowDC(HANDLE hwnd) { return NULL; }
EXPORT HANDLE GetFocus(void) { return NULL; }
EXPORT HANDLE GetParent(HANDLE hwnd) { return NULL; }
EXPORT BOOL GetScrollRange(HANDLE hwnd, int32_t bar, int32_t *minPos, int32_t *maxPos) { *minPos = *maxPos = 0; return TRUE; }
EXPORT BOOL GetUpdateRect(HANDLE hwnd, RECT *rect, BOOL erase) { return FALSE; }
EXPORT int32_t GetUpdateRgn(HANDLE hwnd, HANDLE region, BOOL erase) { return NULLREGION; }
EXPORT int32_t GetWindowLong(HANDLE hwnd, int32_t index) { return 0; }
EXPORT BOOL GetWindowRect(HANDLE hwnd, RECT *rect) { memset(rect, 0, sizeof *rect); return TRUE; }
EXPORT int32_t GetWindowText(HANDLE hwnd, char *text, int32_t max) { if (text && max > 0) text[0] = 0; return 0; }
EXPORT BOOL InvalidateRect(HANDLE hwnd, const RECT *rect, BOOL erase) { return TRUE; }
EXPORT BOOL InvalidateRgn(HANDLE hwnd, HANDLE region, BOOL erase) { return TRUE; }
EXPORT BOOL IsChild(HANDLE parent, HANDLE hwnd) { return FALSE; }
EXPORT BOOL IsDialogMessage(HANDLE dialog, void *msg) { return FALSE; }
EXPORT BOOL IsWindow(HANDLE hwnd) { return FALSE; }
EXPORT BOOL IsWindowEnabled(HANDLE hwnd) { return TRUE; }
EXPORT BOOL LockWindowUpdate(HANDLE hwnd) { return TRUE; }
EXPORT BOOL MessageBeep(int32_t type) { return TRUE; }
EXPORT BOOL MoveWindow(HANDLE hwnd, int32_t x, int32_t y, int32_t width, int32_t height, BOOL repaint) { return TRUE; }
EXPORT BOOL PeekMessage(void *msg, HANDLE hwnd, int32_t filterMin, int32_t filterMax, int32_t remove) { return FALSE; }
EXPORT BOOL PostMessage(HANDLE hwnd, uint32_t msg, intptr_t wParam, intptr_t lParam) { return TRUE; }
EXPORT BOOL RedrawWindow(HANDLE hwnd, const RECT *update, HANDLE region, uint32_t flags) { return TRUE; }
EXPORT BOOL ReleaseCapture(void) { return TRUE; }
EXPORT int32_t ReleaseDC(HANDLE hwnd, HANDLE hdc) { return 1; }
EXPORT int32_t ScrollWindowEx(HANDLE hwnd, int32_t dx, int32_t dy, const RECT *scroll, const RECT *clip, HANDLE update,
    RECT *updateRect, int32_t flags) { return NULLREGION; }
EXPORT intptr_t SendMessage(HANDLE hwnd, int32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
EXPORT HANDLE SetCapture(HANDLE hwnd) { return NULL; }
EXPORT int32_t SetClassLong(HANDLE hwnd, int32_t index, int32_t value) { return 0; }
EXPORT BOOL SetForegroundWindow(HANDLE hwnd) { return TRUE; }
EXPORT int32_t SetWindowLong(HANDLE hwnd, int32_t index, int32_t value) { return 0; }
EXPORT BOOL SetWindowPos(HANDLE hwnd, HANDLE insertAfter, int32_t x, int32_t y, int32_t cx, int32_t cy, uint32_t flags) { return TRUE; }
EXPORT int32_t SetWindowRgn(HANDLE hwnd, HANDLE region, BOOL redraw) { return TRUE; }
EXPORT HANDLE SetWindowsHook(int32_t filterType, void *filterProc) { return NULL; }
EXPORT HANDLE SetWindowsHookEx(int32_t hookId, void *proc, HANDLE module, int32_t threadId) { return NULL; }
EXPORT BOOL ShowScrollBar(HANDLE hwnd, int32_t bar, BOOL show) { return TRUE; }
EXPORT BOOL ShowWindow(HANDLE hwnd, int32_t cmdShow) { return FALSE; }
EXPORT int32_t ToUnicode(uint32_t virtualKey, uint32_t scanCode, const uint8_t *keyState, uint16_t *buffer, int32_t size, uint32_t flags)
{
    if (buffer && size > 0) buffer[0] = 0;
    return 0;
}
EXPORT BOOL TrackMouseEvent(void *eventTrack) { return TRUE; }
EXPORT BOOL TranslateMessage(const void *msg) { return FALSE; }
EXPORT BOOL UnhookWindowsHookEx(HANDLE hook) { return TRUE; }
EXPORT BOOL UpdateWindow(HANDLE hwnd) { return TRUE; }
EXPORT BOOL ValidateRect(HANDLE hwnd, const RECT *rect) { return TRUE; }
EXPORT BOOL WaitMessage(void) { return TRUE; }
EXPORT HANDLE WindowFromPoint(int32_t x, int32_t y) { return NULL; }

/* ---- uxtheme, dwmapi, comctl32 ---- */
EXPORT int32_t SetWindowTheme(HANDLE hwnd, const uint16_t *subAppName, const uint16_t *subIdList) { return S_OK; }
EXPORT int32_t BufferedPaintStopAllAnimations(HANDLE hwnd) { return S_OK; }
/* Exported by ordinal only: #135 sets the preferred app mode (answers the previous one), #133 allows dark mode for a window. */
int32_t uxtheme_ordinal_135(int32_t mode) __asm__("\"#135\"");
EXPORT int32_t uxtheme_ordinal_135(int32_t mode) { return 0; }
BOOL uxtheme_ordinal_133(HANDLE hwnd, BOOL allow) __asm__("\"#133\"");
EXPORT BOOL uxtheme_ordinal_133(HANDLE hwnd, BOOL allow) { return TRUE; }
EXPORT int32_t DwmExtendFrameIntoClientArea(HANDLE hwnd, const void *margins) { return S_OK; }
EXPORT int32_t DwmSetWindowAttribute(HANDLE hwnd, int32_t attribute, const void *value, int32_t size) { return S_OK; }
EXPORT int32_t DrawShadowText(HANDLE hdc, const uint16_t *text, uint32_t count, const RECT *rect, uint32_t flags,
    uint32_t textColor, uint32_t shadowColor, int32_t xOffset, int32_t yOffset) { return 0; }

/* ---- gdi32, msimg32 ---- */
enum { BITSPIXEL = 12, PLANES = 14, LOGPIXELSX = 88, LOGPIXELSY = 90, OPAQUE = 2, R2_COPYPEN = 13, BLACKONWHITE = 1 };

/* A screen's answers: 32 bits a pixel in one plane at 96 dots an inch. */
EXPORT int32_t GetDeviceCaps(HANDLE hdc, int32_t index)
{
    switch (index) {
    case BITSPIXEL: return 32;
    case PLANES: return 1;
    case LOGPIXELSX: case LOGPIXELSY: return 96;
    default: return 0;
    }
}
EXPORT BOOL BitBlt(HANDLE dest, int32_t x, int32_t y, int32_t width, int32_t height, HANDLE src, int32_t xSrc, int32_t ySrc, int32_t rop) { return TRUE; }
EXPORT BOOL StretchBlt(HANDLE dest, int32_t x, int32_t y, int32_t width, int32_t height, HANDLE src, int32_t xSrc, int32_t ySrc,
    int32_t srcWidth, int32_t srcHeight, int32_t rop) { return TRUE; }
EXPORT BOOL PatBlt(HANDLE hdc, int32_t x, int32_t y, int32_t width, int32_t height, int32_t rop) { return TRUE; }
EXPORT BOOL AlphaBlend(HANDLE dest, int32_t x, int32_t y, int32_t width, int32_t height, HANDLE src, int32_t xSrc, int32_t ySrc,
    int32_t srcWidth, int32_t srcHeight, uint32_t blend) { return TRUE; }
EXPORT BOOL GradientFill(HANDLE hdc, const void *vertices, uint32_t vertexCount, const void *mesh, uint32_t meshCount, int32_t mode) { return TRUE; }
EXPORT HANDLE CreateBrushIndirect(const void *logBrush) { return NULL; }
EXPORT HANDLE CreateSolidBrush(int32_t color) { return NULL; }
EXPORT HANDLE CreatePatternBrush(HANDLE bitmap) { return NULL; }
EXPORT HANDLE CreatePen(int32_t style, int32_t width, int32_t color) { return NULL; }
EXPORT HANDLE ExtCreatePen(int32_t style, int32_t width, const void *logBrush, int32_t styleCount, const int32_t *styles) { return NULL; }
EXPORT HANDLE CreateFont(int32_t height, int32_t width, int32_t escapement, int32_t orientation, int32_t weight, int32_t italic,
    int32_t underline, int32_t strikeOut, int32_t charSet, int32_t outPrecision, int32_t clipPrecision, int32_t quality,
    int32_t pitchAndFamily, const char *faceName) { return NULL; }
EXPORT HANDLE CreateFontIndirect(const void *logFont) { return NULL; }
EXPORT HANDLE CreateCompatibleBitmap(HANDLE hdc, int32_t width, int32_t height) { return NULL; }
EXPORT HANDLE CreateCompatibleDC(HANDLE hdc) { return NULL; }
EXPORT HANDLE CreateDIBitmap(HANDLE hdc, const void *header, int32_t init, const void *bits, const void *info, int32_t usage) { return NULL; }
EXPORT HANDLE CreateRectRgn(int32_t x1, int32_t y1, int32_t x2, int32_t y2) { return NULL; }
EXPORT HANDLE CreateRoundRectRgn(int32_t x1, int32_t y1, int32_t x2, int32_t y2, int32_t w, int32_t h) { return NULL; }
EXPORT HANDLE CreatePolygonRgn(const POINT *points, int32_t count, int32_t fillMode) { return NULL; }
EXPORT int32_t CombineRgn(HANDLE dest, HANDLE src1, HANDLE src2, int32_t mode) { return NULLREGION; }
EXPORT int32_t GetRgnBox(HANDLE region, RECT *rect) { memset(rect, 0, sizeof *rect); return NULLREGION; }
EXPORT BOOL FrameRgn(HANDLE hdc, HANDLE region, HANDLE brush, int32_t width, int32_t height) { return TRUE; }
EXPORT int32_t GetClipRgn(HANDLE hdc, HANDLE region) { return 0; }
EXPORT int32_t SelectClipRgn(HANDLE hdc, HANDLE region) { return NULLREGION; }
EXPORT int32_t ExcludeClipRect(HANDLE hdc, int32_t x1, int32_t y1, int32_t x2, int32_t y2) { return NULLREGION; }
EXPORT BOOL DeleteDC(HANDLE hdc) { return TRUE; }
EXPORT BOOL DeleteObject(HANDLE object) { return TRUE; }
EXPORT HANDLE SelectObject(HANDLE hdc, HANDLE object) { return NULL; }
EXPORT HANDLE GetCurrentObject(HANDLE hdc, uint32_t type) { return NULL; }
EXPORT int32_t GetObject(HANDLE object, int32_t size, void *buffer) { return 0; }
EXPORT BOOL GdiFlush(void) { return TRUE; }
EXPORT uint32_t GetPixel(HANDLE hdc, int32_t x, int32_t y) { return 0xFFFFFFFFu; /* CLR_INVALID */ }
EXPORT int32_t GetTextFace(HANDLE hdc, int32_t count, char *faceName) { return 0; }
EXPORT uint32_t GetTextAlign(HANDLE hdc) { return 0; }
EXPORT uint32_t SetTextAlign(HANDLE hdc, uint32_t align) { return 0; }
EXPORT BOOL GetTextExtentPoint32(HANDLE hdc, const char *text, int32_t length, void *size) { return FALSE; }
EXPORT uint32_t SetTextColor(HANDLE hdc, uint32_t color) { return 0; }
EXPORT int32_t SetBkMode(HANDLE hdc, int32_t mode) { return OPAQUE; }
EXPORT int32_t SetROP2(HANDLE hdc, int32_t mode) { return R2_COPYPEN; }
EXPORT int32_t SetStretchBltMode(HANDLE hdc, int32_t mode) { return BLACKONWHITE; }
EXPORT BOOL SetViewportOrgEx(HANDLE hdc, int32_t x, int32_t y, POINT *previous) { if (previous) memset(previous, 0, sizeof *previous); return TRUE; }
EXPORT BOOL MoveToEx(HANDLE hdc, int32_t x, int32_t y, POINT *previous) { if (previous) memset(previous, 0, sizeof *previous); return TRUE; }
EXPORT BOOL LineTo(HANDLE hdc, int32_t x, int32_t y) { return TRUE; }
EXPORT BOOL Polyline(HANDLE hdc, const POINT *points, int32_t count) { return TRUE; }
EXPORT BOOL Polygon(HANDLE hdc, const POINT *points, int32_t count) { return TRUE; }
EXPORT BOOL Rectangle(HANDLE hdc, int32_t x1, int32_t y1, int32_t x2, int32_t y2) { return TRUE; }
EXPORT BOOL RoundRect(HANDLE hdc, int32_t x1, int32_t y1, int32_t x2, int32_t y2, int32_t w, int32_t h) { return TRUE; }
EXPORT BOOL Ellipse(HANDLE hdc, int32_t x1, int32_t y1, int32_t x2, int32_t y2) { return TRUE; }
EXPORT BOOL ExtTextOut(HANDLE hdc, int32_t x, int32_t y, uint32_t options, const RECT *rect, const uint16_t *text, uint32_t count, const int32_t *dx) { return TRUE; }
EXPORT int32_t FillRect(HANDLE hdc, const RECT *rect, HANDLE brush) { return TRUE; }

/* ---- ace32: a client that reaches no Advantage Database Server ---- */
enum { AE_SUCCESS = 0, AE_INSUFFICIENT_BUFFER = 5005, AE_INVALID_HANDLE = 5018, AE_NO_CONNECTION = 5036 };

/* The client keeps the last error of each thread until the next call. */
static __thread uint32_t ace_last_error;

static int32_t ace_result(int32_t code)
{
    ace_last_error = (uint32_t)code;
    return code;
}

static const char *ace_error_text(uint32_t code)
{
    switch (code) {
    case AE_SUCCESS: return "";
    case AE_INVALID_HANDLE: return "AE_INVALID_HANDLE: the handle is not valid; no Advantage Database Server connection was made.";
    case AE_NO_CONNECTION: return "AE_NO_CONNECTION: no Advantage Database Server can be reached.";
    default: return "The Advantage client has no text for this error.";
    }
}

/* Copies text into a buffer of *length bytes and answers the length written, as the client does. */
static int32_t ace_copy_text(const char *text, char *buffer, uint16_t *length)
{
    size_t size = strlen(text);
    if (!buffer || !length || *length == 0) return AE_INSUFFICIENT_BUFFER;
    if (size >= *length) size = *length - 1u;
    memcpy(buffer, text, size);
    buffer[size] = 0;
    *length = (uint16_t)size;
    return size < strlen(text) ? AE_INSUFFICIENT_BUFFER : AE_SUCCESS;
}

EXPORT int32_t AdsGetLastError(uint32_t *pulErrCode, char *pucBuf, uint16_t *pusBufLen)
{
    *pulErrCode = ace_last_error;
    return ace_copy_text(ace_error_text(ace_last_error), pucBuf, pusBufLen);
}

EXPORT int32_t AdsGetErrorString(uint32_t ulErrCode, char *pucBuf, uint16_t *pusBufLen)
{
    return ace_copy_text(ace_error_text(ulErrCode), pucBuf, pusBufLen);
}

EXPORT int32_t AdsGetVersion(uint32_t *pulMajor, uint32_t *pulMinor, char *pucLetter, char *pucDesc, uint16_t *pusDescLen)
{
    *pulMajor = *pulMinor = 0;
    *pucLetter = 0;
    return ace_result(ace_copy_text("", pucDesc, pusDescLen));
}

EXPORT int32_t AdsSetServerType(uint16_t usServerOptions) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsCloseIndex(void *hIndex) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetString(void *hObj, const char *pucFldName, unsigned char *pucBuf, uint32_t ulLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsConnect(const char *pucServerName, void **phConnect) { return ace_result(AE_NO_CONNECTION); }

EXPORT int32_t AdsConnect60(const char *pucConnectPath, uint16_t usServerTypes, const char *pucUserName, const char *pucPassword, uint32_t ulOptions, void **phConnect)
{
    *phConnect = NULL;
    return ace_result(AE_NO_CONNECTION);
}
EXPORT int32_t AdsDisconnect(void *hConnect) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetConnectionType(void *hConnect, uint16_t *pusConnectType)
{
    *pusConnectType = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT uint32_t AdsIsConnectionAlive(void *hConnect, uint16_t *pbConnectionIsAlive)
{
    *pbConnectionIsAlive = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsIsServerLoaded(const char *pucLocation, uint16_t *usServerType)
{
    *usServerType = 0;
    return ace_result(AE_NO_CONNECTION);
}

EXPORT int32_t AdsOpenTable(void *hConnect, const char *pucName, const char *pucAlias, uint16_t usTableType, uint16_t usCharType, uint16_t usLockType, uint16_t usCheckRights, uint32_t ulOptions, void **phTable)
{
    *phTable = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsCacheOpenTables(uint16_t usOpen) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsShowError(const char *pucTitle) { return ace_result(AE_SUCCESS); }

EXPORT int32_t AdsOpenIndex(void *hTable, const char *pucName, void *ahIndex, uint16_t *pusArrayLen)
{
    *pusArrayLen = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetRecordCount(void *hTable, uint16_t usFilterOption, uint32_t *pulCount)
{
    *pulCount = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsClearAOF(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetIndexDirection(void *hIndex, uint16_t usReverseDirection) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetFilter(void *hTable, const char *pucFilter) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetAOF(void *hTable, char *pucFilter, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetAOFOptLevel(void *hTable, uint16_t *pusOptLevel, char *pucBuf, uint16_t *pusLen)
{
    *pusOptLevel = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsCustomizeAOF(void *hTable, uint32_t RecCount, void *RecordNumbers, uint16_t usOption) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsIsRecordInAOF(void *hTable, uint32_t UlRecordNumber, uint16_t *pbIsInAof) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsIsRecordVisible(void *hObj, uint16_t *pbVisible) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetAOF(void *hTable, const char *pucFilter, uint16_t usResolve) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetExact(uint16_t bIgnoreSpaces) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsSetExact22(void *hObj, uint16_t bIgnoreSpaces) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetIndexOrderByHandle(void *hIndex, uint16_t *pusIndexOrder)
{
    *pusIndexOrder = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetAllIndexes(void *hTable, void *ahIndex, uint16_t *pusArrayLen)
{
    *pusArrayLen = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetAllTables(void *ahTable, uint16_t *pusArrayLen)
{
    *pusArrayLen = 0;
    return ace_result(AE_SUCCESS);
}

EXPORT int32_t AdsGetNumOpenTables(uint16_t *pusCount)
{
    *pusCount = 0;
    return ace_result(AE_SUCCESS);
}

EXPORT int32_t AdsGetRecordLength(void *hTable, uint32_t *recSize)
{
    *recSize = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetRecord(void *hTable, unsigned char *buffer, uint32_t *bufLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsZapTable(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsIsTableLocked(void *hTable, uint16_t *pbLocked) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetRelation(void *hTableParent, void *hIndexChild, const char *pucExpr) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsIsRecordDeleted(void *hTable, uint16_t *pbDeleted)
{
    *pbDeleted = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsCloseTable(void *hTable) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetServerTime(void *hConnect, char *pucDateBuf, uint16_t *pusDateBufLen, int32_t *plTime, char *pucTimeBuf, uint16_t *pusTimeBufLen)
{
    *plTime = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGotoRecord(void *hTable, uint32_t ulRec) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsExtractKey(void *hIndex, char *pucKey, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsUnlockRecord(void *hTable, uint32_t ulRec) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsUnlockTable(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsPackTable(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSeekLast(void *hIndex, const char *pucKey, uint16_t usKeyLen, uint16_t usDataType, uint16_t *pbFound) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSeek(void *hIndex, const char *pucKey, uint16_t usKeyLen, uint16_t usDataType, uint16_t usSeekType, uint16_t *pbFound) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGotoTop(void *hObj) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetRecordNum(void *hTable, uint16_t usFilterOption, uint32_t *pulRec) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSkip(void *hObj, int32_t lRecs) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSkipUnique(void *hIndex, int32_t lRecs) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsAtEOF(void *hTable, uint16_t *pbEof) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsAtBOF(void *hTable, uint16_t *pbBof) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsIsRecordLocked(void *hTable, uint32_t ulRec, uint16_t *pbLocked) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsLockRecord(void *hTable, uint32_t ulRec) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsAppendRecord(void *hTable) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetNumFields(void *hTable, uint16_t *pusCount)
{
    *pusCount = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetNumIndexes(void *hTable, uint16_t *pusCount)
{
    *pusCount = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetFieldType(void *hTable, const char *pucFldName, uint16_t *pusType)
{
    *pusType = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetFieldLength(void *hTable, const char *pucFldName, uint32_t *pulLength)
{
    *pulLength = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetFieldDecimals(void *hTable, const char *pucFldName, uint16_t *pusDecimals)
{
    *pusDecimals = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetTableAlias(void *hTable, char *pucAlias, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetBinary(void *hTable, const char *pucFldName, uint32_t ulOffset, unsigned char *pucBuf, uint32_t *pulLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetBinaryLength(void *hTable, const char *pucFldName, uint32_t *pulLength)
{
    *pulLength = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsSetBinary(void *hTable, const char *pucFldName, uint16_t usBinaryType, uint32_t ulTotalLength, uint32_t ulOffset, unsigned char *pucBuf, uint32_t ulLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetLong(void *hTable, const char *pucFldName, int32_t *plValue)
{
    *plValue = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetString(void *hTable, const char *pucFldName, char *pucBuf, uint32_t *pulLen, uint16_t usOption) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetLogical(void *hTable, const char *pucFldName, uint16_t *pbValue)
{
    *pbValue = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetShort(void *hTable, const char *pucFldName, int16_t *psValue)
{
    *psValue = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsGetIndexHandle(void *hTable, const char *pucIndexOrder, void **phIndex)
{
    *phIndex = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetIndexHandleByOrder(void *hTable, uint16_t usOrderNum, void **phIndex) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetIndexHandleByExpr(void *hTable, const char *pucExpr, uint32_t ulDescending, void **phIndex) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetIndexExpr(void *hIndex, char *pucKeyExpr, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetMemoLength(void *hTable, const char *pucFldName, uint32_t *pulLength)
{
    *pulLength = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGotoBottom(void *hObj) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsReindex(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsReindex61(void *hTable, uint32_t ulPageSize) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDeleteRecord(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsRecallRecord(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsRefreshRecord(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDeleteIndex(void *hIndex) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetFieldNum(void *hTable, const char *pucFldName, uint16_t *pusNum)
{
    *pusNum = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetFieldName(void *hTable, uint16_t usFld, char *pucName, uint16_t *pusBufLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetDate(void *hObj, const char *pucFldName, const char *pucValue, uint16_t usLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetLogical(void *hObj, const char *pucFldName, uint16_t bValue) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetDouble(void *hObj, const char *pucFldName, double dValue) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetLong(void *hObj, const char *pucFldName, int32_t lValue) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetShort(void *hObj, const char *pucFldName, int16_t uValue) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetField(void *hObj, const char *pucFldName, const char *pucValue, uint32_t ulLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetField(void *hTable, const char *pucFldName, char *pucBuf, uint32_t *pulLen, uint16_t usOption) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCopyTable(void *hObj, uint16_t usFilterOption, const char *pucFile) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCopyTableStructure(void *hObj, const char *pucFile) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCopyTableContents(void *hObj, void *hTableTo, uint16_t usFilterOption) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsLocate(void *hTable, const char *pucExpr, uint16_t bForward, uint16_t *pbFound) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetIndexName(void *hIndex, char *pucName, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetScope(void *hIndex, uint16_t usScopeOption, const char *pucScope, uint16_t usScopeLen, uint16_t usDataType) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsClearScope(void *hIndex, uint16_t usScopeOption) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsClearAllScopes(void *hTbl) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsBuildRawKey(void *hIndex, unsigned char *pucKey, uint16_t *pusKeyLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetKeyLength(void *hIndex, uint16_t *pusKeySize)
{
    *pusKeySize = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsInitRawKey(void *hIndex) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsCreateIndex(void *hObj, const char *pucFileName, const char *pucTag, const char *pucExpr, const char *pucCondition, const char *pucWhile, uint32_t ulOptions, void **phIndex)
{
    *phIndex = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsAddCustomKey(void *hIndex) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetRelKeyPos(void *hIndex, double dPos) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetRelKeyPos(void *hIndex, double *pdPos)
{
    *pdPos = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsIsFound(void *hObj, uint16_t *pbFound)
{
    *pbFound = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsConvertTable(void *hTbl, uint16_t usFilterOption, const char *pucExpr, uint16_t usTableType) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsWriteAllRecords(void) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsWriteRecord(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetDefault(const char *pucDefault) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsShowDeleted(uint16_t bShowDeleted) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsLockTable(void *hTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsApplicationExit(void) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsSetDateFormat(const char *pucFormat) { return ace_result(AE_SUCCESS); }

EXPORT int32_t AdsGetDouble(void *hTable, const char *pucFldName, double *pdValue)
{
    *pdValue = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsIsEmpty(void *hTable, const char *pucFldName, uint16_t *pbEmpty)
{
    *pbEmpty = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsSetEmpty(void *hTable, const char *pucFldName) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetJulian(void *hTable, const char *pucFldName, int32_t *plValue)
{
    *plValue = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsGetDate(void *hTable, const char *pucFldName, char *pucBuf, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetMilliseconds(void *hTable, const char *pucFldName, int32_t *plTime)
{
    *plTime = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsSetMilliseconds(void *hObj, const char *pucFldName, int32_t plTime) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetTimeStamp(void *hObj, const char *pucFldName, const char *pucBuf, uint32_t ulLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsSetTableTransactionFree(void *hTable, uint16_t usTransFree) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsGetKeyNum(void *hIndex, uint16_t usFilterOption, uint32_t *pulKey)
{
    *pulKey = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsCreateTable(void *hConnection, const char *pucName, const char *pucAlias, uint16_t usTableType, uint16_t usCharType, uint16_t usLockType, uint16_t usCheckRights, uint16_t usMemoSize, const char *pucFields, void **phTable)
{
    *phTable = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsCacheRecords(void *hTable, uint16_t usRecords) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsGetServerName(void *hConnect, char *pucName, uint16_t *pusLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsRestructureTable(void *hConnect, const char *pucName, const char *pucPassword, uint16_t usTableType, uint16_t usCharType, uint16_t usLockType, uint16_t usCheckRights, const char *pucAddFields, const char *pucDeleteFields, const char *pucChangeFields) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsCreateSQLStatement(void *hConnect, void **phStatement)
{
    *phStatement = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsPrepareSQL(void *hStatement, const char *pucSQL) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsExecuteSQL(void *hStatement, void **phCursor)
{
    *phCursor = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsVerifySQL(void *hStatement, const char *pucSQL) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCloseSQLStatement(void *hStatement) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsClearSQLParams(void *hStatement) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCacheOpenCursors(uint16_t usOpen) { return ace_result(AE_SUCCESS); }

EXPORT int32_t AdsGetLastAutoinc(void *hObj, uint32_t *pulAutoincVal)
{
    *pulAutoincVal = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsStmtSetTableType(void *hStatement, uint16_t usTableType) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsStmtSetTableLockType(void *hStatement, uint16_t usLockType) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsMgConnect(const char *pucServerName, const char *pucUserName, const char *pucPassword, void **phMgmtConnect)
{
    *phMgmtConnect = NULL;
    return ace_result(AE_NO_CONNECTION);
}
EXPORT int32_t AdsMgDisconnect(void *hMgmtConnect) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsMgGetLockOwner(void *hMgmtConnect, const char *pucTableName, uint32_t ulRecordNumber, void *pstUserInfo, uint16_t *pusStructSize, uint16_t *pusLockType)
{
    *pusLockType = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsMgGetLocks(void *hMgmtConnect, const char *pucTableName, const char *pucUserName, uint16_t usConnNumber, void *astRecordInfo, uint16_t *pusArrayLen, uint16_t *pusStructSize) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsMgGetOpenTables(void *hMgmtConnect, const char *pucUserName, uint16_t usConnNumber, void *astOpenTableInfo, uint16_t *pusArrayLen, uint16_t *pusStructSize) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsMgGetUserNames(void *hMgmtConnect, const char *pucFileName, void *astUserInfo, uint16_t *pusArrayLen, uint16_t *pusStructSize) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsMgGetWorkerThreadActivity(void *hMgmtConnect, void *astWorkerThreadActivity, uint16_t *pusArrayLen, uint16_t *pusStructSize) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDRemoveTable(void *hConnect, const char *pucTableName, uint16_t usDeleteFiles) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDDeleteIndex(void *hAdminConn, const char *pucTableName, const char *pucIndexName) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDRenameObject(void *hDoctionary, const char *objectName, const char *newObjectName, uint16_t objectType, uint32_t options) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDAddTable(void *hConnect, const char *pucTableName, const char *pucTablePath, uint16_t usTableType, uint16_t usCharType, const char *pucIndexFiles, const char *pucComments) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDFreeTable(const char *pucTableName, const char *pucPassword) { return ace_result(AE_NO_CONNECTION); }
EXPORT int32_t AdsDDDeployDatabase(const char *pucDestination, const char *pucDestinationPassword, const char *pucSource, const char *pucSourcePassword, uint16_t usServerTypes, uint16_t usValidateOption, uint16_t usBackupFiles, uint32_t ulOptions) { return ace_result(AE_NO_CONNECTION); }
EXPORT int32_t AdsRegisterProgressCallback(void *callback) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsRegisterCallbackFunction(void *callback, uint32_t ulCallbackID) { return ace_result(AE_SUCCESS); }
EXPORT int32_t AdsClearCallbackFunction(void) { return ace_result(AE_SUCCESS); }

EXPORT int32_t AdsDDFindFirstObject(void *hDBConn, uint16_t usFindObjectType, const char *pucParentName, char *pucObjectName, uint16_t *pusObjectNameLen, void **phFindHandle)
{
    *phFindHandle = NULL;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsDDFindNextObject(void *hDBConn, void *hFindHandle, char *pucObjectName, uint16_t *pusObjectNameLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDFindClose(void *hDBConn, void *hFindHandle) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsDDGetFieldProperty(void *hDBConn, const char *pucTableName, const char *pucFieldName, uint16_t usPropertyID, uint16_t *pvProperty, uint16_t *pusPropertyLen)
{
    *pvProperty = 0;
    return ace_result(AE_INVALID_HANDLE);
}

EXPORT int32_t AdsDDGetTableProperty(void *hDBConn, const char *pucTableName, uint16_t usPropertyID, uint16_t *pvProperty, uint16_t *pusPropertyLen)
{
    *pvProperty = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsDDSetFieldProperty(void *hDBConn, const char *pucTableName, const char *pucFieldName, uint16_t usPropertyID, char *pucBuf, uint16_t pusPropertyLen, uint16_t usValidateOption, uint16_t *pucFailTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDGetIndexProperty(void *hDBConn, const char *pucTableName, const char *pucIndexName, uint16_t usPropertyID, char *pucName, uint16_t *pusBufLen) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDCreateTrigger(void *hDictionary, const char *pucName, const char *pucTableName, uint32_t ulTriggerType, uint32_t ulEventTypes, uint32_t ulContainerType, const char *pucContainer, const char *pucFunctionName, uint32_t ulPriority, const char *pucComments, uint32_t ulOptions) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsDDSetTableProperty(void *hAdminConn, const char *pucTableName, uint16_t usPropertyID, uint16_t *pvProperty, uint16_t usPropertyLen, uint16_t usValidateOption, const char *pucFailTable) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsBeginTransaction(void *hConnect) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsCommitTransaction(void *hConnect) { return ace_result(AE_INVALID_HANDLE); }
EXPORT int32_t AdsRollbackTransaction(void *hConnect) { return ace_result(AE_INVALID_HANDLE); }

EXPORT int32_t AdsInTransaction(void *hConnect, uint16_t *pbInTrans)
{
    *pbInTrans = 0;
    return ace_result(AE_INVALID_HANDLE);
}
EXPORT int32_t AdsLookupKey(void *hIndex, const char *pucKey, uint16_t usKeyLen, uint16_t usDataType, uint16_t *pbFound) { return ace_result(AE_INVALID_HANDLE); }
