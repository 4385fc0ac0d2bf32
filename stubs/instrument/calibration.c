/*
 * Stand-in for the instrument and its native driver (a device, not rebuilt): calibrations and the
 * correction values (instrument errors) that they determine.
 *
 * The instrument has true errors (its outside world, set by standin_setInstrumentError) and the
 * correction values that it holds. A calibration checks its requirements against the target, runs
 * its steps, reports each, puts the errors it finds into the results of its last step and makes the
 * instrument hold them.
 */
#include <stdio.h>
#include "ssi.h"

/* CalibrationTypeProxy */
enum { CAL_AUTOLOCK = 1, CAL_AUTOLOCK_PARAMS, CAL_AUTOLOCK_RESET, CAL_BAF, CAL_CAMERA, CAL_CAMERA_RESET,
       CAL_LASER, CAL_LASER_FOCUS, CAL_COLLIMATION, CAL_TRUNNION, CAL_COLLIMATION_TRUNNION, CAL_COMPENSATOR,
       CAL_GHPL, CAL_FIELD_AUTOMATIC, CAL_SELF_TEST, CAL_COUNT = CAL_SELF_TEST };
/* CalibrationParameterTypeProxy, CalibrationRequirementTypeProxy, CalibrationStepTypeProxy */
enum { PAR_IGNORE_WARNING = 1, PAR_REPORT_FILE_PATH = 2 };
enum { REQ_SLOPE_DISTANCE = 1, REQ_VERTICAL_ANGLE = 2 };
enum { STEP_PRISM = 1 };
/* CalibrationResultTypeProxy */
enum { RES_COLLIMATION = 1, RES_TRUNNION = 2, RES_GHPL = 3, RES_COUNT = 3 };
/* CorrectionValueTypeProxy */
enum { CV_COLLIMATION = 1, CV_TRACKER, CV_GHPL, CV_TRUNNION, CV_TILT_OFFSET, CV_COUNT = CV_TILT_OFFSET };

#define BIT(i) (1 << (i))

/* What each calibration offers and does. */
typedef struct {
    int params;        /* BIT(CalibrationParameterTypeProxy) */
    int requirements;  /* BIT(CalibrationRequirementTypeProxy) */
    int steps;
    int finds;         /* BIT(CorrectionValueTypeProxy) that the run determines */
    int resets;        /* BIT(CorrectionValueTypeProxy) that the run clears */
    double distMin, distMax, vMin, vMax;   /* requirements: metres, zenith angle in radians */
} CalKind;

static const CalKind CAL_KINDS[CAL_COUNT + 1] = {
    [CAL_AUTOLOCK]             = { BIT(PAR_IGNORE_WARNING), BIT(REQ_SLOPE_DISTANCE), 2, BIT(CV_TRACKER), 0, 20, 300, 0, 0 },
    [CAL_AUTOLOCK_PARAMS]      = { BIT(PAR_IGNORE_WARNING), BIT(REQ_SLOPE_DISTANCE), 2, BIT(CV_TRACKER), 0, 20, 300, 0, 0 },
    [CAL_AUTOLOCK_RESET]       = { BIT(PAR_IGNORE_WARNING), 0, 1, 0, BIT(CV_TRACKER), 0, 0, 0, 0 },
    [CAL_BAF]                  = { BIT(PAR_IGNORE_WARNING), 0, 1, 0, 0, 0, 0, 0, 0 },
    [CAL_CAMERA]               = { BIT(PAR_IGNORE_WARNING), 0, 2, 0, 0, 0, 0, 0, 0 },
    [CAL_CAMERA_RESET]         = { BIT(PAR_IGNORE_WARNING), 0, 1, 0, 0, 0, 0, 0, 0 },
    [CAL_LASER]                = { BIT(PAR_IGNORE_WARNING), 0, 2, 0, 0, 0, 0, 0, 0 },
    [CAL_LASER_FOCUS]          = { BIT(PAR_IGNORE_WARNING), 0, 1, 0, 0, 0, 0, 0, 0 },
    [CAL_COLLIMATION]          = { 0, BIT(REQ_SLOPE_DISTANCE) | BIT(REQ_VERTICAL_ANGLE), 2, BIT(CV_COLLIMATION), 0, 20, 300, 1.3963, 1.7453 },
    [CAL_TRUNNION]             = { 0, BIT(REQ_SLOPE_DISTANCE) | BIT(REQ_VERTICAL_ANGLE), 2, BIT(CV_TRUNNION), 0, 20, 300, 0.5236, 1.2217 },
    [CAL_COLLIMATION_TRUNNION] = { 0, BIT(REQ_SLOPE_DISTANCE) | BIT(REQ_VERTICAL_ANGLE), 4, BIT(CV_COLLIMATION) | BIT(CV_TRUNNION), 0, 20, 300, 0.5236, 1.7453 },
    [CAL_COMPENSATOR]          = { 0, 0, 2, BIT(CV_TILT_OFFSET), 0, 0, 0, 0, 0 },
    [CAL_GHPL]                 = { 0, 0, 2, BIT(CV_GHPL), 0, 0, 0, 0, 0 },
    [CAL_FIELD_AUTOMATIC]      = { BIT(PAR_IGNORE_WARNING), 0, 3, BIT(CV_COLLIMATION) | BIT(CV_TRUNNION), 0, 0, 0, 0, 0 },
    [CAL_SELF_TEST]            = { BIT(PAR_IGNORE_WARNING) | BIT(PAR_REPORT_FILE_PATH), 0, 1, 0, 0, 0, 0, 0, 0 },
};

/* A found error larger than this (radians) is a warning: the run stops unless told to ignore it. */
#define WARNING_LIMIT 0.001

/* Initial true errors of the instrument and the correction values it holds (radians), by
 * CorrectionValueTypeProxy: {a, b} = collimation {horizontal, vertical}, trunnion {angle},
 * tilt offset {trunnion, sighting}. The tracker's collimation is held only once calibrated. */
static const double TRUE_ERROR[CV_COUNT + 1][2] = {
    [CV_COLLIMATION] = { 0.00012, -0.00008 }, [CV_TRACKER] = { 0.0002, 0.0001 },
    [CV_GHPL] = { 0.0003, -0.0002 }, [CV_TRUNNION] = { 0.00009, 0 }, [CV_TILT_OFFSET] = { 0.00004, -0.00003 },
};
static const double HELD_ERROR[CV_COUNT + 1][2] = {
    [CV_COLLIMATION] = { 0.0001, -0.00005 }, [CV_TRACKER] = { 0, 0 },
    [CV_GHPL] = { 0.00025, -0.00015 }, [CV_TRUNNION] = { 0.00007, 0 }, [CV_TILT_OFFSET] = { 0.00002, -0.00001 },
};
static const bool HELD_INITIALLY[CV_COUNT + 1] = { false, true, false, true, true, true };

static const char *CV_NAMES[CV_COUNT + 1] = { "", "collimation error", "tracker collimation error",
    "green high power laser collimation error", "trunnion axis error", "tilt offset" };

/* ---- the instrument's errors, kept on its correction values interface ---- */

/* The name of a numbered property ("step2"), in a buffer of the caller. */
#define NAME(what, i) prop_name((char[32]){0}, what, i)
static const char *prop_name(char *buf, const char *what, int i)
{
    snprintf(buf, 32, "%s%d", what, i);
    return buf;
}

static Obj *errors_of(Instrument *inst)
{
    return inst_iface(inst, IF_CORRECTION_VALUES);
}

static bool held(Instrument *inst, int cv)
{
    return obj_get(errors_of(inst), NAME("held", cv), HELD_INITIALLY[cv]) != 0;
}

static double held_value(Instrument *inst, int cv, int k)
{
    return obj_get(errors_of(inst), NAME(k ? "heldB" : "heldA", cv), HELD_ERROR[cv][k]);
}

static double true_value(Instrument *inst, int cv, int k)
{
    return obj_get(errors_of(inst), NAME(k ? "trueB" : "trueA", cv), TRUE_ERROR[cv][k]);
}

static void hold(Instrument *inst, int cv, bool isHeld, double a, double b)
{
    Obj *e = errors_of(inst);
    obj_set(e, NAME("held", cv), isHeld);
    obj_set(e, NAME("heldA", cv), a);
    obj_set(e, NAME("heldB", cv), b);
}

/* An error object as the wrapper reads it: collimation errors hz/v, trunnion angle, tilt offset. */
static void set_error_values(Obj *o, int cv, double a, double b)
{
    if (cv == CV_TRUNNION) {
        obj_set(o, "angle", a);
    } else if (cv == CV_TILT_OFFSET) {
        obj_set(o, "trunnion", a);
        obj_set(o, "sighting", b);
    } else {
        obj_set(o, "hz", a);
        obj_set(o, "v", b);
    }
}

/* ---- calibration containers and their steps ---- */

static int cal_type(Obj *c) { return (int)obj_get(c, "type", 0); }
static const CalKind *cal_kind(Obj *c) { return &CAL_KINDS[cal_type(c)]; }

static Obj *new_container(Instrument *inst, int type)
{
    Obj *c = obj_new(type, inst);
    obj_set(c, "type", type);
    for (int i = 0; i < CAL_KINDS[type].steps; i++) {
        Obj *step = obj_new(STEP_PRISM, inst);
        for (int r = 1; r <= RES_COUNT; r++) {
            obj_setobj(step, NAME("result", r), obj_new(r, inst));
        }
        obj_setobj(c, NAME("step", i), step);
    }
    return c;
}

static Obj *step_of(Obj *c, int i)
{
    return obj_getobj(c, NAME("step", i));
}

/* Gives a step the result of type r with the values of correction value cv. */
static void step_result(Obj *step, int r, int cv, double a, double b)
{
    set_error_values(obj_getobj(step, NAME("result", r)), cv, a, b);
    obj_set(step, NAME("has", r), 1);
}

static void step_clear(Obj *step)
{
    obj_set(step, "done", 0);
    for (int r = 1; r <= RES_COUNT; r++) {
        obj_set(step, NAME("has", r), 0);
    }
}

static int result_type_of(int cv)
{
    switch (cv) {
    case CV_COLLIMATION: case CV_TRACKER: return RES_COLLIMATION;
    case CV_GHPL: return RES_GHPL;
    case CV_TRUNNION: return RES_TRUNNION;
    default: return 0;
    }
}

/* The system calibration report: the errors that the instrument holds, as results and as text. */
static bool report(Obj *c, Obj *step, const char *path)
{
    static const int REPORTED[] = { CV_COLLIMATION, CV_TRUNNION, CV_GHPL };
    Instrument *inst = c->inst;
    FILE *f = path && *path ? fopen(path, "w") : NULL;
    if (path && *path && !f) {
        common_raise(EX_APPLICATION, "The report file cannot be written");
        return false;
    }
    for (int i = 0; i < COUNT(REPORTED); i++) {
        int cv = REPORTED[i];
        if (!held(inst, cv)) continue;
        step_result(step, result_type_of(cv), cv, held_value(inst, cv, 0), held_value(inst, cv, 1));
        if (f) fprintf(f, "%s: %.8f %.8f\n", CV_NAMES[cv], held_value(inst, cv, 0), held_value(inst, cv, 1));
    }
    if (f) fclose(f);
    return true;
}

static bool has_parameter(Obj *params, int type, const char **text)
{
    for (int i = 0; params && i < params->count; i++) {
        Obj *p = params->items[i];
        if (!is_boxed(p) && p->kind == type) {
            if (text) *text = p->text;
            return true;
        }
    }
    return false;
}

static bool requirements_met(Obj *c)
{
    const CalKind *k = cal_kind(c);
    Instrument *inst = c->inst;
    if ((k->requirements & BIT(REQ_SLOPE_DISTANCE))
        && (inst->targetDistance < k->distMin || inst->targetDistance > k->distMax)) {
        common_raise(EX_INVALID_OPERATION, "Calibration requirement not met: the target's slope distance is out of range");
        return false;
    }
    if ((k->requirements & BIT(REQ_VERTICAL_ANGLE)) && (inst->targetV < k->vMin || inst->targetV > k->vMax)) {
        common_raise(EX_INVALID_OPERATION, "Calibration requirement not met: the target's vertical angle is out of range");
        return false;
    }
    return true;
}

static void run(Obj *c, Obj *params)
{
    const CalKind *k = cal_kind(c);
    Instrument *inst = c->inst;
    const char *path = NULL;
    bool warned = false;
    if (!requirements_met(c)) return;
    has_parameter(params, PAR_REPORT_FILE_PATH, &path);
    for (int i = 0; i < k->steps; i++) step_clear(step_of(c, i));
    for (int i = 0; i < k->steps; i++) {
        Obj *step = step_of(c, i);
        if (i == k->steps - 1) {
            for (int cv = 1; cv <= CV_COUNT; cv++) {
                if (!(k->finds & BIT(cv))) continue;
                double a = true_value(inst, cv, 0), b = true_value(inst, cv, 1);
                if (result_type_of(cv)) step_result(step, result_type_of(cv), cv, a, b);
                warned |= fabs(a) > WARNING_LIMIT || fabs(b) > WARNING_LIMIT;
            }
            if (cal_type(c) == CAL_SELF_TEST && !report(c, step, path)) return;
        }
        obj_set(step, "done", 1);
        listeners_emit(c, "CalibrationStepChanged", 0, step);
    }
    if (warned && (k->params & BIT(PAR_IGNORE_WARNING)) && !has_parameter(params, PAR_IGNORE_WARNING, NULL)) {
        common_raise(EX_APPLICATION, "Calibration warning: the error found exceeds its limit; nothing was stored");
        return;
    }
    for (int cv = 1; cv <= CV_COUNT; cv++) {
        if (k->finds & BIT(cv)) hold(inst, cv, true, true_value(inst, cv, 0), true_value(inst, cv, 1));
        if (k->resets & BIT(cv)) hold(inst, cv, false, 0, 0);
    }
}

/* ---- ISsiCalibrationProxy ---- */

EXPORT void *ISsiCalibrationProxy_listSupportedCalibrationTypes(void *self)
{
    (void)self;
    int types[CAL_COUNT];
    for (int i = 0; i < CAL_COUNT; i++) types[i] = i + 1;
    return vec_of_ints(types, CAL_COUNT);
}

EXPORT void *ISsiCalibrationProxy_getCalibration(void *self, int type)
{
    Obj *o = self;
    if (type < 1 || type > CAL_COUNT) {
        common_raise(EX_ARGUMENT_OUT_OF_RANGE, "Calibration type is not supported");
        return NULL;
    }
    Obj *c = obj_getobj(o, NAME("calibration", type));
    if (!c) {
        c = new_container(o->inst, type);
        obj_setobj(o, NAME("calibration", type), c);
    }
    return c;
}

/* ---- ICalibrationContainerProxy ---- */

EXPORT int ICalibrationContainerProxy_getType(void *self) { return cal_type(self); }

EXPORT void *ICalibrationContainerProxy_getSteps(void *self)
{
    Obj *v = obj_new(KIND_VECTOR, ((Obj *)self)->inst);
    for (int i = 0; i < cal_kind(self)->steps; i++) vec_add(v, step_of(self, i));
    return v;
}

static void *types_of(int mask, int max)
{
    int types[8], n = 0;
    for (int t = 1; t <= max; t++) {
        if (mask & BIT(t)) types[n++] = t;
    }
    return vec_of_ints(types, n);
}

EXPORT void *ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(void *self)
{
    return types_of(cal_kind(self)->params, PAR_REPORT_FILE_PATH);
}

EXPORT void *ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(void *self)
{
    return types_of(cal_kind(self)->requirements, REQ_VERTICAL_ANGLE);
}

EXPORT void *ICalibrationContainerProxy_createParameter(void *self, int type)
{
    if (type < 1 || type > 7 || !(cal_kind(self)->params & BIT(type))) {
        common_raise(EX_ARGUMENT, "The calibration has no parameter of this type");
        return NULL;
    }
    return obj_new(type, ((Obj *)self)->inst);
}

EXPORT void *ICalibrationContainerProxy_getCalibrationRequirement(void *self, int type)
{
    const CalKind *k = cal_kind(self);
    if (type < 1 || type > 7 || !(k->requirements & BIT(type))) {
        common_raise(EX_ARGUMENT, "The calibration has no requirement of this type");
        return NULL;
    }
    Obj *r = obj_new(type, ((Obj *)self)->inst);
    obj_set(r, "min", type == REQ_SLOPE_DISTANCE ? k->distMin : k->vMin);
    obj_set(r, "max", type == REQ_SLOPE_DISTANCE ? k->distMax : k->vMax);
    return r;
}

EXPORT void ICalibrationContainerProxy_runCalibrationBlocking(void *self, void *parameters)
{
    run(self, parameters);
}

LISTENERS(ICalibrationContainerProxy, CalibrationStepChanged)

/* ---- steps, results, requirements, parameters ---- */

EXPORT int ICalibrationStepProxy_getType(void *self) { return ((Obj *)self)->kind; }

EXPORT void *ICalibrationStepProxy_getResults(void *self)
{
    Obj *v = obj_new(KIND_VECTOR, ((Obj *)self)->inst);
    for (int r = 1; r <= RES_COUNT; r++) {
        if (obj_get(self, NAME("has", r), 0)) vec_add(v, obj_getobj(self, NAME("result", r)));
    }
    return v;
}

EXPORT int ICalibrationResultProxy_getCalibrationResultType(void *self) { return ((Obj *)self)->kind; }
EXPORT int ICalibrationRequirementProxy_getType(void *self) { return ((Obj *)self)->kind; }

EXPORT char *ICalibrationParameterReportFilePathProxy_getFilePath(void *self)
{
    const char *text = ((Obj *)self)->text;
    return dup_text(text ? text : "");
}

EXPORT void ICalibrationParameterReportFilePathProxy_setFilePath(void *self, const char *path)
{
    obj_settext(self, path);
}

#define GETTER(name, prop) EXPORT double name(void *self) { return obj_get(self, prop, 0); }
GETTER(ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin, "min")
GETTER(ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax, "max")
GETTER(ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin, "min")
GETTER(ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax, "max")
GETTER(ICollimationErrorProxy_getHorizontalAngle, "hz")
GETTER(ICollimationErrorProxy_getVerticalAngle, "v")
GETTER(ITrunnionAxisErrorProxy_getAngle, "angle")
GETTER(ITiltOffsetProxy_getTrunnion, "trunnion")
GETTER(ITiltOffsetProxy_getSighting, "sighting")

/* A result holds its error itself. */
SAME(ICalibrationResultCollimationErrorProxy_getCollimationError)
SAME(ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError)
SAME(ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError)

/* Casts from a base proxy return the object they are given. */
SAME(IAutoFocusCalibrationProxy_getAutoFocusCalibration)
SAME(IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration)
SAME(IAutolockCalibrationProxy_getAutolockCalibration)
SAME(IAutolockCalibrationResetProxy_getAutolockCalibrationReset)
SAME(ICameraCalibrationAutomaticProxy_getCameraCalibrationAutomatic)
SAME(ICameraCalibrationResetProxy_getCameraCalibrationReset)
SAME(ILaserCalibrationProxy_getLaserCalibration)
SAME(ILaserFocusCalibrationProxy_getLaserFocusCalibration)
SAME(ICollimationErrorCalibrationProxy_getCollimationErrorCalibration)
SAME(ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration)
SAME(ICollimationAndTrunnionAxisErrorCalibrationProxy_getCollimationAndTrunnionAxisErrorCalibration)
SAME(ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration)
SAME(IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration)
SAME(IFieldCalibrationAutomaticProxy_getFieldCalibrationAutomatic)
SAME(ISystemCalibrationReportProxy_getSystemCalibrationReport)
SAME(ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance)
SAME(ICalibrationRequirementVerticalAngleProxy_getCalibrationRequirementVerticalAngle)
SAME(ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError)
SAME(ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError)
SAME(ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError)
SAME(ICalibrationParameterReportFilePathProxy_getCalibrationParameterReportFilePath)
SAME(ICollimationErrorProxy_getICollimationError)
SAME(IOpticalCollimationErrorProxy_getOpticalCollimationError)
SAME(ITrackerCollimationErrorProxy_getTrackerCollimationError)
SAME(IGreenHighPowerLaserCollimationErrorProxy_getGreenHighPowerLaserCollimationError)
SAME(ITrunnionAxisErrorProxy_getTrunnionAxisError)
SAME(ITiltOffsetProxy_getTiltOffset)

/* ---- ISsiCorrectionValuesProxy ---- */

EXPORT bool ISsiCorrectionValuesProxy_isSupported(void *self, int type)
{
    (void)self;
    return type >= 1 && type <= CV_COUNT;
}

/* A new error object with the values the instrument holds, or NULL when it holds none. */
EXPORT void *ISsiCorrectionValuesProxy_getError(void *self, int type)
{
    Instrument *inst = ((Obj *)self)->inst;
    if (type < 1 || type > CV_COUNT) {
        common_raise(EX_ARGUMENT_OUT_OF_RANGE, "Correction value type is not supported");
        return NULL;
    }
    if (!held(inst, type)) return NULL;
    Obj *e = obj_new(type, inst);
    set_error_values(e, type, held_value(inst, type, 0), held_value(inst, type, 1));
    return e;
}

/* ---- the outside world, for tests and the example ---- */

/* Sets a true error of the instrument (CorrectionValueTypeProxy), which calibrations then find. */
EXPORT void standin_setInstrumentError(void *sensorOrIface, int type, double a, double b)
{
    Obj *e = errors_of(((Obj *)sensorOrIface)->inst);
    obj_set(e, NAME("trueA", type), a);
    obj_set(e, NAME("trueB", type), b);
}
