/*
 * Stand-in for the instrument and its native driver: the motion features (servo turn-to,
 * servo focus, advanced servo focus, joystick). Turns complete at once: they move the
 * instrument's angles and report their states through the listeners.
 */
#include "ssi.h"

/* Wrapper enum values */
enum { TTPT_ANGLE, TTPT_HORIZONTAL, TTPT_VERTICAL, TTPT_COUNT };
enum { TTFT_SPEED, TTFT_DUAL_SPEED, TTFT_SERVO_FOCUS, TTFT_COUNT };
enum { TTS_NOT_TURNING, TTS_TURNING };
enum { TS_NOT_TURNING, TS_STARTING, TS_TURNING, TS_STOPPING };
enum { JTT_VARIABLE, JTT_PRESET, JTT_COUNT };
enum { SFPT_DISTANCE, SFPT_FOCUS_MODE, SFPT_POSITION_STEP, SFPT_COUNT };
enum { SFS_ENABLED, SFS_SET };
enum { FM_AUTOMATIC = 1, FM_SLOW_MANUAL = 4 };

/* Parameters, features and turns have their wrapper type value as kind */
enum { KIND_TURN_TO_SETTINGS = 1200 };

/* Initial values and limits */
#define TURN_MAX_SPEED 1.5            /* rad/s, turn-to */
#define JOYSTICK_MAX_SPEED 0.8        /* rad/s */
#define JOYSTICK_INITIAL_SPEED 0.0
#define JOYSTICK_INITIAL_PRESET 0     /* DP_Up */
#define JOYSTICK_TURN_SECONDS 1.0     /* instrument time each started joystick turn runs */
#define FOCUS_INITIAL_DISTANCE 100.0  /* metres */
#define FOCUS_INITIAL_MODE FM_AUTOMATIC
#define FOCUS_NEAR_DISTANCE 1.5       /* metres, focused at the maximum position step */
#define FOCUS_MIN_STEP 1
#define FOCUS_MAX_STEP 10000

static const int servoFeaturesAngle[] = { TTFT_SPEED, TTFT_DUAL_SPEED, TTFT_SERVO_FOCUS };
static const int servoFeaturesOneAxis[] = { TTFT_SPEED, TTFT_SERVO_FOCUS };
/* Unit direction (horizontal, vertical) of each DirectionPresetProxy value, clockwise from Up;
 * the vertical angle is a zenith angle, so up lowers it. */
static const int presetDirection[8][2] = {
    { 0, -1 }, { 1, -1 }, { 1, 0 }, { 1, 1 }, { 0, 1 }, { -1, 1 }, { -1, 0 }, { -1, -1 }
};

#define GETTER(fn, type, prop, initial) \
    EXPORT type fn(void *self) { return (type)obj_get(self, prop, initial); }
#define SETTER(fn, type, prop) \
    EXPORT void fn(void *self, type value) { obj_set(self, prop, value); }
#define CAST(fn, k) \
    EXPORT void *fn(void *self) { return self && ((Obj *)self)->kind == (k) ? self : NULL; }
#define KIND(fn) \
    EXPORT int fn(void *self) { return ((Obj *)self)->kind; }

static bool in_range(int value, int count)
{
    return value >= 0 && value < count;
}

/* ---- Focus: the instrument's focus distance, kept on its advanced servo focus interface ---- */

static Obj *focus_of(Instrument *inst)
{
    return inst_iface(inst, IF_SERVO_FOCUS_ADVANCED);
}

static double focus_distance(Instrument *inst)
{
    return obj_get(focus_of(inst), "distance", FOCUS_INITIAL_DISTANCE);
}

/* The focus motor's step is inversely proportional to the distance focused on. */
static int focus_step(double distance)
{
    if (distance <= FOCUS_NEAR_DISTANCE)
        return FOCUS_MAX_STEP;
    int step = (int)lround(FOCUS_MAX_STEP * FOCUS_NEAR_DISTANCE / distance);
    return step < FOCUS_MIN_STEP ? FOCUS_MIN_STEP : step;
}

static double step_distance(int step)
{
    return FOCUS_NEAR_DISTANCE * FOCUS_MAX_STEP / (step < FOCUS_MIN_STEP ? FOCUS_MIN_STEP : step);
}

static void focus_set_distance(Instrument *inst, double distance)
{
    Obj *focus = focus_of(inst);
    if (focus_distance(inst) == distance)
        return;
    obj_set(focus, "distance", distance);
    listeners_emit_value(focus, "ServoFocusChanged", "distance", distance);
}

EXPORT void ISsiServoFocusProxy_SetFocusDistance(void *self, double slopeDistance)
{
    focus_set_distance(((Obj *)self)->inst, slopeDistance);
}

GETTER(ServoFocusChangedEventProxy_getFocusDistance, double, "distance", 0)

/* ---- Advanced servo focus ---- */

LISTENERS(ISsiServoFocusAdvancedProxy, ServoFocusChanged)
LISTENERS(ISsiServoFocusAdvancedProxy, ServoFocusStateChanged)
GETTER(ISsiServoFocusAdvancedProxy_getServoFocusState, int, "state", SFS_ENABLED)

EXPORT void *ISsiServoFocusAdvancedProxy_listSupportedParameterTypes(void *self)
{
    (void)self;
    static const int types[] = { SFPT_DISTANCE, SFPT_FOCUS_MODE, SFPT_POSITION_STEP };
    return vec_of_ints(types, SFPT_COUNT);
}

EXPORT bool ISsiServoFocusAdvancedProxy_isParameterSupported(void *self, int type)
{
    (void)self;
    return in_range(type, SFPT_COUNT);
}

/* A new parameter holding the instrument's current focus value of that type. */
static Obj *focus_parameter(Obj *self, int type)
{
    if (!in_range(type, SFPT_COUNT)) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Unsupported servo focus parameter type");
        return NULL;
    }
    Obj *parameter = obj_new(type, self->inst);
    double distance = focus_distance(self->inst);
    obj_set(parameter, "distance", distance);
    obj_set(parameter, "step", focus_step(distance));
    obj_set(parameter, "mode", obj_get(self, "mode", FOCUS_INITIAL_MODE));
    return parameter;
}

EXPORT void *ISsiServoFocusAdvancedProxy_createParameter(void *self, int type)
{
    return focus_parameter(self, type);
}

EXPORT void *ISsiServoFocusAdvancedProxy_getParameter(void *self, int type)
{
    return focus_parameter(self, type);
}

EXPORT void ISsiServoFocusAdvancedProxy_setParameter(void *self, void *parameter)
{
    Obj *focus = self, *p = parameter;
    if (!p) {
        ts_raise(EX_NULL_REFERENCE, "parameter is null");
        return;
    }
    obj_set(focus, "state", SFS_SET);
    listeners_emit_value(focus, "ServoFocusStateChanged", "state", SFS_SET);
    if (p->kind == SFPT_DISTANCE)
        focus_set_distance(focus->inst, obj_get(p, "distance", 0));
    else if (p->kind == SFPT_POSITION_STEP)
        focus_set_distance(focus->inst, step_distance((int)obj_get(p, "step", FOCUS_MAX_STEP)));
    else
        obj_set(focus, "mode", obj_get(p, "mode", FOCUS_INITIAL_MODE));
    obj_set(focus, "state", SFS_ENABLED);
    listeners_emit_value(focus, "ServoFocusStateChanged", "state", SFS_ENABLED);
}

KIND(IServoFocusAdvancedParameterProxy_getServoFocusParameterType)
CAST(IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterDistanceMeters, SFPT_DISTANCE)
CAST(IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterFocusMode, SFPT_FOCUS_MODE)
CAST(IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterPositionStep, SFPT_POSITION_STEP)

GETTER(IServoFocusAdvancedParameterDistanceMetersProxy_getDistanceMeters, double, "distance", FOCUS_INITIAL_DISTANCE)
SETTER(IServoFocusAdvancedParameterDistanceMetersProxy_setDistanceMeters, double, "distance")

GETTER(IServoFocusAdvancedParameterFocusModeProxy_getMode, int, "mode", FOCUS_INITIAL_MODE)
SETTER(IServoFocusAdvancedParameterFocusModeProxy_setMode, int, "mode")

EXPORT bool IServoFocusAdvancedParameterFocusModeProxy_isSupported(void *self, int mode)
{
    (void)self;
    return mode >= FM_AUTOMATIC && mode <= FM_SLOW_MANUAL;
}

EXPORT void *IServoFocusAdvancedParameterFocusModeProxy_listSupportedFocusModes(void *self)
{
    (void)self;
    static const int modes[] = { 1, 2, 3, 4 };
    return vec_of_ints(modes, COUNT(modes));
}

GETTER(IServoFocusAdvancedParameterPositionStepProxy_getPositionStep, int, "step", FOCUS_MAX_STEP)
SETTER(IServoFocusAdvancedParameterPositionStepProxy_setPositionStep, int, "step")

EXPORT int IServoFocusAdvancedParameterPositionStepProxy_getMinimumPositionStep(void *self)
{
    (void)self;
    return FOCUS_MIN_STEP;
}

EXPORT int IServoFocusAdvancedParameterPositionStepProxy_getMaximumPositionStep(void *self)
{
    (void)self;
    return FOCUS_MAX_STEP;
}

/* ---- Servo: turn-to ---- */

LISTENERS(ISsiServoProxy, TurnToStateChanged)
GETTER(ISsiServoProxy_getTurnToState, int, "state", TTS_NOT_TURNING)
GETTER(TurnToStateChangedEventProxy_getTurnToState, int, "state", TTS_NOT_TURNING)

EXPORT void *ISsiServoProxy_listSupportedTurnToParameterTypes(void *self)
{
    (void)self;
    static const int types[] = { TTPT_ANGLE, TTPT_HORIZONTAL, TTPT_VERTICAL };
    return vec_of_ints(types, TTPT_COUNT);
}

EXPORT bool ISsiServoProxy_isTurnToParameterSupported(void *self, int type)
{
    (void)self;
    return in_range(type, TTPT_COUNT);
}

/* Both speeds at once only make sense when both angles are turned to. */
EXPORT void *ISsiServoProxy_listSupportedTurnToFeatureTypes(void *self, int parameterType)
{
    (void)self;
    if (!in_range(parameterType, TTPT_COUNT))
        return vec_of_ints(NULL, 0);
    if (parameterType == TTPT_ANGLE)
        return vec_of_ints(servoFeaturesAngle, COUNT(servoFeaturesAngle));
    return vec_of_ints(servoFeaturesOneAxis, COUNT(servoFeaturesOneAxis));
}

EXPORT bool ISsiServoProxy_isTurnToFeatureSupported(void *self, int parameterType, int featureType)
{
    (void)self;
    return in_range(parameterType, TTPT_COUNT) && in_range(featureType, TTFT_COUNT)
        && (parameterType == TTPT_ANGLE || featureType != TTFT_DUAL_SPEED);
}

/* A new parameter aims where the instrument points now. */
EXPORT void *ISsiServoProxy_createTurnToParameter(void *self, int type)
{
    Obj *servo = self;
    if (!in_range(type, TTPT_COUNT)) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Unsupported turn-to parameter type");
        return NULL;
    }
    Obj *parameter = obj_new(type, servo->inst);
    obj_set(parameter, "hz", servo->inst->hz);
    obj_set(parameter, "v", servo->inst->v);
    return parameter;
}

EXPORT void *ISsiServoProxy_createTurnToFeature(void *self, int type)
{
    Obj *servo = self;
    if (!in_range(type, TTFT_COUNT)) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Unsupported turn-to feature type");
        return NULL;
    }
    Obj *feature = obj_new(type, servo->inst);
    obj_set(feature, "speed", TURN_MAX_SPEED);
    obj_set(feature, "hzSpeed", TURN_MAX_SPEED);
    obj_set(feature, "vSpeed", TURN_MAX_SPEED);
    obj_set(feature, "distance", focus_distance(servo->inst));
    return feature;
}

static void turn_to(Obj *servo, Obj *parameter, Obj *features)
{
    Instrument *inst = servo->inst;
    if (!parameter) {
        ts_raise(EX_NULL_REFERENCE, "parameter is null");
        return;
    }
    for (int i = 0; features && i < features->count; i++)
        if (!ISsiServoProxy_isTurnToFeatureSupported(servo, parameter->kind, ((Obj *)features->items[i])->kind)) {
            ts_raise(EX_ARGUMENT, "Turn-to feature not supported for this parameter");
            return;
        }
    obj_set(servo, "state", TTS_TURNING);
    listeners_emit_value(servo, "TurnToStateChanged", "state", TTS_TURNING);
    double hz = parameter->kind == TTPT_VERTICAL ? inst->hz : obj_get(parameter, "hz", inst->hz);
    double v = parameter->kind == TTPT_HORIZONTAL ? inst->v : obj_get(parameter, "v", inst->v);
    instrument_turn(inst, hz, v);
    for (int i = 0; features && i < features->count; i++) {
        Obj *feature = features->items[i];
        if (feature->kind == TTFT_SERVO_FOCUS)
            focus_set_distance(inst, obj_get(feature, "distance", focus_distance(inst)));
    }
    obj_set(servo, "state", TTS_NOT_TURNING);
    listeners_emit_value(servo, "TurnToStateChanged", "state", TTS_NOT_TURNING);
}

EXPORT void ISsiServoProxy_turnTo__SWIG_0(void *self, void *parameter)
{
    turn_to(self, parameter, NULL);
}

EXPORT void ISsiServoProxy_turnTo__SWIG_1(void *self, void *settings)
{
    if (!settings) {
        ts_raise(EX_NULL_REFERENCE, "turnToSettings is null");
        return;
    }
    turn_to(self, obj_getobj(settings, "parameter"), obj_getobj(settings, "features"));
}

/* A turn completes at once, so a cancel finds the instrument standing and reports it. */
EXPORT void ISsiServoProxy_cancelTurnTo(void *self)
{
    obj_set(self, "state", TTS_NOT_TURNING);
    listeners_emit_value(self, "TurnToStateChanged", "state", TTS_NOT_TURNING);
}

/* The settings keep the parameter and a copy of the feature list. */
EXPORT void *new_TurnToSettingsProxy(void *parameter, void *features)
{
    Obj *settings = obj_new(KIND_TURN_TO_SETTINGS, NULL), *list = features;
    Obj *copy = obj_new(KIND_VECTOR, NULL);
    for (int i = 0; list && i < list->count; i++)
        vec_add(copy, list->items[i]);
    obj_setobj(settings, "parameter", parameter);
    obj_setobj(settings, "features", copy);
    obj_free(copy);
    return settings;
}

KIND(ITurnToParameterProxy_getTurnToParameterType)
CAST(ITurnToParameterProxy_getTurnToParameterAngle, TTPT_ANGLE)
CAST(ITurnToParameterProxy_getTurnToParameterHorizontalAngle, TTPT_HORIZONTAL)
CAST(ITurnToParameterProxy_getTurnToParameterVerticalAngle, TTPT_VERTICAL)
KIND(ITurnToParameterAngleProxy_getTurnToParameterType)
KIND(ITurnToParameterHorizontalAngleProxy_getTurnToParameterType)
KIND(ITurnToParameterVerticalAngleProxy_getTurnToParameterType)

EXPORT void *ITurnToParameterAngleProxy_getAngles(void *self)
{
    return angles_new(obj_get(self, "hz", 0), obj_get(self, "v", 0));
}

EXPORT void ITurnToParameterAngleProxy_setAngles(void *self, void *angles)
{
    if (!angles) {
        ts_raise(EX_NULL_REFERENCE, "angles is null");
        return;
    }
    obj_set(self, "hz", SphericalAnglesProxy_getHorizontalAngle(angles));
    obj_set(self, "v", SphericalAnglesProxy_getVerticalAngle(angles));
}

GETTER(ITurnToParameterHorizontalAngleProxy_getHorizontalAngle, double, "hz", 0)
SETTER(ITurnToParameterHorizontalAngleProxy_setHorizontalAngle, double, "hz")
GETTER(ITurnToParameterVerticalAngleProxy_getVerticalAngle, double, "v", 0)
SETTER(ITurnToParameterVerticalAngleProxy_setVerticalAngle, double, "v")

KIND(ITurnToFeatureProxy_getType)
CAST(ITurnToFeatureProxy_getTurnToFeatureSpeed, TTFT_SPEED)
CAST(ITurnToFeatureProxy_getTurnToFeatureDualSpeed, TTFT_DUAL_SPEED)
CAST(ITurnToFeatureProxy_getTurnToFeatureServoFocus, TTFT_SERVO_FOCUS)

EXPORT double ITurnToFeatureSpeedProxy_getMaximumSpeed(void *self) { (void)self; return TURN_MAX_SPEED; }
GETTER(ITurnToFeatureSpeedProxy_getSpeed, double, "speed", TURN_MAX_SPEED)
SETTER(ITurnToFeatureSpeedProxy_setSpeed, double, "speed")
EXPORT double ITurnToFeatureDualSpeedProxy_getMaximumSpeed(void *self) { (void)self; return TURN_MAX_SPEED; }
GETTER(ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed, double, "hzSpeed", TURN_MAX_SPEED)
SETTER(ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed, double, "hzSpeed")
GETTER(ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed, double, "vSpeed", TURN_MAX_SPEED)
SETTER(ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed, double, "vSpeed")
GETTER(ITurnToFeatureServoFocusProxy_getSlopeDistance, double, "distance", FOCUS_INITIAL_DISTANCE)
SETTER(ITurnToFeatureServoFocusProxy_setSlopeDistance, double, "distance")

/* ---- Joystick ---- */

LISTENERS(ISsiJoystickProxy, TurningStateChanged)
GETTER(ISsiJoystickProxy_getTurningState, int, "state", TS_NOT_TURNING)
GETTER(TurningStateChangedEventProxy_getTurningState, int, "state", TS_NOT_TURNING)

EXPORT void *ISsiJoystickProxy_listSupportedTurnTypes(void *self)
{
    (void)self;
    static const int types[] = { JTT_VARIABLE, JTT_PRESET };
    return vec_of_ints(types, JTT_COUNT);
}

EXPORT bool ISsiJoystickProxy_isTurnTypeSupported(void *self, int type)
{
    (void)self;
    return in_range(type, JTT_COUNT);
}

EXPORT void *ISsiJoystickProxy_createTurn(void *self, int type)
{
    if (!in_range(type, JTT_COUNT)) {
        ts_raise(EX_ARGUMENT_OUT_OF_RANGE, "Unsupported joystick turn type");
        return NULL;
    }
    Obj *turn = obj_new(type, ((Obj *)self)->inst);
    obj_set(turn, "preset", JOYSTICK_INITIAL_PRESET);
    obj_set(turn, "speed", JOYSTICK_INITIAL_SPEED);
    obj_set(turn, "hzSpeed", JOYSTICK_INITIAL_SPEED);
    obj_set(turn, "vSpeed", JOYSTICK_INITIAL_SPEED);
    return turn;
}

static void set_turning(Obj *joystick, int state)
{
    obj_set(joystick, "state", state);
    listeners_emit_value(joystick, "TurningStateChanged", "state", state);
}

/* The instrument turns for JOYSTICK_TURN_SECONDS at the turn's speeds, then keeps turning
 * (reported as Turning) until stopped. */
EXPORT void ISsiJoystickProxy_startJoystick(void *self, void *turn)
{
    Obj *joystick = self, *t = turn;
    double hzSpeed, vSpeed;
    if (!t) {
        ts_raise(EX_NULL_REFERENCE, "turn is null");
        return;
    }
    if (t->kind == JTT_PRESET) {
        int preset = (int)obj_get(t, "preset", JOYSTICK_INITIAL_PRESET) & 7;
        double speed = obj_get(t, "speed", JOYSTICK_INITIAL_SPEED);
        hzSpeed = presetDirection[preset][0] * speed;
        vSpeed = presetDirection[preset][1] * speed;
    } else {
        hzSpeed = obj_get(t, "hzSpeed", JOYSTICK_INITIAL_SPEED);
        vSpeed = obj_get(t, "vSpeed", JOYSTICK_INITIAL_SPEED);
    }
    set_turning(joystick, TS_STARTING);
    Instrument *inst = joystick->inst;
    instrument_turn(inst, inst->hz + hzSpeed * JOYSTICK_TURN_SECONDS, inst->v + vSpeed * JOYSTICK_TURN_SECONDS);
    set_turning(joystick, TS_TURNING);
}

EXPORT void ISsiJoystickProxy_stopJoystick(void *self)
{
    if (obj_get(self, "state", TS_NOT_TURNING) == TS_NOT_TURNING)
        return;
    set_turning(self, TS_STOPPING);
    set_turning(self, TS_NOT_TURNING);
}

KIND(IJoystickTurnProxy_getJoystickTurnType)
CAST(IJoystickTurnProxy_getJoystickTurnPresetDirection, JTT_PRESET)
CAST(IJoystickTurnProxy_getJoystickTurnVariableDirection, JTT_VARIABLE)

GETTER(IJoystickTurnPresetDirectionProxy_getDirectionPreset, int, "preset", JOYSTICK_INITIAL_PRESET)
SETTER(IJoystickTurnPresetDirectionProxy_setDirectionPreset, int, "preset")
GETTER(IJoystickTurnPresetDirectionProxy_getSpeed, double, "speed", JOYSTICK_INITIAL_SPEED)
SETTER(IJoystickTurnPresetDirectionProxy_setSpeed, double, "speed")
EXPORT double IJoystickTurnPresetDirectionProxy_getMaximumSpeed(void *self) { (void)self; return JOYSTICK_MAX_SPEED; }
GETTER(IJoystickTurnVariableDirectionProxy_getHorizontalSpeed, double, "hzSpeed", JOYSTICK_INITIAL_SPEED)
SETTER(IJoystickTurnVariableDirectionProxy_setHorizontalSpeed, double, "hzSpeed")
GETTER(IJoystickTurnVariableDirectionProxy_getVerticalSpeed, double, "vSpeed", JOYSTICK_INITIAL_SPEED)
SETTER(IJoystickTurnVariableDirectionProxy_setVerticalSpeed, double, "vSpeed")
EXPORT double IJoystickTurnVariableDirectionProxy_getMaximumSpeed(void *self) { (void)self; return JOYSTICK_MAX_SPEED; }
