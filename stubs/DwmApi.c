/* Stand-in for the Desktop Window Manager (dwmapi.dll), which only Windows has.
 * It answers DwmSetWindowAttribute as Windows 11 does for the dark title bar:
 * attribute 20 is taken, any other is refused with E_INVALIDARG. Nothing is drawn. */
#define DWMWA_USE_IMMERSIVE_DARK_MODE 20
#define E_INVALIDARG ((int)0x80070057)

int DwmSetWindowAttribute(void *hwnd, int attr, const void *value, int size)
{
    (void)hwnd;
    (void)value;
    (void)size;
    return attr == DWMWA_USE_IMMERSIVE_DARK_MODE ? 0 : E_INVALIDARG;
}
