/*
 * Stand-in for Windows' hotkey service (user32 RegisterHotKey / UnregisterHotKey) on X11.
 * Mono resolves "user32.dll" to libuser32.so through LD_LIBRARY_PATH. A hotkey is a key grab on
 * the root window of this library's own X connection; a thread reading that connection turns
 * each matching key press into WM_HOTKEY, posted to the window as Mono's Windows Forms takes
 * posted messages. One mutex serialises all use of the connection, so that a grab that another
 * X client holds is refused within RegisterHotKey's XSync.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lpthread
 */
#include <X11/Xlib.h>
#include <ctype.h>
#include <poll.h>
#include <pthread.h>

#define WM_HOTKEY 0x0312
#define MOD_WIN 8
#define MAX_HOTKEYS 64

typedef struct { long hwnd; int id; unsigned int vk; unsigned int mods; KeyCode keycode; unsigned int mask; } Hotkey;

static Display *display;
static Hotkey hotkeys[MAX_HOTKEYS];
static int count;
static int refused;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void *read_events(void *unused)
{
    XEvent event;
    struct pollfd input = { ConnectionNumber(display), POLLIN, 0 };
    for (;;) {
        /* The timeout also picks up events that RegisterHotKey's XSync queued. */
        poll(&input, 1, 100);
        pthread_mutex_lock(&lock);
        while (XPending(display)) {
            XNextEvent(display, &event);
            if (event.type != KeyPress)
                continue;
            for (int i = 0; i < count; i++) {
                if (hotkeys[i].keycode == event.xkey.keycode && (event.xkey.state & hotkeys[i].mask) == hotkeys[i].mask) {
                    XEvent message = { 0 };
                    message.xclient.type = ClientMessage;
                    message.xclient.window = hotkeys[i].hwnd;
                    message.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
                    message.xclient.format = 32;
                    message.xclient.data.l[0] = hotkeys[i].hwnd;
                    message.xclient.data.l[1] = WM_HOTKEY;
                    message.xclient.data.l[2] = hotkeys[i].id;
                    message.xclient.data.l[3] = (hotkeys[i].vk << 16) | hotkeys[i].mods;
                    XSendEvent(display, hotkeys[i].hwnd, False, 0, &message);
                    XFlush(display);
                }
            }
        }
        pthread_mutex_unlock(&lock);
    }
    return NULL;
}

static int (*other_handler)(Display *, XErrorEvent *);

/* Another X client holding the same grab answers BadAccess. */
static int on_error(Display *d, XErrorEvent *error)
{
    if (d != display)
        return other_handler(d, error);
    refused = 1;
    return 0;
}

static int find(long hwnd, int id)
{
    for (int i = 0; i < count; i++)
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            return i;
    return -1;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (!display) {
        display = XOpenDisplay(NULL);
        pthread_t thread;
        if (display)
            pthread_create(&thread, NULL, read_events, NULL);
    }
    KeyCode keycode = display ? XKeysymToKeycode(display, tolower(vk)) : 0;
    unsigned int mask = (fsModifiers & MOD_WIN) ? Mod4Mask : 0;
    int held = count == MAX_HOTKEYS || find((long) hWnd, id) >= 0;
    for (int i = 0; i < count; i++)
        held |= hotkeys[i].keycode == keycode && hotkeys[i].mask == mask;
    if (keycode && !held) {
        refused = 0;
        other_handler = XSetErrorHandler(on_error);
        XGrabKey(display, keycode, mask, DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
        XSync(display, False);
        XSetErrorHandler(other_handler);
        if (!refused) {
            hotkeys[count++] = (Hotkey) { (long) hWnd, id, vk, fsModifiers, keycode, mask };
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
    pthread_mutex_lock(&lock);
    int i = find((long) hWnd, id);
    if (i >= 0) {
        XUngrabKey(display, hotkeys[i].keycode, hotkeys[i].mask, DefaultRootWindow(display));
        XFlush(display);
        hotkeys[i] = hotkeys[--count];
    }
    pthread_mutex_unlock(&lock);
    return i >= 0;
}
