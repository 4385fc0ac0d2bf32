/*
 * Part of the stand-in for the instrument and its native driver: search, multi-target search and
 * tracking. A search looks for targets within the window that its parameters give, turns the
 * instrument onto what it finds and reports its states, progress and observations; tracking
 * turns the instrument onto the target and follows it when it moves.
 */
#include "ssi.h"

/* The wrapper's enums */
enum { SPT_ABSOLUTE_ANGLES, SPT_RELATIVE_ANGLES, SPT_HORIZONTAL_ANGLE, SPT_LINE_OF_SIGHT,
       SPT_SEARCH_MODE, SPT_SEARCH_VIEW, SPT_TARGET_MODE };
enum { SS_NOT_SEARCHING, SS_SEARCHING };
enum { SM_COARSE, SM_COARSE_AND_FINE, SM_TARGET_BY_TARGET, SM_DOWNLOAD };
enum { SV_SMALL_VIEW, SV_WIDE_VIEW, SV_WIDE_AND_SMALL_VIEW };
enum { TGM_PRISM, TGM_FOIL, TGM_CATEYE };
enum { TM_NORMAL, TM_TEN_HZ, TM_TWENTY_HZ };
enum { OTS_NOT_TRACKING, OTS_STARTING, OTS_TRACKING, OTS_STOPPING };
enum { TT_DIRECT_REFLEX = 8, TT_DIRECT_REFLEX_ADVANCED = 9, TT_DIRECT_REFLEX_HIGH_POWER_LASER = 10,
       TT_REFLECTIVE_FOIL_STICKER = 7, TT_CATEYE_STICKER = 19, TT_GREEN_HIGH_POWER_LASER = 20,
       TT_INSTRUMENT_TARGET = 21, TT_IMITATION_TARGET = 22, TT_LASER_POINTER_ADVANCED = 23 };

#define TWO_PI (2.0 * M_PI)

/* What the instrument supports */
static const int SEARCH_PARAMETER_TYPES[] = { SPT_ABSOLUTE_ANGLES, SPT_RELATIVE_ANGLES, SPT_HORIZONTAL_ANGLE,
    SPT_LINE_OF_SIGHT, SPT_SEARCH_MODE, SPT_SEARCH_VIEW, SPT_TARGET_MODE };
static const int MULTI_SEARCH_PARAMETER_TYPES[] = { SPT_ABSOLUTE_ANGLES, SPT_RELATIVE_ANGLES,
    SPT_HORIZONTAL_ANGLE, SPT_SEARCH_MODE, SPT_SEARCH_VIEW, SPT_TARGET_MODE };
static const int SEARCH_MODES[] = { SM_COARSE, SM_COARSE_AND_FINE, SM_TARGET_BY_TARGET };
static const int TRACKING_MODES[] = { TM_NORMAL, TM_TEN_HZ };
/* Target kinds (TargetTypeProxy) that a search finds but that cannot be tracked, and that neither finds */
#define UNTRACKABLE_TARGETS ((1L << TT_REFLECTIVE_FOIL_STICKER) | (1L << TT_CATEYE_STICKER))
#define UNSEARCHABLE_TARGETS ((1L << TT_DIRECT_REFLEX) | (1L << TT_DIRECT_REFLEX_ADVANCED) \
    | (1L << TT_DIRECT_REFLEX_HIGH_POWER_LASER) | (1L << TT_GREEN_HIGH_POWER_LASER) \
    | (1L << TT_INSTRUMENT_TARGET) | (1L << TT_IMITATION_TARGET) | (1L << TT_LASER_POINTER_ADVANCED))

/* Initial values of the parameters (angles in radians, distances in metres) */
#define SEARCH_MODE_INITIAL SM_COARSE_AND_FINE
#define SEARCH_VIEW_INITIAL SV_WIDE_AND_SMALL_VIEW
#define TARGET_MODE_INITIAL TGM_PRISM
#define HORIZONTAL_ANGLE_INITIAL (M_PI / 2)
#define HORIZONTAL_ANGLE_MINIMUM 0.0
#define HORIZONTAL_ANGLE_MAXIMUM TWO_PI
#define RELATIVE_HZ_INITIAL 0.4
#define RELATIVE_V_INITIAL 0.2
#define RELATIVE_V_MINIMUM 0.0
#define RELATIVE_V_MAXIMUM M_PI
#define ABSOLUTE_START_INITIAL 0.0
#define ABSOLUTE_STOP_INITIAL M_PI
#define ABSOLUTE_V_INITIAL (M_PI / 2)
#define LINE_OF_SIGHT_INITIAL 300.0
#define DR_RANGE_MIN_INITIAL 1.0
#define DR_RANGE_MAX_INITIAL 500.0
#define DR_RANGE_MIN_LIMIT 0.5
#define DR_RANGE_MAX_LIMIT 2000.0
/* Half width and half height of the field of view, by SearchViewProxy value */
static const double VIEW_HALF_HZ[] = { 0.02, 0.2, 0.2 };
static const double VIEW_HALF_V[] = { 0.02, 0.1, 0.1 };

/* The search window: from hz0 clockwise over width, between v0 and v1, up to maxDistance;
   given once a parameter of the search has set it */
typedef struct Window {
    double hz0, width, v0, v1, maxDistance;
    bool given;
} Window;

typedef struct Found {
    double hz, v, distance, at;
} Found;

#define PARAM_GET(Proxy, name, prop, initial) \
    EXPORT double Proxy##_get##name(void *self) { return obj_get(self, prop, initial); }
#define PARAM_SET(Proxy, name, prop) \
    EXPORT void Proxy##_set##name(void *self, double value) { obj_set(self, prop, value); }
#define PARAM_CONST(Proxy, name, value) \
    EXPORT double Proxy##_get##name(void *self) { (void)self; return value; }
#define PARAM_CAST(name) SAME(ISearchParameterProxy_getSearchParameter##name)

/* Events */

static void set_search_state(Obj *self, int state)
{
    obj_set(self, "searchState", state);
    listeners_emit_value(self, "SearchStateChanged", "searchState", state);
}

static void set_tracking_state(Obj *self, int state)
{
    obj_set(self, "trackingState", state);
    listeners_emit_value(self, "TrackingStateChanged", "trackingState", state);
}

EXPORT int SearchStateChangedEventProxy_getSearchState(void *self) { return (int)obj_get(self, "searchState", SS_NOT_SEARCHING); }
EXPORT unsigned SearchProgressEventProxy_getSearchProgress(void *self) { return (unsigned)obj_get(self, "progress", 0); }
EXPORT int TrackingStateChangedEventProxy_getTrackingState(void *self) { return (int)obj_get(self, "trackingState", OTS_NOT_TRACKING); }

EXPORT void *new_TrackingStateChangedEventProxy(int state)
{
    Obj *event = obj_new(KIND_EVENT, NULL);
    obj_set(event, "trackingState", state);
    return event;
}

/* Search parameters */

static Obj *create_parameter(Obj *self, int type, const int *supported, int n)
{
    if (!contains(supported, n, type)) {
        ts_raise(EX_ARGUMENT, "search parameter type not supported");
        return NULL;
    }
    Obj *parameter = obj_new(type, self->inst);
    obj_set(parameter, "type", type);
    return parameter;
}

EXPORT int ISearchParameterProxy_getSearchParameterType(void *self) { return (int)obj_get(self, "type", 0); }
PARAM_CAST(AbsoluteAngles)
PARAM_CAST(HorizontalAngle)
PARAM_CAST(LineOfSight)
PARAM_CAST(Mode)
PARAM_CAST(RelativeAngles)
PARAM_CAST(TargetMode)
PARAM_CAST(View)

PARAM_GET(ISearchParameterAbsoluteAnglesProxy, HorizontalStartAngle, "hzStart", ABSOLUTE_START_INITIAL)
PARAM_SET(ISearchParameterAbsoluteAnglesProxy, HorizontalStartAngle, "hzStart")
PARAM_GET(ISearchParameterAbsoluteAnglesProxy, HorizontalStopAngle, "hzStop", ABSOLUTE_STOP_INITIAL)
PARAM_SET(ISearchParameterAbsoluteAnglesProxy, HorizontalStopAngle, "hzStop")
PARAM_GET(ISearchParameterAbsoluteAnglesProxy, VerticalAngle, "v", ABSOLUTE_V_INITIAL)
PARAM_SET(ISearchParameterAbsoluteAnglesProxy, VerticalAngle, "v")

PARAM_GET(ISearchParameterHorizontalAngleProxy, HorizontalAngle, "hz", HORIZONTAL_ANGLE_INITIAL)
PARAM_SET(ISearchParameterHorizontalAngleProxy, HorizontalAngle, "hz")
PARAM_CONST(ISearchParameterHorizontalAngleProxy, HorizontalAngleMinimum, HORIZONTAL_ANGLE_MINIMUM)
PARAM_CONST(ISearchParameterHorizontalAngleProxy, HorizontalAngleMaximum, HORIZONTAL_ANGLE_MAXIMUM)

PARAM_GET(ISearchParameterRelativeAnglesProxy, HorizontalAngle, "hz", RELATIVE_HZ_INITIAL)
PARAM_SET(ISearchParameterRelativeAnglesProxy, HorizontalAngle, "hz")
PARAM_GET(ISearchParameterRelativeAnglesProxy, VerticalAngle, "v", RELATIVE_V_INITIAL)
PARAM_SET(ISearchParameterRelativeAnglesProxy, VerticalAngle, "v")
PARAM_CONST(ISearchParameterRelativeAnglesProxy, HorizontalAngleMinimum, HORIZONTAL_ANGLE_MINIMUM)
PARAM_CONST(ISearchParameterRelativeAnglesProxy, HorizontalAngleMaximum, HORIZONTAL_ANGLE_MAXIMUM)
PARAM_CONST(ISearchParameterRelativeAnglesProxy, VerticalAngleMinimum, RELATIVE_V_MINIMUM)
PARAM_CONST(ISearchParameterRelativeAnglesProxy, VerticalAngleMaximum, RELATIVE_V_MAXIMUM)

PARAM_GET(ISearchParameterLineOfSightProxy, LineOfSight, "lineOfSight", LINE_OF_SIGHT_INITIAL)
PARAM_SET(ISearchParameterLineOfSightProxy, LineOfSight, "lineOfSight")

EXPORT int ISearchParameterModeProxy_getSearchMode(void *self) { return (int)obj_get(self, "mode", SEARCH_MODE_INITIAL); }
EXPORT bool ISearchParameterModeProxy_isSupported(void *self, int mode) { (void)self; return contains(SEARCH_MODES, COUNT(SEARCH_MODES), mode); }
EXPORT void *ISearchParameterModeProxy_listSupportedSearchModes(void *self) { (void)self; return vec_of_ints(SEARCH_MODES, COUNT(SEARCH_MODES)); }

EXPORT void ISearchParameterModeProxy_setSearchMode(void *self, int mode)
{
    if (!contains(SEARCH_MODES, COUNT(SEARCH_MODES), mode)) {
        ts_raise(EX_ARGUMENT, "search mode not supported");
        return;
    }
    obj_set(self, "mode", mode);
}

EXPORT int ISearchParameterTargetModeProxy_getTargetMode(void *self) { return (int)obj_get(self, "targetMode", TARGET_MODE_INITIAL); }
EXPORT void ISearchParameterTargetModeProxy_setTargetMode(void *self, int mode) { obj_set(self, "targetMode", mode); }
EXPORT int ISearchParameterViewProxy_getSearchView(void *self) { return (int)obj_get(self, "view", SEARCH_VIEW_INITIAL); }
EXPORT void ISearchParameterViewProxy_setSearchView(void *self, int view) { obj_set(self, "view", view); }

/* The search window */

/* A window of the given half sizes around the current direction */
static void window_around(Window *w, Instrument *inst, double halfHz, double halfV)
{
    w->hz0 = wrap_angle(inst->hz - halfHz);
    w->width = 2 * halfHz;
    w->v0 = inst->v - halfV;
    w->v1 = inst->v + halfV;
}

/* Narrows the window to what a parameter gives; a mode, view or target mode is kept for the search,
   and a view searches around the current direction only where no earlier parameter gave a window */
static void apply_parameter(Obj *self, Obj *p, Window *w)
{
    Instrument *inst = self->inst;
    int view = (int)obj_get(self, "view", SEARCH_VIEW_INITIAL);
    double start;
    switch ((int)obj_get(p, "type", -1)) {
    case SPT_ABSOLUTE_ANGLES:
        start = obj_get(p, "hzStart", ABSOLUTE_START_INITIAL);
        w->hz0 = wrap_angle(start);
        w->width = obj_get(p, "hzStop", ABSOLUTE_STOP_INITIAL) - start;
        if (w->width < 0)
            w->width = wrap_angle(w->width);
        w->v0 = obj_get(p, "v", ABSOLUTE_V_INITIAL) - VIEW_HALF_V[view];
        w->v1 = w->v0 + 2 * VIEW_HALF_V[view];
        w->given = true;
        break;
    case SPT_RELATIVE_ANGLES:
        window_around(w, inst, obj_get(p, "hz", RELATIVE_HZ_INITIAL) / 2, obj_get(p, "v", RELATIVE_V_INITIAL) / 2);
        w->given = true;
        break;
    case SPT_HORIZONTAL_ANGLE:
        window_around(w, inst, obj_get(p, "hz", HORIZONTAL_ANGLE_INITIAL) / 2, VIEW_HALF_V[view]);
        w->given = true;
        break;
    case SPT_LINE_OF_SIGHT:
        window_around(w, inst, VIEW_HALF_HZ[SV_SMALL_VIEW], VIEW_HALF_V[SV_SMALL_VIEW]);
        w->maxDistance = obj_get(p, "lineOfSight", LINE_OF_SIGHT_INITIAL);
        w->given = true;
        break;
    case SPT_SEARCH_MODE:
        obj_set(self, "mode", obj_get(p, "mode", SEARCH_MODE_INITIAL));
        break;
    case SPT_SEARCH_VIEW:
        obj_set(self, "view", obj_get(p, "view", SEARCH_VIEW_INITIAL));
        view = (int)obj_get(self, "view", SEARCH_VIEW_INITIAL);
        if (!w->given)
            window_around(w, inst, VIEW_HALF_HZ[view], VIEW_HALF_V[view]);
        break;
    case SPT_TARGET_MODE:
        obj_set(self, "targetMode", obj_get(p, "targetMode", TARGET_MODE_INITIAL));
        break;
    }
}

/* Where within the window (0..1 of its sweep) a target stands, or -1 outside it */
static double window_position(const Window *w, double hz, double v, double distance)
{
    double offset = wrap_angle(hz - w->hz0);
    if (distance <= 0 || distance > w->maxDistance || v < w->v0 || v > w->v1)
        return -1;
    if (w->width >= TWO_PI)
        return offset / TWO_PI;
    if (offset > w->width)
        return -1;
    return w->width > 0 ? offset / w->width : 0;
}

/* The targets: the instrument's own and those that a test adds for the multi-target search */

static Obj *extra_targets(Instrument *inst)
{
    Obj *holder = inst_iface(inst, IF_REMOTE_MULTI_SEARCH);
    Obj *targets = obj_getobj(holder, "targets");
    if (!targets) {
        targets = obj_new(KIND_VECTOR, inst);
        obj_setobj(holder, "targets", targets);
        obj_free(targets);
    }
    return targets;
}

EXPORT void standin_addTarget(void *sensorOrIface, double hz, double v, double distance)
{
    Obj *target = obj_new(0, ((Obj *)sensorOrIface)->inst);
    obj_set(target, "hz", hz);
    obj_set(target, "v", v);
    obj_set(target, "distance", distance);
    vec_add(extra_targets(target->inst), target);
    obj_free(target);
}

static int by_position(const void *a, const void *b)
{
    double d = ((const Found *)a)->at - ((const Found *)b)->at;
    return d < 0 ? -1 : d > 0;
}

/* The targets within the window, in the order of the sweep; returns how many */
static int find_targets(Instrument *inst, const Window *w, Found *found, int max)
{
    Obj *extra = extra_targets(inst);
    int n = 0;
    for (int i = -1; i < extra->count && n < max; i++) {
        Obj *t = i < 0 ? NULL : extra->items[i];
        Found f = { t ? obj_get(t, "hz", 0) : inst->targetHz, t ? obj_get(t, "v", 0) : inst->targetV,
                    t ? obj_get(t, "distance", 0) : inst->targetDistance, 0 };
        f.at = window_position(w, f.hz, f.v, f.distance);
        if (f.at >= 0)
            found[n++] = f;
    }
    qsort(found, n, sizeof(Found), by_position);
    return n;
}

/* Turns the instrument onto a target */
static void aim_at(Instrument *inst, const Found *f)
{
    instrument_turn(inst, f->hz, f->v);
}

/* Runs a search over the given parameters; a multi-target search reports each target it finds */
static void run_search(Obj *self, Obj **parameters, int n, bool multi)
{
    Instrument *inst = self->inst;
    int view = (int)obj_get(self, "view", SEARCH_VIEW_INITIAL);
    Window w;
    Found found[64];
    window_around(&w, inst, VIEW_HALF_HZ[view], VIEW_HALF_V[view]);
    w.maxDistance = INFINITY;
    w.given = false;
    set_search_state(self, SS_SEARCHING);
    for (int i = 0; i < n; i++)
        apply_parameter(self, parameters[i], &w);
    int count = find_targets(inst, &w, found, COUNT(found));
    if (!multi && count > 0)
        aim_at(inst, &found[0]);
    for (int i = 0; multi && i < count; i++) {
        listeners_emit_value(self, "SearchProgress", "progress", (int)(100 * found[i].at));
        aim_at(inst, &found[i]);
        Obj *observations = observation_container(inst, found[i].distance);
        Obj *event = observations_event(observations);
        listeners_emit(self, "SearchObservations", 0, event);
        obj_free(event);
        obj_free(observations);
    }
    if (multi)
        listeners_emit_value(self, "SearchProgress", "progress", 100);
    set_search_state(self, SS_NOT_SEARCHING);
}

static void cancel_search(Obj *self)
{
    set_search_state(self, SS_NOT_SEARCHING);
}

static bool searchable(void *target)
{
    return !((UNSEARCHABLE_TARGETS >> ITargetProxy_getTargetType(target)) & 1);
}

/* ISsiSearch */

LISTENERS(ISsiSearchProxy, SearchStateChanged)
EXPORT int ISsiSearchProxy_getSearchState(void *self) { return (int)obj_get(self, "searchState", SS_NOT_SEARCHING); }
EXPORT void *ISsiSearchProxy_listSupportedParameterTypes(void *self) { (void)self; return vec_of_ints(SEARCH_PARAMETER_TYPES, COUNT(SEARCH_PARAMETER_TYPES)); }
EXPORT bool ISsiSearchProxy_isParameterSupported(void *self, int type) { (void)self; return contains(SEARCH_PARAMETER_TYPES, COUNT(SEARCH_PARAMETER_TYPES), type); }
EXPORT void *ISsiSearchProxy_createParameter(void *self, int type) { return create_parameter(self, type, SEARCH_PARAMETER_TYPES, COUNT(SEARCH_PARAMETER_TYPES)); }
EXPORT bool ISsiSearchProxy_isTargetSupported(void *self, void *target) { (void)self; return searchable(target); }
EXPORT void ISsiSearchProxy_cancelSearch(void *self) { cancel_search(self); }

EXPORT void ISsiSearchProxy_search(void *self, void *parameter)
{
    Obj *parameters[1] = { parameter };
    run_search(self, parameters, 1, false);
}

/* ISsiMultiTargetSearch */

LISTENERS(ISsiMultiTargetSearchProxy, SearchStateChanged)
LISTENERS(ISsiMultiTargetSearchProxy, SearchProgress)
EXPORT int ISsiMultiTargetSearchProxy_getSearchState(void *self) { return (int)obj_get(self, "searchState", SS_NOT_SEARCHING); }
EXPORT void *ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(void *self) { (void)self; return vec_of_ints(MULTI_SEARCH_PARAMETER_TYPES, COUNT(MULTI_SEARCH_PARAMETER_TYPES)); }
EXPORT bool ISsiMultiTargetSearchProxy_isSearchParameterSupported(void *self, int type) { (void)self; return contains(MULTI_SEARCH_PARAMETER_TYPES, COUNT(MULTI_SEARCH_PARAMETER_TYPES), type); }
EXPORT void *ISsiMultiTargetSearchProxy_createParameter(void *self, int type) { return create_parameter(self, type, MULTI_SEARCH_PARAMETER_TYPES, COUNT(MULTI_SEARCH_PARAMETER_TYPES)); }
EXPORT void ISsiMultiTargetSearchProxy_cancelSearch(void *self) { cancel_search(self); }

EXPORT void ISsiMultiTargetSearchProxy_search(void *self, void *parameters)
{
    Obj *v = parameters;
    run_search(self, (Obj **)v->items, v->count, true);
}

/* ISsiTracking */

static bool trackable(void *target)
{
    return searchable(target) && !((UNTRACKABLE_TARGETS >> ITargetProxy_getTargetType(target)) & 1);
}

/* Turns onto the target and reports its observations; a target out of reach is lost and ends the tracking */
static void follow_target(Obj *self)
{
    Instrument *inst = self->inst;
    bool lost = inst->targetDistance <= 0;
    if (!lost)
        instrument_turn(inst, inst->targetHz, inst->targetV);
    Obj *observations = observation_container(inst, inst->targetDistance);
    Obj *exception = lost ? new_InvalidTrackingObservationsExceptionProxy__SWIG_0(false, false, true, false, "target lost", 0) : NULL;
    Obj *event = new_TrackingObservationsEventProxy__SWIG_0(observations, exception);
    listeners_emit(self, "TrackingObservations", 0, event);
    obj_free(event);
    obj_free(exception);
    obj_free(observations);
    if (lost)
        set_tracking_state(self, OTS_NOT_TRACKING);
}

LISTENERS(ISsiTrackingProxy, TrackingStateChanged)
EXPORT int ISsiTrackingProxy_getTrackingState(void *self) { return (int)obj_get(self, "trackingState", OTS_NOT_TRACKING); }
EXPORT void *ISsiTrackingProxy_listSupportedTrackingModes(void *self) { (void)self; return vec_of_ints(TRACKING_MODES, COUNT(TRACKING_MODES)); }
EXPORT bool ISsiTrackingProxy_isTrackingModeSupported(void *self, int mode) { (void)self; return contains(TRACKING_MODES, COUNT(TRACKING_MODES), mode); }
EXPORT bool ISsiTrackingProxy_isTargetSupported__SWIG_0(void *self, void *target) { (void)self; return trackable(target); }

EXPORT bool ISsiTrackingProxy_isTargetSupported__SWIG_1(void *self, void *target, int mode)
{
    return ISsiTrackingProxy_isTrackingModeSupported(self, mode) && trackable(target);
}

EXPORT void ISsiTrackingProxy_startTracking__SWIG_1(void *self, int mode)
{
    if (!ISsiTrackingProxy_isTrackingModeSupported(self, mode)) {
        ts_raise(EX_ARGUMENT, "tracking mode not supported");
        return;
    }
    obj_set(self, "trackingMode", mode);
    set_tracking_state(self, OTS_STARTING);
    if (((Obj *)self)->inst->targetDistance <= 0) {
        set_tracking_state(self, OTS_NOT_TRACKING);
        return;
    }
    set_tracking_state(self, OTS_TRACKING);
    follow_target(self);
}

EXPORT void ISsiTrackingProxy_startTracking__SWIG_0(void *self)
{
    ISsiTrackingProxy_startTracking__SWIG_1(self, (int)obj_get(self, "trackingMode", TM_NORMAL));
}

EXPORT void ISsiTrackingProxy_stopTracking(void *self)
{
    if (ISsiTrackingProxy_getTrackingState(self) == OTS_NOT_TRACKING)
        return;
    set_tracking_state(self, OTS_STOPPING);
    set_tracking_state(self, OTS_NOT_TRACKING);
}

/* The target moves; tracking follows it */
EXPORT void standin_moveTarget(void *sensorOrIface, double hz, double v, double distance)
{
    Instrument *inst = ((Obj *)sensorOrIface)->inst;
    Obj *tracking = inst_iface(inst, IF_TRACK);
    inst->targetHz = hz;
    inst->targetV = v;
    inst->targetDistance = distance;
    if (ISsiTrackingProxy_getTrackingState(tracking) == OTS_TRACKING)
        follow_target(tracking);
}

/* The search range of a direct-reflex advanced target */

PARAM_GET(IDirectReflexAdvancedTargetProxy, DRSearchRangeMin, "drSearchRangeMin", DR_RANGE_MIN_INITIAL)
PARAM_SET(IDirectReflexAdvancedTargetProxy, DRSearchRangeMin, "drSearchRangeMin")
PARAM_GET(IDirectReflexAdvancedTargetProxy, DRSearchRangeMax, "drSearchRangeMax", DR_RANGE_MAX_INITIAL)
PARAM_SET(IDirectReflexAdvancedTargetProxy, DRSearchRangeMax, "drSearchRangeMax")
PARAM_CONST(IDirectReflexAdvancedTargetProxy, DRSearchRangeMinLimit, DR_RANGE_MIN_LIMIT)
PARAM_CONST(IDirectReflexAdvancedTargetProxy, DRSearchRangeMaxLimit, DR_RANGE_MAX_LIMIT)
