/*
 * Stand-in for the instrument and its native driver: the instrument's state that features read and
 * set (idle angles and data, face, tilt and compensator, lights, reticle, laser plummet, horizontal
 * angle offset, weather, EDM range, service information, subscriptions).
 */
#include "ssi.h"

/* Initial values of this file's state */
#define RETICLE_BRIGHTNESS 50
#define PLUMMET_BRIGHTNESS 0
#define HZ_OFFSET 0.0                 /* radians */
#define TRACK_LIGHT_STATE 0           /* TLS_Off */
#define STATUS_LIGHT_STATE 0          /* Off */
#define STATUS_LIGHT_BRIGHTNESS 100   /* percent */
#define TEMPERATURE 20.0              /* degrees Celsius */
#define CARRIER_WAVE_LENGTH 0.658     /* micrometres */
#define EDM_RANGE_MIN 1.5             /* metres */
#define EDM_RANGE_MAX 5500.0
#define COMPENSATOR_RANGE 0.0017453   /* radians (6 arc minutes) */
#define SERVICE_INTERVAL 7200000.0    /* seconds of runtime between services */
#define LASER_SERVICE_RUNTIME 3600000.0
static const double SERVICE_INFO[7] = {
    0,              /* service required: from runtime and interval */
    1798761600,     /* next service date, seconds since 1970 (2027-01-01) */
    4500000,        /* runtime, seconds */
    0,              /* runtime left, hours: from runtime and interval */
    0,              /* laser needs service: from the laser runtimes */
    900000,         /* laser low power runtime, seconds */
    36000           /* laser high power runtime, seconds */
};

/* What the instrument supports */
static const int FACES[] = { 0, 1 };                  /* IF_Face1, IF_Face2 */
static const int TILT_STATES[] = { 0, 1, 2, 3, 4, 5 };
static const int TRACK_LIGHT_STATES[] = { 0, 1 };     /* TLS_Off, TLS_On */
static const int STATUS_LIGHTS[] = { 0, 1, 2 };       /* GreenLED, RedLED, BlueLED */
static const int STATUS_LIGHT_STATES[] = { 0, 1, 2, 3 };              /* Off, On, Slow, Fast */
static const int STATUS_LIGHT_LOCK_STATES[] = { 0, 1, 2, 3, 4, 5, 6 }; /* the blue light shows the lock */

/* Property names of values kept per light, per kind of service information, per subscription */
#define NAMES4(p) { p "0", p "1", p "2", p "3" }
#define NAMES8(p) { p "0", p "1", p "2", p "3", p "4", p "5", p "6", p "7" }
static const char *const LIGHT_STATE[] = NAMES4("lightState");
static const char *const LIGHT_BRIGHTNESS[] = NAMES4("lightBrightness");
static const char *const INFO_VALUE[] = NAMES8("info");
static const char *const INFO_SUPPLIED[] = NAMES8("infoSupplied");
static const char *const INFO_OBJECT[] = NAMES8("infoObject");
static const char *const SUBSCRIPTION[] = NAMES8("subscription");

enum { TS_OK = 0, TS_OUT_OF_RANGE = 1, TS_UNKNOWN = 2 };
enum { STREAM_STOPPED = 0, STREAM_STREAMING = 2 };
enum { SIT_SERVICE_REQUIRED, SIT_NEXT_SERVICE_DATE, SIT_RUNTIME, SIT_RUNTIME_LEFT, SIT_LASER_NEEDS_SERVICE,
       SIT_LASER_LOW, SIT_LASER_HIGH };
/* Kinds of this file's objects */
enum { KIND_BLANK_SERVICE_INFO = 600, KIND_LEVEL_TILT, KIND_TILT_EVENT, KIND_TILT_STATE_EVENT, KIND_ANGLES_EVENT,
       KIND_IDLE_DATA_EVENT, KIND_STATUS_LIGHT_CONFIG, KIND_EDM_RANGE, KIND_SERVICE_INFO = 700 };

static Obj *iface(Obj *o, int type)
{
    return inst_iface(o->inst, type);
}

static double get_or(void *self, const char *name, double initial)
{
    return obj_get((Obj *)self, name, initial);
}

/* The object keeps a new child of its own under name. */
static void set_child(Obj *o, const char *name, Obj *child)
{
    obj_setobj(o, name, child);
    obj_free(child);
}

/* ---- Reporting changes to streaming listeners ---- */

static Obj *level_tilt_new(double trunnion, double sighting, int state)
{
    Obj *t = obj_new(KIND_LEVEL_TILT, NULL);
    obj_set(t, "trunnion", trunnion);
    obj_set(t, "sighting", sighting);
    obj_set(t, "state", state);
    return t;
}

static void emit_owned(Obj *feature, const char *list, Obj *event)
{
    listeners_emit(feature, list, 0, event);
    obj_free(event);
}

static void report_angles(Instrument *inst, bool always)
{
    Obj *f = inst_iface(inst, IF_ANGLES);
    if (obj_get(f, "streaming", STREAM_STOPPED) != STREAM_STREAMING) return;
    if (!always && obj_get(f, "hz", NAN) == inst->hz && obj_get(f, "v", NAN) == inst->v) return;
    obj_set(f, "hz", inst->hz);
    obj_set(f, "v", inst->v);
    Obj *e = obj_new(KIND_ANGLES_EVENT, inst);
    set_child(e, "angles", angles_new(inst->hz, inst->v));
    emit_owned(f, "IdleAnglesChanged", e);
}

static void report_tilt(Instrument *inst, bool always)
{
    Obj *f = inst_iface(inst, IF_TILT);
    if (obj_get(f, "streaming", STREAM_STOPPED) != STREAM_STREAMING) return;
    if (always || obj_get(f, "trunnion", NAN) != inst->trunnion || obj_get(f, "sighting", NAN) != inst->sighting) {
        obj_set(f, "trunnion", inst->trunnion);
        obj_set(f, "sighting", inst->sighting);
        Obj *e = obj_new(KIND_TILT_EVENT, inst);
        set_child(e, "tilt", level_tilt_new(inst->trunnion, inst->sighting, inst->tiltState));
        emit_owned(f, "TiltChanged", e);
    }
    if (always || obj_get(f, "state", -1) != inst->tiltState) {
        obj_set(f, "state", inst->tiltState);
        listeners_emit_value(f, "TiltStateChanged", "state", inst->tiltState);
    }
}

static void report_idle_data(Instrument *inst)
{
    Obj *f = inst_iface(inst, IF_IDLE_DATA);
    if (obj_get(f, "streaming", STREAM_STOPPED) != STREAM_STREAMING) return;
    Obj *e = obj_new(KIND_IDLE_DATA_EVENT, inst);
    set_child(e, PROP_CONTAINER, observation_container(inst, 0));
    emit_owned(f, "IdleDataChanged", e);
}

/* Called after the instrument's angles or tilt changed: the streams report the new state. */
static void state_changed(Instrument *inst)
{
    report_angles(inst, false);
    report_tilt(inst, false);
    report_idle_data(inst);
}

void instrument_turn(Instrument *inst, double hz, double v)
{
    inst->hz = wrap_angle(hz);
    inst->v = wrap_angle(v);
    inst->face = inst->v < M_PI ? 0 : 1;
    state_changed(inst);
}

/* ---- Idle angles ---- */

EXPORT void *ISsiIdleAnglesProxy_getIdleAngles(void *self)
{
    Instrument *inst = ((Obj *)self)->inst;
    return angles_new(inst->hz, inst->v);
}

EXPORT int ISsiIdleAnglesProxy_getStreamingState(void *self)
{
    return (int)get_or(self, "streaming", STREAM_STOPPED);
}

EXPORT void ISsiIdleAnglesProxy_startStreamingIdleAngles(void *self)
{
    obj_set(self, "streaming", STREAM_STREAMING);
    report_angles(((Obj *)self)->inst, true);
}

EXPORT void ISsiIdleAnglesProxy_stopStreamingIdleAngles(void *self)
{
    obj_set(self, "streaming", STREAM_STOPPED);
}

LISTENERS(ISsiIdleAnglesProxy, IdleAnglesChanged)
LISTENERS(ISsiIdleAnglesProxy, StreamingStateChanged)
LISTENERS(ISsiIdleDataProxy, IdleDataChanged)
LISTENERS(ISsiIdleDataProxy, StreamingStateChanged)
LISTENERS(ISsiTiltProxy, TiltChanged)
LISTENERS(ISsiTiltProxy, TiltStateChanged)
LISTENERS(ISsiTiltProxy, StreamingStateChanged)

EXPORT void *new_IdleAnglesChangedEventProxy(void *angles)
{
    Obj *e = obj_new(KIND_ANGLES_EVENT, NULL);
    set_child(e, "angles", obj_copy(angles));
    return e;
}

EXPORT void *IdleAnglesChangedEventProxy_getAngles(void *self)
{
    return obj_getobj(self, "angles");
}

/* ---- Idle data ---- */

EXPORT int ISsiIdleDataProxy_getStreamingState(void *self)
{
    return (int)get_or(self, "streaming", STREAM_STOPPED);
}

EXPORT void ISsiIdleDataProxy_startStreamingIdleData(void *self)
{
    obj_set(self, "streaming", STREAM_STREAMING);
    report_idle_data(((Obj *)self)->inst);
}

EXPORT void ISsiIdleDataProxy_stopStreamingIdleData(void *self)
{
    obj_set(self, "streaming", STREAM_STOPPED);
}

EXPORT void *new_IdleDataChangedEventProxy(void *observationContainer)
{
    return observations_event(observationContainer);
}

/* ---- Face ---- */

EXPORT void *ISsiFaceProxy_listSupportedInstrumentFaces(void *self)
{
    (void)self;
    return vec_of_ints(FACES, COUNT(FACES));
}

EXPORT bool ISsiFaceProxy_isInstrumentFaceSupported(void *self, int face)
{
    (void)self;
    return contains(FACES, COUNT(FACES), face);
}

EXPORT int ISsiFaceProxy_getFace(void *self)
{
    return ((Obj *)self)->inst->face;
}

/* The telescope turns over: the horizontal angle by half a turn, the vertical one mirrored. */
EXPORT void ISsiFaceProxy_changeFace(void *self)
{
    Instrument *inst = ((Obj *)self)->inst;
    instrument_turn(inst, inst->hz + M_PI, 2 * M_PI - inst->v);
}

/* ---- Tilt and compensator ---- */

static void update_tilt_state(Instrument *inst)
{
    if (!inst->compensatorEnabled)
        inst->tiltState = TS_UNKNOWN;
    else if (fabs(inst->trunnion) > COMPENSATOR_RANGE || fabs(inst->sighting) > COMPENSATOR_RANGE)
        inst->tiltState = TS_OUT_OF_RANGE;
    else
        inst->tiltState = TS_OK;
    state_changed(inst);
}

EXPORT void *ISsiTiltProxy_listSupportedTiltStates(void *self)
{
    (void)self;
    return vec_of_ints(TILT_STATES, COUNT(TILT_STATES));
}

EXPORT bool ISsiTiltProxy_isTiltStateSupported(void *self, int state)
{
    (void)self;
    return contains(TILT_STATES, COUNT(TILT_STATES), state);
}

/* The tilt stays with the interface; the caller does not own it. */
EXPORT void *ISsiTiltProxy_getTilt(void *self)
{
    Instrument *inst = ((Obj *)self)->inst;
    Obj *t = obj_getobj(self, "tilt");
    if (!t) {
        t = level_tilt_new(0, 0, 0);
        set_child(self, "tilt", t);
    }
    obj_set(t, "trunnion", inst->trunnion);
    obj_set(t, "sighting", inst->sighting);
    obj_set(t, "state", inst->tiltState);
    return t;
}

EXPORT int ISsiTiltProxy_getStreamingState(void *self)
{
    return (int)get_or(self, "streaming", STREAM_STOPPED);
}

EXPORT void ISsiTiltProxy_startStreamingTiltValues(void *self)
{
    obj_set(self, "streaming", STREAM_STREAMING);
    report_tilt(((Obj *)self)->inst, true);
}

EXPORT void ISsiTiltProxy_stopStreamingTiltValues(void *self)
{
    obj_set(self, "streaming", STREAM_STOPPED);
}

EXPORT double LevelTiltProxy_getTrunnion(void *self) { return get_or(self, "trunnion", 0); }
EXPORT double LevelTiltProxy_getSighting(void *self) { return get_or(self, "sighting", 0); }
EXPORT int LevelTiltProxy_getTiltState(void *self) { return (int)get_or(self, "state", TS_UNKNOWN); }

static Obj *copy_tilt(Obj *tilt)
{
    return level_tilt_new(obj_get(tilt, "trunnion", 0), obj_get(tilt, "sighting", 0),
                          (int)obj_get(tilt, "state", TS_UNKNOWN));
}

EXPORT void *new_TiltChangedEventProxy__SWIG_0(void *tilt)
{
    Obj *e = obj_new(KIND_TILT_EVENT, NULL);
    set_child(e, "tilt", copy_tilt(tilt));
    return e;
}

EXPORT void *new_TiltChangedEventProxy__SWIG_1(void *copyMe)
{
    return new_TiltChangedEventProxy__SWIG_0(obj_getobj(copyMe, "tilt"));
}

/* A copy that the caller owns */
EXPORT void *TiltChangedEventProxy_getTilt(void *self)
{
    return copy_tilt(obj_getobj(self, "tilt"));
}

EXPORT void *new_TiltStateChangedEventProxy(int state)
{
    Obj *e = obj_new(KIND_TILT_STATE_EVENT, NULL);
    obj_set(e, "state", state);
    return e;
}

EXPORT int TiltStateChangedEventProxy_getTiltState(void *self)
{
    return (int)get_or(self, "state", TS_UNKNOWN);
}

EXPORT bool ISsiTiltCompensatorProxy_getEnabled(void *self)
{
    return ((Obj *)self)->inst->compensatorEnabled;
}

EXPORT void ISsiTiltCompensatorProxy_setEnabled(void *self, bool enabled)
{
    Instrument *inst = ((Obj *)self)->inst;
    inst->compensatorEnabled = enabled;
    update_tilt_state(inst);
}

/* The instrument is levelled to the given tilt (radians). */
EXPORT void standin_setTilt(void *sensorOrIface, double trunnion, double sighting)
{
    Instrument *inst = ((Obj *)sensorOrIface)->inst;
    inst->trunnion = trunnion;
    inst->sighting = sighting;
    update_tilt_state(inst);
}

/* ---- Track light ---- */

EXPORT void *ISsiTrackLightProxy_listSupportedTrackLightStates(void *self)
{
    (void)self;
    return vec_of_ints(TRACK_LIGHT_STATES, COUNT(TRACK_LIGHT_STATES));
}

EXPORT bool ISsiTrackLightProxy_isTrackLightStateSupported(void *self, int state)
{
    (void)self;
    return contains(TRACK_LIGHT_STATES, COUNT(TRACK_LIGHT_STATES), state);
}

EXPORT int ISsiTrackLightProxy_getTrackLightState(void *self)
{
    return (int)get_or(self, "state", TRACK_LIGHT_STATE);
}

EXPORT void ISsiTrackLightProxy_setTrackLightState(void *self, int state)
{
    if (!ISsiTrackLightProxy_isTrackLightStateSupported(self, state)) {
        ts_raise(EX_ARGUMENT, "Track light state not supported");
        return;
    }
    obj_set(self, "state", state);
}

/* ---- Status lights ---- */

static bool light_supported(int type)
{
    return contains(STATUS_LIGHTS, COUNT(STATUS_LIGHTS), type);
}

static bool light_state_supported(int type, int state)
{
    return type == 2 ? contains(STATUS_LIGHT_LOCK_STATES, COUNT(STATUS_LIGHT_LOCK_STATES), state)
                     : contains(STATUS_LIGHT_STATES, COUNT(STATUS_LIGHT_STATES), state);
}


/* A configuration of one light with the state and brightness the instrument has for it */
static Obj *light_config(Obj *self, int type)
{
    Obj *c = obj_new(KIND_STATUS_LIGHT_CONFIG, self->inst);
    obj_set(c, "type", type);
    obj_set(c, "state", obj_get(self, LIGHT_STATE[type], STATUS_LIGHT_STATE));
    obj_set(c, "brightness", obj_get(self, LIGHT_BRIGHTNESS[type], STATUS_LIGHT_BRIGHTNESS));
    return c;
}

EXPORT void *ISsiStatusLightProxy_listSupportedStatusLightTypes(void *self)
{
    (void)self;
    return vec_of_ints(STATUS_LIGHTS, COUNT(STATUS_LIGHTS));
}

EXPORT bool ISsiStatusLightProxy_isSupported(void *self, int type)
{
    (void)self;
    return light_supported(type);
}

EXPORT void *ISsiStatusLightProxy_createStatusLightConfiguration(void *self, int type)
{
    if (!light_supported(type)) {
        ts_raise(EX_ARGUMENT, "Status light not supported");
        return NULL;
    }
    return light_config(self, type);
}

EXPORT void *ISsiStatusLightProxy_getStatusLightConfiguration(void *self)
{
    Obj *v = obj_new(KIND_VECTOR, NULL);
    for (int i = 0; i < COUNT(STATUS_LIGHTS); i++) {
        Obj *c = light_config(self, STATUS_LIGHTS[i]);
        vec_add(v, c);
        obj_free(c);
    }
    return v;
}

/* All entries are checked before any is applied. */
EXPORT void ISsiStatusLightProxy_setStatusLightConfiguration(void *self, void *configurations)
{
    Obj *v = configurations;
    for (int i = 0; i < v->count; i++) {
        Obj *c = v->items[i];
        int type = (int)obj_get(c, "type", -1), state = (int)obj_get(c, "state", -1);
        double brightness = obj_get(c, "brightness", STATUS_LIGHT_BRIGHTNESS);
        if (!light_supported(type) || !light_state_supported(type, state)) {
            ts_raise(EX_ARGUMENT, "Status light configuration not supported");
            return;
        }
        if (brightness < 0 || brightness > 100) {
            ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Status light brightness must be 0 to 100");
            return;
        }
    }
    for (int i = 0; i < v->count; i++) {
        Obj *c = v->items[i];
        int type = (int)obj_get(c, "type", -1);
        obj_set(self, LIGHT_STATE[type], obj_get(c, "state", STATUS_LIGHT_STATE));
        obj_set(self, LIGHT_BRIGHTNESS[type], obj_get(c, "brightness", STATUS_LIGHT_BRIGHTNESS));
    }
}

EXPORT int IStatusLightConfigurationProxy_getLightType(void *self) { return (int)get_or(self, "type", 0); }
EXPORT int IStatusLightConfigurationProxy_getLightState(void *self) { return (int)get_or(self, "state", STATUS_LIGHT_STATE); }
EXPORT void IStatusLightConfigurationProxy_setLightState(void *self, int state) { obj_set(self, "state", state); }
EXPORT int IStatusLightConfigurationProxy_getBrightness(void *self) { return (int)get_or(self, "brightness", STATUS_LIGHT_BRIGHTNESS); }
EXPORT void IStatusLightConfigurationProxy_setBrightness(void *self, int value) { obj_set(self, "brightness", value); }

EXPORT void *IStatusLightConfigurationProxy_listSupportedStatusLightStates(void *self)
{
    if (IStatusLightConfigurationProxy_getLightType(self) == 2)
        return vec_of_ints(STATUS_LIGHT_LOCK_STATES, COUNT(STATUS_LIGHT_LOCK_STATES));
    return vec_of_ints(STATUS_LIGHT_STATES, COUNT(STATUS_LIGHT_STATES));
}

EXPORT bool IStatusLightConfigurationProxy_isSupported(void *self, int state)
{
    return light_state_supported(IStatusLightConfigurationProxy_getLightType(self), state);
}

/* ---- Reticle, laser plummet, horizontal angle offset ---- */

static bool check_percent(int value)
{
    if (value >= 0 && value <= 100) return true;
    ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Brightness must be 0 to 100");
    return false;
}

EXPORT int ISsiReticleProxy_getReticleBrightness(void *self)
{
    return (int)get_or(self, "brightness", RETICLE_BRIGHTNESS);
}

EXPORT void ISsiReticleProxy_setReticleBrightness(void *self, int level)
{
    if (check_percent(level)) obj_set(self, "brightness", level);
}

EXPORT int ISsiLaserPlummetProxy_getBrightness(void *self)
{
    return (int)get_or(self, "brightness", PLUMMET_BRIGHTNESS);
}

EXPORT void ISsiLaserPlummetProxy_setBrightness(void *self, int brightness)
{
    if (check_percent(brightness)) obj_set(self, "brightness", brightness);
}

EXPORT double ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(void *self)
{
    return get_or(self, "offset", HZ_OFFSET);
}

/* The offset orients the horizontal circle: the angles read turn with it. */
EXPORT void ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(void *self, double offset)
{
    Instrument *inst = ((Obj *)self)->inst;
    double hz = inst->hz + offset - get_or(self, "offset", HZ_OFFSET);
    obj_set(self, "offset", offset);
    instrument_turn(inst, hz, inst->v);
}

/* ---- Weather and EDM ---- */

EXPORT double ISsiPressureProxy_getPressure(void *self)
{
    return ((Obj *)self)->inst->pressure;
}

EXPORT double ISsiTemperatureProxy_getTemperature(void *self)
{
    (void)self;
    return TEMPERATURE;
}

EXPORT double ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(void *self)
{
    (void)self;
    return CARRIER_WAVE_LENGTH;
}

/* Group refractive index of dry air at the instrument's pressure and temperature for the carrier
 * wave (IAG 1999 formula). */
EXPORT double ISsiPpmCorrectionParameterProxy_getRefractiveIndex(void *self)
{
    double l2 = CARRIER_WAVE_LENGTH * CARRIER_WAVE_LENGTH;
    double ngr = 287.6155 + 4.88660 / l2 + 0.06800 / (l2 * l2);
    double t = ISsiTemperatureProxy_getTemperature(self) + 273.15;
    double nl = ngr * 273.15 / 1013.25 * ISsiPressureProxy_getPressure(self) / t;
    return 1 + nl * 1e-6;
}

EXPORT void standin_setPressure(void *sensorOrIface, double hPa)
{
    ((Obj *)sensorOrIface)->inst->pressure = hPa;
}

/* A new range that the caller owns */
EXPORT void *ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(void *self)
{
    Obj *r = obj_new(KIND_EDM_RANGE, ((Obj *)self)->inst);
    obj_set(r, "min", get_or(self, "min", EDM_RANGE_MIN));
    obj_set(r, "max", get_or(self, "max", EDM_RANGE_MAX));
    return r;
}

EXPORT void *IInstrumentEdmRangeTotalStationProxy_getInstrumentEdmRangeTotalStation(void *iObj)
{
    return iObj && ((Obj *)iObj)->kind == KIND_EDM_RANGE ? iObj : NULL;
}

EXPORT double IInstrumentEdmRangeTotalStationProxy_getEdmRangeMinimum(void *self) { return get_or(self, "min", EDM_RANGE_MIN); }
EXPORT double IInstrumentEdmRangeTotalStationProxy_getEdmRangeMaximum(void *self) { return get_or(self, "max", EDM_RANGE_MAX); }

EXPORT void standin_setEdmRange(void *sensorOrIface, double minimum, double maximum)
{
    Obj *f = iface(sensorOrIface, IF_INSTRUMENT_EDM_RANGE);
    obj_set(f, "min", minimum);
    obj_set(f, "max", maximum);
}

/* ---- Service information ---- */

static double service_value(Obj *f, int type)
{
    return obj_get(f, INFO_VALUE[type], SERVICE_INFO[type]);
}

/* The value of one kind of service information; some follow from the runtimes. */
static double service_info(Obj *f, int type)
{
    double left = SERVICE_INTERVAL - service_value(f, SIT_RUNTIME);
    switch (type) {
    case SIT_SERVICE_REQUIRED: return left <= 0;
    case SIT_RUNTIME_LEFT: return left > 0 ? floor(left / 3600) : 0;
    case SIT_LASER_NEEDS_SERVICE:
        return service_value(f, SIT_LASER_LOW) + service_value(f, SIT_LASER_HIGH) >= LASER_SERVICE_RUNTIME;
    default: return service_value(f, type);
    }
}

/* The info stays with the interface; NULL for a kind the instrument does not supply. */
EXPORT void *ISsiServiceInfoProxy_getInfo(void *self, int type)
{
    if (type < 0 || type >= COUNT(SERVICE_INFO) || !obj_get(self, INFO_SUPPLIED[type], 1))
        return NULL;
    const char *name = INFO_OBJECT[type];
    Obj *info = obj_getobj(self, name);
    if (!info) {
        info = obj_new(KIND_SERVICE_INFO + type, ((Obj *)self)->inst);
        set_child(self, name, info);
    }
    obj_set(info, "value", service_info(self, type));
    return info;
}

EXPORT void *new_IServiceInfoProxy(void)
{
    return obj_new(KIND_BLANK_SERVICE_INFO, NULL);
}

static void *info_of(void *info, int type)
{
    return info && ((Obj *)info)->kind == KIND_SERVICE_INFO + type ? info : NULL;
}

EXPORT void *IServiceInfoProxy_getServiceRequiredInfo(void *i) { return info_of(i, SIT_SERVICE_REQUIRED); }
EXPORT void *IServiceInfoProxy_getNextServiceDateInfo(void *i) { return info_of(i, SIT_NEXT_SERVICE_DATE); }
EXPORT void *IServiceInfoProxy_getRuntimeInfo(void *i) { return info_of(i, SIT_RUNTIME); }
EXPORT void *IServiceInfoProxy_getRuntimeLeftInfo(void *i) { return info_of(i, SIT_RUNTIME_LEFT); }
EXPORT void *IServiceInfoProxy_getLaserNeedsServiceInfo(void *i) { return info_of(i, SIT_LASER_NEEDS_SERVICE); }
EXPORT void *IServiceInfoProxy_getLaserLowPowerRuntimeInfo(void *i) { return info_of(i, SIT_LASER_LOW); }
EXPORT void *IServiceInfoProxy_getLaserHighPowerRuntimeInfo(void *i) { return info_of(i, SIT_LASER_HIGH); }

EXPORT bool IBoolServiceInfo_getValue(void *self) { return get_or(self, "value", 0) != 0; }
EXPORT int ILongServiceInfo_getValue(void *self) { return (int)get_or(self, "value", 0); }
EXPORT int64_t ILongLongServiceInfo_getValue(void *self) { return (int64_t)get_or(self, "value", 0); }

/* Sets what the instrument keeps of one kind of service information (the derived kinds follow from
 * the runtimes) and whether it supplies that kind. */
EXPORT void standin_setServiceInfo(void *sensorOrIface, int type, bool supplied, int64_t value)
{
    if (type < 0 || type >= COUNT(SERVICE_INFO)) return;
    Obj *f = iface(sensorOrIface, IF_SERVICE_INFO);
    obj_set(f, INFO_SUPPLIED[type], supplied);
    obj_set(f, INFO_VALUE[type], (double)value);
}

/* ---- Subscriptions: none is active unless a test's own call activates it ---- */

EXPORT bool ISsiSubscriptionsProxy_isSubscriptionActive(void *self, int type)
{
    return type >= 0 && type < COUNT(SUBSCRIPTION) && obj_get(self, SUBSCRIPTION[type], 0) != 0;
}

EXPORT void standin_setSubscriptionActive(void *sensorOrIface, int type, bool active)
{
    if (type >= 0 && type < COUNT(SUBSCRIPTION))
        obj_set(iface(sensorOrIface, IF_SUBSCRIPTIONS), SUBSCRIPTION[type], active);
}
