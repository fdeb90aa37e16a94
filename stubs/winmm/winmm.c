/*
 * Stand-in for the Windows MIDI API (winmm.dll) and for the synth and the keyboard behind it.
 * It is not the real thing: no MIDI hardware is here. Built with gcc as libwinmm.so beside
 * AlphaBase.exe, Mono loads it for DllImport("winmm.dll"). It has exactly the functions that
 * src/AlphaSysEx.cs declares, with the struct layouts and 32-bit handles declared there, and
 * answers through the callback as Windows does (MOM_OPEN/MOM_DONE/MOM_CLOSE, MIM_OPEN/MIM_CLOSE).
 *
 * Output device 0: every message sent to it is appended, as raw MIDI bytes, to the file named
 * by ALPHABASE_MIDI_OUT (unset: dropped).
 * Input device 0 stands for the synth, input device 1 for a keyboard/controller. While a device
 * is started, whenever the file named by ALPHABASE_MIDI_IN_SYNTH (device 0) or
 * ALPHABASE_MIDI_IN_KEYBD (device 1) exists, the device sends the file's bytes and removes the
 * file: each sysex message F0..F7 fills the next buffer added (MIM_LONGDATA), any other message
 * comes as MIM_DATA. While the keyboard is connected (midiConnect), what it sends also goes out.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_ALLOCATED 4
#define MMSYSERR_INVALHANDLE 5

#define MIM_OPEN 0x3C1
#define MIM_CLOSE 0x3C2
#define MIM_DATA 0x3C3
#define MIM_LONGDATA 0x3C4
#define MOM_OPEN 0x3C7
#define MOM_CLOSE 0x3C8
#define MOM_DONE 0x3C9

#define MHDR_DONE 1
#define MHDR_PREPARED 2
#define MHDR_INQUEUE 4

#define OUT_HANDLE 0x100
#define IN_HANDLE 0x200
#define IN_DEVS 2
#define MAX_BUFFERS 64

typedef void (*MidiProc)(int32_t handle, int32_t msg, int32_t instance, intptr_t param1, intptr_t param2);

/* Sysex.MidiHeader */
typedef struct MidiHeader {
    char *data;
    int32_t bufferLength;
    int32_t bytesRecorded;
    int32_t user;
    int32_t flags;
    struct MidiHeader *next;
    int32_t reserved;
    int32_t offset;
    int32_t reservedArray[4];
} MidiHeader;

/* Sysex.MidiInCaps */
typedef struct {
    int16_t mid;
    int16_t pid;
    int32_t driverVersion;
    char name[32];
    int32_t support;
} MidiInCaps;

struct InDev {
    const char *name;
    const char *env;
    int open;
    int started;
    int connected;
    MidiProc proc;
    int32_t instance;
    MidiHeader *queue[MAX_BUFFERS];
    int queued;
    pthread_t thread;
};

static struct InDev in_devs[IN_DEVS] = {
    { "Alpha Juno (stand-in)", "ALPHABASE_MIDI_IN_SYNTH" },
    { "Keyboard (stand-in)", "ALPHABASE_MIDI_IN_KEYBD" }
};
static pthread_mutex_t in_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t out_lock = PTHREAD_MUTEX_INITIALIZER;
static int out_open;
static MidiProc out_proc;
static int32_t out_instance;

static struct InDev *in_dev(int32_t handle)
{
    int dev = handle - IN_HANDLE;
    if (dev < 0 || dev >= IN_DEVS || !in_devs[dev].open)
        return NULL;
    return &in_devs[dev];
}

static void out_write(const void *bytes, int len)
{
    const char *path = getenv("ALPHABASE_MIDI_OUT");
    FILE *f;
    if (path == NULL || len <= 0)
        return;
    pthread_mutex_lock(&out_lock);
    f = fopen(path, "ab");
    if (f != NULL) {
        fwrite(bytes, 1, len, f);
        fclose(f);
    }
    pthread_mutex_unlock(&out_lock);
}

/* Length of a MIDI message other than sysex, from its status byte */
static int short_len(int status)
{
    if (status >= 0xF4)
        return 1;
    if ((status & 0xE0) == 0xC0 || status == 0xF1 || status == 0xF3)
        return 2;
    return 3;
}

static void in_long(struct InDev *d, const unsigned char *msg, int len)
{
    MidiHeader *hdr = NULL;
    pthread_mutex_lock(&in_lock);
    if (d->queued > 0) {
        hdr = d->queue[0];
        memmove(d->queue, d->queue + 1, --d->queued * sizeof(MidiHeader *));
    }
    pthread_mutex_unlock(&in_lock);
    if (d->connected && out_open)
        out_write(msg, len);
    if (hdr == NULL)
        return;                      /* no buffer to fill: the message is lost, as on Windows */
    hdr->bytesRecorded = len < hdr->bufferLength ? len : hdr->bufferLength;
    memcpy(hdr->data, msg, hdr->bytesRecorded);
    hdr->flags = (hdr->flags & ~MHDR_INQUEUE) | MHDR_DONE;
    d->proc(IN_HANDLE + (int32_t)(d - in_devs), MIM_LONGDATA, d->instance, (intptr_t)hdr, 0);
}

static void in_send(struct InDev *d, const unsigned char *buf, int len)
{
    int i = 0, n;
    while (i < len) {
        if (buf[i] == 0xF0) {
            for (n = 1; i + n < len && buf[i + n - 1] != 0xF7; n++)
                ;
            in_long(d, buf + i, n);
        } else if (buf[i] & 0x80) {
            n = short_len(buf[i]);
            if (i + n > len)
                break;
            if (d->connected && out_open)
                out_write(buf + i, n);
            d->proc(IN_HANDLE + (int32_t)(d - in_devs), MIM_DATA, d->instance,
                    buf[i] | (n > 1 ? buf[i + 1] << 8 : 0) | (n > 2 ? buf[i + 2] << 16 : 0), 0);
        } else {
            n = 1;                   /* a data byte with no status: skipped */
        }
        i += n;
    }
}

/* While the device is started: send the bytes of its file whenever the file appears */
static void *in_watch(void *arg)
{
    struct InDev *d = arg;
    while (d->started) {
        const char *path = getenv(d->env);
        FILE *f = path != NULL ? fopen(path, "rb") : NULL;
        if (f != NULL) {
            unsigned char *buf = NULL;
            int len = 0, n;
            do {
                buf = realloc(buf, len + 4096);
                n = fread(buf + len, 1, 4096, f);
                len += n;
            } while (n > 0);
            fclose(f);
            unlink(path);
            in_send(d, buf, len);
            free(buf);
        }
        usleep(10000);
    }
    return NULL;
}

static void in_stop(struct InDev *d)
{
    if (d->started) {
        d->started = 0;
        pthread_join(d->thread, NULL);
    }
}

uint32_t midiInGetNumDevs(void)
{
    return IN_DEVS;
}

uint32_t midiOutGetNumDevs(void)
{
    return 1;
}

int32_t midiInGetDevCaps(int32_t id, MidiInCaps *caps, int32_t size)
{
    if (id < 0 || id >= IN_DEVS)
        return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    strncpy(caps->name, in_devs[id].name, sizeof(caps->name) - 1);
    return MMSYSERR_NOERROR;
}

/* Sysex.MidiOutCaps: its name is 32 chars, one byte each or two (UTF-16) as the size tells */
int32_t midiOutGetDevCaps(int32_t id, unsigned char *caps, int32_t size)
{
    const char *name = "MIDI Out (stand-in)";
    int wide = size >= 84, i;
    if (id != 0)
        return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    for (i = 0; name[i] != 0; i++)
        caps[8 + (wide ? 2 * i : i)] = name[i];
    caps[wide ? 72 : 40] = 1;        /* technology: MOD_MIDIPORT */
    return MMSYSERR_NOERROR;
}

int32_t midiOutOpen(int32_t *handle, int32_t id, MidiProc proc, int32_t instance, int32_t flags)
{
    if (id != 0)
        return MMSYSERR_BADDEVICEID;
    if (out_open)
        return MMSYSERR_ALLOCATED;
    out_open = 1;
    out_proc = proc;
    out_instance = instance;
    *handle = OUT_HANDLE;
    proc(OUT_HANDLE, MOM_OPEN, instance, 0, 0);
    return MMSYSERR_NOERROR;
}

int32_t midiOutClose(int32_t handle)
{
    if (handle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    out_open = 0;
    out_proc(OUT_HANDLE, MOM_CLOSE, out_instance, 0, 0);
    return MMSYSERR_NOERROR;
}

int32_t midiOutPrepareHeader(int32_t handle, MidiHeader *hdr, int32_t size)
{
    if (handle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    hdr->flags |= MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int32_t midiOutUnprepareHeader(int32_t handle, MidiHeader *hdr, int32_t size)
{
    if (handle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    hdr->flags &= ~MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int32_t midiOutLongMsg(int32_t handle, MidiHeader *hdr, int32_t size)
{
    if (handle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    out_write(hdr->data, hdr->bufferLength);
    hdr->flags |= MHDR_DONE;
    out_proc(OUT_HANDLE, MOM_DONE, out_instance, (intptr_t)hdr, 0);
    return MMSYSERR_NOERROR;
}

int32_t midiOutShortMsg(int32_t handle, int32_t msg)
{
    unsigned char bytes[3] = { msg & 0xFF, (msg >> 8) & 0xFF, (msg >> 16) & 0xFF };
    if (handle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    out_write(bytes, short_len(bytes[0]));
    return MMSYSERR_NOERROR;
}

int32_t midiInOpen(int32_t *handle, int32_t id, MidiProc proc, int32_t instance, int32_t flags)
{
    struct InDev *d;
    if (id < 0 || id >= IN_DEVS)
        return MMSYSERR_BADDEVICEID;
    d = &in_devs[id];
    if (d->open)
        return MMSYSERR_ALLOCATED;
    d->open = 1;
    d->proc = proc;
    d->instance = instance;
    d->queued = 0;
    *handle = IN_HANDLE + id;
    proc(*handle, MIM_OPEN, instance, 0, 0);
    return MMSYSERR_NOERROR;
}

int32_t midiInClose(int32_t handle)
{
    struct InDev *d = in_dev(handle);
    if (d == NULL)
        return MMSYSERR_INVALHANDLE;
    in_stop(d);
    d->open = 0;
    d->connected = 0;
    d->proc(handle, MIM_CLOSE, d->instance, 0, 0);
    return MMSYSERR_NOERROR;
}

int32_t midiInPrepareHeader(int32_t handle, MidiHeader *hdr, int32_t size)
{
    if (in_dev(handle) == NULL)
        return MMSYSERR_INVALHANDLE;
    hdr->flags |= MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int32_t midiInUnprepareHeader(int32_t handle, MidiHeader *hdr, int32_t size)
{
    if (in_dev(handle) == NULL)
        return MMSYSERR_INVALHANDLE;
    hdr->flags &= ~MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int32_t midiInAddBuffer(int32_t handle, MidiHeader *hdr, int32_t size)
{
    struct InDev *d = in_dev(handle);
    int i;
    if (d == NULL)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&in_lock);
    for (i = 0; i < d->queued && d->queue[i] != hdr; i++)
        ;
    if (i == d->queued && d->queued < MAX_BUFFERS) {
        d->queue[d->queued++] = hdr;
        hdr->flags = (hdr->flags & ~MHDR_DONE) | MHDR_INQUEUE;
    }
    pthread_mutex_unlock(&in_lock);
    return MMSYSERR_NOERROR;
}

int32_t midiInStart(int32_t handle)
{
    struct InDev *d = in_dev(handle);
    if (d == NULL)
        return MMSYSERR_INVALHANDLE;
    if (!d->started) {
        d->started = 1;
        pthread_create(&d->thread, NULL, in_watch, d);
    }
    return MMSYSERR_NOERROR;
}

int32_t midiInStop(int32_t handle)
{
    struct InDev *d = in_dev(handle);
    if (d == NULL)
        return MMSYSERR_INVALHANDLE;
    in_stop(d);
    return MMSYSERR_NOERROR;
}

/* Stop input and hand back every buffer still queued, marked done and empty */
int32_t midiInReset(int32_t handle)
{
    struct InDev *d = in_dev(handle);
    MidiHeader *hdr;
    if (d == NULL)
        return MMSYSERR_INVALHANDLE;
    in_stop(d);
    for (;;) {
        pthread_mutex_lock(&in_lock);
        hdr = NULL;
        if (d->queued > 0) {
            hdr = d->queue[0];
            memmove(d->queue, d->queue + 1, --d->queued * sizeof(MidiHeader *));
        }
        pthread_mutex_unlock(&in_lock);
        if (hdr == NULL)
            break;
        hdr->bytesRecorded = 0;
        hdr->flags = (hdr->flags & ~MHDR_INQUEUE) | MHDR_DONE;
        d->proc(handle, MIM_LONGDATA, d->instance, (intptr_t)hdr, 0);
    }
    return MMSYSERR_NOERROR;
}

int32_t midiConnect(int32_t inhandle, int32_t outhandle, int32_t nul)
{
    struct InDev *d = in_dev(inhandle);
    if (d == NULL || outhandle != OUT_HANDLE || !out_open)
        return MMSYSERR_INVALHANDLE;
    d->connected = 1;
    return MMSYSERR_NOERROR;
}

int32_t midiDisconnect(int32_t inhandle, int32_t outhandle, int32_t nul)
{
    struct InDev *d = in_dev(inhandle);
    if (d == NULL || outhandle != OUT_HANDLE)
        return MMSYSERR_INVALHANDLE;
    d->connected = 0;
    return MMSYSERR_NOERROR;
}
