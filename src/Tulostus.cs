/*
 * Draws the fixed parts of a printed business document onto the Graphics of a PrintPageEventArgs
 * that the caller supplies: grids of boxes, the lines of a bank-transfer form, a company contact
 * footer, a barcode with its printed code, a title, an address block and the sender's logo or
 * name. Company data and settings are read through Hae_Asetus on a Global instance every time they
 * are drawn, and labels are read through HaeKaannos on a lang instance, so each page shows the
 * values current at that moment. All methods share one drawPoint and one set of pens, fonts and
 * brushes held in fields. Pen widths and dash styles are set only by Kynat, which the box and
 * form-line methods call before drawing. AlustaSivut resets the paging counters and section flags
 * before a print run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Selrivan
{
    class Tulostus
    {
        #region Globals

        #region Tulostus
        /// <summary>
        /// Shared drawing position that every method overwrites before each DrawString, so after
        /// any call it holds the position of the last string drawn, not a value the caller set.
        /// </summary>
        public PointF drawPoint = new PointF();
        public Pen Pen_paksu = new Pen(Color.Black);
        public Pen Pen_ohut = new Pen(Color.Black);
        /// <summary>
        /// Starts as a solid pen two units wide; it becomes dashed only after Kynat applies
        /// dash_pattern and the custom dash style.
        /// </summary>
        public Pen Pen_katko = new Pen(Color.Black, 2);
        public Pen PenBlueOhut = new Pen(Color.Black);
        public Pen PenBluePaksu = new Pen(Color.Black);
        /// <summary>
        /// GDI+ reads dash pattern entries as multiples of the pen width, so on the two-unit-wide
        /// Pen_katko these give dashes and gaps 10 units long each.
        /// </summary>
        public float[] dash_pattern = { 5, 5 };

        public float[] dash_pattern_2 = { 5, 5 };
        public Pen Pen_katko_ohut = new Pen(Color.Black, 2);

        public Font drawFont = new Font("Arial", 10f);
        public Font Font_5 = new Font("Arial", 5f);
        public Font Font_7 = new Font("Arial", 7f);
        public Font Font_8 = new Font("Arial", 8f);
        public Font Font_9 = new Font("Arial", 9f);
        public Font Font_8_Bold = new Font("Arial", 8f, FontStyle.Bold);
        public Font Font_10 = new Font("Arial", 10f);
        public Font Font_10_Bold = new Font("Arial", 10f, FontStyle.Bold);
        public SolidBrush drawBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Kynat reads this for Pen_paksu's width.
        /// </summary>
        public double paksuus = 1.96850393700787402;
        lang lg = new lang();
        Global gb = new Global();
        /// <summary>
        /// Stays null until something assigns it; AlustaSivut reads its dsLtiedot data set and
        /// fails into its catch block while it is null.
        /// </summary>
        Dorsavio LF = null;
        public PrinterSettings ps = new PrinterSettings();

        #region Kentät
        Font PrintFont = new Font("Arial", 10);
        /// <summary>
        /// Nineteen slots; in the code here only slot 1 is written, when the license notice is
        /// drawn, and slots 13 and 16 are read to decide whether the IBAN and BIC lines are drawn.
        /// </summary>
        string[] Yritys = new string[19];
        public int Rivinvaihto = 0;
        bool TulostusAlku = true;
        public bool MuutaAhinta = false;

        public bool PakkoKaynnistys = false;
        public double AsiakasAle = 0;
        #endregion

        #endregion

        #region Tulostus
        /// <summary>
        /// Section flags that AlustaSivut sets to true at the start of a print run.
        /// </summary>
        public bool TulostaRivit, TulostaVapaaTeksti, TulostaAlaosa, TToimitusOsoite, TKustannus, TSumma;

        /// <summary>
        /// AlustaSivut stores the invoice row count in lr and sets Sivut and il back to zero.
        /// </summary>
        int lr, Sivut, il, MaxSivut, MaxSivutKaikki;
        bool TulostaSumma = false;
        int VanhaRivi;
        public string SAle, SKoodi,SVeroton, TAlaosa;
        public int VapaaIndex = 0;
        /// <summary>
        /// TulostaOsoite reads these fields for the business ID label; the other methods take
        /// language parameters of the same names, which hide these fields inside them.
        /// </summary>
        public string Kieli1, Kieli2;
        #endregion
        #endregion

        #region Aliohjelmat
        #region Tulosta


        /// <summary>
        /// Sets the dash patterns and widths of the shared pens. Every box and form-line method
        /// calls it first, so the pens are configured again for each page that draws them.
        /// </summary>
        public void Kynat()
        {
            Pen_katko.DashPattern = dash_pattern;
            Pen_katko.DashStyle = DashStyle.Custom;


            Pen_katko_ohut.DashPattern = dash_pattern_2;
            Pen_katko_ohut.DashStyle = DashStyle.Custom;

            // Converts the double to float by way of text; ToString and Parse both use the current
            // culture, so the decimal separator matches in both steps and the value survives.
            Pen_paksu.Width = float.Parse(paksuus.ToString());
            Pen_ohut.Width = float.Parse(0.511811023622047249190952788116969.ToString());

            PenBlueOhut.Width = float.Parse(0.511811023622047249190952788116969.ToString());
            PenBluePaksu.Width = float.Parse(1.96850393700787402.ToString());
        }


        /// <summary>
        /// Draws a 340 by 120 box at (80,110), then a grid to its right: four cells stacked at x
        /// 420 and three at x 420 + BoxL, each BoxL wide and BoxK tall. With BoxK 30 and BoxL 180,
        /// the left cells start at y 110, 140, 170 and 200 and end at 230, level with the bottom of
        /// the small box, while the right column ends at 200.
        /// </summary>
        public void TulostaLaheteBoksit(int BoxK, int BoxL, PrintPageEventArgs e)
        {
            Kynat();


            e.Graphics.DrawRectangle(Pen_ohut, 80, 110, 340, 120); //Pieni
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK * 2, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK * 3, BoxL, BoxK);


            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK * 2, BoxL, BoxK);

        }

        /// <summary>
        /// Draws the 340 by 120 box at (80,110) and a 360 by 120 outline beside it at x 420, then
        /// five cells at x 420 and six at x 420 + BoxL, the second column starting one cell above y
        /// 110. With BoxK 24 the five left cells fill y 110 to 230, exactly the height of the
        /// outline, and the right column starts at 86.
        /// </summary>
        public void TulostaLaskunBoksit(int BoxK, int BoxL, PrintPageEventArgs e)
        {
            Kynat();

            e.Graphics.DrawRectangle(Pen_ohut, 80, 110, 340, 120); //Pieni
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110, 360, 120); //Suuri
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK * 2, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK * 3, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420, 110 + BoxK * 4, BoxL, BoxK);


            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 - BoxK, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK * 2, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK * 3, BoxL, BoxK);
            e.Graphics.DrawRectangle(Pen_ohut, 420 + BoxL, 110 + BoxK * 4, BoxL, BoxK);



        }

        /// <summary>
        /// Draws the lines of an 800-wide bank-transfer form whose top-left corner is (X,Y): a
        /// dashed line on top, horizontal rules 67, 125, 242, 259 and 292 below it, some spanning
        /// only the left 440, and vertical rules at offsets 80, 440, 490 and 620. With Y 700 the
        /// bottom rule lies at y 992.
        /// </summary>
        public void TulostaTilinsiirtoViivat(int X, int Y, int VasenMarginaali, PrintPageEventArgs e)
        {
            //Viivat
            Kynat();

            e.Graphics.DrawLine(Pen_katko, X, Y, X + 800, Y);
            // The lines use PenBluePaksu and PenBlueOhut, which are black pens despite their
            // names; their widths come from Kynat.
            e.Graphics.DrawLine(PenBluePaksu, X, Y + 67, X + 800, Y + 67); //Nimien jaos
            e.Graphics.DrawLine(PenBluePaksu, X, Y + 125, X + 440, Y + 125); //Nosto viiva
            e.Graphics.DrawLine(PenBlueOhut, X + 80, Y + 242, X + 440, Y + 242); //Käyttää pankki
            e.Graphics.DrawLine(PenBluePaksu, X, Y + 259, X + 800, Y + 259); //Vähennetttävä loppu
            e.Graphics.DrawLine(PenBluePaksu, X, Y + 292, X + 800, Y + 292); //Viiteviiva
            e.Graphics.DrawLine(PenBluePaksu, X + 440, Y + 259 - 33, X + 800, Y + 259 - 33); //Tilinumero
            //Vaakaviivat

            e.Graphics.DrawLine(PenBluePaksu, X + 80, Y, X + 80, Y + 125);
            e.Graphics.DrawLine(PenBluePaksu, X + 80, Y + 259, X + 80, Y + 292);
            e.Graphics.DrawLine(PenBluePaksu, X + 440, Y, X + 440, Y + 292);
            e.Graphics.DrawLine(PenBluePaksu, X + 440 + 50, Y + 259 - 33, X + 440 + 50, Y + 292);
            e.Graphics.DrawLine(PenBluePaksu, X + 620, Y + 259, X + 620, Y + 292);
        }



        /// <summary>
        /// Draws a footer of five text columns in 7-point type under a full-width rule. Each
        /// column's x is the previous one plus a step derived from Oikea, and FY is moved back up
        /// so the columns line up in rows 10 apart.
        /// </summary>
        public void TulostaYrityksenTiedot(int FX, int FY, float Oikea, string Kieli1, string Kieli2 , PrintPageEventArgs e)
        {
            // The caller's FX is replaced, so the footer always starts at x 40.
            FX = 40;
            // The rule runs across 826 units, the whole printable width, 5 units above the first
            // row.
            e.Graphics.DrawLine(Pen_ohut, 0, FY-5, 826, FY-5);

            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Nimi", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Osoite", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "PostiOsoite", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Maa", "ID_Y", "1"), Font_7, drawBrush, drawPoint);


            // Column step is (Oikea - 40) / 5 in integer division after Oikea is rounded to a
            // short. With Oikea 800 the step is 152, putting the columns at x 40, 192, 319 (step
            // minus 25), 411 (step minus 60) and 598 (step plus 35).
            FX += (Convert.ToInt16(Oikea) - 40) / 5;
            // After four rows FY is 30 below the start, so subtracting 20 starts the phone column
            // on the second row, level with the address.
            FY = FY - 20;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(lg.HaeKaannos("Puhelin", Kieli1), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "puh1", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "puh2", "ID_Y", "1"), Font_7, drawBrush, drawPoint);

            FX = FX + (Convert.ToInt16(Oikea) - 40) / 5-25;
            FY = FY - 20;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            // The fax label is drawn only when a fax number is stored; the value line below is
            // drawn either way, and an empty value leaves no visible text.
            if (gb.Hae_Asetus("Yritys", "Faksi", "ID_Y", "1") == "")
            { }
            else
            { 
            e.Graphics.DrawString(lg.HaeKaannos("Faksi", Kieli1), Font_7, drawBrush, drawPoint); 
            }
                FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Faksi", "ID_Y", "1"), Font_7, drawBrush, drawPoint);

            // The fourth column starts on the first row and then skips two rows, so IBAN lands on
            // the third row and BIC on the fourth.
            FX = FX + (Convert.ToInt16(Oikea) - 40) / 5 -60;
            FY = FY - 20;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            // Drawn unless slot 13 holds an empty string; the text itself is read from the IBAN
            // setting, not from the slot.
            if (Yritys[13] != "")
            {
                e.Graphics.DrawString("IBAN " + gb.Hae_Asetus("Yritys", "IBAN", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            }
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            if (Yritys[16] != "")
            {
                e.Graphics.DrawString("BIC " + gb.Hae_Asetus("Yritys", "SWIFT", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            }

            // Subtracting 30 returns to the first row, so the web address, email, business ID and
            // home town fill all four rows of the last column.
            FX = FX + (Convert.ToInt16(Oikea) - 40) / 5 + 35;
            FY = FY - 30;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "www", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "email", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(lg.HaeKaannos("Y-tunnus", Kieli1) + " " + gb.Hae_Asetus("Yritys", "Ytunnus", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
            FY = FY + 10;
            drawPoint.X = FX;
            drawPoint.Y = FY;
            e.Graphics.DrawString(lg.HaeKaannos("Kotipaikka", Kieli1) + " " + gb.Hae_Asetus("Yritys", "Koti", "ID_Y", "1"), Font_7, drawBrush, drawPoint);
        }

        /// <summary>
        /// Builds a digit string from the account, total, reference and due date, adds a check
        /// pair, turns each pair of digits into an 11-module bar pattern and draws the modules side
        /// by side from x 80 across 413.3858 units. It then prints the readable virtual code above
        /// the bars. Any failure is reported in a message box instead of being thrown to the
        /// caller.
        /// </summary>
        public void Viivakoodi(float ViivakoodiY,string Tilinumero,string Yhteensa, string ViiteNumero, DateTime EraPvm, PrintPageEventArgs e)
        {
            int Test = 0;
            try
            {
                // When the total is not numeric, nothing is drawn and no message is shown.
                if (gb.IsNumeric(Yhteensa))
                {
                    // The string is read two digits at a time, so the Global formatters together
                    // must yield an even number of digits; an odd length makes the final Substring
                    // throw, which lands in the catch block.
                    string sKoodi = "4" + gb.FIBAN(Tilinumero) + gb.FYhteensa(Yhteensa) + "000" + gb.FViite(ViiteNumero) + gb.FErapvm(EraPvm);
                    Pen mustaP = new Pen(Color.Black);
                    Pen ValkoP = new Pen(Color.Black);
                    Pen UusiP = new Pen(Color.White);
                    SolidBrush drawBrush1 = new SolidBrush(Color.Black);
                    int a = 0;
                    int b = 0;
                    string ViivaKood;
                    float ViivaKorkeus = Convert.ToSingle(393.70078);
                    float ViivanLeveys, Vertkoodi = 105;
                    string koodi;



                    int koodin_koko = sKoodi.Length;
                    // Weighted checksum: starting from 105, each digit pair is multiplied by its
                    // position from 1 and added. For pairs 40 and 12 the sum is 105 + 40 + 24 =
                    // 169, and 169 mod 103 is 66.
                    while (a < koodin_koko)
                    {
                        koodi = sKoodi.Substring(a, 2);
                        Vertkoodi = Vertkoodi + (Convert.ToInt64(koodi) * (b + 1));
                        a = a + 2;
                        b = b + 1;
                    }

                    a = 0;

                    // The remainder is appended as a two-character pair so the string stays even;
                    // 5 becomes 05, while 66 is appended as it is, and 100, 101 and 102, which no
                    // digit pair stands for, become X0, X1 and X2.
                    if ((Vertkoodi % 103) < 10)
                    {
                        sKoodi = sKoodi + "0" + Math.Truncate(Vertkoodi % 103).ToString();
                    }
                    else
                        if ((Vertkoodi % 103) >= 100)
                        {
                            sKoodi = sKoodi + "X" + Math.Truncate(Vertkoodi % 103 - 100).ToString();
                        }
                        else
                        {
                            sKoodi = sKoodi + Math.Truncate(Vertkoodi % 103).ToString();
                        }
                    koodin_koko = sKoodi.Length;
                    // Start pattern that comes before the data modules.
                    ViivaKood = "11010011100";
                    // Test records the offset of the pair being encoded so the error message can
                    // show where encoding stopped.
                    while (a < koodin_koko)
                    {
                        Test = a;
                        koodi = sKoodi.Substring(a, 2);

                        // Each two-digit pair from 00 to 99, and each check pair X0 to X2, selects
                        // its own 11-module pattern of ones and zeros.
                        if (koodi.ToString() == "00") { ViivaKood = ViivaKood + "11011001100"; }
                        else if (koodi.ToString() == "01") { ViivaKood = ViivaKood + "11001101100"; }
                        else if (koodi.ToString() == "02") { ViivaKood = ViivaKood + "11001100110"; }
                        else if (koodi.ToString() == "03") { ViivaKood = ViivaKood + "10010011000"; }
                        else if (koodi.ToString() == "04") { ViivaKood = ViivaKood + "10010001100"; }
                        else if (koodi.ToString() == "05") { ViivaKood = ViivaKood + "10001001100"; }
                        else if (koodi.ToString() == "06") { ViivaKood = ViivaKood + "10011001000"; }
                        else if (koodi.ToString() == "07") { ViivaKood = ViivaKood + "10011000100"; }
                        else if (koodi.ToString() == "08") { ViivaKood = ViivaKood + "10001100100"; }
                        else if (koodi.ToString() == "09") { ViivaKood = ViivaKood + "11001001000"; }
                        else if (koodi.ToString() == "10") { ViivaKood = ViivaKood + "11001000100"; }
                        else if (koodi.ToString() == "11") { ViivaKood = ViivaKood + "11000100100"; }
                        else if (koodi.ToString() == "12") { ViivaKood = ViivaKood + "10110011100"; }
                        else if (koodi.ToString() == "13") { ViivaKood = ViivaKood + "10011011100"; }
                        else if (koodi.ToString() == "14") { ViivaKood = ViivaKood + "10011001110"; }
                        else if (koodi.ToString() == "15") { ViivaKood = ViivaKood + "10111001100"; }
                        else if (koodi.ToString() == "16") { ViivaKood = ViivaKood + "10011101100"; }
                        else if (koodi.ToString() == "17") { ViivaKood = ViivaKood + "10011100110"; }
                        else if (koodi.ToString() == "18") { ViivaKood = ViivaKood + "11001110010"; }
                        else if (koodi.ToString() == "19") { ViivaKood = ViivaKood + "11001011100"; }
                        else if (koodi.ToString() == "20") { ViivaKood = ViivaKood + "11001001110"; }
                        else if (koodi.ToString() == "21") { ViivaKood = ViivaKood + "11011100100"; }
                        else if (koodi.ToString() == "22") { ViivaKood = ViivaKood + "11001110100"; }
                        else if (koodi.ToString() == "23") { ViivaKood = ViivaKood + "11101101110"; }
                        else if (koodi.ToString() == "24") { ViivaKood = ViivaKood + "11101001100"; }
                        else if (koodi.ToString() == "25") { ViivaKood = ViivaKood + "11100101100"; }
                        else if (koodi.ToString() == "26") { ViivaKood = ViivaKood + "11100100110"; }
                        else if (koodi.ToString() == "27") { ViivaKood = ViivaKood + "11101100100"; }
                        else if (koodi.ToString() == "28") { ViivaKood = ViivaKood + "11100110100"; }
                        else if (koodi.ToString() == "29") { ViivaKood = ViivaKood + "11100110010"; }
                        else if (koodi.ToString() == "30") { ViivaKood = ViivaKood + "11011011000"; }
                        else if (koodi.ToString() == "31") { ViivaKood = ViivaKood + "11011000110"; }
                        else if (koodi.ToString() == "32") { ViivaKood = ViivaKood + "11000110110"; }
                        else if (koodi.ToString() == "33") { ViivaKood = ViivaKood + "10100011000"; }
                        else if (koodi.ToString() == "34") { ViivaKood = ViivaKood + "10001011000"; }
                        else if (koodi.ToString() == "35") { ViivaKood = ViivaKood + "10001000110"; }
                        else if (koodi.ToString() == "36") { ViivaKood = ViivaKood + "10110001000"; }
                        else if (koodi.ToString() == "37") { ViivaKood = ViivaKood + "10001101000"; }
                        else if (koodi.ToString() == "38") { ViivaKood = ViivaKood + "10001100010"; }
                        else if (koodi.ToString() == "39") { ViivaKood = ViivaKood + "11010001000"; }
                        else if (koodi.ToString() == "40") { ViivaKood = ViivaKood + "11000101000"; }
                        else if (koodi.ToString() == "41") { ViivaKood = ViivaKood + "11000100010"; }
                        else if (koodi.ToString() == "42") { ViivaKood = ViivaKood + "10110111000"; }
                        else if (koodi.ToString() == "43") { ViivaKood = ViivaKood + "10110001110"; }
                        else if (koodi.ToString() == "44") { ViivaKood = ViivaKood + "10001101110"; }
                        else if (koodi.ToString() == "45") { ViivaKood = ViivaKood + "10111011000"; }
                        else if (koodi.ToString() == "46") { ViivaKood = ViivaKood + "10111000110"; }
                        else if (koodi.ToString() == "47") { ViivaKood = ViivaKood + "10001110110"; }
                        else if (koodi.ToString() == "48") { ViivaKood = ViivaKood + "11101110110"; }
                        else if (koodi.ToString() == "49") { ViivaKood = ViivaKood + "11010001110"; }
                        else if (koodi.ToString() == "50") { ViivaKood = ViivaKood + "11000101110"; }
                        else if (koodi.ToString() == "51") { ViivaKood = ViivaKood + "11011101000"; }
                        else if (koodi.ToString() == "52") { ViivaKood = ViivaKood + "11011100010"; }
                        else if (koodi.ToString() == "53") { ViivaKood = ViivaKood + "11011101110"; }
                        else if (koodi.ToString() == "54") { ViivaKood = ViivaKood + "11101011000"; }
                        else if (koodi.ToString() == "55") { ViivaKood = ViivaKood + "11101000110"; }
                        else if (koodi.ToString() == "56") { ViivaKood = ViivaKood + "11100010110"; }
                        else if (koodi.ToString() == "57") { ViivaKood = ViivaKood + "11101101000"; }
                        else if (koodi.ToString() == "58") { ViivaKood = ViivaKood + "11101100010"; }
                        else if (koodi.ToString() == "59") { ViivaKood = ViivaKood + "11100011010"; }
                        else if (koodi.ToString() == "60") { ViivaKood = ViivaKood + "11101111010"; }
                        else if (koodi.ToString() == "61") { ViivaKood = ViivaKood + "11001000010"; }
                        else if (koodi.ToString() == "62") { ViivaKood = ViivaKood + "11110001010"; }
                        else if (koodi.ToString() == "63") { ViivaKood = ViivaKood + "10100110000"; }
                        else if (koodi.ToString() == "64") { ViivaKood = ViivaKood + "10100001100"; }
                        else if (koodi.ToString() == "65") { ViivaKood = ViivaKood + "10010110000"; }
                        else if (koodi.ToString() == "66") { ViivaKood = ViivaKood + "10010000110"; }
                        else if (koodi.ToString() == "67") { ViivaKood = ViivaKood + "10000101100"; }
                        else if (koodi.ToString() == "68") { ViivaKood = ViivaKood + "10000100110"; }
                        else if (koodi.ToString() == "69") { ViivaKood = ViivaKood + "10110010000"; }
                        else if (koodi.ToString() == "70") { ViivaKood = ViivaKood + "10110000100"; }
                        else if (koodi.ToString() == "71") { ViivaKood = ViivaKood + "10011010000"; }
                        else if (koodi.ToString() == "72") { ViivaKood = ViivaKood + "10011000010"; }
                        else if (koodi.ToString() == "73") { ViivaKood = ViivaKood + "10000110100"; }
                        else if (koodi.ToString() == "74") { ViivaKood = ViivaKood + "10000110010"; }
                        else if (koodi.ToString() == "75") { ViivaKood = ViivaKood + "11000010010"; }
                        else if (koodi.ToString() == "76") { ViivaKood = ViivaKood + "11001010000"; }
                        else if (koodi.ToString() == "77") { ViivaKood = ViivaKood + "11110111010"; }
                        else if (koodi.ToString() == "78") { ViivaKood = ViivaKood + "11000010100"; }
                        else if (koodi.ToString() == "79") { ViivaKood = ViivaKood + "10001111010"; }
                        else if (koodi.ToString() == "80") { ViivaKood = ViivaKood + "10100111100"; }
                        else if (koodi.ToString() == "81") { ViivaKood = ViivaKood + "10010111100"; }
                        else if (koodi.ToString() == "82") { ViivaKood = ViivaKood + "10010011110"; }
                        else if (koodi.ToString() == "83") { ViivaKood = ViivaKood + "10111100100"; }
                        else if (koodi.ToString() == "84") { ViivaKood = ViivaKood + "10011110100"; }
                        else if (koodi.ToString() == "85") { ViivaKood = ViivaKood + "10011110010"; }
                        else if (koodi.ToString() == "86") { ViivaKood = ViivaKood + "11110100100"; }
                        else if (koodi.ToString() == "87") { ViivaKood = ViivaKood + "11110010100"; }
                        else if (koodi.ToString() == "88") { ViivaKood = ViivaKood + "11110010010"; }
                        else if (koodi.ToString() == "89") { ViivaKood = ViivaKood + "11011011110"; }
                        else if (koodi.ToString() == "90") { ViivaKood = ViivaKood + "11011110110"; }
                        else if (koodi.ToString() == "91") { ViivaKood = ViivaKood + "11110110110"; }
                        else if (koodi.ToString() == "92") { ViivaKood = ViivaKood + "10101111000"; }
                        else if (koodi.ToString() == "93") { ViivaKood = ViivaKood + "10100011110"; }
                        else if (koodi.ToString() == "94") { ViivaKood = ViivaKood + "10001011110"; }
                        else if (koodi.ToString() == "95") { ViivaKood = ViivaKood + "10111101000"; }
                        else if (koodi.ToString() == "96") { ViivaKood = ViivaKood + "10111100010"; }
                        else if (koodi.ToString() == "97") { ViivaKood = ViivaKood + "11110101000"; }
                        else if (koodi.ToString() == "98") { ViivaKood = ViivaKood + "11110100010"; }
                        else if (koodi.ToString() == "99") { ViivaKood = ViivaKood + "10111011110"; }
                        else if (koodi.ToString() == "X0") { ViivaKood = ViivaKood + "10111101110"; }
                        else if (koodi.ToString() == "X1") { ViivaKood = ViivaKood + "11101011110"; }
                        else if (koodi.ToString() == "X2") { ViivaKood = ViivaKood + "11110101110"; }
                        else if (koodi.ToString() == "0") { ViivaKood = ViivaKood + "10111101110"; }

                        a = a + 2;
                        b = b + 1;

                    }
                    // Stop pattern of 13 modules that closes the barcode.
                    ViivaKood = ViivaKood + "1100011101011";
                    int ViivakoodiVenyvyys = ViivaKood.Length;
                    // Module width is the fixed barcode width divided by the module count. A
                    // 56-digit string gives 28 pairs, so 11 + 28 × 11 + 13 = 332 modules, each
                    // about 1.245 units wide.
                    ViivanLeveys = Convert.ToSingle(413.3858 / ViivakoodiVenyvyys);
                    mustaP.Width = ViivanLeveys;
                    UusiP.Width = ViivanLeveys;

                    a = 0;

                    while (a <= ViivakoodiVenyvyys - 1)
                    {
                        koodi = ViivaKood.Substring(a, 1);
                        if (koodi.ToString() == "1")
                        {
                            e.Graphics.DrawLine(mustaP, float.Parse((80 + ViivanLeveys * a).ToString()), ViivakoodiY, float.Parse((80 + ViivanLeveys * a).ToString()), ViivakoodiY + 44);
                        }
                        else
                        {
                            // Drawing the zeros with a white pen paints over anything already
                            // under the barcode, so the spaces print blank.
                            e.Graphics.DrawLine(UusiP, float.Parse((80 + ViivanLeveys * a).ToString()), ViivakoodiY, float.Parse((80 + ViivanLeveys * a).ToString()), ViivakoodiY + 44);
                        }
                        a = a + 1;
                    }

                    int Ypisteet = 90;
                    // The readable code sits 17 units above the bars at x 90; Convert.ToInt16
                    // rounds the float position to a whole unit. The printed text is built from
                    // the IBAN stored in settings together with the total, reference and due date.
                    int Tapisteet = Convert.ToInt16(ViivakoodiY) - 17; //Koodi
                    drawPoint.X = Ypisteet;
                    drawPoint.Y = Tapisteet;
                    e.Graphics.DrawString(gb.VirtuaaliViivakoodiLyhyt(gb.Hae_Asetus("Yritys", "IBAN", "ID_Y", "1"), Yhteensa.ToString(), ViiteNumero, Convert.ToDateTime(EraPvm)), Font_9, drawBrush1, drawPoint);
                    mustaP.Dispose(); ValkoP.Dispose(); UusiP.Dispose(); drawBrush1.Dispose();
                }
            }
            catch (Exception em)
            {
                // The message includes Test, the last pair offset reached in the encoding loop,
                // along with the stack trace.
                MessageBox.Show(em.Message + " " + Test.ToString() + "\n" + em.StackTrace, "Virhe (Viivakoodi)");
            }
        }

        /// <summary>
        /// Draws the document title in 10-point bold at (FX,FY), joining the translations for
        /// Kieli1 and Kieli2 with a space. An unmatched Tyyppi draws nothing.
        /// </summary>
        public void TulostaOtsikko(int FY,int FX,string Tyyppi,string Kieli1,string Kieli2,PrintPageEventArgs e)
        {
            drawPoint.X = FX;
            drawPoint.Y = FY;
            if (Tyyppi == "Lasku")
            {
                e.Graphics.DrawString(lg.HaeKaannos("Lasku", Kieli1) + " " + lg.HaeKaannos("Lasku", Kieli2) , Font_10_Bold, drawBrush, drawPoint);
            }
            else
                if (Tyyppi == "Käteiskuitti")
                {
                    e.Graphics.DrawString(lg.HaeKaannos("KATEISKUITTI", Kieli1) + " " + lg.HaeKaannos("KATEISKUITTI", Kieli2), Font_10_Bold, drawBrush, drawPoint);
                }
                else
                    if (Tyyppi == "Tilausvahvistus")
                    {
                        e.Graphics.DrawString(lg.HaeKaannos("TILAUSVAHVISTUS", Kieli1) + " " + lg.HaeKaannos("TILAUSVAHVISTUS", Kieli2), Font_10_Bold, drawBrush, drawPoint);
                    }
                    else
                        if (Tyyppi == "Maksukehoitus")
                        {
                            e.Graphics.DrawString(lg.HaeKaannos("MAKSUKEHOITUS", Kieli1) + " " + lg.HaeKaannos("MAKSUKEHOITUS", Kieli2), Font_10_Bold, drawBrush, drawPoint);
                        }
                        else
                            if (Tyyppi == "Ostohyvityslasku")
                            {
                                // This type is drawn in the first language only.
                                e.Graphics.DrawString(lg.HaeKaannos("Ostohyvityslasku", Kieli1), Font_10_Bold, drawBrush, drawPoint);
                            }
        }

        /// <summary>
        /// Draws the recipient block at FX. Each non-empty field moves FY down 20 before it is
        /// drawn, so the first line lands 20 below FY and empty fields leave no gap. With only a
        /// name and a postal address, those print at FY + 20 and FY + 40.
        /// </summary>
        public void TulostaOsoite(int FY, int FX, string Asiakas, string Yhteys, string Osoite, string PostiOsoite, string Maa, string Ytunnus,PrintPageEventArgs e)
        {
            try
            {

                if (Asiakas != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(Asiakas, Font_10, drawBrush, drawPoint);
                }
                if (Yhteys != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(Yhteys, Font_10, drawBrush, drawPoint);
                }
                if (Osoite != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(Osoite, Font_10, drawBrush, drawPoint);
                }
                if (PostiOsoite != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(PostiOsoite, Font_10, drawBrush, drawPoint);
                }
                if (Maa != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(Maa, Font_10, drawBrush, drawPoint);
                }
                if (Ytunnus != "")
                {
                    FY = FY + 20;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    // The business ID gets a small 5-point label in both languages, taken from the
                    // Kieli1 and Kieli2 fields, and its value is drawn 13 below in 10-point type.
                    e.Graphics.DrawString(lg.HaeKaannos("Y-tunnus", Kieli1) + " " + lg.HaeKaannos("Y-tunnus", Kieli2), Font_5, drawBrush, drawPoint);
                    FY = FY + 13;
                    drawPoint.Y = FY;
                    drawPoint.X = FX;
                    e.Graphics.DrawString(Ytunnus, Font_10, drawBrush, drawPoint);
                }
            }
            catch (Exception em)
            {
                MessageBox.Show("Virhe!\n\n" + em.Message + em.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

            }
        }

        public void TulostaSaaja(int FX, int FY, bool Lisenssi, PrintPageEventArgs e)
        {
            try
            {
                drawPoint.X = FX;
                drawPoint.Y = FY;

                //Logo
                if (gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Logo") == "True")
                {
                    string sHakemisto = "";
                    string LogoFile = "";
                    LogoFile = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "LogoFile");
                    if (Properties.Settings.Default.TietokantaHakemisto == "default")
                    {
                        sHakemisto = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    else
                    {
                        sHakemisto = Properties.Settings.Default.TietokantaHakemisto + "\\";
                    }
                    // The single & evaluates both sides, so Hae_lisenssi and blacklist are called
                    // even when Lisenssi is false.
                    if (Lisenssi == true & gb.blacklist(gb.Hae_lisenssi()) == false)
                    {
                        // If the logo file is missing, nothing is drawn in this branch and no
                        // notice is shown.
                        if (System.IO.File.Exists(LogoFile))
                        {
                            Image firstImage = Image.FromFile(LogoFile);
                            // Scales the image to 65 units high and shrinks it to 300 wide if it
                            // would be wider. A 400 × 200 image becomes 130 × 65; a 1000 × 100
                            // image would be 650 wide, so it is rescaled by 0.3 to 300 × 30.
                            double ZoomFactor = 65 / Convert.ToDouble(firstImage.Height);
                            double newHeight = firstImage.Height * ZoomFactor;
                            double newWidth = firstImage.Width * ZoomFactor;
                            if (newWidth > 300)
                            {
                                ZoomFactor = 300 / Convert.ToDouble(firstImage.Width);
                                newHeight = firstImage.Height * ZoomFactor;
                                newWidth = firstImage.Width * ZoomFactor;
                            }
                            // The logo's top edge sits 20 above FY, so it reaches higher than the
                            // text in the name branch would.
                            Rectangle destRect = new Rectangle(FX, FY - 20, Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));

                            e.Graphics.DrawImage(firstImage, destRect, 0, 0, firstImage.Width, firstImage.Height, GraphicsUnit.Pixel);
                            firstImage.Dispose();
                        }
                    }
                    else
                    {
                        // In the logo branch the notice replaces the logo, no address lines
                        // follow, and the notice is also stored in Yritys slot 1.
                        e.Graphics.DrawString("EI LISENSSIÄ", Font_8_Bold, drawBrush, drawPoint);
                        Yritys[1] = "EI LISENSSIÄ";
                    }
                }
                else
                {

                    if (Lisenssi == true & gb.blacklist(gb.Hae_lisenssi()) == false)
                    { e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Nimi", "ID_Y", "1"), Font_8_Bold, drawBrush, drawPoint); }
                    else
                    {
                        e.Graphics.DrawString("EI LISENSSIÄ", Font_8_Bold, drawBrush, drawPoint);
                        Yritys[1] = "EI LISENSSIÄ";
                    }


                    // The address and postal address are drawn only in the branch without a logo,
                    // whether or not the license check passed.
                    FY = FY + 12;
                    drawPoint.X = FX;
                    drawPoint.Y = FY;
                    e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Osoite", "ID_Y", "1"), Font_8, drawBrush, drawPoint);

                    FY = FY + 12;
                    drawPoint.X = FX;
                    drawPoint.Y = FY;
                    e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "PostiOsoite", "ID_Y", "1"), Font_8, drawBrush, drawPoint);
                }
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message + em.StackTrace, "Virhe (Tulosta saaja)!");

            }
            finally
            {
            }
        }

        #endregion

        #region Alusta Sivut
        /// <summary>
        /// Gets ready for a new print run by reading the invoice row count and resetting the page,
        /// row and free-text counters and setting every section flag to true.
        /// </summary>
        void AlustaSivut()
        {
            try
            {

                DataTable Dtable;
                Dtable = LF.dsLtiedot.Tables["L_tiedot"];
                // lr receives the row count of the L_tiedot table. If LF or the table is missing,
                // the exception jumps past every reset below, so the counters and flags keep their
                // old values.
                lr = Dtable.Rows.Count;
                Sivut = 0;
                il = 0;
                Rivinvaihto = 0;
                VapaaIndex = 0;
                TulostaRivit = true;
                TulostaVapaaTeksti = true;
                TulostaAlaosa = true;
                TKustannus = true;
                TSumma = true;
                TToimitusOsoite = true;
                TulostaSumma = true;
            }
            catch (Exception em)
            {
                // The error is shown to the user, and the method returns normally, so the caller
                // cannot tell whether the reset happened.
                MessageBox.Show(em.Message + em.StackTrace, "Virhe (Alusta sivut)");
            }
            finally
            {

            }
        }
        #endregion

        #endregion
    }
}
