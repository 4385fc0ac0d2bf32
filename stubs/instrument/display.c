/*
 * Stand-in for the instrument and its native driver (a device, not rebuilt): the radio
 * configuration and the display of the instrument, with its buttons.
 * What the display shows is also written, as rows of '#' (dark) and '.' (light), to the file that
 * SSI_STANDIN_DISPLAY_FILE names (default: ssi-standin-display.txt in the temp folder).
 */
#include <stdio.h>
#include "ssi.h"

/* Radio: supported modes (RadioModeProxy), their limits, and the configuration set at start */
enum { RM_Single, RM_Base };
static const int RADIO_MODES[] = { RM_Single, RM_Base };
static const int RADIO_CHANNEL_MIN[] = { 1, 1 }, RADIO_CHANNEL_MAX[] = { 24, 24 };
static const int RADIO_NETWORK_MIN[] = { 1, 1 }, RADIO_NETWORK_MAX[] = { 255, 255 };
#define RADIO_INITIAL_MODE RM_Single
#define RADIO_INITIAL_CHANNEL 1
#define RADIO_INITIAL_NETWORK 1

/* Display: size in pixels, element types (DisplayElementTypeProxy), buttons (ButtonTypeProxy) */
#define DISPLAY_WIDTH 128
#define DISPLAY_HEIGHT 64
#define DISPLAY_INITIAL_ILLUMINATION false
#define DISPLAY_FILE_DEFAULT "ssi-standin-display.txt"
enum { DET_Text, DET_Bitmap };
enum { BT_Twist, BT_Up, BT_Down, BT_Enter, BT_Side };
static const int ELEMENT_TYPES[] = { DET_Text, DET_Bitmap };
static const int BUTTON_TYPES[] = { BT_Twist, BT_Up, BT_Down, BT_Enter, BT_Side };

enum { KIND_RADIO_CONFIG = 1200, KIND_DISPLAY_ELEMENT, KIND_SCREEN };

/* A font of 3x5 pixels for ' '..'_' (lower case is shown upper case): one octal digit a row,
 * 4 = the left column. */
#define GLYPH_W 3
#define GLYPH_H 5
static const int FONT[64] = {
    000000, 022202, 055000, 057575, 036236, 041241, 025253, 022000,  /*  !"#$%&' */
    012221, 042224, 005250, 002720, 000024, 000700, 000002, 011244,  /* ()*+,-./ */
    075557, 026227, 071747, 071317, 055711, 074717, 074757, 071122,  /* 01234567 */
    075757, 075717, 002020, 002024, 012421, 007070, 042124, 071302,  /* 89:;<=>? */
    075747, 025755, 065656, 034443, 065556, 074647, 074644, 034553,  /* @ABCDEFG */
    055755, 072227, 011152, 055655, 044447, 057755, 065555, 025552,  /* HIJKLMNO */
    065644, 025573, 065655, 034216, 072222, 055557, 055552, 055775,  /* PQRSTUVW */
    055255, 055222, 071247, 032223, 044211, 062226, 025000, 000007,  /* XYZ[\]^_ */
};

typedef struct { unsigned char *array; unsigned size; } ArrayAndSizeBundle;

/* ---- Radio configuration ---- */

static Obj *radio_config_new(Instrument *inst, int mode, int channel, int network)
{
    Obj *c = obj_new(KIND_RADIO_CONFIG, inst);
    obj_set(c, "mode", mode);
    obj_set(c, "channel", channel);
    obj_set(c, "network", network);
    return c;
}

static int cfg_mode(Obj *c) { return (int)obj_get(c, "mode", RADIO_INITIAL_MODE); }

#define RADIO_GETTER(name, expr) \
    EXPORT int IRadioConfigurationTSProxy_##name(void *self) { Obj *c = self; return (expr); }
RADIO_GETTER(GetRadioMode, cfg_mode(c))
RADIO_GETTER(GetChannel, (int)obj_get(c, "channel", RADIO_INITIAL_CHANNEL))
RADIO_GETTER(GetNetworkId, (int)obj_get(c, "network", RADIO_INITIAL_NETWORK))
RADIO_GETTER(GetChannelMin, RADIO_CHANNEL_MIN[cfg_mode(c)])
RADIO_GETTER(GetChannelMax, RADIO_CHANNEL_MAX[cfg_mode(c)])
RADIO_GETTER(GetNetworkIdMin, RADIO_NETWORK_MIN[cfg_mode(c)])
RADIO_GETTER(GetNetworkIdMax, RADIO_NETWORK_MAX[cfg_mode(c)])

static bool radio_in_range(int value, int min, int max, const char *what)
{
    if (value >= min && value <= max) return true;
    ts_raise(EX_ARGUMENT_OUT_OF_RANGE, what);
    return false;
}

EXPORT void IRadioConfigurationTSProxy_SetChannel(void *self, int channel)
{
    int m = cfg_mode(self);
    if (radio_in_range(channel, RADIO_CHANNEL_MIN[m], RADIO_CHANNEL_MAX[m], "Channel is out of range."))
        obj_set(self, "channel", channel);
}

EXPORT void IRadioConfigurationTSProxy_SetNetworkId(void *self, int network)
{
    int m = cfg_mode(self);
    if (radio_in_range(network, RADIO_NETWORK_MIN[m], RADIO_NETWORK_MAX[m], "Network id is out of range."))
        obj_set(self, "network", network);
}

EXPORT void *ISsiRadioConfigurationTSProxy_listSupportedRadioModes(void *self)
{
    (void)self;
    return vec_of_ints(RADIO_MODES, COUNT(RADIO_MODES));
}

EXPORT bool ISsiRadioConfigurationTSProxy_isSupported(void *self, int mode)
{
    (void)self;
    return contains(RADIO_MODES, COUNT(RADIO_MODES), mode);
}

/* A new configuration of a mode starts from the instrument's values when it is in that mode. */
EXPORT void *ISsiRadioConfigurationTSProxy_createRadioConfiguration(void *self, int mode)
{
    Obj *r = self;
    if (!contains(RADIO_MODES, COUNT(RADIO_MODES), mode)) {
        ts_raise(EX_ARGUMENT, "Unsupported radio mode");
        return NULL;
    }
    if ((int)obj_get(r, "mode", RADIO_INITIAL_MODE) == mode)
        return radio_config_new(r->inst, mode, (int)obj_get(r, "channel", RADIO_INITIAL_CHANNEL),
                                (int)obj_get(r, "network", RADIO_INITIAL_NETWORK));
    return radio_config_new(r->inst, mode, RADIO_CHANNEL_MIN[mode], RADIO_NETWORK_MIN[mode]);
}

/* The instrument's configuration, in an object the interface keeps (the caller does not own it). */
EXPORT void *ISsiRadioConfigurationTSProxy_getRadioConfiguration(void *self)
{
    Obj *r = self, *c = obj_getobj(r, "current");
    if (!c) {
        c = radio_config_new(r->inst, RADIO_INITIAL_MODE, RADIO_INITIAL_CHANNEL, RADIO_INITIAL_NETWORK);
        obj_setobj(r, "current", c);
    }
    obj_set(c, "mode", obj_get(r, "mode", RADIO_INITIAL_MODE));
    obj_set(c, "channel", obj_get(r, "channel", RADIO_INITIAL_CHANNEL));
    obj_set(c, "network", obj_get(r, "network", RADIO_INITIAL_NETWORK));
    return c;
}

EXPORT void ISsiRadioConfigurationTSProxy_setRadioConfiguration(void *self, void *config)
{
    Obj *r = self, *c = config;
    if (!c) {
        ts_raise(EX_NULL_REFERENCE, "Radio configuration is null");
        return;
    }
    int m = cfg_mode(c);
    int channel = IRadioConfigurationTSProxy_GetChannel(c), network = IRadioConfigurationTSProxy_GetNetworkId(c);
    if (!radio_in_range(channel, RADIO_CHANNEL_MIN[m], RADIO_CHANNEL_MAX[m], "Channel is out of range.")
        || !radio_in_range(network, RADIO_NETWORK_MIN[m], RADIO_NETWORK_MAX[m], "Network id is out of range."))
        return;
    obj_set(r, "mode", m);
    obj_set(r, "channel", channel);
    obj_set(r, "network", network);
}

/* ---- Display elements ---- */

static int el_type(Obj *e) { return (int)obj_get(e, "type", DET_Text); }
static int el_x(Obj *e) { return (int)obj_get(e, "x", 0); }
static int el_y(Obj *e) { return (int)obj_get(e, "y", 0); }

static int max_of(int a, int b) { return a > b ? a : b; }
static int text_length(Obj *e);

/* A bitmap stream has no width: it is a row of bands, 8 pixels high, one byte a column with the
 * top pixel in the lowest bit. The stand-in takes the layout nearest to a square. */
static int bitmap_bands(Obj *e)
{
    int n = e->count, best = 0, maxBands = max_of(1, (DISPLAY_HEIGHT + 7) / 8);
    for (int b = 1; b <= maxBands && b <= n; b++) {
        if (n % b) continue;
        int w = n / b, score = abs(w - 8 * b);
        if (best == 0 || score < abs(n / best - 8 * best)) best = b;
    }
    return best;
}

EXPORT void *IDisplayElementProxy_getBounds(void *self)
{
    Obj *e = self;
    int w = 0, h = 0;
    if (el_type(e) == DET_Text) {
        int n = text_length(e);
        w = n ? n * (GLYPH_W + 1) - 1 : 0;
        h = n ? GLYPH_H : 0;
    } else if (e->count) {
        int b = bitmap_bands(e);
        w = b ? e->count / b : 0;
        h = b * 8;
    }
    return new_RectangleProxy__SWIG_1(el_x(e), el_y(e), w, h);
}

EXPORT int IDisplayElementProxy_getDisplayElementType(void *self) { return el_type(self); }

EXPORT void *IDisplayElementProxy_getDisplayElementText(void *self)
{
    return self && el_type(self) == DET_Text ? self : NULL;
}

EXPORT void *IDisplayElementProxy_getDisplayElementBitmap(void *self)
{
    return self && el_type(self) == DET_Bitmap ? self : NULL;
}

static void *start_point(Obj *e) { return new_PointProxy__SWIG_1(el_x(e), el_y(e)); }

static void set_start_point(Obj *e, void *point)
{
    if (!point) {
        ts_raise(EX_NULL_REFERENCE, "Start point is null");
        return;
    }
    obj_set(e, "x", PointProxy_X_get(point));
    obj_set(e, "y", PointProxy_Y_get(point));
}

EXPORT void *IDisplayElementTextProxy_getStartPoint(void *self) { return start_point(self); }
EXPORT void IDisplayElementTextProxy_setStartPoint(void *self, void *point) { set_start_point(self, point); }
EXPORT void *IDisplayElementBitmapProxy_getStartPoint(void *self) { return start_point(self); }
EXPORT void IDisplayElementBitmapProxy_setStartPoint(void *self, void *point) { set_start_point(self, point); }

EXPORT char *IDisplayElementTextProxy_getText(void *self)
{
    Obj *e = self;
    return dup_text(e->text ? e->text : "");
}

EXPORT void IDisplayElementTextProxy_setText(void *self, const char *text)
{
    obj_settext(self, text ? text : "");
}

/* The room left on the display from the start point */
EXPORT int IDisplayElementBitmapProxy_getMaxBitmapWidth(void *self) { return max_of(0, DISPLAY_WIDTH - el_x(self)); }
EXPORT int IDisplayElementBitmapProxy_getMaxBitmapHeight(void *self) { return max_of(0, DISPLAY_HEIGHT - el_y(self)); }
EXPORT int IDisplayElementBitmapProxy_getStreamLength(void *self) { return ((Obj *)self)->count; }

EXPORT int IDisplayElementBitmapProxy_getStream(void *self, ArrayAndSizeBundle buffer)
{
    Obj *e = self;
    int n = e->count < (int)buffer.size ? e->count : (int)buffer.size;
    for (int i = 0; i < n; i++)
        buffer.array[i] = (unsigned char)unbox(e->items[i]);
    return n;
}

EXPORT void IDisplayElementBitmapProxy_setStream(void *self, ArrayAndSizeBundle stream)
{
    Obj *e = self;
    int maxBytes = IDisplayElementBitmapProxy_getMaxBitmapWidth(e) * ((IDisplayElementBitmapProxy_getMaxBitmapHeight(e) + 7) / 8);
    if ((int)stream.size > maxBytes) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Bitmap is larger than the display");
        return;
    }
    vec_clear(e);
    for (unsigned i = 0; stream.array && i < stream.size; i++)
        vec_add(e, box(stream.array[i]));
}

/* ---- The display ---- */

static Obj *screen_of(Obj *display)
{
    Obj *s = obj_getobj(display, "screen");
    if (!s) {
        s = obj_new(KIND_SCREEN, display->inst);
        char *rows = malloc(DISPLAY_WIDTH * DISPLAY_HEIGHT + 1);
        memset(rows, '.', DISPLAY_WIDTH * DISPLAY_HEIGHT);
        rows[DISPLAY_WIDTH * DISPLAY_HEIGHT] = 0;
        obj_settext(s, rows);
        free(rows);
        obj_setobj(display, "screen", s);
    }
    return s;
}

static void put_pixel(Obj *screen, int x, int y)
{
    if (x >= 0 && x < DISPLAY_WIDTH && y >= 0 && y < DISPLAY_HEIGHT)
        screen->text[y * DISPLAY_WIDTH + x] = '#';
}

/* One glyph a character: UTF-8 continuation bytes are skipped, unknown characters show '?'. */
static int glyph_of(unsigned char c)
{
    if (c >= 'a' && c <= 'z') c -= 'a' - 'A';
    if (c < ' ' || c > '_') c = '?';
    return FONT[c - ' '];
}

static int text_length(Obj *e)
{
    int n = 0;
    for (const unsigned char *p = (const unsigned char *)(e->text ? e->text : ""); *p; p++)
        if ((*p & 0xC0) != 0x80) n++;
    return n;
}

static void draw_text(Obj *screen, Obj *e)
{
    int x = el_x(e), y = el_y(e);
    for (const unsigned char *p = (const unsigned char *)(e->text ? e->text : ""); *p; p++) {
        if ((*p & 0xC0) == 0x80) continue;
        int g = glyph_of(*p);
        for (int row = 0; row < GLYPH_H; row++)
            for (int col = 0; col < GLYPH_W; col++)
                if (g >> (3 * (GLYPH_H - 1 - row)) & (4 >> col))
                    put_pixel(screen, x + col, y + row);
        x += GLYPH_W + 1;
    }
}

static void draw_bitmap(Obj *screen, Obj *e)
{
    int b = bitmap_bands(e);
    if (!b) return;
    int w = e->count / b;
    for (int i = 0; i < e->count; i++) {
        int bits = unbox(e->items[i]), col = i % w, band = i / w;
        for (int bit = 0; bit < 8; bit++)
            if (bits >> bit & 1)
                put_pixel(screen, el_x(e) + col, el_y(e) + band * 8 + bit);
    }
}

static void write_display_file(Obj *screen)
{
    char path[4096];
    const char *file = getenv("SSI_STANDIN_DISPLAY_FILE"), *tmp = getenv("TMPDIR");
    if (file && *file)
        snprintf(path, sizeof path, "%s", file);
    else
        snprintf(path, sizeof path, "%s/%s", tmp && *tmp ? tmp : "/tmp", DISPLAY_FILE_DEFAULT);
    FILE *f = fopen(path, "w");
    if (!f) return;
    for (int y = 0; y < DISPLAY_HEIGHT; y++)
        fprintf(f, "%.*s\n", DISPLAY_WIDTH, screen->text + y * DISPLAY_WIDTH);
    fclose(f);
}

static void show(Obj *display, Obj *elements)
{
    Obj *screen = screen_of(display);
    memset(screen->text, '.', DISPLAY_WIDTH * DISPLAY_HEIGHT);
    for (int i = 0; elements && i < elements->count; i++) {
        Obj *e = elements->items[i];
        if (e && el_type(e) == DET_Text) draw_text(screen, e);
        else if (e) draw_bitmap(screen, e);
    }
    write_display_file(screen);
}

EXPORT void ISsiDisplayBetaProxy_updateDisplay(void *self, void *elements)
{
    if (!elements) {
        ts_raise(EX_NULL_REFERENCE, "Display elements are null");
        return;
    }
    show(self, elements);
}

EXPORT void ISsiDisplayBetaProxy_clearDisplay(void *self) { show(self, NULL); }

EXPORT void *ISsiDisplayBetaProxy_createDisplayElement(void *self, int type)
{
    Obj *d = self;
    if (!contains(ELEMENT_TYPES, COUNT(ELEMENT_TYPES), type)) return NULL;
    Obj *e = obj_new(KIND_DISPLAY_ELEMENT, d->inst);
    obj_set(e, "type", type);
    return e;
}

EXPORT void *ISsiDisplayBetaProxy_listSupportedElementTypes(void *self)
{
    (void)self;
    return vec_of_ints(ELEMENT_TYPES, COUNT(ELEMENT_TYPES));
}

EXPORT void *ISsiDisplayBetaProxy_listSupportedButtonTypes(void *self)
{
    (void)self;
    return vec_of_ints(BUTTON_TYPES, COUNT(BUTTON_TYPES));
}

EXPORT bool ISsiDisplayBetaProxy_isSupported__SWIG_0(void *self, int type)
{
    (void)self;
    return contains(ELEMENT_TYPES, COUNT(ELEMENT_TYPES), type);
}

EXPORT bool ISsiDisplayBetaProxy_isSupported__SWIG_1(void *self, int type)
{
    (void)self;
    return contains(BUTTON_TYPES, COUNT(BUTTON_TYPES), type);
}

EXPORT bool ISsiDisplayBetaProxy_getIllumination(void *self)
{
    return obj_get(self, "illumination", DISPLAY_INITIAL_ILLUMINATION) != 0;
}

EXPORT void ISsiDisplayBetaProxy_setIllumination(void *self, bool on) { obj_set(self, "illumination", on); }

/* ---- Buttons ---- */

/* The instrument's own handling of a button: pressing one lights the display. */
static void default_button_down(void *self, int type)
{
    (void)type;
    ISsiDisplayBetaProxy_setIllumination(obj_getobj(self, "display"), true);
}

EXPORT void *ISsiDisplayBetaProxy_getDefaultButtonListener(void *self)
{
    Obj *d = self, *l = obj_getobj(d, "defaultListener");
    if (!l) {
        l = obj_new(KIND_LISTENER, d->inst);
        l->cb[0] = (void *)default_button_down;
        obj_setobj(l, "display", d);
        obj_setobj(d, "defaultListener", l);
    }
    return l;
}

/* A null listener gives the buttons back to the default listener. */
EXPORT void ISsiDisplayBetaProxy_setButtonListener(void *self, void *listener)
{
    obj_setobj(self, "listener", listener);
}

static void call_button(Obj *listener, int cb, int type)
{
    if (listener->cb[cb]) ((CallbackInt)listener->cb[cb])(listener, type);
}

/* A button handed to a listener, such as the instrument's default one, does what that listener does. */
EXPORT void IButtonListenerProxy_onButtonDown(void *l, int type) { call_button(l, 0, type); }
EXPORT void IButtonListenerProxy_onButtonLongPressed(void *l, int type) { call_button(l, 1, type); }
EXPORT void IButtonListenerProxy_onButtonUp(void *l, int type) { call_button(l, 2, type); }

/* A button pressed on the instrument (tests and the example): down, long pressed if held, up. */
EXPORT void standin_pressButton(void *sensorOrIface, int type, bool longPress)
{
    Obj *d = inst_iface(((Obj *)sensorOrIface)->inst, IF_DISPLAY);
    Obj *l = obj_getobj(d, "listener");
    if (!l) l = ISsiDisplayBetaProxy_getDefaultButtonListener(d);
    call_button(l, 0, type);
    if (longPress) call_button(l, 1, type);
    call_button(l, 2, type);
}
