/*
 * Stand-in for Windows' gdi32.dll, built from this file by Selrivan.csproj with the system C
 * compiler and reached through the dllmap in App.config. Mono maps gdi32.dll to libgdiplus, which
 * has no GetDeviceCaps, and the printer is a device that is not rebuilt here: GetDeviceCaps answers
 * the indexes that PrintArea reads as a printer with an A4 page at 600 dpi and no unprintable
 * margin would, and 0 for any other index.
 */
enum { DPI = 600, LEVEYS_MM = 210, KORKEUS_MM = 297 };

int GetDeviceCaps(void *hdc, int index)
{
    (void)hdc;
    switch (index) {
    case 4:   /* HORZSIZE, millimetres */
        return LEVEYS_MM;
    case 6:   /* VERTSIZE */
        return KORKEUS_MM;
    case 8:   /* HORZRES, printable width in pixels */
    case 110: /* PHYSICALWIDTH, the whole paper */
        return LEVEYS_MM * DPI * 10 / 254;
    case 10:  /* VERTRES */
    case 111: /* PHYSICALHEIGHT */
        return KORKEUS_MM * DPI * 10 / 254;
    default:  /* PHYSICALOFFSETX and PHYSICALOFFSETY: no unprintable margin */
        return 0;
    }
}
