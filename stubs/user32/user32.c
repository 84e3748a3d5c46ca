/* Stand-in for Windows' user32 (libuser32.so, mapped in for Mono by 005_SSBarChartEDS's
   SSBarChartEDS.exe.config): EnumWindows, the one call of SSNativeMethods that 005 makes, at start
   and on connect. Linux has no Win32 top-level windows, so the enumeration calls back for none and
   succeeds. Built by 005_SSBarChartEDS/SSBarChartEDS.csproj with gcc. */

typedef int (*IECallback)(int hWnd, int lParam);

int EnumWindows(IECallback callback, int lParam)
{
    (void)callback;
    (void)lParam;
    return 1;
}
