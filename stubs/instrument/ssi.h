/*
 * Stand-in for the instrument and its native driver (a device, not rebuilt): the exports that the
 * P/Invoke classes of the wrapper call, over a plain model of one instrument per sensor.
 * Shared declarations of the stand-in's files; core.c implements them unless said otherwise.
 */
#ifndef SSI_STANDIN_H
#define SSI_STANDIN_H

#include <stdbool.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct Obj Obj;
typedef struct Instrument Instrument;

/* A named value of an object: a number, an object or both. */
typedef struct Prop {
    const char *name;
    double value;
    Obj *obj;
} Prop;

/* Every native object: interfaces, parameters, targets, events, observations, listeners, vectors. */
struct Obj {
    int kind;            /* a KIND_ constant, or the wrapper's enum value of the object's type */
    Instrument *inst;    /* the instrument the object belongs to (NULL for free objects) */
    Prop *props;         /* named values, see obj_get / obj_set */
    int nprops;
    void **items;        /* vector items: Obj pointers, or values boxed by box() */
    int count, cap;
    void *cb[4];         /* director callbacks of a listener, in the order of director_connect */
    char *text;          /* owned text */
    int refs;            /* holders: properties and vectors that keep the object */
    bool released;       /* freed by its owner; the memory goes once no holder is left */
};

/* Kinds of the objects that core.c makes; observations use their TSObservationTypeProxy value. */
enum {
    KIND_DRIVER = 1000, KIND_SENSOR, KIND_VECTOR, KIND_LISTENER, KIND_EVENT, KIND_EXCEPTION,
    KIND_ANGLES, KIND_POINT3D, KIND_POINT, KIND_RECTANGLE, KIND_CONTAINER,
    KIND_INTERFACE = 1100        /* + SSI_CLASS_INTERFACE_ value */
};
#define IFACE_MAX 64
/* SSI_CLASS_INTERFACE_ values of the interfaces that keep state of the instrument */
enum { IF_ANGLES = 2, IF_REMOTE_MULTI_SEARCH = 7, IF_TRACK = 9, IF_SERVO_FOCUS_ADVANCED = 16, IF_DISPLAY = 21,
       IF_SEARCH_AND_MEASURE = 22, IF_IDLE_DATA = 23, IF_TILT = 26, IF_SERVICE_INFO = 28,
       IF_CORRECTION_VALUES = 32, IF_INSTRUMENT_EDM_RANGE = 33, IF_SUBSCRIPTIONS = 34 };

/* The instrument's state and outside world; initial values in core.c. */
struct Instrument {
    double hz, v;              /* current angles, radians */
    int face;                  /* InstrumentFaceProxy value */
    double trunnion, sighting; /* tilt, radians */
    int tiltState;             /* TiltStateProxy value */
    bool compensatorEnabled;
    double targetHz, targetV;  /* where the target stands, seen from the instrument */
    double targetDistance;     /* metres; <= 0: no target in reach */
    int targetId;
    double pressure;           /* hPa */
    bool connected;
    Obj *iface[IFACE_MAX];     /* the native interfaces, by SSI_CLASS_INTERFACE_ value */
    bool missing[IFACE_MAX];   /* native interfaces this instrument lacks (standin_setSupported) */
};

/* Objects */
Obj *obj_new(int kind, Instrument *inst);
void obj_free(Obj *o);
double obj_get(Obj *o, const char *name, double initial);   /* the value set, or initial */
void obj_set(Obj *o, const char *name, double value);
Obj *obj_getobj(Obj *o, const char *name);                   /* NULL when never set */
void obj_setobj(Obj *o, const char *name, Obj *value);
void obj_settext(Obj *o, const char *text);
Obj *obj_copy(Obj *o);                                       /* a new object with the same values */
char *dup_text(const char *text);                            /* malloc'd copy, for returned strings */

/* Vectors: items are Obj pointers or boxed numbers */
void vec_add(Obj *v, void *item);
void vec_insert(Obj *v, int index, void *item);
void vec_remove_at(Obj *v, int index);
void vec_clear(Obj *v);
/* A boxed number is odd, an object pointer even: always read items with unbox. */
#define box(i) ((void *)((intptr_t)(i) * 2 + 1))
#define unbox(p) ((int)(((intptr_t)(p) - 1) / 2))
#define is_boxed(p) (((intptr_t)(p) & 1) != 0)
Obj *vec_of_ints(const int *values, int n);                  /* a new vector of boxed values */
bool contains(const int *values, int n, int value);
#define COUNT(a) ((int)(sizeof(a) / sizeof((a)[0])))

/* Listeners: a feature object keeps one list per listener kind, under a property name */
void listeners_add(Obj *feature, const char *list, Obj *listener);
void listeners_remove(Obj *feature, const char *list, Obj *listener);
/* Calls callback cb of every listener in the list with (listener, event). */
void listeners_emit(Obj *feature, const char *list, int cb, Obj *event);
/* The same with a new event that holds one value under prop (a state, a progress, a distance). */
void listeners_emit_value(Obj *feature, const char *list, const char *prop, double value);
typedef void (*Callback2)(void *self, void *arg);
typedef void (*CallbackInt)(void *self, int value);       /* a button listener's callbacks */
/* A feature's add and remove of its X listeners, kept in the list named X */
#define LISTENERS(Feature, X) \
    EXPORT void Feature##_add##X##Listener(void *self, void *l) { listeners_add(self, #X, l); } \
    EXPORT void Feature##_remove##X##Listener(void *self, void *l) { listeners_remove(self, #X, l); }

/* Raising exceptions into the managed side: each module raises through its own callbacks */
enum { EX_APPLICATION, EX_INVALID_OPERATION, EX_NULL_REFERENCE, EX_ARGUMENT, EX_ARGUMENT_OUT_OF_RANGE };
void ts_raise(int kind, const char *message);
void ts_raise_invalid_measurement(bool tiltOutOfRange, bool stdDevNotReached, bool wrongTargetDistance, bool multipleReflectiveObjects);
void common_raise(int kind, const char *message);

/* A cast that returns the object it is given */
#define SAME(fn) EXPORT void *fn(void *p) { return p; }

/* The interface object of this instrument for an SSI_CLASS_INTERFACE_ value */
Obj *inst_iface(Instrument *inst, int type);

/* Value types */
Obj *angles_new(double hz, double v);                        /* SphericalAnglesProxy */
double SphericalAnglesProxy_getHorizontalAngle(Obj *angles);
double SphericalAnglesProxy_getVerticalAngle(Obj *angles);
Obj *new_PointProxy__SWIG_1(int x, int y);
int PointProxy_X_get(Obj *point);
int PointProxy_Y_get(Obj *point);
Obj *new_RectangleProxy__SWIG_1(int x, int y, int width, int height);
double wrap_angle(double angle);                             /* into 0..2 pi */

/* Observations: a TSObservationContainerProxy of the instrument's current angles, tilt and time,
 * and a distance observation when distance > 0. An event or update that carries observations
 * keeps its container under PROP_CONTAINER. */
enum { OT_ANGLE, OT_ANGLE_PRECISION, OT_ANGLE_ACCURACY, OT_DISTANCE, OT_DISTANCE_PRECISION, OT_DISTANCE_ACCURACY,
       OT_TILT, OT_TIME, OT_FIELD_CALIBRATION_STATUS };               /* TSObservationTypeProxy */
Obj *observation_container(Instrument *inst, double distance);
#define PROP_CONTAINER "container"
Obj *observations_event(Obj *container);
Obj *new_TrackingObservationsEventProxy__SWIG_0(Obj *container, Obj *exception);
Obj *new_InvalidTrackingObservationsExceptionProxy__SWIG_0(bool tiltOutOfRange, bool wrongTargetDistance,
    bool targetLostOnMeasurement, bool multipleReflectiveObjects, const char *message, int errorCode);

/* Of the other files: the type of a target (measure.c); the instrument turns to the angles, the
 * face follows the vertical angle and the streams report the change (state.c). */
int ITargetProxy_getTargetType(void *target);
void instrument_turn(Instrument *inst, double hz, double v);

#endif
