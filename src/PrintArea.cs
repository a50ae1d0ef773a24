/*
 * Measures a printer's page with the Win32 GetDeviceCaps call and gives results in hundredths of
 * an inch, the unit of page margins in System.Drawing.Printing. MaxVasen, MaxYla, MaxOikea and
 * MaxAla each borrow the device context of the page Graphics, read the hardware offsets and
 * printable size, and return one edge. Left and top are the offsets, while right and bottom add
 * the printable width or height. GetHardMargins needs only PrinterSettings and returns all four
 * unprintable strips, turned for landscape. Each call takes and releases its own device context.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;

using System.Windows.Forms;

namespace Selrivan
{
    class PrintArea
    {
        /// <summary>
        /// Returns the device capability selected by capindex for the given device context, as an
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int capindex);
        /// <summary>
        /// Indexes passed as capindex, named after the Win32 device-capability constants; this
        /// class reads only the offset, resolution, size and physical-size ones.
        /// </summary>
        public static short DRIVERVERSION = 0;
        public static short TECHNOLOGY = 2;
        public static short HORZSIZE = 4;
        public static short VERTSIZE = 6;
        public static short HORZRES = 8;
        public static short VERTRES = 10;
        public static short BITSPIXEL = 12;
        public static short PLANES = 14;
        public static short NUMBRUSHES = 16;
        public static short NUMPENS = 18;
        public static short NUMMARKERS = 20;
        public static short NUMFONTS = 22;
        public static short NUMCOLORS = 24;
        public static short PDEVICESIZE = 26;
        public static short CURVECAPS = 28;
        public static short LINECAPS = 30;
        public static short POLYGONALCAPS = 32;
        public static short TEXTCAPS = 34;
        public static short CLIPCAPS = 36;
        public static short RASTERCAPS = 38;
        public static short ASPECTX = 40;
        public static short ASPECTY = 42;
        public static short ASPECTXY = 44;
        public static short PHYSICALWIDTH = 110;
        public static short PHYSICALHEIGHT = 111;
        public static short PHYSICALOFFSETX = 112;
        public static short PHYSICALOFFSETY = 113;
        public static short SCALINGFACTORX = 114;
        public static short SCALINGFACTORY = 115;
        public PrintArea() { }
        /// <summary>  
        /// Hakee sivun alaraajan.  
        /// </summary>  
        public float MaxAla(PrintPageEventArgs e)
        {
            // GetHdc locks the Graphics for GDI use, and the ReleaseHdc below must run before the
            // caller draws on it again.
            IntPtr hdc = e.Graphics.GetHdc();
            //fyysinen marginaali siltä osin mitä printteri ei tue  
            float px = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETX));
            float py = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETY));
            //tulostus alue ilman fyysisiä rajoitteita  
            float pHorzRes = Convert.ToSingle(GetDeviceCaps(hdc, HORZRES));
            float pVertRes = Convert.ToSingle(GetDeviceCaps(hdc, VERTRES));
            //physical page width
            float pHorzSize = Convert.ToSingle(GetDeviceCaps(hdc, HORZSIZE)) / 25.4f;
            float pVertSize = Convert.ToSingle(GetDeviceCaps(hdc, VERTSIZE)) / 25.4f;
            //Datapisteytys  
            float pHorzDpi = pHorzRes / pHorzSize;
            float pVertDpi = pVertRes / pVertSize;
            float pPixelsPerInchX = e.PageSettings.PrinterResolution.X;
            float pPixelsPerInchY = e.PageSettings.PrinterResolution.Y;
            // Converts pixels to hundredths of an inch: an offset of 100 pixels at 600 dpi gives
            // 16.67.
            float mx = px / pHorzDpi * 100;
            float my = py / pVertDpi * 100;
            // The bottom edge is the top offset plus the printable height, for example 16.67 +
            // 1090.6 = 1107.3 for 277 mm of printable height.
            float maxBottom = my + pVertSize * 100;
            float maxRight = mx + pHorzSize * 100;
            e.Graphics.ReleaseHdc(hdc);
            return maxBottom;
        }
        /// <summary>  
        /// Hakee sivun vasemman rajan  
        /// </summary>  
        public float MaxVasen(PrintPageEventArgs e)
        {
            IntPtr hdc = e.Graphics.GetHdc();
            // fyysinen marginaali siltä osin kuin printteri ei tue  
            float px = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETX));
            float py = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETY));
            // tulotusalue ilman fyysisiäkin rajoitteita  
            float pHorzRes = Convert.ToSingle(GetDeviceCaps(hdc, HORZRES));
            float pVertRes = Convert.ToSingle(GetDeviceCaps(hdc, VERTRES));
            //fyysinen koko  
            float pHorzSize = Convert.ToSingle(GetDeviceCaps(hdc, HORZSIZE)) / 25.4f;
            float pVertSize = Convert.ToSingle(GetDeviceCaps(hdc, VERTSIZE)) / 25.4f;
            //Datapisteytys  
            float pHorzDps = pHorzRes / pHorzSize;
            float pVertDps = pVertRes / pVertSize;
            float pPixelPerInchX = e.PageSettings.PrinterResolution.X;
            float pPixelPerInchY = e.PageSettings.PrinterResolution.Y;
            float mx = px / pHorzDps * 100;
            float my = py / pHorzDps * 100;
            float maxBottom = my + pVertSize * 100;
            float maxRight = mx + pHorzSize * 100;
            e.Graphics.ReleaseHdc(hdc);
            // Same computation as MaxAla, but only the left offset mx is returned.
            return mx;
        }
        /// <summary>  
        /// Hakee yläraajan  
        /// </summary>  
        public float MaxYla(PrintPageEventArgs e)
        {
            IntPtr hdc = e.Graphics.GetHdc();
            //fyysinen marginaali siltä osin missä printteri ei toimi  
            float px = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETX));
            float py = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETY));
            //Tulostus alue ilman fyysisiä rajoitteita  
            float pHorzRes = Convert.ToSingle(GetDeviceCaps(hdc, HORZRES));
            float pVertRes = Convert.ToSingle(GetDeviceCaps(hdc, VERTRES));
            //fyysinen koko  
            float pHorzSize = Convert.ToSingle(GetDeviceCaps(hdc, HORZSIZE)) / 25.4f;
            float pVertSize = Convert.ToSingle(GetDeviceCaps(hdc, VERTSIZE)) / 25.4f;
            //Datapisteytys  
            float pHorzDpi = pHorzRes / pHorzSize;
            float pVertDpi = pVertRes / pVertSize;
            float pPixelPerInchX = e.PageSettings.PrinterResolution.X;
            float pPixelPerInchY = e.PageSettings.PrinterResolution.Y;
            float mx = px / pHorzDpi * 100;
            float my = py / pVertDpi * 100;
            float maxBottom = my + pVertSize * 100;
            float maxRight = mx + pHorzSize * 100;
            e.Graphics.ReleaseHdc(hdc);
            // Returns the top offset my, computed as in MaxAla.
            return my;
        }
        /// <summary>  
        /// Hakee oikean laidan  
        /// </summary>  
        public float MaxOikea(PrintPageEventArgs e)
        {
            IntPtr hdc = e.Graphics.GetHdc();
            float px = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETX));
            float py = Convert.ToSingle(GetDeviceCaps(hdc, PHYSICALOFFSETY));
            //Tulotusalue ilman fyysisiäkin rajoitteita  
            float pHorzRes = Convert.ToSingle(GetDeviceCaps(hdc, HORZRES));
            float pVertRes = Convert.ToSingle(GetDeviceCaps(hdc, VERTRES));
            //Fyysinen koko  
            float pHorzSize = Convert.ToSingle(GetDeviceCaps(hdc, HORZSIZE)) / 25.4f;
            float pVertSize = Convert.ToSingle(GetDeviceCaps(hdc, VERTSIZE)) / 25.4f;
            //Datapistys  
            float pHorzDpi = pHorzRes / pHorzSize;
            float pVertDpi = pVertRes / pVertSize;
            float pPixelPerInchX = e.PageSettings.PrinterResolution.X;
            float pPixelPerInchY = e.PageSettings.PrinterResolution.Y;
            float mx = px / pHorzDpi * 100;
            float my = py / pHorzDpi * 100;
            float maxBottom = my + pVertSize * 100;
            float maxRight = mx + pHorzSize * 100;
            e.Graphics.ReleaseHdc(hdc);
            // The right edge is the left offset plus the printable width, for example 16.67 +
            // 793.3 = 810.0 for 201.5 mm of printable width.
            return maxRight;
        }
        /// <summary>  
        /// Hakee tulostimen fyysiset marginaalit  
        /// </summary>  
        public Margins GetHardMargins(PrinterSettings ps, bool isLandscape)
        {
            // Works from the printer settings alone, so it needs no print event. Every value is
            // rounded up to whole hundredths of an inch, and any exception yields 80 on every
            // side.
            Margins hardMargin;
            try
            {
                // The measurement Graphics supplies both the device context and the dpi, so no
                // millimetre sizes are needed.
                Graphics gMeasure = ps.CreateMeasurementGraphics();
                float dpiX = gMeasure.DpiX;
                float dpiY = gMeasure.DpiY;
                int iHardMarginX, iHardMarginY, printableWidth, printableHeight, paperWidth, paperHeight;
                IntPtr hdc = gMeasure.GetHdc();
                //Printerin fyysinen marginaali siltä osin mitä ei tueta  
                iHardMarginX = GetDeviceCaps(
                hdc, PHYSICALOFFSETX);
                iHardMarginY = GetDeviceCaps(
                hdc, PHYSICALOFFSETY);
                //Tulostus alue ilman fyysisiäkin rajoitteita  
                printableWidth = GetDeviceCaps(hdc, HORZRES);
                printableHeight = GetDeviceCaps(hdc, VERTRES);

                // PHYSICALWIDTH and PHYSICALHEIGHT give the whole paper in device pixels,
                // printable strips included.
                paperWidth = GetDeviceCaps(hdc,
                PHYSICALWIDTH);
                paperHeight = GetDeviceCaps(hdc,
                PHYSICALHEIGHT);
                // Released before the arithmetic, which needs only the integers already read.
                gMeasure.ReleaseHdc(hdc);
                gMeasure.Dispose();
                // Math.Ceiling keeps a margin from falling short of the unprintable strip: 100
                // pixels at 600 dpi is 16.67, rounded up to 17.
                int printableMarginLeft = (int)Math.Ceiling(iHardMarginX * 100f / dpiX);
                int printableMarginTop = (int)Math.Ceiling(iHardMarginY * 100f / dpiY);
                // The right strip is what remains after the left offset and the printable width:
                // 4960 - 4760 - 100 = 100 pixels, or 17 at 600 dpi.
                int printableMarginRight = (int)Math.Ceiling((paperWidth - printableWidth - iHardMarginX) * 100f / dpiX);
                int printableMarginBottom = (int)Math.Ceiling((paperHeight - printableHeight - iHardMarginY) * 100f / dpiY);
                // Margins takes left, right, top, bottom. In landscape the portrait strips are
                // turned, and a landscape angle other than 90 or 270 falls to the unturned case.
                if (isLandscape && (ps.LandscapeAngle == 90))
                {
                    // At 90 degrees the portrait bottom becomes left, top becomes right, left
                    // becomes top and right becomes bottom.
                    hardMargin = new Margins(printableMarginBottom,
                     printableMarginTop, printableMarginLeft, printableMarginRight);
                }
                else if (isLandscape && (ps.LandscapeAngle == 270))
                {
                    // At 270 degrees the turn runs the other way: top goes to left, bottom to
                    // right, right to top and left to bottom.
                    hardMargin = new Margins(printableMarginTop,
                printableMarginBottom,
                  printableMarginRight, printableMarginLeft);
                }
                else
                {
                    hardMargin = new Margins(printableMarginLeft,
                  printableMarginRight, printableMarginTop, printableMarginBottom);
                }
                return hardMargin;
            }
            catch (Exception)
            {
                // Fallback of 80 hundredths, that is 0.8 inch, on each side.
                return hardMargin = new Margins(80, 80, 80, 80);
            }
        }
    }
}
