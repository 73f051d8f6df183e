/*
 * nexcoemotion.c - stand-in for the CiA402 motion library (NexCoeMotion.dll).
 *
 * Written for this project (CalteRix under Mono on Linux) from its one caller,
 * src/IxlaRix/Coe402Motion_TaskThread.cs; it is not the vendor's library and
 * copies none of its code. A plain stand-in: it keeps a simulated position per
 * axis and lets a point-to-point move take a time that follows from its
 * parameters. It is not a motion profile generator.
 *
 * Built as libNexCoeMotion.so (Mono probes it for DllImport("NexCoeMotion.dll")):
 *   gcc -shared -fPIC -O2 -Wall -o libNexCoeMotion.so stubs/nexcoemotion.c -lpthread -lm
 *
 * Exports
 *   int32_t NEC_CoE402PtpA(Axis, Option, TargetPos, MaxVel, Acc, Dec)
 *       Starts an absolute move of the axis to TargetPos (Option is ignored).
 *       A move that is still running is replaced, starting from the position
 *       reached so far. Units: position in counts, MaxVel in counts/s, Acc and
 *       Dec in counts/s^2. Move time = |distance| / MaxVel + MaxVel / Acc +
 *       MaxVel / Dec (a 0 Acc or Dec adds nothing). MaxVel 0 is refused.
 *   int32_t NEC_CoE402GetStatusWord(Axis, *StatusWord)
 *       Writes 0x0237 (operation enabled) while the move time has not elapsed
 *       and 0x0637 (plus bit 10, target reached) once it has, or when no move
 *       was ever started. The simulated position is updated on every call.
 *   Both return 0 on success, ERR_AXIS_ID for Axis >= 64 and ERR_PARAMETER for
 *   a bad argument (the codes match the VCAT stand-in's RT codes).
 *
 * One mutex guards the axis table, so any thread may call.
 */
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <time.h>

#define AXIS_MAX        64
#define ERR_PARAMETER   (-10013)   /* parameter value error */
#define ERR_AXIS_ID     (-10017)   /* index error */

#define SW_OPERATION_ENABLED  0x0237u
#define SW_TARGET_REACHED     0x0400u

typedef struct {
    double position;    /* simulated actual position, counts */
    double start;       /* position when the move began */
    double target;      /* absolute target of the last move */
    double t0;          /* move start, seconds on CLOCK_MONOTONIC */
    double duration;    /* seconds */
    int    moving;
} axis_t;

static axis_t g_axes[AXIS_MAX];
static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

static double now_s(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (double)ts.tv_sec + (double)ts.tv_nsec / 1e9;
}

/* bring the axis' position up to date; with the lock held */
static void axis_update(axis_t *a, double t)
{
    if (!a->moving)
        return;
    double el = t - a->t0;
    if (el >= a->duration) {
        a->position = a->target;
        a->moving = 0;
    } else if (el > 0) {
        a->position = a->start + (a->target - a->start) * (el / a->duration);
    }
}

int32_t NEC_CoE402PtpA(uint32_t Axis, uint32_t Option, int32_t TargetPos, uint32_t MaxVel, uint32_t Acc, uint32_t Dec)
{
    (void)Option;
    if (Axis >= AXIS_MAX)
        return ERR_AXIS_ID;
    if (MaxVel == 0)
        return ERR_PARAMETER;
    pthread_mutex_lock(&g_lock);
    axis_t *a = &g_axes[Axis];
    double t = now_s();
    axis_update(a, t);
    double vel = (double)MaxVel;
    double dur = fabs((double)TargetPos - a->position) / vel;
    if (Acc > 0)
        dur += vel / (double)Acc;
    if (Dec > 0)
        dur += vel / (double)Dec;
    a->start = a->position;
    a->target = (double)TargetPos;
    a->t0 = t;
    a->duration = dur;
    a->moving = 1;
    pthread_mutex_unlock(&g_lock);
    return 0;
}

int32_t NEC_CoE402GetStatusWord(uint32_t Axis, uint16_t *StatusWord)
{
    if (Axis >= AXIS_MAX)
        return ERR_AXIS_ID;
    if (!StatusWord)
        return ERR_PARAMETER;
    pthread_mutex_lock(&g_lock);
    axis_t *a = &g_axes[Axis];
    axis_update(a, now_s());
    *StatusWord = (uint16_t)(a->moving ? SW_OPERATION_ENABLED : (SW_OPERATION_ENABLED | SW_TARGET_REACHED));
    pthread_mutex_unlock(&g_lock);
    return 0;
}
