/*
 * Stand-in for the instrument and its native driver: the core. Objects, vectors, listeners, the
 * exceptions raised into the managed side, the driver and its sensors (one instrument each), the
 * native interfaces, observations, value types, and the casts and deletes of every wrapper class.
 */
#define _GNU_SOURCE
#include "ssi.h"
#include <pthread.h>
#include <time.h>

/* A new instrument: aimed level at north, face 1, levelled, its target 25 m off in view. */
static const Instrument INITIAL = {
    .hz = 0.0, .v = 1.5707963267948966, .face = 0,
    .trunnion = 0.0, .sighting = 0.0, .tiltState = 0, .compensatorEnabled = true,
    .targetHz = 0.5, .targetV = 1.55, .targetDistance = 25.0, .targetId = 1,
    .pressure = 1013.25, .connected = false,
};
#define SUPPORTED_FIRST 1      /* SSI_CLASS_INTERFACE_ values of the instrument's interfaces */
#define SUPPORTED_LAST 34
#define ANGLE_PRECISION 2.4e-6 /* radians, of every angle observation */
#define DISTANCE_PRECISION 0.001

/* ---- objects ---- */

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;

Obj *obj_new(int kind, Instrument *inst)
{
    Obj *o = calloc(1, sizeof(Obj));
    o->kind = kind;
    o->inst = inst;
    return o;
}

static void destroy(Obj *o);

static void hold(void *p)
{
    if (p && !is_boxed(p)) {
        pthread_mutex_lock(&lock);
        ((Obj *)p)->refs++;
        pthread_mutex_unlock(&lock);
    }
}

static void drop(void *p)
{
    if (!p || is_boxed(p))
        return;
    Obj *o = p;
    pthread_mutex_lock(&lock);
    if (--o->refs <= 0 && o->released)
        destroy(o);
    pthread_mutex_unlock(&lock);
}

static void destroy(Obj *o)
{
    for (int i = 0; i < o->nprops; i++) {
        drop(o->props[i].obj);
        free((char *)o->props[i].name);
    }
    for (int i = 0; i < o->count; i++)
        drop(o->items[i]);
    free(o->props);
    free(o->items);
    free(o->text);
    free(o);
}

/* Frees what its owner gave up; an object that a property or vector still keeps goes with its last holder. */
void obj_free(Obj *o)
{
    if (!o)
        return;
    pthread_mutex_lock(&lock);
    if (!o->released) {
        o->released = true;
        if (o->refs <= 0)
            destroy(o);
    }
    pthread_mutex_unlock(&lock);
}

static Prop *prop(Obj *o, const char *name, bool create)
{
    for (int i = 0; i < o->nprops; i++)
        if (strcmp(o->props[i].name, name) == 0)
            return &o->props[i];
    if (!create)
        return NULL;
    o->props = realloc(o->props, (o->nprops + 1) * sizeof(Prop));
    Prop *p = &o->props[o->nprops++];
    p->name = dup_text(name);
    p->value = 0;
    p->obj = NULL;
    return p;
}

double obj_get(Obj *o, const char *name, double initial)
{
    Prop *p = o ? prop(o, name, false) : NULL;
    return p ? p->value : initial;
}

void obj_set(Obj *o, const char *name, double value) { prop(o, name, true)->value = value; }

Obj *obj_getobj(Obj *o, const char *name)
{
    Prop *p = o ? prop(o, name, false) : NULL;
    return p ? p->obj : NULL;
}

void obj_setobj(Obj *o, const char *name, Obj *value)
{
    Prop *p = prop(o, name, true);
    Obj *old = p->obj;
    hold(value);
    p->obj = value;
    drop(old);
}

void obj_settext(Obj *o, const char *text)
{
    free(o->text);
    o->text = text ? dup_text(text) : NULL;
}

char *dup_text(const char *text)
{
    if (!text)
        text = "";
    char *s = malloc(strlen(text) + 1);
    strcpy(s, text);
    return s;
}

Obj *obj_copy(Obj *o)
{
    if (!o)
        return NULL;
    Obj *c = obj_new(o->kind, o->inst);
    for (int i = 0; i < o->nprops; i++) {
        obj_set(c, o->props[i].name, o->props[i].value);
        if (o->props[i].obj)
            obj_setobj(c, o->props[i].name, o->props[i].obj);
    }
    for (int i = 0; i < o->count; i++)
        vec_add(c, o->items[i]);
    memcpy(c->cb, o->cb, sizeof(c->cb));
    if (o->text)
        obj_settext(c, o->text);
    return c;
}

/* ---- vectors ---- */

void vec_insert(Obj *v, int index, void *item)
{
    if (v->count == v->cap) {
        v->cap = v->cap ? v->cap * 2 : 8;
        v->items = realloc(v->items, v->cap * sizeof(void *));
    }
    memmove(v->items + index + 1, v->items + index, (v->count - index) * sizeof(void *));
    v->items[index] = item;
    v->count++;
    hold(item);
}

void vec_add(Obj *v, void *item) { vec_insert(v, v->count, item); }

void vec_remove_at(Obj *v, int index)
{
    void *item = v->items[index];
    memmove(v->items + index, v->items + index + 1, (v->count - index - 1) * sizeof(void *));
    v->count--;
    drop(item);
}

void vec_clear(Obj *v)
{
    while (v->count > 0)
        vec_remove_at(v, v->count - 1);
}

Obj *vec_of_ints(const int *values, int n)
{
    Obj *v = obj_new(KIND_VECTOR, NULL);
    for (int i = 0; i < n; i++)
        vec_add(v, box(values[i]));
    return v;
}

bool contains(const int *values, int n, int value)
{
    for (int i = 0; i < n; i++)
        if (values[i] == value)
            return true;
    return false;
}

/* ---- listeners ---- */

void listeners_add(Obj *feature, const char *list, Obj *listener)
{
    Obj *l = obj_getobj(feature, list);
    if (!l) {
        l = obj_new(KIND_VECTOR, NULL);
        obj_setobj(feature, list, l);
    }
    for (int i = 0; i < l->count; i++)
        if (l->items[i] == listener)
            return;
    vec_add(l, listener);
}

void listeners_remove(Obj *feature, const char *list, Obj *listener)
{
    Obj *l = obj_getobj(feature, list);
    for (int i = 0; l && i < l->count; i++)
        if (l->items[i] == listener) {
            vec_remove_at(l, i);
            return;
        }
}

/* Calls each listener of the list that its owner has not freed; a listener may leave during the call. */
void listeners_emit(Obj *feature, const char *list, int cb, Obj *event)
{
    Obj *l = obj_getobj(feature, list);
    if (!l)
        return;
    Obj *snapshot = obj_copy(l);
    for (int i = 0; i < snapshot->count; i++) {
        Obj *listener = snapshot->items[i];
        if (!listener->released && listener->cb[cb])
            ((Callback2)listener->cb[cb])(listener, event);
    }
    obj_free(snapshot);
}

void listeners_emit_value(Obj *feature, const char *list, const char *prop, double value)
{
    Obj *event = obj_new(KIND_EVENT, feature->inst);
    obj_set(event, prop, value);
    listeners_emit(feature, list, 0, event);
    obj_free(event);
}

/* ---- exceptions raised into the managed side ---- */

typedef void (*ExMessage)(const char *message);
typedef void (*ExArgument)(const char *message, const char *paramName);
typedef void (*ExInvalidMeasurement)(bool tiltOutOfRange, bool stdDevNotReached, bool wrongTargetDistance,
                                     bool multipleReflectiveObjects);
typedef struct { ExMessage application, invalidOperation, nullReference; ExArgument argument, argumentOutOfRange; } Raisers;

static Raisers ts_raisers, common_raisers;
static ExInvalidMeasurement ts_invalid_measurement;

#define REGISTER_RAISERS(r, a, b, c, d, e) \
    r.application = a; r.invalidOperation = b; r.nullReference = c; r.argument = d; r.argumentOutOfRange = e;

EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation(ExMessage a, ExMessage b, ExMessage c, ExArgument d,
                                                                  ExArgument e, ExInvalidMeasurement f)
{
    REGISTER_RAISERS(ts_raisers, a, b, c, d, e)
    ts_invalid_measurement = f;
}

EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(ExMessage a, ExMessage b, ExMessage c, ExArgument d, ExArgument e)
{
    REGISTER_RAISERS(common_raisers, a, b, c, d, e)
}

/* No export of the vision module raises, so its callbacks are not kept. */
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiVision(ExMessage a, ExMessage b, ExMessage c, ExArgument d, ExArgument e)
{
    (void)a; (void)b; (void)c; (void)d; (void)e;
}

static void raise_with(Raisers *r, int kind, const char *message)
{
    if (!r->application)
        return;
    switch (kind) {
    case EX_INVALID_OPERATION: r->invalidOperation(message); break;
    case EX_NULL_REFERENCE: r->nullReference(message); break;
    case EX_ARGUMENT: r->argument(message, NULL); break;
    case EX_ARGUMENT_OUT_OF_RANGE: r->argumentOutOfRange(message, NULL); break;
    default: r->application(message); break;
    }
}

void ts_raise(int kind, const char *message) { raise_with(&ts_raisers, kind, message); }
void common_raise(int kind, const char *message) { raise_with(&common_raisers, kind, message); }

void ts_raise_invalid_measurement(bool tiltOutOfRange, bool stdDevNotReached, bool wrongTargetDistance, bool multipleReflectiveObjects)
{
    ts_invalid_measurement(tiltOutOfRange, stdDevNotReached, wrongTargetDistance, multipleReflectiveObjects);
}

/* ---- the driver, its sensors and their native interfaces ---- */

EXPORT Obj *new_IDriverProxy(const char *libraryName)
{
    Obj *driver = obj_new(KIND_DRIVER, NULL);
    obj_settext(driver, libraryName);
    return driver;
}

EXPORT Obj *IDriverProxy_createSensor(Obj *driver)
{
    (void)driver;
    Instrument *inst = malloc(sizeof(Instrument));
    *inst = INITIAL;
    for (int t = 0; t < IFACE_MAX; t++)
        inst->missing[t] = t < SUPPORTED_FIRST || t > SUPPORTED_LAST;
    return obj_new(KIND_SENSOR, inst);
}

EXPORT void ISensorProxy_connect(Obj *sensor) { sensor->inst->connected = true; }
EXPORT void ISensorProxy_disconnect(Obj *sensor) { sensor->inst->connected = false; }
EXPORT bool ISensorProxy_isConnected(Obj *sensor) { return sensor->inst->connected; }

EXPORT bool ISensorProxy_isSupported(Obj *sensor, int type)
{
    return type >= 0 && type < IFACE_MAX && !sensor->inst->missing[type];
}

EXPORT Obj *ISensorProxy_getInterface(Obj *sensor, int type)
{
    return ISensorProxy_isSupported(sensor, type) ? inst_iface(sensor->inst, type) : NULL;
}

Obj *inst_iface(Instrument *inst, int type)
{
    if (type < 0 || type >= IFACE_MAX)
        return NULL;
    pthread_mutex_lock(&lock);
    if (!inst->iface[type]) {
        inst->iface[type] = obj_new(KIND_INTERFACE + type, inst);
        hold(inst->iface[type]);
    }
    pthread_mutex_unlock(&lock);
    return inst->iface[type];
}

/* The instrument of a sensor lacks (or has again) the native interface of an SSI_CLASS_INTERFACE_ value. */
EXPORT void standin_setSupported(Obj *sensorOrIface, int type, bool supported)
{
    if (type >= 0 && type < IFACE_MAX)
        sensorOrIface->inst->missing[type] = !supported;
}

/* ---- value types ---- */

Obj *angles_new(double hz, double v)
{
    Obj *o = obj_new(KIND_ANGLES, NULL);
    obj_set(o, "hz", hz);
    obj_set(o, "v", v);
    return o;
}

double wrap_angle(double angle)
{
    angle = fmod(angle, 2 * M_PI);
    return angle < 0 ? angle + 2 * M_PI : angle;
}

#define GETTER(T, name, prop) EXPORT double T##_##name(Obj *o) { return obj_get(o, prop, 0); }
#define INT_FIELD(T, field) \
    EXPORT int T##_##field##_get(Obj *o) { return (int)obj_get(o, #field, 0); } \
    EXPORT void T##_##field##_set(Obj *o, int value) { obj_set(o, #field, value); }

EXPORT Obj *new_SphericalAnglesProxy(double hz, double v) { return angles_new(hz, v); }
GETTER(SphericalAnglesProxy, getHorizontalAngle, "hz")
GETTER(SphericalAnglesProxy, getVerticalAngle, "v")
EXPORT Obj *new_Spherical3DPointProxy(double hz, double v, double distance)
{
    Obj *o = angles_new(hz, v);
    o->kind = KIND_POINT3D;
    obj_set(o, "distance", distance);
    return o;
}
GETTER(Spherical3DPointProxy, getHorizontalAngle, "hz")
GETTER(Spherical3DPointProxy, getVerticalAngle, "v")
GETTER(Spherical3DPointProxy, getSlopeDistance, "distance")

EXPORT Obj *new_PointProxy__SWIG_1(int x, int y)
{
    Obj *o = obj_new(KIND_POINT, NULL);
    obj_set(o, "X", x);
    obj_set(o, "Y", y);
    return o;
}
EXPORT Obj *new_PointProxy__SWIG_0(void) { return new_PointProxy__SWIG_1(0, 0); }
INT_FIELD(PointProxy, X) INT_FIELD(PointProxy, Y)

EXPORT Obj *new_RectangleProxy__SWIG_1(int x, int y, int width, int height)
{
    Obj *o = obj_new(KIND_RECTANGLE, NULL);
    obj_set(o, "X", x);
    obj_set(o, "Y", y);
    obj_set(o, "Width", width);
    obj_set(o, "Height", height);
    return o;
}
EXPORT Obj *new_RectangleProxy__SWIG_0(void) { return new_RectangleProxy__SWIG_1(0, 0, 0, 0); }
INT_FIELD(RectangleProxy, X) INT_FIELD(RectangleProxy, Y) INT_FIELD(RectangleProxy, Width) INT_FIELD(RectangleProxy, Height)

/* ---- observations ---- */

static Obj *observation(Obj *container, int type)
{
    Obj *o = obj_new(type, NULL);
    vec_add(container, o);
    return o;
}

Obj *observation_container(Instrument *inst, double distance)
{
    Obj *c = obj_new(KIND_CONTAINER, inst);
    obj_setobj(observation(c, OT_ANGLE), "angles", angles_new(inst->hz, inst->v));
    Obj *o = observation(c, OT_ANGLE_PRECISION);
    obj_set(o, "hz", ANGLE_PRECISION);
    obj_set(o, "v", ANGLE_PRECISION);
    if (distance > 0) {
        obj_set(observation(c, OT_DISTANCE), "distance", distance);
        obj_set(observation(c, OT_DISTANCE_PRECISION), "distance", DISTANCE_PRECISION);
    }
    o = observation(c, OT_TILT);
    obj_set(o, "trunnion", inst->trunnion);
    obj_set(o, "sighting", inst->sighting);
    obj_set(o, "state", inst->tiltState);
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    o = observation(c, OT_TIME);
    obj_set(o, "timeUtc", (double)time(NULL));
    obj_set(o, "tickCount", now.tv_sec * 1000.0 + now.tv_nsec / 1000000);
    return c;
}

EXPORT Obj *TSObservationContainerProxy_getObservations(Obj *container) { return obj_copy(container); }
EXPORT int ITSObservationProxy_getObservationType(Obj *o) { return o->kind; }
EXPORT Obj *ITSObservationProxy_clone(Obj *o) { return obj_copy(o); }

#define OBSERVATION_CAST(name, type) EXPORT Obj *ITSObservationProxy_get##name(Obj *o) { return o && o->kind == type ? o : NULL; }
OBSERVATION_CAST(AngleObservation, OT_ANGLE) OBSERVATION_CAST(AnglePrecisionObservation, OT_ANGLE_PRECISION)
OBSERVATION_CAST(AngleAccuracyObservation, OT_ANGLE_ACCURACY) OBSERVATION_CAST(DistanceObservation, OT_DISTANCE)
OBSERVATION_CAST(DistancePrecisionObservation, OT_DISTANCE_PRECISION)
OBSERVATION_CAST(DistanceAccuracyObservation, OT_DISTANCE_ACCURACY) OBSERVATION_CAST(TiltObservation, OT_TILT)
OBSERVATION_CAST(TimeObservation, OT_TIME) OBSERVATION_CAST(FieldCalibrationStatusObservation, OT_FIELD_CALIBRATION_STATUS)

EXPORT Obj *IAngleObservationProxy_getAngles(Obj *o) { return obj_getobj(o, "angles"); }
GETTER(IAnglePrecisionObservationProxy, getHorizontalAnglePrecision, "hz")
GETTER(IAnglePrecisionObservationProxy, getVerticalAnglePrecision, "v")
GETTER(IAngleAccuracyObservationProxy, getHorizontalAngleAccuracy, "hz")
GETTER(IAngleAccuracyObservationProxy, getVerticalAngleAccuracy, "v")
GETTER(IDistanceObservationProxy, getSlopeDistance, "distance")
GETTER(IDistancePrecisionObservationProxy, getSlopeDistancePrecision, "distance")
GETTER(IDistanceAccuracyObservationProxy, getSlopeDistanceAccuracy, "distance")
GETTER(ITiltObservationProxy, getTrunnion, "trunnion")
GETTER(ITiltObservationProxy, getSighting, "sighting")
EXPORT int ITiltObservationProxy_getState(Obj *o) { return (int)obj_get(o, "state", 0); }
EXPORT int64_t ITimeObservationProxy_getTimeUtc(Obj *o) { return (int64_t)obj_get(o, "timeUtc", 0); }
EXPORT int64_t ITimeObservationProxy_getTickCount(Obj *o) { return (int64_t)obj_get(o, "tickCount", 0); }
EXPORT int IFieldCalibrationStatusObservationProxy_getFieldCalibrationStatus(Obj *o) { return (int)obj_get(o, "status", 0); }

/* Events and updates that carry observations */
Obj *observations_event(Obj *container)
{
    Obj *e = obj_new(KIND_EVENT, NULL);
    obj_setobj(e, PROP_CONTAINER, container);
    return e;
}

EXPORT Obj *DataUpdateProxy_getObservationContainer(Obj *e) { return obj_getobj(e, PROP_CONTAINER); }
EXPORT Obj *IdleDataChangedEventProxy_getObservationContainer(Obj *e) { return obj_getobj(e, PROP_CONTAINER); }
EXPORT Obj *new_SearchObservationsEventProxy(Obj *container) { return observations_event(container); }
EXPORT Obj *SearchObservationsEventProxy_getObservation(Obj *e) { return obj_getobj(e, PROP_CONTAINER); }

EXPORT Obj *new_TrackingObservationsEventProxy__SWIG_1(Obj *container) { return observations_event(container); }
EXPORT Obj *new_TrackingObservationsEventProxy__SWIG_0(Obj *container, Obj *exception)
{
    Obj *e = observations_event(container);
    obj_setobj(e, "exception", exception);
    return e;
}
EXPORT Obj *TrackingObservationsEventProxy_getObservationContainerNoThrow(Obj *e) { return obj_getobj(e, PROP_CONTAINER); }
EXPORT Obj *TrackingObservationsEventProxy_getException(Obj *e) { return obj_getobj(e, "exception"); }

/* Raises the event's exception, if it has one, instead of handing out its observations. */
EXPORT Obj *TrackingObservationsEventProxy_getObservationContainer(Obj *e)
{
    Obj *exception = obj_getobj(e, "exception");
    if (exception) {
        ts_raise(EX_APPLICATION, exception->text);
        return NULL;
    }
    return obj_getobj(e, PROP_CONTAINER);
}

EXPORT Obj *new_InvalidTrackingObservationsExceptionProxy__SWIG_0(bool tiltOutOfRange, bool wrongTargetDistance,
    bool targetLostOnMeasurement, bool multipleReflectiveObjects, const char *message, int errorCode)
{
    Obj *e = obj_new(KIND_EXCEPTION, NULL);
    obj_set(e, "tiltOutOfRange", tiltOutOfRange);
    obj_set(e, "wrongTargetDistance", wrongTargetDistance);
    obj_set(e, "targetLostOnMeasurement", targetLostOnMeasurement);
    obj_set(e, "multipleReflectiveObjects", multipleReflectiveObjects);
    obj_set(e, "errorCode", errorCode);
    obj_settext(e, message);
    return e;
}
EXPORT Obj *new_InvalidTrackingObservationsExceptionProxy__SWIG_1(Obj *other) { return obj_copy(other); }

#define FLAG(T, name, prop) EXPORT bool T##_##name(Obj *o) { return obj_get(o, prop, 0) != 0; }
FLAG(InvalidTrackingObservationsExceptionProxy, isTiltOutOfRange, "tiltOutOfRange")
FLAG(InvalidTrackingObservationsExceptionProxy, isWrongTargetDistance, "wrongTargetDistance")
FLAG(InvalidTrackingObservationsExceptionProxy, isTargetLostOnMeasurement, "targetLostOnMeasurement")
FLAG(InvalidTrackingObservationsExceptionProxy, multipleReflectiveObjectsDetected, "multipleReflectiveObjects")

/* Tracking and multi-target observations reach their listeners through these lists. */
LISTENERS(ISsiTrackingProxy, TrackingObservations)
LISTENERS(ISsiMultiTargetSearchProxy, SearchObservations)

/* ---- listeners of the wrapper: construction, director callbacks, and the base methods (no-ops) ---- */

#define LISTENER(T, method) \
    EXPORT Obj *new_##T(void) { return obj_new(KIND_LISTENER, NULL); } \
    EXPORT void delete_##T(Obj *l) { obj_free(l); } \
    EXPORT void T##_director_connect(Obj *l, void *cb0) { l->cb[0] = cb0; } \
    EXPORT void T##_##method(Obj *l, void *arg) { (void)l; (void)arg; }

LISTENER(ICalibrationStepChangedListenerProxy, calibrationStepChanged)
LISTENER(IDataListenerProxy, onDataUpdate)
LISTENER(IIdleAnglesChangedListenerProxy, onIdleAnglesChanged)
LISTENER(IIdleDataChangedListenerProxy, onIdleDataChanged)
LISTENER(IMeasurementStateChangedListenerProxy, measurementStateChanged)
LISTENER(ISearchObservationsListenerProxy, observationSearch)
LISTENER(ISearchProgressListenerProxy, searchProgressChanged)
LISTENER(ISearchStateChangedListenerProxy, searchStateChanged)
LISTENER(IServoFocusChangedListenerProxy, servoFocusChanged)
LISTENER(IServoFocusStateChangedListenerProxy, servoFocusStateChanged)
LISTENER(ITargetChangedListenerProxy, targetChanged)
LISTENER(ITiltChangedListenerProxy, tiltChanged)
LISTENER(ITiltStateChangedListenerProxy, tiltStateChanged)
LISTENER(ITrackingObservationsListenerProxy, observationTracked)
LISTENER(ITrackingStateChangedListenerProxy, trackingStateChanged)
LISTENER(ITurnToStateChangedListenerProxy, turnToStateChanged)
LISTENER(ITurningStateChangedListenerProxy, onTurningStateChanged)

/* The button listener has three callbacks, each taking a ButtonTypeProxy value (CallbackInt). */
EXPORT Obj *new_IButtonListenerProxy(void) { return obj_new(KIND_LISTENER, NULL); }
EXPORT void delete_IButtonListenerProxy(Obj *l) { obj_free(l); }
EXPORT void IButtonListenerProxy_director_connect(Obj *l, void *down, void *longPressed, void *up)
{
    l->cb[0] = down;
    l->cb[1] = longPressed;
    l->cb[2] = up;
}

/* ---- vectors of the wrapper ---- */

static bool in_range(Obj *v, int index, int count, void (*raise)(int, const char *))
{
    if (index >= 0 && count >= 0 && index + count <= v->count)
        return true;
    raise(EX_ARGUMENT_OUT_OF_RANGE, "index");
    return false;
}

#define VEC_NEW(T) EXPORT Obj *new_##T(void) { return obj_new(KIND_VECTOR, NULL); }
#define VEC_ADD(T) EXPORT void T##_Add(Obj *v, Obj *item) { vec_add(v, item); }
#define VEC_DELETE(T) EXPORT void delete_##T(Obj *v) { obj_free(v); }
/* Vectors that the managed side reads */
#define VEC_READ(raise, T, item_t, get) VEC_DELETE(T) \
    EXPORT unsigned T##_size(Obj *v) { return (unsigned)v->count; } \
    EXPORT item_t T##_getitem(Obj *v, int i) { return in_range(v, i, 1, raise) ? get(v->items[i]) : 0; }
#define AS_OBJ(p) ((Obj *)(p))
/* Vectors of enum values and of objects that the managed side may also make */
#define VEC_INTS(raise, T) VEC_NEW(T) VEC_READ(raise, T, int, unbox)
#define VEC_OBJS(raise, T) VEC_NEW(T) VEC_READ(raise, T, Obj *, AS_OBJ)
/* Vectors of objects that the managed side fills and hands over */
#define VEC_FILL(T) VEC_NEW(T) VEC_ADD(T) VEC_DELETE(T)

static bool same_item(Obj *a, Obj *b)
{
    if (a == b)
        return true;
    return a && b && a->kind == KIND_POINT3D && b->kind == KIND_POINT3D && obj_get(a, "hz", 0) == obj_get(b, "hz", 0)
        && obj_get(a, "v", 0) == obj_get(b, "v", 0) && obj_get(a, "distance", 0) == obj_get(b, "distance", 0);
}

static int index_of(Obj *v, Obj *item, bool last)
{
    for (int k = 0; k < v->count; k++) {
        int i = last ? v->count - 1 - k : k;
        if (same_item(v->items[i], item))
            return i;
    }
    return -1;
}

static Obj *range_of(Obj *v, int index, int count)
{
    Obj *r = obj_new(KIND_VECTOR, NULL);
    for (int i = index; i < index + count; i++)
        vec_add(r, v->items[i]);
    return r;
}

static void reverse(Obj *v, int index, int count)
{
    for (int i = index, j = index + count - 1; i < j; i++, j--) {
        void *t = v->items[i];
        v->items[i] = v->items[j];
        v->items[j] = t;
    }
}

static void set_item(Obj *v, int index, void *item)
{
    hold(item);
    drop(v->items[index]);
    v->items[index] = item;
}

/* Vectors with the whole list surface of the managed side */
#define VEC_FULL(raise, T) \
    EXPORT Obj *new_##T##__SWIG_0(void) { return obj_new(KIND_VECTOR, NULL); } \
    EXPORT Obj *new_##T##__SWIG_1(Obj *other) { return range_of(other, 0, other->count); } \
    EXPORT Obj *new_##T##__SWIG_2(int capacity) { (void)capacity; return obj_new(KIND_VECTOR, NULL); } \
    EXPORT void delete_##T(Obj *v) { obj_free(v); } \
    EXPORT unsigned T##_size(Obj *v) { return (unsigned)v->count; } \
    EXPORT unsigned T##_capacity(Obj *v) { return (unsigned)v->cap; } \
    EXPORT void T##_reserve(Obj *v, unsigned n) { (void)v; (void)n; } \
    EXPORT void T##_Clear(Obj *v) { vec_clear(v); } \
    EXPORT void T##_Add(Obj *v, Obj *x) { vec_add(v, x); } \
    EXPORT Obj *T##_getitem(Obj *v, int i) { return in_range(v, i, 1, raise) ? v->items[i] : NULL; } \
    EXPORT Obj *T##_getitemcopy(Obj *v, int i) { return in_range(v, i, 1, raise) ? obj_copy(v->items[i]) : NULL; } \
    EXPORT void T##_setitem(Obj *v, int i, Obj *x) { if (in_range(v, i, 1, raise)) set_item(v, i, x); } \
    EXPORT void T##_AddRange(Obj *v, Obj *r) { for (int i = 0; i < r->count; i++) vec_add(v, r->items[i]); } \
    EXPORT Obj *T##_GetRange(Obj *v, int i, int n) { return in_range(v, i, n, raise) ? range_of(v, i, n) : NULL; } \
    EXPORT void T##_Insert(Obj *v, int i, Obj *x) { if (in_range(v, i, 0, raise)) vec_insert(v, i, x); } \
    EXPORT void T##_InsertRange(Obj *v, int i, Obj *r) \
    { if (in_range(v, i, 0, raise)) for (int k = 0; k < r->count; k++) vec_insert(v, i + k, r->items[k]); } \
    EXPORT void T##_RemoveAt(Obj *v, int i) { if (in_range(v, i, 1, raise)) vec_remove_at(v, i); } \
    EXPORT void T##_RemoveRange(Obj *v, int i, int n) { if (in_range(v, i, n, raise)) while (n-- > 0) vec_remove_at(v, i); } \
    EXPORT Obj *T##_Repeat(Obj *x, int n) \
    { Obj *r = obj_new(KIND_VECTOR, NULL); while (n-- > 0) vec_add(r, x); return r; } \
    EXPORT void T##_Reverse__SWIG_0(Obj *v) { reverse(v, 0, v->count); } \
    EXPORT void T##_Reverse__SWIG_1(Obj *v, int i, int n) { if (in_range(v, i, n, raise)) reverse(v, i, n); } \
    EXPORT void T##_SetRange(Obj *v, int i, Obj *r) \
    { if (in_range(v, i, r->count, raise)) for (int k = 0; k < r->count; k++) set_item(v, i + k, r->items[k]); } \
    EXPORT bool T##_Contains(Obj *v, Obj *x) { return index_of(v, x, false) >= 0; } \
    EXPORT int T##_IndexOf(Obj *v, Obj *x) { return index_of(v, x, false); } \
    EXPORT int T##_LastIndexOf(Obj *v, Obj *x) { return index_of(v, x, true); } \
    EXPORT bool T##_Remove(Obj *v, Obj *x) \
    { int i = index_of(v, x, false); if (i >= 0) vec_remove_at(v, i); return i >= 0; }

VEC_FULL(ts_raise, DisplayElementVector)
VEC_FULL(ts_raise, Spherical3DPointVector)
VEC_INTS(ts_raise, Brimeto360CheckIdModeVector) VEC_INTS(ts_raise, BrimetoMultiTrackCheckIdModeVector)
VEC_INTS(ts_raise, ButtonTypeVector) VEC_INTS(ts_raise, DisplayElementTypeVector)
VEC_INTS(ts_raise, FocusModeVector) VEC_INTS(ts_raise, InstrumentFaceVector) VEC_INTS(ts_raise, IntVectorTS)
VEC_INTS(ts_raise, JoystickTurnTypeVector) VEC_INTS(ts_raise, MeasurementModeVector)
VEC_INTS(ts_raise, MeasurementParameterTypeVector) VEC_INTS(ts_raise, MeasurementTypeVector)
VEC_INTS(ts_raise, Prism360DegreeTargetLockModeVector) VEC_INTS(ts_raise, RadioModeVector)
VEC_INTS(ts_raise, SearchModeVector) VEC_INTS(ts_raise, SearchParameterTypeVector)
VEC_INTS(ts_raise, ServoFocusParameterTypeVector) VEC_INTS(ts_raise, StatusLightStateVector)
VEC_INTS(ts_raise, StatusLightTypeVector) VEC_INTS(ts_raise, TargetAimingParameterTypeVector)
VEC_INTS(ts_raise, TargetStateVector) VEC_INTS(ts_raise, TargetTypeVector) VEC_INTS(ts_raise, TiltStateVector)
VEC_INTS(ts_raise, TrackLightStateVector) VEC_INTS(ts_raise, TrackingModeVector)
VEC_INTS(ts_raise, TurnToFeatureTypeVector) VEC_INTS(ts_raise, TurnToParameterTypeVector)
VEC_INTS(ts_raise, WorkingModeVector)
VEC_READ(common_raise, CalibrationParameterTypeVector, int, unbox)
VEC_READ(common_raise, CalibrationRequirementTypeVector, int, unbox)
VEC_READ(common_raise, CalibrationTypeVector, int, unbox)
VEC_OBJS(ts_raise, IObservationVector) VEC_OBJS(ts_raise, StatusLightConfigurationVector)
VEC_ADD(StatusLightConfigurationVector)
VEC_FILL(MeasurementParameterVector) VEC_FILL(SearchParameterVector) VEC_FILL(TurnToFeatureVector)
VEC_FILL(ICalibrationParameterVector)
VEC_READ(common_raise, ICalibrationStepVector, Obj *, AS_OBJ) VEC_READ(common_raise, ICalibrationResultVector, Obj *, AS_OBJ)

/* ---- casts: an upcast or a static cast of an interface returns the object it is given ---- */

#define SAME_UPCAST(T) SAME(T##_SWIGUpcast)
SAME_UPCAST(IAngleAccuracyObservationProxy) SAME_UPCAST(IAngleObservationProxy)
SAME_UPCAST(IAnglePrecisionObservationProxy) SAME_UPCAST(IAutoFocusCalibrationProxy)
SAME_UPCAST(IAutolockAutomaticCalibrationProxy) SAME_UPCAST(IAutolockCalibrationProxy)
SAME_UPCAST(IAutolockCalibrationResetProxy) SAME_UPCAST(IBoolServiceInfo)
SAME_UPCAST(IBrimeto360PassiveTargetProxy) SAME_UPCAST(IBrimeto360TargetProxy)
SAME_UPCAST(IBrimetoActiveTrack360TargetProxy)
SAME_UPCAST(IBrimetoMultiTrackMachineControlSwitchToTargetProxy)
SAME_UPCAST(IBrimetoMultiTrackMachineControlTargetProxy) SAME_UPCAST(IBrimetoMultiTrackPassiveTargetProxy)
SAME_UPCAST(IBrimetoMultiTrackTargetProxy) SAME_UPCAST(ICalibrationRequirementSlopeDistanceProxy)
SAME_UPCAST(ICalibrationRequirementVerticalAngleProxy) SAME_UPCAST(ICalibrationResultCollimationErrorProxy)
SAME_UPCAST(ICalibrationResultGHPLCollimationErrorProxy)
SAME_UPCAST(ICalibrationResultTrunnionAxisErrorProxy) SAME_UPCAST(ICateye360DegreeTargetProxy)
SAME_UPCAST(ICateyeStickerTargetProxy) SAME_UPCAST(ICollimationAndTrunnionAxisErrorCalibrationProxy)
SAME_UPCAST(ICollimationErrorCalibrationProxy) SAME_UPCAST(ICollimationErrorProxy)
SAME_UPCAST(IDirectReflexAdvancedTargetProxy) SAME_UPCAST(IDirectReflexHighPowerLaserTargetProxy)
SAME_UPCAST(IDirectReflexTargetProxy) SAME_UPCAST(IDisplayElementBitmapProxy)
SAME_UPCAST(IDisplayElementTextProxy) SAME_UPCAST(IDistanceAccuracyObservationProxy)
SAME_UPCAST(IDistanceObservationProxy) SAME_UPCAST(IDistancePrecisionObservationProxy)
SAME_UPCAST(IFieldCalibrationAutomaticProxy) SAME_UPCAST(IFieldCalibrationStatusObservationProxy)
SAME_UPCAST(IGreenHighPowerLaserCalibrationProxy) SAME_UPCAST(IGreenHighPowerLaserCollimationErrorProxy)
SAME_UPCAST(IGreenHighPowerLaserTargetProxy) SAME_UPCAST(IImitationTargetProxy)
SAME_UPCAST(IInstrumentEdmRangeTotalStationProxy) SAME_UPCAST(IInstrumentTargetProxy)
SAME_UPCAST(IJoystickTurnPresetDirectionProxy) SAME_UPCAST(IJoystickTurnVariableDirectionProxy)
SAME_UPCAST(ILaserCalibrationProxy) SAME_UPCAST(ILaserFocusCalibrationProxy)
SAME_UPCAST(ILaserHighPowerRuntimeInfoProxy) SAME_UPCAST(ILaserLowPowerRuntimeInfoProxy)
SAME_UPCAST(ILaserNeedsServiceInfoProxy) SAME_UPCAST(ILaserPointerAdvancedTargetProxy)
SAME_UPCAST(ILongLongServiceInfo) SAME_UPCAST(ILongServiceInfo) SAME_UPCAST(IMeasurementParameterAngleProxy)
SAME_UPCAST(IMeasurementParameterDistancePrecisionProxy) SAME_UPCAST(IMeasurementParameterDistanceProxy)
SAME_UPCAST(IMeasurementParameterEdmTimeoutProxy) SAME_UPCAST(IMeasurementParameterModeProxy)
SAME_UPCAST(IMeasurementParameterPointListProxy) SAME_UPCAST(INextServiceDateInfoProxy)
SAME_UPCAST(IOpticalCollimationErrorProxy) SAME_UPCAST(IPrism360DegreeTargetProxy)
SAME_UPCAST(IPrismAdvancedTargetProxy) SAME_UPCAST(IPrismFinelockLongRangeTargetProxy)
SAME_UPCAST(IPrismFinelockTargetProxy) SAME_UPCAST(IPrismIdTargetProxy)
SAME_UPCAST(IPrismLongRangeTargetProxy) SAME_UPCAST(IPrismTargetProxy)
SAME_UPCAST(IReflectiveFoilStickerTargetProxy) SAME_UPCAST(IRuntimeInfoProxy)
SAME_UPCAST(IRuntimeLeftInfoProxy) SAME_UPCAST(ISearchParameterAbsoluteAnglesProxy)
SAME_UPCAST(ISearchParameterHorizontalAngleProxy) SAME_UPCAST(ISearchParameterLineOfSightProxy)
SAME_UPCAST(ISearchParameterModeProxy) SAME_UPCAST(ISearchParameterRelativeAnglesProxy)
SAME_UPCAST(ISearchParameterTargetModeProxy) SAME_UPCAST(ISearchParameterViewProxy)
SAME_UPCAST(IServiceRequiredInfoProxy) SAME_UPCAST(IServoFocusAdvancedParameterDistanceMetersProxy)
SAME_UPCAST(IServoFocusAdvancedParameterFocusModeProxy)
SAME_UPCAST(IServoFocusAdvancedParameterPositionStepProxy) SAME_UPCAST(ISsiDisplayBetaProxy)
SAME_UPCAST(ISsiFaceProxy) SAME_UPCAST(ISsiHorizontalAngleAdjustmentProxy) SAME_UPCAST(ISsiIdleAnglesProxy)
SAME_UPCAST(ISsiIdleDataProxy) SAME_UPCAST(ISsiJoystickProxy) SAME_UPCAST(ISsiLaserPlummetProxy)
SAME_UPCAST(ISsiMeasurePointsProxy) SAME_UPCAST(ISsiMeasurementProxy) SAME_UPCAST(ISsiMultiTargetSearchProxy)
SAME_UPCAST(ISsiPpmCorrectionParameterProxy) SAME_UPCAST(ISsiPressureProxy)
SAME_UPCAST(ISsiRadioConfigurationTSProxy) SAME_UPCAST(ISsiReticleProxy)
SAME_UPCAST(ISsiSearchAndMeasureProxy) SAME_UPCAST(ISsiSearchProxy) SAME_UPCAST(ISsiServiceInfoProxy)
SAME_UPCAST(ISsiServoFocusAdvancedProxy) SAME_UPCAST(ISsiServoFocusProxy) SAME_UPCAST(ISsiServoProxy)
SAME_UPCAST(ISsiStatusLightProxy) SAME_UPCAST(ISsiTargetAimingProxy) SAME_UPCAST(ISsiTargetIdScanningProxy)
SAME_UPCAST(ISsiTargetsProxy) SAME_UPCAST(ISsiTemperatureProxy) SAME_UPCAST(ISsiTiltCompensatorProxy)
SAME_UPCAST(ISsiTiltProxy) SAME_UPCAST(ISsiTrackLightProxy) SAME_UPCAST(ISsiTrackingProxy)
SAME_UPCAST(ISystemCalibrationReportProxy) SAME_UPCAST(ITargetAimingParameterKnobSpeedProxy)
SAME_UPCAST(ITargetAimingParameterLostTargetFollowTimeProxy) SAME_UPCAST(ITiltCompensatorCalibrationProxy)
SAME_UPCAST(ITiltObservationProxy) SAME_UPCAST(ITiltOffsetProxy) SAME_UPCAST(ITimeObservationProxy)
SAME_UPCAST(ITrackerCollimationErrorProxy) SAME_UPCAST(ITrunnionAxisErrorCalibrationProxy)
SAME_UPCAST(ITrunnionAxisErrorProxy) SAME_UPCAST(ITurnToFeatureDualSpeedProxy)
SAME_UPCAST(ITurnToFeatureServoFocusProxy) SAME_UPCAST(ITurnToFeatureSpeedProxy)
SAME_UPCAST(ITurnToParameterAngleProxy) SAME_UPCAST(ITurnToParameterHorizontalAngleProxy)
SAME_UPCAST(ITurnToParameterVerticalAngleProxy) SAME_UPCAST(InvalidTrackingObservationsExceptionProxy)
SAME_UPCAST(ICalibrationParameterReportFilePathProxy) SAME_UPCAST(ISsiCalibrationProxy)
SAME_UPCAST(ISsiCorrectionValuesProxy) SAME_UPCAST(ISsiInstrumentEdmRangeProxy)
SAME_UPCAST(ICameraCalibrationAutomaticProxy) SAME_UPCAST(ICameraCalibrationResetProxy) SAME_UPCAST(ISsiSubscriptionsProxy)
SAME(ISsiDisplayBetaProxy_getSsiDisplayBeta) SAME(ISsiFaceProxy_getSsiFace)
SAME(ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment)
SAME(ISsiIdleAnglesProxy_getSsiIdleAngles) SAME(ISsiIdleDataProxy_getSsiIdleData)
SAME(ISsiJoystickProxy_getSsiJoystick) SAME(ISsiLaserPlummetProxy_getSsiLaserPlummet)
SAME(ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0) SAME(ISsiTargetAimingProxy_getTargetAiming) SAME(ISsiTargetIdScanningProxy_getTargetIdScanning)
SAME(ISsiMeasurePointsProxy_getSsiMeasurePoints) SAME(ISsiMeasurementProxy_getSsiMeasurement)
SAME(ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch)
SAME(ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter) SAME(ISsiPressureProxy_getSsiPressure)
SAME(ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration) SAME(ISsiReticleProxy_getSsiReticle)
SAME(ISsiSearchAndMeasureProxy_getSsiSearchAndMeasure) SAME(ISsiSearchProxy_getSsiSearch)
SAME(ISsiServiceInfoProxy_getSsiServiceInfo) SAME(ISsiServoFocusAdvancedProxy_getSsiServoFocusAdvanced)
SAME(ISsiServoFocusProxy_getSsiServoFocus) SAME(ISsiServoProxy_getSsiServo)
SAME(ISsiStatusLightProxy_getSsiStatusLight) SAME(ISsiTargetsProxy_getSsiTargets)
SAME(ISsiTemperatureProxy_getSsiTemperature) SAME(ISsiTiltCompensatorProxy_getSsiTiltCompensator)
SAME(ISsiTiltProxy_getSsiTilt) SAME(ISsiTrackLightProxy_getSsiTrackLight)
SAME(ISsiTrackingProxy_getSsiTracking) SAME(ISsiCalibrationProxy_getSsiCalibration) SAME(ISsiSubscriptionsProxy_getSsiSubscriptions)
SAME(ISsiCorrectionValuesProxy_getSsiCorrectionValues)

/* ---- deletes of the objects that the managed side owns ---- */

#define DELETE(T) EXPORT void delete_##T(Obj *o) { obj_free(o); }
DELETE(DataUpdateProxy) DELETE(IAngleAccuracyObservationProxy) DELETE(IAngleObservationProxy)
DELETE(IAnglePrecisionObservationProxy) DELETE(IAutoFocusCalibrationProxy)
DELETE(IAutolockAutomaticCalibrationProxy) DELETE(IAutolockCalibrationProxy)
DELETE(IAutolockCalibrationResetProxy) DELETE(IBoolServiceInfo) DELETE(IBrimeto360PassiveTargetProxy)
DELETE(IBrimeto360TargetProxy) DELETE(IBrimetoActiveTrack360TargetProxy)
DELETE(IBrimetoMultiTrackMachineControlSwitchToTargetProxy)
DELETE(IBrimetoMultiTrackMachineControlTargetProxy) DELETE(IBrimetoMultiTrackPassiveTargetProxy)
DELETE(IBrimetoMultiTrackTargetProxy) DELETE(ICalibrationRequirementSlopeDistanceProxy)
DELETE(ICalibrationRequirementVerticalAngleProxy) DELETE(ICalibrationResultCollimationErrorProxy)
DELETE(ICalibrationResultGHPLCollimationErrorProxy) DELETE(ICalibrationResultTrunnionAxisErrorProxy)
DELETE(ICateye360DegreeTargetProxy) DELETE(ICateyeStickerTargetProxy)
DELETE(ICollimationAndTrunnionAxisErrorCalibrationProxy) DELETE(ICollimationErrorCalibrationProxy)
DELETE(ICollimationErrorProxy) DELETE(IDirectReflexAdvancedTargetProxy)
DELETE(IDirectReflexHighPowerLaserTargetProxy) DELETE(IDirectReflexTargetProxy)
DELETE(IDisplayElementBitmapProxy) DELETE(IDisplayElementProxy) DELETE(IDisplayElementTextProxy)
DELETE(IDistanceAccuracyObservationProxy) DELETE(IDistanceObservationProxy)
DELETE(IDistancePrecisionObservationProxy) DELETE(IFieldCalibrationAutomaticProxy)
DELETE(IFieldCalibrationStatusObservationProxy) DELETE(IGreenHighPowerLaserCalibrationProxy)
DELETE(IGreenHighPowerLaserCollimationErrorProxy) DELETE(IGreenHighPowerLaserTargetProxy)
DELETE(IImitationTargetProxy) DELETE(IInstrumentEdmRangeTotalStationProxy) DELETE(IInstrumentTargetProxy)
DELETE(IJoystickTurnPresetDirectionProxy) DELETE(IJoystickTurnProxy)
DELETE(IJoystickTurnVariableDirectionProxy) DELETE(ILaserCalibrationProxy)
DELETE(ILaserFocusCalibrationProxy) DELETE(ILaserHighPowerRuntimeInfoProxy)
DELETE(ILaserLowPowerRuntimeInfoProxy) DELETE(ILaserNeedsServiceInfoProxy)
DELETE(ILaserPointerAdvancedTargetProxy) DELETE(ILongLongServiceInfo) DELETE(ILongServiceInfo)
DELETE(IMeasurementParameterAngleProxy) DELETE(IMeasurementParameterDistancePrecisionProxy)
DELETE(IMeasurementParameterDistanceProxy) DELETE(IMeasurementParameterEdmTimeoutProxy)
DELETE(IMeasurementParameterModeProxy) DELETE(IMeasurementParameterPointListProxy)
DELETE(IMeasurementParameterProxy) DELETE(INextServiceDateInfoProxy) DELETE(IOpticalCollimationErrorProxy)
DELETE(IPrism360DegreeTargetProxy) DELETE(IPrismAdvancedTargetProxy)
DELETE(IPrismFinelockLongRangeTargetProxy) DELETE(IPrismFinelockTargetProxy) DELETE(IPrismIdTargetProxy)
DELETE(IPrismLongRangeTargetProxy) DELETE(IPrismTargetProxy) DELETE(IRadioConfigurationTSProxy)
DELETE(IReflectiveFoilStickerTargetProxy) DELETE(IRuntimeInfoProxy) DELETE(IRuntimeLeftInfoProxy)
DELETE(ISearchParameterAbsoluteAnglesProxy) DELETE(ISearchParameterHorizontalAngleProxy)
DELETE(ISearchParameterLineOfSightProxy) DELETE(ISearchParameterModeProxy) DELETE(ISearchParameterProxy)
DELETE(ISearchParameterRelativeAnglesProxy) DELETE(ISearchParameterTargetModeProxy)
DELETE(ISearchParameterViewProxy) DELETE(IServiceInfoProxy) DELETE(IServiceRequiredInfoProxy)
DELETE(IServoFocusAdvancedParameterDistanceMetersProxy) DELETE(IServoFocusAdvancedParameterFocusModeProxy)
DELETE(IServoFocusAdvancedParameterPositionStepProxy) DELETE(IServoFocusAdvancedParameterProxy)
DELETE(ISsiDisplayBetaProxy) DELETE(ISsiFaceProxy) DELETE(ISsiHorizontalAngleAdjustmentProxy)
DELETE(ISsiIdleAnglesProxy) DELETE(ISsiIdleDataProxy) DELETE(ISsiJoystickProxy) DELETE(ISsiLaserPlummetProxy)
DELETE(ISsiMeasurePointsProxy) DELETE(ISsiMeasurementProxy) DELETE(ISsiMultiTargetSearchProxy)
DELETE(ISsiPpmCorrectionParameterProxy) DELETE(ISsiPressureProxy) DELETE(ISsiRadioConfigurationTSProxy)
DELETE(ISsiReticleProxy) DELETE(ISsiSearchAndMeasureProxy) DELETE(ISsiSearchProxy)
DELETE(ISsiServiceInfoProxy) DELETE(ISsiServoFocusAdvancedProxy) DELETE(ISsiServoFocusProxy)
DELETE(ISsiServoProxy) DELETE(ISsiStatusLightProxy) DELETE(ISsiTargetAimingProxy)
DELETE(ISsiTargetIdScanningProxy) DELETE(ISsiTargetsProxy) DELETE(ISsiTemperatureProxy)
DELETE(ISsiTiltCompensatorProxy) DELETE(ISsiTiltProxy) DELETE(ISsiTrackLightProxy) DELETE(ISsiTrackingProxy)
DELETE(IStatusLightConfigurationProxy) DELETE(ISystemCalibrationReportProxy) DELETE(ITSObservationProxy)
DELETE(ITargetAimingParameterKnobSpeedProxy) DELETE(ITargetAimingParameterLostTargetFollowTimeProxy)
DELETE(ITargetAimingParameterProxy) DELETE(ITargetProxy) DELETE(ITiltCompensatorCalibrationProxy)
DELETE(ITiltObservationProxy) DELETE(ITiltOffsetProxy) DELETE(ITimeObservationProxy)
DELETE(ITrackerCollimationErrorProxy) DELETE(ITrunnionAxisErrorCalibrationProxy)
DELETE(ITrunnionAxisErrorProxy) DELETE(ITurnToFeatureDualSpeedProxy) DELETE(ITurnToFeatureProxy)
DELETE(ITurnToFeatureServoFocusProxy) DELETE(ITurnToFeatureSpeedProxy) DELETE(ITurnToParameterAngleProxy)
DELETE(ITurnToParameterHorizontalAngleProxy) DELETE(ITurnToParameterProxy)
DELETE(ITurnToParameterVerticalAngleProxy) DELETE(IdleAnglesChangedEventProxy)
DELETE(IdleDataChangedEventProxy) DELETE(InvalidTrackingObservationsExceptionProxy) DELETE(LevelTiltProxy)
DELETE(MeasurementSettingsProxy) DELETE(MeasurementStateChangedEventProxy) DELETE(PointProxy)
DELETE(RectangleProxy) DELETE(SearchObservationsEventProxy) DELETE(SearchProgressEventProxy)
DELETE(SearchStateChangedEventProxy) DELETE(ServoFocusChangedEventProxy)
DELETE(ServoFocusStateChangedEventProxy) DELETE(TSObservationContainerProxy) DELETE(TargetChangedEventProxy)
DELETE(TiltChangedEventProxy) DELETE(TiltStateChangedEventProxy) DELETE(TrackingObservationsEventProxy)
DELETE(TrackingStateChangedEventProxy) DELETE(TurnToSettingsProxy) DELETE(TurnToStateChangedEventProxy)
DELETE(TurningStateChangedEventProxy) DELETE(IDriverProxy) DELETE(ISensorProxy) DELETE(ISsiInterfaceProxy)
DELETE(SphericalAnglesProxy) DELETE(Spherical3DPointProxy) DELETE(ICalibrationContainerProxy)
DELETE(ICalibrationStepProxy) DELETE(ICalibrationRequirementProxy) DELETE(ICalibrationResultProxy)
DELETE(ICalibrationParameterProxy) DELETE(ICalibrationParameterReportFilePathProxy)
DELETE(ISsiCalibrationProxy) DELETE(IInstrumentErrorProxy) DELETE(ISsiCorrectionValuesProxy)
DELETE(IInstrumentEdmRangeProxy) DELETE(ISsiInstrumentEdmRangeProxy) DELETE(SsiExceptionProxy)
DELETE(IStreamingStateChangedListenerProxy) DELETE(ICameraCalibrationAutomaticProxy)
DELETE(ICameraCalibrationResetProxy) DELETE(ISsiSubscriptionsProxy)
