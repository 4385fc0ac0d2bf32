/*
 * Part of the stand-in for the instrument and its native driver: targets, measurement (single,
 * point list, search and measure), target aiming and target id scanning. A measurement is
 * computed from the instrument's angles and tilt, the distance to its target and the parameters
 * that the caller set; one that the instrument cannot make raises an invalid measurement and
 * keeps its data as the last measured.
 */
#include "ssi.h"

/* The wrapper's enums */
enum { TT_PRISM = 0, TT_COUNT = 24 };
enum { MT_ANGLES, MT_ANGLES_AND_DISTANCE };
enum { MPT_ANGLES, MPT_DISTANCE, MPT_DISTANCE_PRECISION, MPT_MODE, MPT_EDM_TIMEOUT, MPT_POINT_LIST };
enum { MS_NOT_MEASURING, MS_MEASURING, MS_CANCELLING };
enum { MM_FINE, MM_COARSE };
enum { WM_MANUAL, WM_AUTOLOCK, WM_SEARCHLOCK };
enum { TS_UNLOCKED, TS_LOCKED };
enum { TAPT_KNOB_SPEED, TAPT_LOST_TARGET_FOLLOW_TIME };
enum { TILT_OUT_OF_RANGE = 1, TILT_NEEDS_CALIBRATION = 3, TILT_NEEDS_CHECK = 4 };
enum { FCS_OK, FCS_ANGLE_SENSOR_ERROR, FCS_NEEDS_CALIBRATION, FCS_NEEDS_CHECK };
/* Kinds of this file's objects */
enum { KIND_TARGET = 1500, KIND_MEASUREMENT_PARAMETER, KIND_SETTINGS, KIND_AIMING_PARAMETER };

/* Initial values of targets (angles in radians, distances in metres, times in seconds) */
#define TARGET_TYPE_INITIAL TT_PRISM
#define WORKING_MODE_INITIAL WM_MANUAL
#define TARGET_ID_INITIAL 1
#define CHECK_ID_MODE_INITIAL 0         /* TCID_Search, TMTCIM_Active */
#define LOCK_MODE_INITIAL 0             /* PTLM_Active */
#define LASER_POINTER_INITIAL false
#define WEAK_SIGNAL_INITIAL false
#define LASER_OFFSET 0.0                /* of the high power laser from the line of sight */
#define GREEN_LASER_MODE_INITIAL 0      /* GPLM_Off */
#define GREEN_LASER_DISTANCE_INITIAL 0.0
#define GREEN_LASER_STATE 0             /* GPLS_Ok */
#define LASER_POINTER_MODE_INITIAL 0    /* LPOM_Off */

/* Initial values and limits of the measurement parameters (EDM timeout in milliseconds) */
#define MODE_INITIAL MM_FINE
#define SLOPE_DISTANCE_INITIAL 0.0      /* no expected distance */
#define TOLERANCE_INITIAL 0.5
#define STD_DEV_INITIAL 0.005
#define STD_DEV_MIN 0.0005
#define STD_DEV_MAX 0.1
#define EDM_TIMEOUT_INITIAL 10000
#define EDM_TIMEOUT_MIN 500
#define EDM_TIMEOUT_MAX 60000

/* Target aiming */
#define KNOB_SPEED_INITIAL 0            /* KSM_Normal */
#define FOLLOW_TIME_INITIAL 3.0

/* The instrument's distance meter and angle sensors */
#define EDM_TIME_FINE 1200              /* milliseconds a fine reading takes */
#define EDM_TIME_COARSE 300
#define EDM_PRECISION_FINE 0.001        /* metres, plus PPM of the distance */
#define EDM_PRECISION_COARSE 0.003
#define EDM_PPM_FINE 1.0e-6
#define EDM_PPM_COARSE 2.0e-6
#define EDM_ACCURACY_FACTOR 1.5         /* accuracy from precision */
#define ANGLE_ACCURACY 4.85e-6          /* radians (1 arc second) */

/* What the instrument supports */
static const int TARGET_IDS[] = { 1, 2, 3, 4, 5, 6, 7, 8 };
static const int CHECK_ID_MODES_360[] = { 0, 1, 2 };
static const int CHECK_ID_MODES_MULTI_TRACK[] = { 0, 1 };
static const int LOCK_MODES[] = { 0, 1 };
static const int WORKING_MODES[] = { WM_MANUAL, WM_AUTOLOCK, WM_SEARCHLOCK };
static const int MEASUREMENT_TYPES[] = { MT_ANGLES, MT_ANGLES_AND_DISTANCE };
static const int ANGLE_PARAMETERS[] = { MPT_ANGLES };
static const int DISTANCE_PARAMETERS[] = { MPT_ANGLES, MPT_DISTANCE, MPT_DISTANCE_PRECISION, MPT_MODE, MPT_EDM_TIMEOUT };
static const int POINT_PARAMETERS[] = { MPT_DISTANCE, MPT_MODE, MPT_EDM_TIMEOUT, MPT_POINT_LIST };
static const int MEASUREMENT_MODES[] = { MM_FINE, MM_COARSE };
static const int AIMING_PARAMETERS[] = { TAPT_KNOB_SPEED, TAPT_LOST_TARGET_FOLLOW_TIME };
#define VEC(a) vec_of_ints(a, COUNT(a))

static int type_of(void *o) { return (int)obj_get(o, "type", 0); }

/* Getters and setters of a value kept on the object, with its initial value */
#define GET(T, name, prop, initial) \
    EXPORT double T##_##name(void *self) { return obj_get(self, prop, initial); }
#define GET_INT(T, name, prop, initial) \
    EXPORT int T##_##name(void *self) { return (int)obj_get(self, prop, initial); }
#define GET_BOOL(T, name, prop, initial) \
    EXPORT bool T##_##name(void *self) { return obj_get(self, prop, initial) != 0; }
#define SET(T, name, prop, value_t) \
    EXPORT void T##_##name(void *self, value_t value) { obj_set(self, prop, value); }
#define CONST(T, name, ret_t, value) \
    EXPORT ret_t T##_##name(void *self) { (void)self; return value; }
#define LIST(T, name, values) \
    EXPORT void *T##_##name(void *self) { (void)self; return VEC(values); }
#define SUPPORTED(T, name, values) \
    EXPORT bool T##_##name(void *self, int value) { (void)self; return contains(values, COUNT(values), value); }

/* ---- Targets ---- */

static Obj *target_new(Instrument *inst, int type)
{
    Obj *t = obj_new(KIND_TARGET, inst);
    obj_set(t, "type", type);
    return t;
}

EXPORT int ITargetProxy_getTargetType(void *self) { return type_of(self); }
SAME(ITargetProxy_getBrimeto360PassiveTarget) SAME(ITargetProxy_getBrimeto360Target)
SAME(ITargetProxy_getBrimetoActiveTrack360Target) SAME(ITargetProxy_getBrimetoMultiTrackMachineControlSwitchToTarget)
SAME(ITargetProxy_getBrimetoMultiTrackMachineControlTarget) SAME(ITargetProxy_getBrimetoMultiTrackPassiveTarget)
SAME(ITargetProxy_getBrimetoMultiTrackTarget) SAME(ITargetProxy_getCateye360DegreeTarget)
SAME(ITargetProxy_getCateyeStickerTarget) SAME(ITargetProxy_getDirectReflexAdvancedTarget)
SAME(ITargetProxy_getDirectReflexHighPowerLaserTarget) SAME(ITargetProxy_getDirectReflexTarget)
SAME(ITargetProxy_getGreenHighPowerLaserTarget) SAME(ITargetProxy_getImitationTarget)
SAME(ITargetProxy_getInstrumentTarget) SAME(ITargetProxy_getLaserPointerAdvancedTarget)
SAME(ITargetProxy_getPrism360DegreeTarget) SAME(ITargetProxy_getPrismAdvancedTarget)
SAME(ITargetProxy_getPrismFinelockLongRangeTarget) SAME(ITargetProxy_getPrismFinelockTarget)
SAME(ITargetProxy_getPrismIdTarget) SAME(ITargetProxy_getPrismLongRangeTarget) SAME(ITargetProxy_getPrismTarget)
SAME(ITargetProxy_getReflectiveFoilStickerTarget)

GET_INT(IBrimeto360TargetProxy, getCheckIdMode, "checkIdMode", CHECK_ID_MODE_INITIAL)
SET(IBrimeto360TargetProxy, setCheckIdMode, "checkIdMode", int)
LIST(IBrimeto360TargetProxy, listSupportedCheckIdModes, CHECK_ID_MODES_360)
GET_INT(IBrimetoMultiTrackTargetProxy, getCheckIdMode, "checkIdMode", CHECK_ID_MODE_INITIAL)
SET(IBrimetoMultiTrackTargetProxy, setCheckIdMode, "checkIdMode", int)
LIST(IBrimetoMultiTrackTargetProxy, listSupportedCheckIdModes, CHECK_ID_MODES_MULTI_TRACK)
SUPPORTED(IBrimetoMultiTrackTargetProxy, isCheckIdModeSupported, CHECK_ID_MODES_MULTI_TRACK)

EXPORT void *IBrimetoMultiTrackMachineControlSwitchToTargetProxy_getPosition(void *self)
{
    return angles_new(obj_get(self, "positionHz", 0), obj_get(self, "positionV", 0));
}

EXPORT void IBrimetoMultiTrackMachineControlSwitchToTargetProxy_setPosition(void *self, void *angles)
{
    obj_set(self, "positionHz", obj_get(angles, "hz", 0));
    obj_set(self, "positionV", obj_get(angles, "v", 0));
}

GET_BOOL(IDirectReflexTargetProxy, getLaserPointerActive, "laserPointer", LASER_POINTER_INITIAL)
SET(IDirectReflexTargetProxy, setLaserPointerActive, "laserPointer", bool)
CONST(IDirectReflexTargetProxy, getLaserPointerSupported, bool, true)
GET_BOOL(IDirectReflexAdvancedTargetProxy, isUsingWeakSignal, "weakSignal", WEAK_SIGNAL_INITIAL)
SET(IDirectReflexAdvancedTargetProxy, useWeakSignal, "weakSignal", bool)
CONST(IDirectReflexHighPowerLaserTargetProxy, getLaserOffset, double, LASER_OFFSET)
GET(IGreenHighPowerLaserTargetProxy, getDistance, "distance", GREEN_LASER_DISTANCE_INITIAL)
SET(IGreenHighPowerLaserTargetProxy, setDistance, "distance", double)
GET_INT(IGreenHighPowerLaserTargetProxy, getLaserMode, "laserMode", GREEN_LASER_MODE_INITIAL)
SET(IGreenHighPowerLaserTargetProxy, setLaserMode, "laserMode", int)
GET_INT(IGreenHighPowerLaserTargetProxy, getState, "laserState", GREEN_LASER_STATE)
GET_INT(ILaserPointerAdvancedTargetProxy, getLaserPointerAdvancedOperationMode, "operationMode", LASER_POINTER_MODE_INITIAL)
SET(ILaserPointerAdvancedTargetProxy, setLaserPointerAdvancedOperationMode, "operationMode", int)
GET_INT(IPrism360DegreeTargetProxy, getTargetLockMode, "lockMode", LOCK_MODE_INITIAL)
SET(IPrism360DegreeTargetProxy, setTargetLockMode, "lockMode", int)
LIST(IPrism360DegreeTargetProxy, listSupportedTargetLockModes, LOCK_MODES)
SUPPORTED(IPrism360DegreeTargetProxy, isTargetLockModeSupported, LOCK_MODES)
GET_INT(IPrismAdvancedTargetProxy, getWorkingMode, "workingMode", WORKING_MODE_INITIAL)
SET(IPrismAdvancedTargetProxy, setWorkingMode, "workingMode", int)
LIST(IPrismAdvancedTargetProxy, listSupportedWorkingModes, WORKING_MODES)
SUPPORTED(IPrismAdvancedTargetProxy, isWorkingModeSupported, WORKING_MODES)
GET_INT(IPrismIdTargetProxy, getTargetId, "targetId", TARGET_ID_INITIAL)
SET(IPrismIdTargetProxy, setTargetId, "targetId", int)
LIST(IPrismIdTargetProxy, listSupportedTargetIds, TARGET_IDS)
SUPPORTED(IPrismIdTargetProxy, isTargetIdSupported, TARGET_IDS)

/* A target that locks on by itself is locked while the instrument has a target in reach. */
EXPORT int IPrismAdvancedTargetProxy_getState(void *self)
{
    Obj *t = self;
    bool locking = obj_get(t, "workingMode", WORKING_MODE_INITIAL) != WM_MANUAL;
    return locking && t->inst && t->inst->targetDistance > 0 ? TS_LOCKED : TS_UNLOCKED;
}

EXPORT void *ISsiTargetsProxy_listSupportedTargetTypes(void *self)
{
    (void)self;
    Obj *v = obj_new(KIND_VECTOR, NULL);
    for (int t = 0; t < TT_COUNT; t++)
        vec_add(v, box(t));
    return v;
}

EXPORT bool ISsiTargetsProxy_isTargetSupported(void *self, int type)
{
    (void)self;
    return type >= 0 && type < TT_COUNT;
}

EXPORT void *ISsiTargetsProxy_createTarget(void *self, int type)
{
    if (!ISsiTargetsProxy_isTargetSupported(self, type)) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "The target type is not supported.");
        return NULL;
    }
    return target_new(((Obj *)self)->inst, type);
}

/* The instrument's target; every one it had stays, since wrappers may still refer to it. */
EXPORT void *ISsiTargetsProxy_getCurrentTarget(void *self)
{
    Obj *current = obj_getobj(self, "current");
    if (!current) {
        current = target_new(((Obj *)self)->inst, TARGET_TYPE_INITIAL);
        obj_setobj(self, "current", current);
    }
    return current;
}

EXPORT void *new_TargetChangedEventProxy(void *target)
{
    Obj *e = obj_new(KIND_EVENT, NULL);
    obj_setobj(e, "target", target);
    return e;
}

EXPORT void *TargetChangedEventProxy_getTarget(void *event) { return obj_getobj(event, "target"); }

EXPORT void ISsiTargetsProxy_setTarget(void *self, void *target)
{
    if (!target) {
        ts_raise(EX_NULL_REFERENCE, "target");
        return;
    }
    Obj *current = obj_copy(target);
    current->inst = ((Obj *)self)->inst;
    obj_setobj(self, "current", current);
    Obj *e = new_TargetChangedEventProxy(current);
    listeners_emit(self, "TargetChanged", 0, e);
    obj_free(e);
}

LISTENERS(ISsiTargetsProxy, TargetChanged)

/* The id of the target that the instrument sees */
EXPORT int ISsiTargetIdScanningProxy_scanTargetId(void *self)
{
    Instrument *inst = ((Obj *)self)->inst;
    if (inst->targetDistance <= 0) {
        ts_raise(EX_INVALID_OPERATION, "No target in view.");
        return 0;
    }
    return inst->targetId;
}

/* The target in view gets another id. */
EXPORT void standin_setTargetId(void *sensorOrIface, int id)
{
    ((Obj *)sensorOrIface)->inst->targetId = id;
}

/* ---- Measurement parameters ---- */

static Obj *parameter_new(Instrument *inst, int type)
{
    Obj *p = obj_new(KIND_MEASUREMENT_PARAMETER, inst);
    obj_set(p, "type", type);
    if (type == MPT_ANGLES && inst) {
        obj_set(p, "hz", inst->hz);
        obj_set(p, "v", inst->v);
    }
    return p;
}

GET_INT(IMeasurementParameterProxy, getMeasurementParameterType, "type", 0)
SAME(IMeasurementParameterProxy_getMeasurementParameterAngle) SAME(IMeasurementParameterProxy_getMeasurementParameterDistance)
SAME(IMeasurementParameterProxy_getMeasurementParameterDistancePrecision)
SAME(IMeasurementParameterProxy_getMeasurementParameterEdmTimeout)
SAME(IMeasurementParameterProxy_getMeasurementParameterMode) SAME(IMeasurementParameterProxy_getMeasurementParameterPointList)

EXPORT void *IMeasurementParameterAngleProxy_getAngles(void *self)
{
    return angles_new(obj_get(self, "hz", 0), obj_get(self, "v", 0));
}

EXPORT void IMeasurementParameterAngleProxy_setAngles(void *self, void *angles)
{
    obj_set(self, "hz", obj_get(angles, "hz", 0));
    obj_set(self, "v", obj_get(angles, "v", 0));
}

GET(IMeasurementParameterDistanceProxy, getSlopeDistance, "slopeDistance", SLOPE_DISTANCE_INITIAL)
SET(IMeasurementParameterDistanceProxy, setSlopeDistance, "slopeDistance", double)
GET(IMeasurementParameterDistanceProxy, getTolerance, "tolerance", TOLERANCE_INITIAL)
SET(IMeasurementParameterDistanceProxy, setTolerance, "tolerance", double)
GET(IMeasurementParameterDistancePrecisionProxy, getStandardDeviation, "stdDev", STD_DEV_INITIAL)
SET(IMeasurementParameterDistancePrecisionProxy, setStandardDeviation, "stdDev", double)
CONST(IMeasurementParameterDistancePrecisionProxy, getStandardDeviationMinLimit, double, STD_DEV_MIN)
CONST(IMeasurementParameterDistancePrecisionProxy, getStandardDeviationMaxLimit, double, STD_DEV_MAX)
GET_INT(IMeasurementParameterEdmTimeoutProxy, getEdmTimeout, "edmTimeout", EDM_TIMEOUT_INITIAL)
SET(IMeasurementParameterEdmTimeoutProxy, setEdmTimeout, "edmTimeout", int)
CONST(IMeasurementParameterEdmTimeoutProxy, getEdmTimeoutMinLimit, int, EDM_TIMEOUT_MIN)
CONST(IMeasurementParameterEdmTimeoutProxy, getEdmTimeoutMaxLimit, int, EDM_TIMEOUT_MAX)
GET_INT(IMeasurementParameterModeProxy, getMode, "mode", MODE_INITIAL)
SET(IMeasurementParameterModeProxy, setMode, "mode", int)
LIST(IMeasurementParameterModeProxy, listSupportedMeasurementModes, MEASUREMENT_MODES)
SUPPORTED(IMeasurementParameterModeProxy, isMeasurementModeSupported, MEASUREMENT_MODES)

/* The points are kept as given; a new list replaces the old. */
EXPORT void *IMeasurementParameterPointListProxy_getPointList(void *self)
{
    Obj *points = obj_getobj(self, "points");
    return points ? obj_copy(points) : obj_new(KIND_VECTOR, NULL);
}

EXPORT void IMeasurementParameterPointListProxy_setPointList(void *self, void *pointList)
{
    Obj *points = obj_copy(pointList);
    obj_setobj(self, "points", points);
    obj_free(points);
}

EXPORT void *new_MeasurementSettingsProxy(int measurementType, void *parameters)
{
    Obj *s = obj_copy(parameters);
    s->kind = KIND_SETTINGS;
    obj_set(s, "type", measurementType);
    return s;
}

/* ---- Measuring ---- */

static void set_state(Obj *self, int state)
{
    obj_set(self, "state", state);
    listeners_emit_value(self, "MeasurementStateChanged", "state", state);
}

static Obj *find_parameter(Obj *parameters, int type)
{
    for (int i = 0; parameters && i < parameters->count; i++)
        if (type_of(parameters->items[i]) == type)
            return parameters->items[i];
    return NULL;
}

static void add_observation(Obj *container, int type, const char *prop, double value)
{
    Obj *o = obj_new(type, NULL);
    obj_set(o, prop, value);
    if (type == OT_ANGLE_ACCURACY)
        obj_set(o, "v", value);
    vec_add(container, o);
    obj_free(o);
}

static int field_calibration_status(Instrument *inst)
{
    if (inst->tiltState == TILT_NEEDS_CALIBRATION)
        return FCS_NEEDS_CALIBRATION;
    return inst->tiltState == TILT_NEEDS_CHECK ? FCS_NEEDS_CHECK : FCS_OK;
}

/* The observations at the instrument's angles, with the distance (if > 0) read with that precision */
static Obj *observations(Instrument *inst, double distance, double precision)
{
    Obj *c = observation_container(inst, distance);
    for (int i = 0; i < c->count; i++)
        if (((Obj *)c->items[i])->kind == OT_DISTANCE_PRECISION)
            obj_set(c->items[i], "distance", precision);
    add_observation(c, OT_ANGLE_ACCURACY, "hz", ANGLE_ACCURACY);
    if (distance > 0)
        add_observation(c, OT_DISTANCE_ACCURACY, "distance", precision * EDM_ACCURACY_FACTOR);
    add_observation(c, OT_FIELD_CALIBRATION_STATUS, "status", field_calibration_status(inst));
    return c;
}

static double edm_precision(int mode, double distance)
{
    return mode == MM_COARSE ? EDM_PRECISION_COARSE + EDM_PPM_COARSE * distance
                             : EDM_PRECISION_FINE + EDM_PPM_FINE * distance;
}

static const int *parameter_types(int measurementType, int *n)
{
    *n = measurementType == MT_ANGLES ? COUNT(ANGLE_PARAMETERS) : COUNT(DISTANCE_PARAMETERS);
    return measurementType == MT_ANGLES ? ANGLE_PARAMETERS : DISTANCE_PARAMETERS;
}

LIST(ISsiMeasurementProxy, listSupportedMeasurementTypes, MEASUREMENT_TYPES)
SUPPORTED(ISsiMeasurementProxy, isMeasurementTypeSupported, MEASUREMENT_TYPES)

EXPORT void *ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(void *self, int measurementType)
{
    (void)self;
    int n;
    const int *types = parameter_types(measurementType, &n);
    return vec_of_ints(types, n);
}

EXPORT bool ISsiMeasurementProxy_isMeasurementParameterSupported(void *self, int measurementType, int parameterType)
{
    (void)self;
    int n;
    const int *types = parameter_types(measurementType, &n);
    return contains(types, n, parameterType);
}

EXPORT void *ISsiMeasurementProxy_createMeasurementParameter(void *self, int parameterType)
{
    if (!contains(DISTANCE_PARAMETERS, COUNT(DISTANCE_PARAMETERS), parameterType)) {
        ts_raise(EX_ARGUMENT, "The measurement parameter type is not supported.");
        return NULL;
    }
    return parameter_new(((Obj *)self)->inst, parameterType);
}

GET_INT(ISsiMeasurementProxy, getMeasurementState, "state", MS_NOT_MEASURING)
GET_INT(MeasurementStateChangedEventProxy, getMeasurementState, "state", MS_NOT_MEASURING)

LISTENERS(ISsiMeasurementProxy, MeasurementStateChanged)

/* What a measurement found wrong */
typedef struct { bool tilt, stdDev, distance; } Faults;

/* Turns to the angles parameter (and, searching, onto the target in reach), reads the distance and
 * checks it against the other parameters. */
static Obj *measure_with(Obj *self, int type, Obj *parameters, Faults *f)
{
    Instrument *inst = self->inst;
    Obj *angles = find_parameter(parameters, MPT_ANGLES);
    if (self->kind == KIND_INTERFACE + IF_SEARCH_AND_MEASURE && inst->targetDistance > 0)
        instrument_turn(inst, inst->targetHz, inst->targetV);
    else if (angles)
        instrument_turn(inst, obj_get(angles, "hz", inst->hz), obj_get(angles, "v", inst->v));
    f->tilt = inst->compensatorEnabled && inst->tiltState == TILT_OUT_OF_RANGE;
    if (type == MT_ANGLES)
        return observations(inst, 0, 0);

    Obj *expected = find_parameter(parameters, MPT_DISTANCE);
    Obj *precision = find_parameter(parameters, MPT_DISTANCE_PRECISION);
    Obj *timeout = find_parameter(parameters, MPT_EDM_TIMEOUT);
    int mode = (int)obj_get(find_parameter(parameters, MPT_MODE), "mode", MODE_INITIAL);
    double d = inst->targetDistance;
    double p = edm_precision(mode, d);
    double slope = obj_get(expected, "slopeDistance", SLOPE_DISTANCE_INITIAL);
    f->distance = d <= 0 || (slope > 0 && fabs(d - slope) > obj_get(expected, "tolerance", TOLERANCE_INITIAL));
    f->stdDev = (precision && p > obj_get(precision, "stdDev", STD_DEV_INITIAL))
        || obj_get(timeout, "edmTimeout", EDM_TIMEOUT_INITIAL) < (mode == MM_COARSE ? EDM_TIME_COARSE : EDM_TIME_FINE);
    return observations(inst, d, p);
}

static bool parameters_supported(int type, Obj *parameters)
{
    for (int i = 0; i < parameters->count; i++)
        if (!ISsiMeasurementProxy_isMeasurementParameterSupported(NULL, type, type_of(parameters->items[i])))
            return false;
    return true;
}

EXPORT void *ISsiMeasurementProxy_measure(void *self, void *settings)
{
    int type = type_of(settings);
    if (!ISsiMeasurementProxy_isMeasurementTypeSupported(self, type) || !parameters_supported(type, settings)) {
        ts_raise(EX_ARGUMENT, "The measurement type or a parameter is not supported.");
        return NULL;
    }
    Faults f = { false, false, false };
    set_state(self, MS_MEASURING);
    Obj *data = measure_with(self, type, settings, &f);
    obj_setobj(self, "last", data);
    set_state(self, MS_NOT_MEASURING);
    if (f.tilt || f.stdDev || f.distance) {
        obj_free(data);
        ts_raise_invalid_measurement(f.tilt, f.stdDev, f.distance, false);
        return NULL;
    }
    return data;
}

EXPORT void *ISsiMeasurementProxy_getLastMeasurementData(void *self)
{
    Obj *last = obj_getobj(self, "last");
    return last ? obj_copy(last) : obj_new(KIND_CONTAINER, ((Obj *)self)->inst);
}

/* A measurement completes at once, so a cancel only reports its states. */
EXPORT void ISsiMeasurementProxy_cancelMeasure(void *self)
{
    set_state(self, MS_CANCELLING);
    set_state(self, MS_NOT_MEASURING);
}

/* ---- Point list measurement ---- */

LIST(ISsiMeasurePointsProxy, listSupportedMeasurementParameterTypes, POINT_PARAMETERS)
SUPPORTED(ISsiMeasurePointsProxy, isMeasurementParameterSupported, POINT_PARAMETERS)
GET_INT(ISsiMeasurePointsProxy, getMeasurementState, "state", MS_NOT_MEASURING)

EXPORT void *ISsiMeasurePointsProxy_createMeasurementParameter(void *self, int parameterType)
{
    if (!ISsiMeasurePointsProxy_isMeasurementParameterSupported(self, parameterType)) {
        ts_raise(EX_ARGUMENT, "The measurement parameter type is not supported.");
        return NULL;
    }
    return parameter_new(((Obj *)self)->inst, parameterType);
}

EXPORT void *new_DataUpdateProxy(void *container)
{
    return observations_event(container);
}

LISTENERS(ISsiMeasurePointsProxy, Data)

LISTENERS(ISsiMeasurePointsProxy, MeasurementStateChanged)

/* Turns to each point of the list in turn and reports its observations, at the point's distance
 * and read in the mode asked for. */
EXPORT void ISsiMeasurePointsProxy_measure(void *self, void *parameters)
{
    Instrument *inst = ((Obj *)self)->inst;
    Obj *list = find_parameter(parameters, MPT_POINT_LIST);
    Obj *points = list ? obj_getobj(list, "points") : NULL;
    int mode = (int)obj_get(find_parameter(parameters, MPT_MODE), "mode", MODE_INITIAL);
    set_state(self, MS_MEASURING);
    for (int i = 0; points && i < points->count; i++) {
        Obj *point = points->items[i];
        double d = obj_get(point, "distance", 0);
        instrument_turn(inst, obj_get(point, "hz", inst->hz), obj_get(point, "v", inst->v));
        Obj *data = observations(inst, d, edm_precision(mode, d));
        Obj *e = new_DataUpdateProxy(data);
        obj_free(data);
        listeners_emit(self, "Data", 0, e);
        obj_free(e);
    }
    set_state(self, MS_NOT_MEASURING);
}

EXPORT void ISsiMeasurePointsProxy_cancelMeasure(void *self)
{
    ISsiMeasurementProxy_cancelMeasure(self);
}

/* ---- Target aiming ---- */

static const char *aiming_value(int type)
{
    return type == TAPT_KNOB_SPEED ? "knobSpeed" : "followTime";
}

static const char *const AIMING_PARAMETER[] = { "knobSpeedParameter", "followTimeParameter" };

LIST(ISsiTargetAimingProxy, listSupportedParameterTypes, AIMING_PARAMETERS)
SUPPORTED(ISsiTargetAimingProxy, isSupported, AIMING_PARAMETERS)

/* The instrument's value of that type, in a parameter that the interface keeps */
EXPORT void *ISsiTargetAimingProxy_getTargetAimingParameter(void *self, int type)
{
    if (!ISsiTargetAimingProxy_isSupported(self, type)) {
        ts_raise(EX_ARGUMENT, "The target aiming parameter type is not supported.");
        return NULL;
    }
    Obj *p = obj_getobj(self, AIMING_PARAMETER[type]);
    if (!p) {
        p = obj_new(KIND_AIMING_PARAMETER, ((Obj *)self)->inst);
        obj_set(p, "type", type);
        obj_setobj(self, AIMING_PARAMETER[type], p);
        obj_free(p);
    }
    double initial = type == TAPT_KNOB_SPEED ? KNOB_SPEED_INITIAL : FOLLOW_TIME_INITIAL;
    obj_set(p, aiming_value(type), obj_get(self, aiming_value(type), initial));
    return p;
}

EXPORT void ISsiTargetAimingProxy_setTargetAimingParameter(void *self, void *parameter)
{
    int type = type_of(parameter);
    if (!ISsiTargetAimingProxy_isSupported(self, type)) {
        ts_raise(EX_ARGUMENT, "The target aiming parameter type is not supported.");
        return;
    }
    obj_set(self, aiming_value(type), obj_get(parameter, aiming_value(type), 0));
}

GET_INT(ITargetAimingParameterProxy, getTargetAimingParameterType, "type", 0)
GET_INT(ITargetAimingParameterKnobSpeedProxy, getTargetAimingParameterType, "type", TAPT_KNOB_SPEED)
GET_INT(ITargetAimingParameterLostTargetFollowTimeProxy, getTargetAimingParameterType, "type", TAPT_LOST_TARGET_FOLLOW_TIME)
SAME(ITargetAimingParameterProxy_getTargetAimingParameterKnobSpeed)
SAME(ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime)
GET_INT(ITargetAimingParameterKnobSpeedProxy, getKnobSpeedMode, "knobSpeed", KNOB_SPEED_INITIAL)
SET(ITargetAimingParameterKnobSpeedProxy, setKnobSpeedMode, "knobSpeed", int)
GET(ITargetAimingParameterLostTargetFollowTimeProxy, getLostTargetFollowTime, "followTime", FOLLOW_TIME_INITIAL)
SET(ITargetAimingParameterLostTargetFollowTimeProxy, setLostTargetFollowTime, "followTime", double)
