/* Stand-in for Windows' user32.dll on Linux: no window is minimized, the rest succeed. */
int IsIconic(void *handle) { return 0; }
int ShowWindow(void *handle, int command) { return 1; }
int SetForegroundWindow(void *handle) { return 1; }
