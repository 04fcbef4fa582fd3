/*
 * Stand-in for the Windows user32.dll calls that ObraTo makes, for Mono on Linux, which loads
 * libuser32.so for "user32.dll". Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11
 *
 * The keyboard hook calls accept and release the hook, and CallNextHookEx passes a call on, but no
 * key ever reaches the hook from here: Windows calls a low-level hook on the installing thread's
 * message loop, and a key handed over from another thread would open the overlay on a thread with
 * no message loop, where a form is never painted and takes no input.
 *
 * GetForegroundWindow answers the X server's focused top-level window, and GetWindowRect that
 * window's rectangle on the screen as left, top, right, bottom.
 */
#include <X11/Xlib.h>
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

static intptr_t next_hook = 1;

intptr_t SetWindowsHookEx(int id_hook, void *proc, void *module, unsigned int thread_id)
{
    (void)id_hook; (void)module; (void)thread_id;
    return proc ? next_hook++ : 0;
}

int UnhookWindowsHookEx(intptr_t hook)
{
    return hook != 0;
}

intptr_t CallNextHookEx(intptr_t hook, int code, intptr_t w_param, void *l_param)
{
    (void)hook; (void)code; (void)w_param; (void)l_param;
    return 0;
}

/* Walks up from a window to its ancestor that is a child of the root window. */
static Window top_level(Display *display, Window window)
{
    Window root, parent, *children;
    unsigned int count;
    while (window != None && window != PointerRoot
           && XQueryTree(display, window, &root, &parent, &children, &count)) {
        if (children)
            XFree(children);
        if (parent == root || parent == None)
            return window;
        window = parent;
    }
    return DefaultRootWindow(display);
}

intptr_t GetForegroundWindow(void)
{
    Display *display = XOpenDisplay(NULL);
    Window focus;
    int revert;
    if (!display)
        return 0;
    XGetInputFocus(display, &focus, &revert);
    focus = top_level(display, focus);
    XCloseDisplay(display);
    return (intptr_t)focus;
}

int GetWindowRect(intptr_t hwnd, RECT *rect)
{
    Display *display = XOpenDisplay(NULL);
    XWindowAttributes attributes;
    Window child;
    int x, y, ok = 0;
    if (!display)
        return 0;
    if (hwnd && XGetWindowAttributes(display, (Window)hwnd, &attributes)
        && XTranslateCoordinates(display, (Window)hwnd, attributes.root, 0, 0, &x, &y, &child)) {
        rect->left = x;
        rect->top = y;
        rect->right = x + attributes.width;
        rect->bottom = y + attributes.height;
        ok = 1;
    }
    XCloseDisplay(display);
    return ok;
}
