/* Stand-in for user32.dll: the two calls Program.cs makes, done on the X display through Xlib. */
#include <X11/Xlib.h>

typedef struct { int x, y; } POINT;
static Display *d;

static int open_display(void)
{
    return d || (d = XOpenDisplay(NULL));
}

int GetCursorPos(POINT *p)
{
    Window w;
    int i;
    unsigned m;
    return open_display() && XQueryPointer(d, DefaultRootWindow(d), &w, &w, &p->x, &p->y, &i, &i, &m);
}

int SetCursorPos(int x, int y)
{
    if (!open_display())
        return 0;
    XWarpPointer(d, None, DefaultRootWindow(d), 0, 0, 0, 0, x, y);
    XFlush(d);
    return 1;
}
