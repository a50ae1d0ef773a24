/*
 * Builds a sales summary from the SQLite tables Laskut, L_tiedot and Asiakas, then prints it,
 * previews it or writes it to a file. Yhteenveto_kokoelma reads the form's filters (document
 * types, currency, time mode, an optional customer and product code) and fills two shared arrays:
 * Yhteenveto_taulukko, with one row per invoice, and KaikkiRivit, with one row per invoice line.
 * It also fills the totals KokSumma, KoKSummaAlv and ALVTaulukko. The print, preview and export
 * handlers call Yhteenveto_kokoelma first and then only read those arrays.
 * PrintDocument1_PrintPage draws the invoice-level report and can add a statistics page that
 * compares each month with the previous year through KuukausiYhteenveto; printDocument2_PrintPage
 * draws the line-level report. Both page handlers keep their place in di between PrintPage calls,
 * so di, TulostaTilastot and TyhjaSivu must be reset before each print or preview.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Selrivan 
{                                      
    public class Yhteenveto : Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbtnSulje;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbtnTulosta;
		private System.Windows.Forms.ToolStripButton tsbtnEsikatsele;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnValAs;
		private System.Windows.Forms.TextBox txtAsiakas;
		private System.Windows.Forms.TextBox txtIDA;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton rbtnYAsiakas;
		private System.Windows.Forms.RadioButton rbtnKAsiakas;
		private System.Windows.Forms.CheckBox cbxTilastot;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtOtsikko;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chbLasku;
		private System.Windows.Forms.CheckBox chbKateiskuitti;
		private System.Windows.Forms.CheckBox chbTilausvahvistus;
		private System.Windows.Forms.CheckBox chbMaksukehoitus;
		private System.Windows.Forms.CheckBox chbTarjous;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown Vuosi;
		private System.Windows.Forms.ComboBox cbxKuukausi;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.CheckBox cbxTiedosto;
		private System.Windows.Forms.PageSetupDialog PageSetupDialog1;
		private System.Windows.Forms.PrintDialog PrintDialog1;
		private System.Drawing.Printing.PrintDocument PrintDocument1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox chbOsto;
		private System.Windows.Forms.ComboBox cbxValuutta;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton rbtLaskuRivi;
		private System.Windows.Forms.RadioButton rbtLasku;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox gbxTuote;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btnTuote;
		private System.Windows.Forms.TextBox txtKoodi;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rbtnTuote;
		private System.Windows.Forms.RadioButton rbtnKTuote;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tsbtnTallenna;
		
		/// <summary>
		/// One row per invoice matching the filters, eight text columns: 0 invoice number, 1
		/// customer ID and then, after the lookup at the end of Yhteenveto_kokoelma, the customer
		/// name, 2 date as dd.MM.yyyy, 3 net sum, 4 gross sum, 5 document type, 6 reference number,
		/// 7 the VAT rates used on the invoice. It stays null until Yhteenveto_kokoelma has run,
		/// and both page handlers and the exports index it directly.
		/// </summary>
		public string[,] Yhteenveto_taulukko;
		/// <summary>
		/// Twelve months by two columns (net, gross) as "0.00" strings, written by VuosiYhteenveto
		/// with month n stored at index n-1.
		/// </summary>
		public string[,] Yhteenveto_Vuosi_taulukko = new string[12,2];
        /// <summary>
        /// The result of the latest KuukausiYhteenveto call: [0] is the month's net sum and [1] its
        /// gross sum, both formatted "0.00". Each call overwrites both entries, so a caller must
        /// read them before the next call.
        /// </summary>
        public string[] KuukausiYhteenveto_taulukko = new string[2];
        /// <summary>
        /// VAT amounts for the whole selection at 25.5 %, 14 % and 10 %, in that order, as "0.00"
        /// strings. The statistics page prints them in the same order.
        /// </summary>
        public string[] ALVTaulukko = new string[3];
		/// <summary>
		/// Running net total. Yhteenveto_kokoelma, VuosiYhteenveto and KuukausiYhteenveto each set
		/// it to zero when they start and then add to it, so it holds whatever the last of them
		/// computed.
		/// </summary>
		public double KokSumma = 0;
		public double KoKSummaAlv = 0;
		/// <summary>
		/// Asks PrintDocument1_PrintPage for a statistics page after the last rows. The page
		/// handler clears it once that page is drawn, and that is what lets the document end.
		/// </summary>
		public bool TulostaTilastot;
		/// <summary>
		/// True while the totals line is still due, on the page where the rows run out. The page
		/// handler sets it false before the statistics page, so the totals are not drawn twice and
		/// the statistics block can be drawn instead.
		/// </summary>
		public bool TyhjaSivu;
        /// <summary>
        /// Number of invoices found by Yhteenveto_kokoelma. The statistics page divides the totals
        /// by it to get the averages.
        /// </summary>
        public int LaskujenLukumaara = 0;
        /// <summary>
        /// One row per invoice line. Yhteenveto_kokoelma replaces it with an empty array and
        /// regrows it to 11 columns: 0 code, 1 name, 2 quantity, 3 unit, 4 price, 5 VHinta, 6
        /// discount, 7 VAT, 8 stored net, 9 stored gross, 10 invoice number.
        /// </summary>
        private string[,] KaikkiRivit = new string[1, 10];

        public System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
        Global gb = new Global();
        DataSet ds = new DataSet();
        DataSet ds_kk = new DataSet();
        /// <summary>
        /// Index of the next row to draw. It persists between PrintPage calls so a report can
        /// continue on the next page, and it goes back to 0 when a document ends or a button starts
        /// a new one.
        /// </summary>
        public int di = 0;
        private System.ComponentModel.IContainer components = null;
        
        public Yhteenveto()
        {
			InitializeComponent();
        }
		
        /// <summary>
        /// Sets the year box to the current year and the month list to the current month, so month
        /// mode starts on today's month. For example, month 3 gives SelectedIndex 2. It then fills
        /// the currency list. Any error is only shown in a message box.
        /// </summary>
        void YhteenvetoLoad(object sender, EventArgs e)
        {
		    try
		    {
                DateTime d1 = System.DateTime.Now;

                Vuosi.Text = (d1.Year).ToString();
                cbxKuukausi.SelectedIndex = d1.Month - 1;

                HaeValuutta();
		    }
		    catch (Exception ex)
		    {
			    MessageBox.Show(ex.Message, "Virhe (lataa yhteenveto)");
		    }
		    finally
		    { 
		    }
        }
			
        void HaeValuutta()
        {
            DataSet dsx = new DataSet();
            gb.SQL = "SELECT DISTINCT Valuutta FROM Laskut";
            SQLiteConnection yhteys = new SQLiteConnection(gb.dbYhteys());
            SQLiteDataAdapter adapterX = new SQLiteDataAdapter(gb.SQL, yhteys);
            adapterX.Fill(dsx, "Valuutta");

            cbxValuutta.Items.Clear();
            // The adapter fills a single table named Valuutta, so this outer loop runs once.
            foreach (DataTable table in dsx.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    cbxValuutta.Items.Add(dr["Valuutta"].ToString());
                }
            }
        }
        
        void BtnPreviewClick(object sender, EventArgs e)
        {
		    try
		    {
                di = 0;
                if (cbxTilastot.Checked)
                {
                    TulostaTilastot = true;
                }
                else
                {
                    TulostaTilastot = false;
                }
		    }
		    catch (Exception ex)
		    {
			    MessageBox.Show(ex.Message);
		    }
        }

        /// <summary>
        /// Sets up the paging state for a fresh invoice-level print. TyhjaSivu starts true in both
        /// branches so that the totals line is drawn when the rows run out.
        /// </summary>
        void BtnPrintClick(object sender, EventArgs e)
        {
		    try
		    {
                di = 0;
                if (cbxTilastot.Checked)
                {
                    TulostaTilastot = true;
                    TyhjaSivu = true;
                }
                else
                {
                    TulostaTilastot = false;
                    TyhjaSivu = true;
                }
                PrintDialog1.Document = PrintDocument1;
                DialogResult result = PrintDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // A preview before leaves its own controller on the document under Mono.
                    PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                    PrintDocument1.Print();
                }
		    }
		    catch (Exception ex)
		    {
			    MessageBox.Show(ex.Message);
		    }
        }
		
        /// <summary>
        /// Draws one page of the invoice-level report. The framework calls this again while
        /// HasMorePages is true. Each call resumes at row di, draws as many rows as fit, and then
        /// decides from di, TyhjaSivu and TulostaTilastot whether a statistics page follows. With
        /// statistics on, the last page of rows gets the totals and sets TyhjaSivu false. The next
        /// call draws only the header and the statistics block and then ends the document. Errors
        /// are shown in a message box and no more pages follow.
        /// </summary>
        void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
		    // Declare and Assign Variables    
            Tulostus tulostus = new Tulostus();
		    StringFormat fmt = new StringFormat();
		    Pen p = new Pen(Color.Black);
		    Pen p2 = new Pen(Color.Black);
		    Font fontLyhyt = new Font("Arial", 10);
		    Font fontLyhyt2 = new Font("Arial", 5);
            Font fontLyhyt3 = new Font("Arial", 7);
            Font fontLyhyt4 = new Font("Arial", 8);
            Font fontLyhyt5 = new Font("Arial", 8, FontStyle.Bold);
            Font fontLyhyt6 = new Font("Arial", 10);
            Font fontPitk = new Font("Arial", 10, FontStyle.Bold);
		    SolidBrush myBrush = new SolidBrush(Color.Black);
            Pen QuickPen = new Pen(Color.Black, 2);
            QuickPen.DashPattern = new float[] { 5, 5 };
            QuickPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            QuickPen.Width = 1.7f;
            int FX = 0;
            int FY = 0;
            PointF pointf = new PointF(FX, FY);
            string strValuutta = cbxValuutta.Text;
		    StringFormat format1 = new StringFormat();
		    format1.Alignment = StringAlignment.Far;
		
		    try
		    {
			    // PrintArea gives the printable bounds for this page. Every x and y below is an
			    // offset from these edges or a fixed position.
			    PrintArea print = new PrintArea();
		    	
                float MaxAla = print.MaxAla(e);
                float MaxYla = print.MaxYla(e);
                float MaxOikea = print.MaxOikea(e);
                float MaxVasen = print.MaxVasen(e);

                int RivienEnimmKm = 30;
                // Upper limit for the row counter on this page. If MaxAla were 800, (800 - 220) /
                // 30 is about 19.33, so rivinumero runs 0 to 19 and the page holds 20 rows.
                float rivinumetodi = (MaxAla - 220)/30;
                
                // The thicker pen p draws the current-year curve and its legend line; the thinner
                // p2 draws the rules and the graph axes.
                double dleveys = 1.968503937007874D; //Viivan paksuus
                p.Width = float.Parse(dleveys.ToString());
                dleveys = 0.5118110236220472D; //Viivan paksuus
                p2.Width = float.Parse(dleveys.ToString());
                
                //Vasen Yläotsikkotekstit
				
                FY = 80; //int
                // All left-aligned columns start 30 units inside the left edge of the print area.
                FX = System.Convert.ToInt16(MaxVasen) + 30;//int
                pointf.X = FX; //float
                pointf.Y = FY; //float
                e.Graphics.DrawString(txtOtsikko.Text, fontPitk, myBrush, pointf);
				
                // The header names the time mode next to the title: "KAIKKI" for all dates, or the
                // picker range for the range mode. Month mode adds no text here.
                if (radioButton1.Checked)
                {
                    FY = 80;
                    FX += 370;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("KAIKKI", fontPitk, myBrush, pointf);
                }
                else if (radioButton2.Checked)
                {
                    FY = 80;
                    FX += 220;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("AIKAVÄLILTÄ " + dateTimePicker1.Text + " - " + dateTimePicker2.Text, fontPitk, myBrush, pointf);
                }

                //Oikea Yläotsikkoteksti 
				
                FY = 80;
                // The print date is right-aligned at 30 units inside the right edge, because
                // format1 aligns text to the far side of the point.
                FX = System.Convert.ToInt16(MaxOikea) - 30;
                pointf.X = FX;
                pointf.Y = FY;
                e.Graphics.DrawString(DateTime.Today.ToString("dd.MM.yyyy"), fontPitk, myBrush, pointf, format1);
		        //Taulukon otsikot
                if (di < Yhteenveto_taulukko.GetLength(0)) // -1 ei tarvita, koska taulukon järjestys alkaa numerosta 0
                {
                    // Column headers are drawn only while rows remain, so the statistics page that
                    // follows the last rows has none.
                    FY = 120;
                    FX = System.Convert.ToInt16(MaxVasen) + 30;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("NRO", fontLyhyt6, myBrush, pointf);
                    FX += 170;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("VIITENUMERO", fontLyhyt6, myBrush, pointf);
                    FX += 170;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("ASIAKAS", fontLyhyt6, myBrush, pointf);
                    FX = System.Convert.ToInt16(MaxOikea) - 330;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("PVM", fontLyhyt6, myBrush, pointf);
                    FX = System.Convert.ToInt16(MaxOikea) - 130;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("VEROTON", fontLyhyt6, myBrush, pointf, format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 30;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("VEROLLINEN", fontLyhyt6, myBrush, pointf, format1);
                    // Rule under the headers, at half a row height (15 units) below them.
                    e.Graphics.DrawLine(p2, MaxVasen, FY + RivienEnimmKm/2, MaxOikea, FY + RivienEnimmKm/2);
                }
                // The loop adds a row height before each row, so the first row lands at 155, below
                // the header rule.
                FY = 125;//int

                int rivinumero = 0;
                bool luvattivari = true;
                // Stops at the end of the data or when the page's row counter passes rivinumetodi.
                // Whichever comes first leaves di pointing at the next row for the following page.
                while (di <= Yhteenveto_taulukko.GetLength(0) - 1 & rivinumero <= rivinumetodi)
                {
                    FY += RivienEnimmKm;

                    
                    // Shades every other row, starting with the first row of each page, with a
                    // WhiteSmoke band 27 units high, which covers both text lines of a row.
                    if (luvattivari == true)
                    {
                        e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), System.Convert.ToInt16(MaxVasen) + 20, FY, System.Convert.ToInt16(MaxOikea) - System.Convert.ToInt16(MaxVasen) - 40, 27);
                        luvattivari = false;
                    }
                    else
                    {
                        luvattivari = true;
                    }
                    
                    //Taulukon Arvot
                    FX = System.Convert.ToInt16(MaxVasen) + 30;//int
                    pointf.X = FX; //float
                    pointf.Y = FY; //float
                    // The number column shows the invoice number followed by the first two letters
                    // of its type. For example, 1024 and "Lasku" give "1024 La". A type shorter
                    // than two characters is shown whole.
                    e.Graphics.DrawString(
                        Yhteenveto_taulukko[di,0] + " " +
                        (Yhteenveto_taulukko[di,5].Length >= 2 ? Yhteenveto_taulukko[di,5].Substring(0,2) : Yhteenveto_taulukko[di,5]),
                        fontLyhyt6, myBrush, pointf);
                    FX = System.Convert.ToInt16(MaxVasen) + 30;//int
                    pointf.X = FX; //float
                    // A second, smaller line under the number lists the VAT rates of the invoice,
                    // as built in Yhteenveto_kokoelma.
                    pointf.Y = FY + 13; //float
                    e.Graphics.DrawString(
                        "Veroluokat :" + Yhteenveto_taulukko[di, 7],
                        fontLyhyt4, myBrush, pointf);           
                    FX += 170;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(Yhteenveto_taulukko[di,6] , fontLyhyt6, myBrush, pointf);
                    FX += 170;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(Yhteenveto_taulukko[di,1] , fontLyhyt6, myBrush, pointf);
                    
                    // Date, net and gross are placed from the right edge. Net and gross are
                    // right-aligned, so the decimals line up under their headers.
                    FX = System.Convert.ToInt16(MaxOikea) - 330;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(Yhteenveto_taulukko[di,2] , fontLyhyt6, myBrush, pointf);

                    FX = System.Convert.ToInt16(MaxOikea) - 130;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("" + Yhteenveto_taulukko[di,3] , fontLyhyt6, myBrush, pointf, format1);
                    
                    FX = System.Convert.ToInt16(MaxOikea) - 30;
                    pointf.X = FX; //float
                    pointf.Y = FY;           
                    e.Graphics.DrawString("" + Yhteenveto_taulukko[di,4] , fontLyhyt6, myBrush, pointf, format1);

                    rivinumero ++;
                    di ++;
                }
                
                // After the last row, while TyhjaSivu is still true, draws a rule and the
                // currency, total net and total gross on the same page as the rows.
                if (di >= Yhteenveto_taulukko.GetLength(0) & TyhjaSivu)
                {
                    e.Graphics.DrawLine(p2, MaxVasen, FY + RivienEnimmKm + 5, MaxOikea, FY + RivienEnimmKm + 5);

                    FX = System.Convert.ToInt16(MaxOikea) - 130;

                    FY += 35;
                    pointf.X = FX - 100;
                    pointf.Y = FY;                
                    e.Graphics.DrawString(strValuutta, fontLyhyt6, myBrush, pointf, format1);


                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(this.KokSumma.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);
                    
                    FX = System.Convert.ToInt16(MaxOikea) - 30;
                    pointf.X = FX; //float

                    e.Graphics.DrawString(this.KoKSummaAlv.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);
                }
                
                // The statistics block is drawn only on the page after the totals: the rows are
                // done, statistics were asked for, and TyhjaSivu has been set false by the
                // previous call.
                if (di >= Yhteenveto_taulukko.GetLength(0) & TulostaTilastot & TyhjaSivu == false)
                {
                    #region Tuloste

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    // The VAT summary prints ALVTaulukko at x = 200, right-aligned. The three rate
                    // labels are fixed text in the same order as the array.
                    e.Graphics.DrawString("ALV yhteenveto " + strValuutta , fontLyhyt6, myBrush, pointf);

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("25,5%", fontLyhyt6, myBrush, pointf);
                    pointf.X = 200; //float
                    e.Graphics.DrawString(this.ALVTaulukko[0], fontLyhyt6, myBrush, pointf, format1);

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("14%", fontLyhyt6, myBrush, pointf);
                    pointf.X = 200; //float
                    e.Graphics.DrawString(this.ALVTaulukko[1], fontLyhyt6, myBrush, pointf, format1);

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("10%", fontLyhyt6, myBrush, pointf);
                    pointf.X = 200; //float
                    e.Graphics.DrawString(this.ALVTaulukko[2], fontLyhyt6, myBrush, pointf, format1);


                    FY = FY + 40;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    // Average net per invoice = KokSumma / LaskujenLukumaara. For example, 600.00
                    // over 3 invoices prints 200.00.
                    e.Graphics.DrawString("Laskun keskiarvo valitulla aikavälillä: " + (this.KokSumma / LaskujenLukumaara).ToString("0.00") + strValuutta, fontLyhyt6, myBrush, pointf);

                    double laskettu = 0;
                    // Sample standard deviation of the invoice net sums (column 3) around that
                    // average. For nets 100, 200 and 300: the squared deviations 10000 + 0 + 10000
                    // = 20000, divided by 3 - 1 = 2 give 10000, whose root is 100. The Max with 1
                    // keeps a single invoice from dividing by zero.
                    double a = this.KokSumma / LaskujenLukumaara;
                    double summa = 0;
                    for (int i = 0; i <= this.Yhteenveto_taulukko.GetLength(0) - 1; i++)
                    {
                        summa +=(Convert.ToDouble(Yhteenveto_taulukko[i, 3]) - a)* (Convert.ToDouble(Yhteenveto_taulukko[i, 3]) - a);
                    }
                    laskettu = System.Math.Sqrt(summa/System.Math.Max(LaskujenLukumaara-1, 1));

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("Laskujen keskihajonta valitulla aikavälillä: " + laskettu.ToString("0.00") + " " + strValuutta, fontLyhyt6, myBrush, pointf);

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("Laskun keskiarvo valitulla aikavälillä (sis. alv): " + (this.KoKSummaAlv / LaskujenLukumaara).ToString("0.00") + strValuutta, fontLyhyt6, myBrush, pointf);

                    laskettu = 0;
                    // Same calculation for the gross sums in column 4, around the gross average.
                    a = this.KoKSummaAlv / LaskujenLukumaara;
                    summa = 0;
                    for (int i = 0; i <= this.Yhteenveto_taulukko.GetLength(0) - 1; i++)
                    {
                        summa += (Convert.ToDouble(Yhteenveto_taulukko[i, 4]) - a)* (Convert.ToDouble(Yhteenveto_taulukko[i, 4]) - a);
                    }
                    laskettu = System.Math.Sqrt(summa/System.Math.Max(LaskujenLukumaara-1, 1));

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("Laskujen keskihajonta valitulla aikavälillä (sis. alv): " + laskettu.ToString("0.00") + " " + strValuutta, fontLyhyt6, myBrush, pointf);

                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("Laskun lukumäärä valitulla aikavälillä: " + this.LaskujenLukumaara.ToString() + " kpl", fontLyhyt6, myBrush, pointf);
                    #endregion

                    /*
                    YHTEENVETO Kuukausittain
                    */
                    #region Kuukausi vertailu

                    FY += 40; //int
                    // Header of the monthly comparison: the selected year and the year before,
                    // each with a net column and a "+alv" gross column. The previous year is the
                    // year text parsed as a number minus one.
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("kk", fontLyhyt6, myBrush, pointf);
                    FX = 180;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(Vuosi.Text, fontLyhyt6, myBrush, pointf, format1);
                    FX = 280;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString(Vuosi.Text + " (+alv)", fontLyhyt6, myBrush, pointf, format1);
                    FX = 380;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString((Convert.ToDouble(Vuosi.Text)-1).ToString(), fontLyhyt6, myBrush, pointf, format1);
                    FX = 480;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString((Convert.ToDouble(Vuosi.Text) - 1).ToString() + " (+alv)", fontLyhyt6, myBrush, pointf, format1);

                    // The month numbers 1 to 12 are drawn 20 units apart, matching the y that the
                    // value loop below uses for month i: FY + 20 * (i - 1).
                    e.Graphics.DrawLine(p2, 80, FY + 20, 490, FY + 20);
                    FY = FY + 20;
                    FX = 80;
                    pointf.X = FX; //float
                    pointf.Y = FY; //float                
                    e.Graphics.DrawString("1", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY+20; //float                
                    e.Graphics.DrawString("2", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 40; //float                
                    e.Graphics.DrawString("3", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 60; //float                
                    e.Graphics.DrawString("4", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 80; //float                
                    e.Graphics.DrawString("5", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 100; //float                
                    e.Graphics.DrawString("6", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 120; //float                
                    e.Graphics.DrawString("7", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 140; //float                
                    e.Graphics.DrawString("8", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 160; //float                
                    e.Graphics.DrawString("9", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 180; //float                
                    e.Graphics.DrawString("10", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 200; //float                
                    e.Graphics.DrawString("11", fontLyhyt6, myBrush, pointf);
                    pointf.Y = FY + 220; //float                
                    e.Graphics.DrawString("12", fontLyhyt6, myBrush, pointf);

                    e.Graphics.DrawLine(p2, 80, FY + 240, 490, FY + 240);

                    // x[0] and x[1] add up the selected year's net and gross sums month by month;
                    // x[2] and x[3] do the same for the previous year. They are printed as totals
                    // under the table.
                    double[] x = new double[4];
                    for (int i = 1; i <= 12; i++)
                    {
                        string strKuukausi = "";
                        FX = 180;
                        // Months are padded to two digits, for example 3 becomes "03", because
                        // KuukausiYhteenveto matches dates with the text pattern year-MM-%.
                        if (i < 10)
                        {
                            strKuukausi = "0" + i.ToString();
                        }
                        else
                        {
                            strKuukausi = i.ToString();
                        }
                        // Both entries are emptied before each call, so a month never shows the
                        // figures of the month before.
                        this.KuukausiYhteenveto_taulukko[0] = "";
                        this.KuukausiYhteenveto_taulukko[1] = "";
                        this.KuukausiYhteenveto(Vuosi.Text, strKuukausi);

                        pointf.X = FX; //float
                        pointf.Y = FY + 20 * (i - 1); //float              

                        x[0] = x[0] + Convert.ToDouble(this.KuukausiYhteenveto_taulukko[0]);
                        x[1] = x[1] + Convert.ToDouble(this.KuukausiYhteenveto_taulukko[1]);

                        e.Graphics.DrawString(this.KuukausiYhteenveto_taulukko[0], fontLyhyt6, myBrush, pointf, format1);
                        pointf.X = FX + 100; //float                     
                        e.Graphics.DrawString(this.KuukausiYhteenveto_taulukko[1], fontLyhyt6, myBrush, pointf, format1);

                        KuukausiYhteenveto_taulukko[0] = "";
                        KuukausiYhteenveto_taulukko[1] = "";
                        // The same month of the previous year goes into the two right-hand
                        // columns. The year text is parsed, reduced by one and turned back into
                        // text for the pattern.
                        this.KuukausiYhteenveto((Convert.ToDouble(Vuosi.Text) - 1).ToString(), strKuukausi);

                        x[2] = x[2] + Convert.ToDouble(this.KuukausiYhteenveto_taulukko[0]);
                        x[3] = x[3] + Convert.ToDouble(this.KuukausiYhteenveto_taulukko[1]);

                        pointf.X = FX + 200; //float
                        e.Graphics.DrawString(this.KuukausiYhteenveto_taulukko[0], fontLyhyt6, myBrush, pointf, format1);

                        pointf.X = FX + 300; //float                     
                        e.Graphics.DrawString(this.KuukausiYhteenveto_taulukko[1], fontLyhyt6, myBrush, pointf, format1);


                    }
                    // Year totals, 250 units below the first month row, just under the rule drawn
                    // after month 12.
                    FX = 180;
                    pointf.X = FX; //float
                    pointf.Y = FY + 250; //float                
                    e.Graphics.DrawString(x[0].ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);
                    pointf.X = FX + 100; //float
                    e.Graphics.DrawString(x[1].ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);
                    pointf.X = FX + 200; //float
                    e.Graphics.DrawString(x[2].ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);
                    pointf.X = FX + 300; //float
                    e.Graphics.DrawString(x[3].ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);

                    #endregion
                    /*
                    Kuukausittainen yhteenveto PIIRRETÄÄN
                    */
                    #region graafinen esitys, kuukausitaulukko

                    FX = 600;
                    // Origin of the cumulative graph: the x axis starts at x = 600 and lies at y =
                    // 700. Values are drawn upward from there.
                    FY = 700;
                    
                    double a2 = 0;
                    double d2 = 0;

                    double e2 = 0;
                    double g2 = 0;
                    int h2 = 0;

                    int l2 = 0;

            		// g2 becomes the selected year's total net and e2 the previous year's, by
            		// adding the twelve months from KuukausiYhteenveto.
            		for (int i = 1; i <= 12; i++) {
            			string strKuukausi = "";
            			if (i < 10) {
            				strKuukausi = "0" + i.ToString();
            			} else {
            				strKuukausi = i.ToString();
            			}
            			KuukausiYhteenveto(Vuosi.Text, strKuukausi);
            			g2 = g2 + double.Parse(KuukausiYhteenveto_taulukko[0]);

            			KuukausiYhteenveto((double.Parse(Vuosi.Text) - 1).ToString(), strKuukausi);
            			e2 = e2 + double.Parse(KuukausiYhteenveto_taulukko[0]);
            		}

            		// The larger of the two year totals sets the vertical scale, so neither curve
            		// rises above 300 units.
            		if (e2 >= g2) {
            			g2 = e2;
            		}
            		// Two years without invoices still get a scale.
            		if (g2 == 0) {
            			g2 = 1;
            		}
            		// Tick step d2: divide g2 by 10 until it is 10 or less, round it, and scale it
            		// back down one power of ten. For g2 = 4570: 457, 45.7, 4.57 (l2 = 3), rounded
            		// to 5, times 10^2 gives 500. h2 = (int)(4570 / 500) + 1 = 10 ticks. Each tick
            		// is (int)(300 * 500 / 4570) = 32 units apart.
            		a2 = g2;
            		while (a2 > 10) {
            			a2 = a2 / 10;
            			l2 = l2 + 1;            			
            		}
            		d2 = System.Math.Round(a2, 0);
                    d2 = d2 * System.Math.Pow(10, l2 - 1);
            		h2 = (int)(g2 / d2) + 1;
					
                    pointf.X = FX; //float
                    pointf.Y = FY; //float 
                    // X axis, 500 units long. Months sit 41 units apart, so month 12 is at 492.
                    e.Graphics.DrawLine(p2, FX, FY, FX + 500, FY);

                    for (int i = 0; i <= 11; i++)
                    {
                        // Each month gets a 14-unit tick across the axis and its number just below
                        // it.
                        e.Graphics.DrawLine(p2, FX + 41 * (i + 1), FY - 7, FX + 41 * (i + 1), FY + 7);//viiva
                        
                        pointf.X = FX + 41 * (i + 1) + 7; //float
                        pointf.Y = FY + 20; //float                
                        e.Graphics.DrawString("" + (i + 1), fontLyhyt6, myBrush, pointf, format1);//Kuukausi-luku
                    }
                    pointf.X = FX + 510; //float
                    pointf.Y = FY + 20; //float                
                    e.Graphics.DrawString("[kk]", fontLyhyt6, myBrush, pointf);

                    //Vasen reunaviiva
                    e.Graphics.DrawLine(p2, FX , FY, FX, FY - (int)(( 300 * d2 ) / g2) * h2);
                    
                    // Y-axis ticks at whole multiples of the integer tick spacing, labelled d2 *
                    // i. With the example above, the labels run 500, 1000 and so on up to 5000.
                    for (int i = 1; i <= h2; i++)
                    {
                        e.Graphics.DrawLine(p2, FX - 7, FY - (int)((300 * d2) / g2) * i, FX + 7, FY - (int)((300 * d2) / g2) * i);
                        
                        pointf.X = FX - 10; //float
                        pointf.Y = FY - (int)((300 * d2) / g2) * i - 7; //float                
                        e.Graphics.DrawString("" + (d2 * i), fontLyhyt6, myBrush, pointf, format1);//Rahan lukemat
                    }

                    pointf.X = FX - 10; //float
                    pointf.Y = FY - (int)((300 * d2) / g2) * h2 - 30; //float                
                    e.Graphics.DrawString("[" + strValuutta + "]", fontLyhyt6, myBrush, pointf, format1);//Valuutta ja yksikkö

                    // Clearing the flag here tells the end-of-page logic below that the statistics
                    // page is done, so the document can end.
                    TulostaTilastot = false;
                    #endregion
                    
                    #region [nouseva]
                    
                    // Draws the selected year as a running total. c1 adds up the monthly nets, and
                    // each segment joins the previous month's height (e1 at x Lask1) to this
                    // month's height, 300 * c1 / g2. If this year's total equals g2, the December
                    // point is exactly 300 units up.
                    int Lask2 = 0;
                    int Lask1 = 0;

                    double c1 = 0;
                    int e1 = 0, g1 = 0;

                    for (int i = 1; i <= 12; i++)
                    {
                        #region String Kuukausi x3
                        string strKuukausi = "";
                        if (i < 10)
                        {
                            strKuukausi = "0" + i.ToString();
                        }
                        else
                        {
                            strKuukausi = i.ToString();
                        }
                        #endregion

                        KuukausiYhteenveto(Vuosi.Text, strKuukausi);//Uusimman vuoden kuukauden laskujen summa
						
                        c1 = c1 + Convert.ToDouble(this.KuukausiYhteenveto_taulukko[0]);

                        Lask2 = 41 * i;
                        g1 = System.Convert.ToInt32((300 * c1) / g2);
                        e.Graphics.DrawLine(p, Lask1 + FX, FY - e1, Lask2 + FX, FY - g1);//Piirretään arvot "uusi" vuosi

                        Lask1 = Lask2;
                        e1 = g1;
                    }

                    // Resets the running-total state so the previous year's dashed curve also
                    // starts from the origin.
                    e1 = 0;
                    Lask1 = 0;
                    c1 = 0;
                    for (int i = 1; i <= 12; i++)
                    {
                        #region String Kuukausi x4
                        string strKuukausi = "";
                        if (i < 10)
                        {
                            strKuukausi = "0" + i.ToString();
                        }
                        else
                        {
                            strKuukausi = i.ToString();
                        }
                        #endregion

                        KuukausiYhteenveto((Convert.ToDouble(Vuosi.Text) - 1).ToString(), strKuukausi);

                        c1 = c1 + Convert.ToDouble(KuukausiYhteenveto_taulukko[0]);

                        Lask2 = 41 * i;
                        g1 = System.Convert.ToInt32(300 * c1 / g2);
                        e.Graphics.DrawLine(QuickPen, Lask1 + FX, FY - e1, Lask2 + FX, FY - g1);

                        Lask1 = Lask2;
                        e1 = g1;
                    }

                    #region Plottauksen selite
                    // Legend: a solid line for the selected year and the dashed QuickPen for the
                    // year before, 50 and 70 units below the axis.
                    e.Graphics.DrawLine(p, FX, FY + 50, FX + 40, FY + 50);
                    pointf.X = FX + 50; //float
                    pointf.Y = FY + 50 - 7; //float                
                    e.Graphics.DrawString("Vuosi " + Vuosi.Text, fontLyhyt6, myBrush, pointf);

                    e.Graphics.DrawLine(QuickPen, FX, FY + 70, FX + 40, FY + 70);
                    pointf.X = FX + 50; //float
                    pointf.Y = FY + 70 - 7; //float                
                    e.Graphics.DrawString("Vuosi " + (Convert.ToDouble(Vuosi.Text) - 1).ToString(), fontLyhyt6, myBrush, pointf);
                    #endregion
                    #endregion
                }

			    // When the rows are done and no statistics page is still pending, the document
			    // ends and the paging state goes back to its starting values.
			    if (di >= Yhteenveto_taulukko.GetLength(0) & !TulostaTilastot)
			    {
				    e.HasMorePages = false;
				    di = 0;
				    // A print from the preview runs the pages again, with the totals and statistics.
				    TyhjaSivu = true;
				    TulostaTilastot = cbxTilastot.Checked;
			    }
			    else
			    {
				    // Otherwise another page follows. If the rows are already done, TyhjaSivu is
				    // set false so the next call skips the totals and draws the statistics page.
				    e.HasMorePages = true;

				    if (di >= Yhteenveto_taulukko.GetLength(0))
				    {
					    this.TyhjaSivu = false;
				    }
			    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe. Sivun tulostus");
            }
            finally
            { 
            }
        }
        private void TulostaKayra(int FX, int FY, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        
        /// <summary>
        /// Runs the queries for the current filters and refills Yhteenveto_taulukko, KaikkiRivit,
        /// LaskujenLukumaara, KokSumma, KoKSummaAlv and ALVTaulukko. Every print, preview and
        /// export calls it first. It selects the matching invoices, fetches the lines of each
        /// invoice to compute its net and gross sums and VAT amounts, and finally replaces customer
        /// IDs with names. Errors are shown in a message box, and the arrays may then be only
        /// partly filled.
        /// </summary>
        void Yhteenveto_kokoelma()
        {
            double dMaara;
            double dHinta;
            double dAle;
            double dALV;
            DataSet ds = new DataSet();
            double veroton;
            double verollinen;
            DateTime pvm;

            double alv25 = 0;
            double alv14 = 0;
            double alv10 = 0;

            string teksti;
            int rivi = 0;

            string si = "";
            string sj = "";
            string kuukausiEhto = "";

            int siz = 0;
            int i;
            int j;
            int t;
            // The date pickers are read through their displayed text and parsed back into dates.
            // Only the range mode uses them.
            DateTime d1 = System.Convert.ToDateTime(dateTimePicker1.Text);
            DateTime d2 = System.Convert.ToDateTime(dateTimePicker2.Text);

            List<string> list1 = new List<string>();

            i = 0;
            j = 0;
            ds.Clear();
            this.KoKSummaAlv = 0;
            verollinen = 0;
            this.KokSumma = 0;
            t = 0;
            // Starting from an empty array matters because the line loop grows KaikkiRivit by
            // copying; without this, rows from an earlier run would stay at the front.
            this.KaikkiRivit = new string[0, 10];

            #region Haetaan tositelajityypit

            try
            {
                gb.SQL = "";
                // Builds an OR list of the checked document types. Lasku also matches an empty
                // Tyyppi. For example, with Lasku and Tarjous checked, si is " Tyyppi='Lasku' OR
                // Tyyppi='' OR Tyyppi='Tarjous'". The queries wrap it in parentheses so that the
                // ORs do not escape the currency and date conditions.
                if (chbLasku.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Lasku' OR Tyyppi=''";
                    }
                    else
                    {
                        si += " OR Tyyppi='Lasku' OR Tyyppi=''";
                    }
                    siz += 1;
                }
                if (chbKateiskuitti.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Käteiskuitti'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Käteiskuitti'";
                    }
                    siz += 1;
                }
                if (chbMaksukehoitus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Maksukehoitus'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Maksukehoitus'";
                    }
                    siz += 1;
                }
                if (chbTilausvahvistus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Tilausvahvistus'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Tilausvahvistus'";
                    }
                    siz += 1;
                }
                if (chbTarjous.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Tarjous'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Tarjous'";
                    }
                    siz += 1;
                }
                if (chbOsto.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Ostohyvityslasku'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Ostohyvityslasku'";
                    }
                    siz += 1;
                }
                // The customer filter applies only when "Yksi asiakas" is chosen and a customer ID
                // has been picked. It gets a leading AND because it follows the type list.
                if (rbtnYAsiakas.Checked == true)
                {
                    if (txtIDA.Text != "")
                    {
                        if (siz == 0)
                        {
                            sj = "Asiakas=@asiakas";
                        }
                        else
                        {
                            sj = "AND Asiakas=@asiakas";
                        }
                    }

                }
                if (radioButton1.Checked)
                {
                    // The three time modes differ only in the date condition: none, a range on
                    // pvm, or a LIKE pattern for one month.
                    gb.SQL = "SELECT ID_L, Asiakas, LaskuNro, date(pvm), Tyyppi, Viitenumero FROM Laskut WHERE (" + si + ")AND Valuutta =@valuutta " + sj + "";
                }
                else if (radioButton2.Checked)
                {
                    // pvm is compared with @alku and @loppu, which are given as yyyy-MM-dd text,
                    // so the comparison is between strings.
                    gb.SQL = "SELECT ID_L, Asiakas, LaskuNro, date(pvm), Tyyppi, Viitenumero FROM Laskut WHERE pvm >= @alku AND pvm <= @loppu AND (" + si + ")AND Valuutta =@valuutta " + sj + "";
                }
                else if (radioButton3.Checked)
                {

                    // Month mode turns the month list index into a two-digit month. SelectedIndex
                    // 2 gives "03", so the pattern is the year text followed by "-03-%".
                    string strKuukausi1 = "";
                    if (cbxKuukausi.SelectedIndex < 9)
                    {
                        strKuukausi1 = "0" + (cbxKuukausi.SelectedIndex + 1).ToString();
                    }
                    else
                    {
                        strKuukausi1 = (cbxKuukausi.SelectedIndex + 1).ToString();
                    }
                    kuukausiEhto = Vuosi.Text + "-" + strKuukausi1 + "-%";
                    gb.SQL = "SELECT ID_L, Asiakas, LaskuNro, date(pvm), Tyyppi, Viitenumero FROM Laskut WHERE pvm LIKE @kuukausi AND (" + si + ")AND Valuutta =@valuutta " + sj + "";
                }
                SQLiteConnection yhteys = new SQLiteConnection(gb.dbYhteys());
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(gb.SQL, yhteys);
                // Each parameter is added only when its placeholder is in the SQL chosen above.
                // The currency one is in every variant.
                adapter.SelectCommand.Parameters.AddWithValue("@valuutta", cbxValuutta.Text);
                if (sj != "")
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@asiakas", txtIDA.Text);
                }
                if (!radioButton1.Checked && radioButton2.Checked)
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@alku", d1.ToString("yyyy-MM-dd"));
                    adapter.SelectCommand.Parameters.AddWithValue("@loppu", d2.ToString("yyyy-MM-dd"));
                }
                else if (!radioButton1.Checked && radioButton3.Checked)
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@kuukausi", kuukausiEhto);
                }
                // The invoice count sizes Yhteenveto_taulukko and is the divisor for the averages
                // on the statistics page.
                adapter.Fill(ds, "Yhteenveto");
                int x = ds.Tables["Yhteenveto"].Rows.Count;
                this.LaskujenLukumaara = x;
                this.Yhteenveto_taulukko = new string[x, 8];
                foreach (DataRow dr in ds.Tables["Yhteenveto"].Rows)
                {
                    Yhteenveto_taulukko[rivi, 0] = dr["LaskuNro"].ToString();
                    Yhteenveto_taulukko[rivi, 1] = dr["Asiakas"].ToString();
                    // Reads the fourth selected column, date(pvm), by position and reformats it as
                    // dd.MM.yyyy for printing and export.
                    pvm = System.Convert.ToDateTime(dr[3]);
                    Yhteenveto_taulukko[rivi, 2] = pvm.ToString("dd.MM.yyyy");
                    Yhteenveto_taulukko[rivi, 5] = dr["Tyyppi"].ToString();
                    Yhteenveto_taulukko[rivi, 6] = dr["Viitenumero"].ToString();
                    rivi += 1;
                }
            #endregion
                #region Haetaan lasken tuoterivit

                // Second pass: for each invoice, fetch its lines and fill columns 3, 4 and 7. The
                // same adapter is reused, so its parameters and command text are replaced on every
                // round.
                while (!(i == Yhteenveto_taulukko.GetLength(0)))
                {
                    adapter.SelectCommand.Parameters.Clear();
                    adapter.SelectCommand.Parameters.AddWithValue("@laskunro", Yhteenveto_taulukko[i, 0]);
                    // With "Yksi tuote", only lines whose code matches are fetched, and * in the
                    // code box becomes the SQL wildcard %. For example, "AB*" matches every code
                    // starting with AB. The invoice sums then cover only those lines.
                    if (rbtnTuote.Checked == true)
                    {
                        gb.SQL = "SELECT * FROM L_tiedot WHERE Lasku_nro=@laskunro AND Koodi LIKE @koodi";
                        adapter.SelectCommand.Parameters.AddWithValue("@koodi", txtKoodi.Text.Replace('*', '%'));
                    }
                    else
                    {
                        gb.SQL = "SELECT * FROM L_tiedot WHERE Lasku_nro=@laskunro";
                    }

                    adapter.SelectCommand.CommandText = gb.SQL;
                    // Clearing the DataSet removes the previous invoice's lines before the next
                    // Fill. The invoice list is no longer needed because it has already been
                    // copied into Yhteenveto_taulukko.
                    ds.Clear();
                    adapter.Fill(ds, "Laskut_Yht");

                    veroton = 0;
                    verollinen = 0;
                    string[] ALVtila = new string[4];

                    foreach (DataRow dr in ds.Tables["Laskut_Yht"].Rows)
                    {
                        // KaikkiRivit grows by one row per line. Array.Copy copies the elements in
                        // row-major order, so with the same 11 columns every earlier row keeps its
                        // position. The first copy starts from the empty array set above.
                        string[,] TMPRivit = new string[t + 1, 11];
                        Array.Copy(this.KaikkiRivit, TMPRivit, KaikkiRivit.Length);
                        KaikkiRivit = TMPRivit;
                        //Lasku nro
                        KaikkiRivit[t, 10] = dr["Lasku_nro"].ToString();
                        //Määrä
                        if (Convert.IsDBNull(dr["Maara"]) == true)
                        {
                            dMaara = 0;
                        }
                        else
                        {
                            dMaara = System.Convert.ToDouble(dr["Maara"]);
                        }
                        KaikkiRivit[t, 2] = dMaara.ToString();
                        //Hinta
                        if (Convert.IsDBNull(dr["Hinta"]) == true)
                        {
                            dHinta = 0;
                        }
                        else
                        {
                            dHinta = System.Convert.ToDouble(dr["Hinta"]);
                        }
                        KaikkiRivit[t, 4] = dHinta.ToString();
                        //ALV
                        if (Convert.IsDBNull(dr["Alv"]) == true)
                        {
                            dALV = 0;
                        }
                        else
                        {
                            dALV = System.Convert.ToDouble(dr["Alv"]);
                        }
                        KaikkiRivit[t, 7] = dALV.ToString();
                        //Ale
                        if (Convert.IsDBNull(dr["Ale"]) == true)
                        {
                            dAle = 0;
                        }
                        else
                        {
                            dAle = System.Convert.ToDouble(dr["Ale"]);
                        }
                        KaikkiRivit[t, 6] = dAle.ToString();


                        // Collects each distinct VAT rate of this invoice as text in the current
                        // culture. They are joined into column 7 after the line loop.
                        if (!(list1.Contains(dALV.ToString())))
                        {
                            list1.Add(dALV.ToString());
                        }

                        // VAT amount of a line = price × quantity × (1 − discount/100) × rate/100.
                        // For example, price 10, quantity 3, discount 20 % and VAT 25.5 % give a
                        // net of 24 and VAT of 6.12. Lines with any other rate count only toward
                        // net and gross.
                        if (dALV == 10)
                        {
                            alv10 = alv10 + (dHinta * dMaara * (1 - dAle / 100) * (dALV / 100));
                            ALVtila[2] = "1";
                        }
                        else if (dALV == 14)
                        {
                            alv14 = alv14 + (dHinta * dMaara * (1 - dAle / 100) * (dALV / 100));
                            ALVtila[1] = "1";
                        }
                        else if (dALV == 25.5)
                        {
                            alv25 = alv25 + (dHinta * dMaara * (1 - dAle / 100) * (dALV / 100));
                            ALVtila[0] = "1";
                        }
                        else
                        {
                            ALVtila[3] = "1";
                        }

                        // The gross sum of the same example line is 24 × 1.255 = 30.12. A NULL
                        // amount, price, discount or VAT counts as 0.
                        veroton = veroton + dMaara * dHinta * (1 - dAle / 100);
                        verollinen = verollinen + dMaara * dHinta * (1 - dAle / 100) * (dALV / 100 + 1);

                        //Koodi
                        KaikkiRivit[t, 0] = dr["Koodi"].ToString();
                        //Nimike
                        KaikkiRivit[t, 1] = dr["Nimeke"].ToString();

                        //Yksikkö
                        KaikkiRivit[t, 3] = dr["Yksikko"].ToString();
                        //VHinta
                        KaikkiRivit[t, 5] = dr["VHinta"].ToString();

                        //Veroton
                        KaikkiRivit[t, 8] = dr["Veroton"].ToString();
                        //Verollinen
                        KaikkiRivit[t, 9] = dr["Verollinen"].ToString();

                        t = t + 1;
                    }
                    // Each invoice is rounded to two decimals before it is added, so the grand
                    // totals equal the sum of the printed invoice figures. For example, 10.005 and
                    // 10.005 add up as the printed values, not as 20.01.
                    KokSumma = KokSumma + System.Convert.ToDouble(veroton.ToString("0.00"));
                    KoKSummaAlv = KoKSummaAlv + System.Convert.ToDouble(verollinen.ToString("0.00"));

                    Yhteenveto_taulukko[i, 3] = veroton.ToString("0.00");
                    Yhteenveto_taulukko[i, 4] = verollinen.ToString("0.00");

                    teksti = "";
                    // Column 7 lists the rates with a trailing "% " each, for example "25,5% 14% "
                    // in a culture that uses a decimal comma. list1 is emptied afterwards for the
                    // next invoice.
                    for (int a = 0; a <= list1.Count - 1; a++)
                    {
                        teksti += list1[a] + "% ";
                    }
                    Yhteenveto_taulukko[i, 7] = teksti;
                    i += 1;

                    list1.Clear();
                }
                
                this.ALVTaulukko[0] = alv25.ToString("0.00");
                this.ALVTaulukko[1] = alv14.ToString("0.00");
                this.ALVTaulukko[2] = alv10.ToString("0.00");

                // Third pass: replaces each customer ID in column 1 with the Nimi from Asiakas. If
                // no customer row matches, the ID stays.
                while (!(j == Yhteenveto_taulukko.GetLength(0)))
                {
                    gb.SQL = "SELECT * FROM Asiakas WHERE ID=@id";
                    adapter.SelectCommand.CommandText = gb.SQL;
                    adapter.SelectCommand.Parameters.Clear();
                    adapter.SelectCommand.Parameters.AddWithValue("@id", Yhteenveto_taulukko[j, 1]);
                    // The customer table is emptied before each Fill, because Fill would otherwise
                    // append, and the loop would then take the name of the last row left in the
                    // table.
                    if (ds.Tables.Contains("Asiakas_Yht")) ds.Tables["Asiakas_Yht"].Clear();
                    adapter.Fill(ds, "Asiakas_Yht");
                    foreach (DataRow dr in ds.Tables["Asiakas_Yht"].Rows)
                    {
                        Yhteenveto_taulukko[j, 1] = dr["Nimi"].ToString();
                    }
                    j += 1;
                } 
            }
                #endregion
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (yhteenveto taulukko)");
            }
            finally
            { 
            }
        }
        /// <summary>
        /// For each month 1 to 12, selects the invoices whose pvm matches the given year and month
        /// and adds up their lines. Each invoice is rounded to two decimals before it is added to
        /// KokSumma and KoKSummaAlv. Both totals are reset at the start of each month, so every
        /// Yhteenveto_Vuosi_taulukko entry holds that month alone.
        /// </summary>
        private void VuosiYhteenveto(string Vuosi)
        {
            /*
			 * Tälle funktiolle syötetään vuosi esim VuosiYhteenveto(2008)
			 * Funktio laskee kunkin kuukauden pvm-päivän veroton/verollinen summat ja palauttaa tiedot muuttujissa:
			 * Yhteenveto_Vuosi_taulukko[vertailtavan kuukauden numero-1, 0]; //Veroton summa (str)
			 * Yhteenveto_Vuosi_taulukko[vertailtavan kuukauden numero-1, 1]; //Verollinen summa (str)
			*/
            double dMaara;
            double dHinta;
            double dAle;
            double dALV;
            DataSet ds = new DataSet();
            double veroton;
            double verollinen;
            DateTime d1 = System.Convert.ToDateTime(dateTimePicker1.Text);
            DateTime d2 = System.Convert.ToDateTime(dateTimePicker2.Text);

            string si = "";
            int siz = 0;

            //Tyhjennetään tiedot
            ds.Clear();

            try
            {
            for (int i2 = 1; i2 <= 12; i2++)
            {
                this.KoKSummaAlv = 0;
                verollinen = 0;
                this.KokSumma = 0;

                ds.Clear();
                gb.SQL = "";
                #region Haetaan Tositelajityypit
                if (chbLasku.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Lasku' OR Tyyppi=''";
                    }
                    else
                    {
                        si += " OR Tyyppi='Lasku' OR Tyyppi=''";
                    }
                    siz += 1;
                }
                if (chbKateiskuitti.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Käteiskuitti'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Käteiskuitti'";
                    }
                    siz += 1;
                }
                if (chbMaksukehoitus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Maksukehoitus'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Maksukehoitus'";
                    }
                    siz += 1;
                }
                if (chbTilausvahvistus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Tilausvahvistus'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Tilausvahvistus'";
                    }
                    siz += 1;
                }
                if (chbTarjous.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Tyyppi='Tarjous'";
                    }
                    else
                    {
                        si += " OR Tyyppi='Tarjous'";
                    }
                    siz += 1;
                }
                #endregion

                // Selects that month's invoices in the chosen currency. Each invoice's lines are
                // then fetched by its LaskuNro.
                gb.SQL = "SELECT ID_L, Asiakas, LaskuNro, date(pvm), Tyyppi FROM Laskut "
                        + "WHERE pvm LIKE @pvm AND " + si + " AND Valuutta =@valuutta ";

                SQLiteConnection yhteys = new SQLiteConnection(gb.dbYhteys());
                SQLiteDataAdapter adapter1 = new SQLiteDataAdapter(gb.SQL, yhteys);
                adapter1.SelectCommand.Parameters.AddWithValue("@pvm", Vuosi + "-" + i2.ToString() + "-%");
                adapter1.SelectCommand.Parameters.AddWithValue("@valuutta", cbxValuutta.Text);
                adapter1.Fill(ds, "Yhteenveto_vuosi");

                #region Kunkin kuukauden lasken summien haku
                int d = ds.Tables["Yhteenveto_vuosi"].Rows.Count;
                for (int i = 0; i <= d - 1; i++)
                {
                    gb.SQL =
                        "SELECT * FROM L_tiedot WHERE Lasku_nro=@laskunro";
                    adapter1.SelectCommand.CommandText = gb.SQL;
                    adapter1.SelectCommand.Parameters.Clear();
                    adapter1.SelectCommand.Parameters.AddWithValue("@laskunro", ds.Tables["Yhteenveto_vuosi"].Rows[i]["LaskuNro"].ToString());
                    ds_kk.Clear();
                    adapter1.Fill(ds_kk, "Laskut_kk_Yht");

                    veroton = 0;
                    verollinen = 0;
                    foreach (DataRow dr in ds_kk.Tables["Laskut_kk_Yht"].Rows)
                    {
                        if (Convert.IsDBNull(dr["Maara"]) == true)
                        {
                            dMaara = 0;
                        }
                        else
                        {
                            dMaara = System.Convert.ToDouble(dr["Maara"]);
                        }
                        if (Convert.IsDBNull(dr["Hinta"]) == true)
                        {
                            dHinta = 0;
                        }
                        else
                        {
                            dHinta = System.Convert.ToDouble(dr["Hinta"]);
                        }
                        if (Convert.IsDBNull(dr["Alv"]) == true)
                        {
                            dALV = 0;
                        }
                        else
                        {
                            dALV = System.Convert.ToDouble(dr["Alv"]);
                        }
                        if (Convert.IsDBNull(dr["Ale"]) == true)
                        {
                            dAle = 0;
                        }
                        else
                        {
                            dAle = System.Convert.ToDouble(dr["Ale"]);
                        }
                        veroton = veroton + dMaara * dHinta * (1 - dAle / 100);
                        verollinen = verollinen + dMaara * dHinta * (1 - dAle / 100) * (dALV / 100 + 1);
                    }
                    KokSumma = KokSumma + System.Convert.ToDouble(veroton.ToString("0.00"));
                    KoKSummaAlv = KoKSummaAlv + System.Convert.ToDouble(verollinen.ToString("0.00"));
                }
                #endregion

                this.Yhteenveto_Vuosi_taulukko[i2 - 1, 0] = KokSumma.ToString("0.00");
                this.Yhteenveto_Vuosi_taulukko[i2 - 1, 1] = KoKSummaAlv.ToString("0.00");
            }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (yhteenveto taulukko)");
			}
			finally
			{ 
			}

        }
        /// <summary>
        /// Computes one month's net and gross sums with a single join of Laskut and L_tiedot. It
        /// adds up every line of the matching invoices without rounding per invoice and stores the
        /// two sums as "0.00" text in KuukausiYhteenveto_taulukko. A month with no rows gives
        /// "0.00" for both. It uses the type checkboxes and the currency, but not the time mode.
        /// </summary>
        public void KuukausiYhteenveto(string Vuosi, string Kuukausi)
        {
            /*
              Syötetään vuosi ja kuukausi muodossa
              KuukausiYhteenveto("2008", "01");
            */

            double dMaara;
            double dHinta;
            double dAle;
            double dALV;
            DataSet ds = new DataSet();

            double veroton;
            double verollinen;
            string si = "";
            int siz = 0;

            try
            {
                this.KoKSummaAlv = 0;
                verollinen = 0;
                this.KokSumma = 0;
                gb.SQL = "";
                #region Typologia
                // The type list is the same as in Yhteenveto_kokoelma, but prefixed with Laskut.,
                // because the join makes column names that appear in both tables ambiguous.
                if (chbLasku.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Laskut.Tyyppi='Lasku' OR Laskut.Tyyppi=''";
                    }
                    else
                    {
                        si += " OR Laskut.Tyyppi='Lasku' OR Laskut.Tyyppi=''";
                    }
                    siz += 1;
                }
                if (chbKateiskuitti.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Laskut.Tyyppi='Käteiskuitti'";
                    }
                    else
                    {
                        si += " OR Laskut.Tyyppi='Käteiskuitti'";
                    }
                    siz += 1;
                }
                if (chbMaksukehoitus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Laskut.Tyyppi='Maksukehoitus'";
                    }
                    else
                    {
                        si += " OR Laskut.Tyyppi='Maksukehoitus'";
                    }
                    siz += 1;
                }
                if (chbTilausvahvistus.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Laskut.Tyyppi='Tilausvahvistus'";
                    }
                    else
                    {
                        si += " OR Laskut.Tyyppi='Tilausvahvistus'";
                    }
                    siz += 1;
                }
                if (chbTarjous.Checked)
                {
                    if (siz == 0)
                    {
                        si = " Laskut.Tyyppi='Tarjous'";
                    }
                    else
                    {
                        si += " OR Laskut.Tyyppi='Tarjous'";
                    }
                    siz += 1;
                }
                #endregion

                SQLiteConnection yhteys = new SQLiteConnection(gb.dbYhteys());
                // The adapter is created with an empty command; the real join query is set as
                // CommandText before Fill.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(gb.SQL, yhteys);
                gb.SQL = "SELECT Laskut.ID_L, Laskut.LaskuNro, Laskut.pvm, Laskut.Tyyppi, L_tiedot.Lasku_nro, L_tiedot.Maara, L_tiedot.Hinta, L_tiedot.Ale, L_tiedot.Alv "
                        + "FROM Laskut INNER JOIN L_tiedot ON Laskut.LaskuNro = L_tiedot.Lasku_nro "
                        + "WHERE Laskut.pvm LIKE @pvm AND (" + si + ") AND Valuutta =@valuutta ";
                adapter.SelectCommand.CommandText = gb.SQL;
                // The month must be two digits. For example, year text plus "01" gives a pattern
                // like "...-01-%", which matches every pvm that starts with that year and month.
                adapter.SelectCommand.Parameters.AddWithValue("@pvm", Vuosi + "-" + Kuukausi + "-%");
                adapter.SelectCommand.Parameters.AddWithValue("@valuutta", cbxValuutta.Text);
                // The result goes into the form-level ds_kk, cleared first, so each call sees only
                // its own month.
                ds_kk.Clear();
                adapter.Fill(ds_kk, "Laskut_kk_Yht");
                veroton = 0;
                verollinen = 0;

                foreach (DataRow dr in ds_kk.Tables["Laskut_kk_Yht"].Rows)
                {
                    if (Convert.IsDBNull(dr["Maara"]) == true)
                    {
                        dMaara = 0;
                    }
                    else
                    {
                        dMaara = System.Convert.ToDouble(dr["Maara"]);
                    }
                    if (Convert.IsDBNull(dr["Hinta"]) == true)
                    {
                        dHinta = 0;
                    }
                    else
                    {
                        dHinta = System.Convert.ToDouble(dr["Hinta"]);
                    }
                    if (Convert.IsDBNull(dr["Alv"]) == true)
                    {
                        dALV = 0;
                    }
                    else
                    {
                        dALV = System.Convert.ToDouble(dr["Alv"]);
                    }
                    if (Convert.IsDBNull(dr["Ale"]) == true)
                    {
                        dAle = 0;
                    }
                    else
                    {
                        dAle = System.Convert.ToDouble(dr["Ale"]);
                    }
                    veroton = veroton + dMaara * dHinta * (1 - dAle / 100);
                    verollinen = verollinen + dMaara * dHinta * (1 - dAle / 100) * (dALV / 100 + 1);
                }
                this.KuukausiYhteenveto_taulukko[0] = veroton.ToString("0.00");
                this.KuukausiYhteenveto_taulukko[1] = verollinen.ToString("0.00");
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (yhteenveto taulukko)");
            }
		    finally
		    { 
		    }

        }
        /// <summary>
        /// Wired to the Click event of all three time-mode radios. It enables only the inputs of
        /// the chosen mode: the two date pickers for a range, the month list and year box for a
        /// single month, and nothing for all dates.
        /// </summary>
        void RadioButton2CheckedChanged(object sender, EventArgs e)
		{
    		if (radioButton2.Checked)
    		{
                dateTimePicker1.Enabled = true;
        		dateTimePicker2.Enabled = true;
                cbxKuukausi.Enabled = false;
                Vuosi.Enabled = false;
    		}
    		else if (radioButton1.Checked)
    		{
                dateTimePicker1.Enabled = false;
        		dateTimePicker2.Enabled = false;
                cbxKuukausi.Enabled = false;
                Vuosi.Enabled = false;
    		}
    		else if (radioButton3.Checked)
    		{
                dateTimePicker1.Enabled = false;
        		dateTimePicker2.Enabled = false;
                cbxKuukausi.Enabled = true;
                Vuosi.Enabled = true;
    		}
        }

        /// <summary>
        /// Esikatsele: collects the data, resets the paging state, sets landscape, shows page setup
        /// and then the preview. The preview drives the chosen document's PrintPage handler through
        /// all of its pages.
        /// </summary>
        void BtnSeuraavaClick(object sender, EventArgs e)
        {
            try
            {
                Yhteenveto_kokoelma();
                di = 0;
                if (cbxTilastot.Checked)
                {
                    this.TulostaTilastot = true;
                    this.TyhjaSivu = true;
                }
                else
                {
                    this.TulostaTilastot = false;
                    this.TyhjaSivu = true;
                }
                // rbtLasku picks the invoice-level document; otherwise the line-level
                // printDocument2 is previewed.
                if (rbtLasku.Checked == true)
                {
                    PrintDocument1.DefaultPageSettings.Landscape = true;
                    PageSetupDialog1.Document = PrintDocument1;
                    PageSetupDialog1.ShowDialog();
                    PrintPreviewDialog1.Document = this.PrintDocument1;
                    PrintPreviewDialog1.ShowDialog();
                }
                else
                {
                    printDocument2.DefaultPageSettings.Landscape = true;
                    PageSetupDialog1.Document = printDocument2;
                    PageSetupDialog1.ShowDialog();
                    PrintPreviewDialog1.Document = printDocument2;
                    PrintPreviewDialog1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Tulosta: collects the data first and then, depending on cbxTiedosto, writes the text
        /// file or prints. InitializeComponent creates cbxTiedosto hidden.
        /// </summary>
        void BtnValmisClick(object sender, EventArgs e)
        {
            this.Yhteenveto_kokoelma();
            try
            {
                if (this.cbxTiedosto.Checked)
                {
                    #region Tiedoston tallennus
                    this.Tulosta_tiedostoon();
                    #endregion
                }
                else
                {
                    #region Paperille tulostaminen
                    // Resetting di and the flags here starts the document from its first row even
                    // after an earlier preview.
                    di = 0;
                    if (cbxTilastot.Checked)
                    {
                        this.TulostaTilastot = true;
                        this.TyhjaSivu = true;
                    }
                    else
                    {
                        this.TulostaTilastot = false;
                        this.TyhjaSivu = true;
                    }
                    // The invoice-level report, or the row-level one of printDocument2.
                    System.Drawing.Printing.PrintDocument Asiakirja = rbtLasku.Checked ? PrintDocument1 : printDocument2;
                    Asiakirja.DefaultPageSettings.Landscape = true;
                    PrintDialog1.Document = Asiakirja;
                    DialogResult result = PrintDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // Keeps the printer settings chosen in the dialog in the public field ps.
                        ps = PrintDialog1.PrinterSettings;
                        // A preview before leaves its own controller on the document under Mono.
                        Asiakirja.PrintController = new System.Drawing.Printing.StandardPrintController();
                        Asiakirja.Print();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (yhteenveto valmis)");
            }
            finally
            { 
            }
        }
        /// <summary>
        /// Writes the invoice-level summary as tab-separated text in the system default encoding: a
        /// title line with today's date, a header line, then one line per invoice with number,
        /// type, reference, customer, date, net and gross. It collects the data again itself, and
        /// nothing is written if the dialog is cancelled.
        /// </summary>
        private void Tulosta_tiedostoon()
        {
            int i = 0;
            this.Yhteenveto_kokoelma();
            try
            {
                saveFileDialog1.Filter = "Teksti tiedostot (*.txt)|*.txt";
                if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    System.IO.StreamWriter SR = new System.IO.StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default);
                    string sr = "\t";
                    SR.WriteLine(txtOtsikko.Text + sr + DateTime.Today.ToString("dd.MM.yyyy"));
                    SR.WriteLine("NRO" + sr + "TYYPPI" + sr + "VIITENUMERO" + sr + "ASIAKAS" + sr + "PVM" + sr + "VEROTON SUMMA" + sr + "VEROLLINEN SUMMA");
                    while (!(i == this.Yhteenveto_taulukko.GetLength(0)))
                    {
                        SR.WriteLine(Yhteenveto_taulukko[i, 0] + sr + Yhteenveto_taulukko[i, 5] + sr + Yhteenveto_taulukko[i, 6] + sr + Yhteenveto_taulukko[i, 1] + sr + Yhteenveto_taulukko[i, 2] + sr + Yhteenveto_taulukko[i, 3] + sr + Yhteenveto_taulukko[i, 4]);
                        i += 1;
                    }
                    SR.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Virhe. Sivun tulostus");
            }
            finally
            { 
            }
        }
        private void CbxTiedostoCheckedChanged(object sender, EventArgs e)
        {
            if (cbxTiedosto.Checked == true)
            {
                cbxTilastot.Checked = false;
                cbxTilastot.Enabled = false;
            }
            else
            {
                cbxTilastot.Enabled = true;
            }
        }

        /// <summary>
        /// Turning off the single-customer choice also clears the ID and the name. The customer
        /// filter in Yhteenveto_kokoelma is applied only while this radio is checked and txtIDA is
        /// not empty.
        /// </summary>
        void rbtnYAsiakas_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnYAsiakas.Checked == true)
            {
                txtIDA.Enabled = true;
                txtAsiakas.Enabled = true;
                btnValAs.Enabled = true;
            }
            else
            {
                txtIDA.Enabled = false;
                txtAsiakas.Enabled = false;
                btnValAs.Enabled = false;
                txtIDA.Text = "";
                txtAsiakas.Text = "";
            }
        }
        

        void btnValitse_Click(object sender, EventArgs e)
        {
            try
            {
                ValitseAsiakas VAsiakas = new Selrivan.ValitseAsiakas();
                if (VAsiakas.ShowDialog(this) == DialogResult.OK)
                {
                    txtIDA.Text = VAsiakas.dataGridView1.Rows[VAsiakas.dataGridView1.CurrentRow.Index].Cells["ID"].Value.ToString();
                    txtAsiakas.Text = VAsiakas.dataGridView1.Rows[VAsiakas.dataGridView1.CurrentRow.Index].Cells["Nimi"].Value.ToString();
                }
                VAsiakas.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe!");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally.
        /// </summary>
        void tsbtnSulje_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by the Lasku, Käteiskuitti, Maksukehoitus, Tilausvahvistus and Tarjous boxes.
        /// When all five are unchecked, Lasku is checked again, so the type list built from them
        /// keeps at least one entry.
        /// </summary>
        void chbLasku_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbLasku.Checked == false & chbKateiskuitti.Checked == false & chbMaksukehoitus.Checked == false & chbTarjous.Checked == false & chbTilausvahvistus.Checked == false)
                {
                    chbLasku.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!" + "\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Draws one page of the line-level report from KaikkiRivit, with rows 15 units high.
        /// Paging works as in PrintDocument1_PrintPage through di, but there is no statistics page.
        /// The totals come after the last row, and di goes back to 0 when the document ends, so a
        /// print after a preview starts again from the top.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Tulostus tulostus = new Tulostus();
            StringFormat fmt = new StringFormat();
            Pen p = new Pen(Color.Black);
            Pen p2 = new Pen(Color.Black);
            Font fontLyhyt = new Font("Arial", 10);
            Font fontLyhyt2 = new Font("Arial", 5);
            Font fontLyhyt3 = new Font("Arial", 7);
            Font fontLyhyt4 = new Font("Arial", 8);
            Font fontLyhyt5 = new Font("Arial", 8, FontStyle.Bold);
            Font fontLyhyt6 = new Font("Arial", 10);
            Font fontPitk = new Font("Arial", 10, FontStyle.Bold);
            SolidBrush myBrush = new SolidBrush(Color.Black);
            Pen QuickPen = new Pen(Color.Black, 2);
            QuickPen.DashPattern = new float[] { 5, 5 };
            QuickPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            QuickPen.Width = 1.7f;
            int FX = 0;
            int FY = 0;
            PointF pointf = new PointF(FX, FY);
            string strValuutta = cbxValuutta.Text;
            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Far;

            try
            {
                PrintArea print = new PrintArea();
                float MaxAla = print.MaxAla(e);
                float MaxYla = print.MaxYla(e);
                float MaxOikea = print.MaxOikea(e);
                float MaxVasen = print.MaxVasen(e);
                int RivienEnimmKm = 15;
                // Rows per page: with MaxAla at 800, (800 - 220) / 15 is about 38.67, so
                // rivinumero runs 0 to 38 and a page holds 39 rows.
                float rivinumetodi = (MaxAla - 220) / 15;
                double dleveys = 1.968503937007874D; //Viivan paksuus
                p.Width = float.Parse(dleveys.ToString());
                dleveys = 0.5118110236220472D; //Viivan paksuus
                p2.Width = float.Parse(dleveys.ToString());
                #region Vasen Yläotsikkotekstit
   
                FY = 80; //int
                FX = System.Convert.ToInt16(MaxVasen) + 30;//int
                pointf.X = FX; //float
                pointf.Y = FY; //float
                
                e.Graphics.DrawString(txtOtsikko.Text, fontPitk, myBrush, pointf);

                if (radioButton1.Checked)
                {
                    FY = 80;
                    FX += 370;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("KAIKKI", fontPitk, myBrush, pointf);
                }
                else if (radioButton2.Checked)
                {
                    FY = 80;
                    FX += 220;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("AIKAVÄLILTÄ " + dateTimePicker1.Text + " - " + dateTimePicker2.Text, fontPitk, myBrush, pointf);
                }
                #endregion
                #region Oikea Yläotsikkoteksti

                FY = 80;
                FX = System.Convert.ToInt16(MaxOikea) - 30;
                pointf.X = FX;
                pointf.Y = FY;
                e.Graphics.DrawString(DateTime.Today.ToString("dd.MM.yyyy"), fontPitk, myBrush, pointf, format1);
	            #endregion
	            //Taulukon otsikot
                if (di < KaikkiRivit.GetLength(0)) // -1 ei tarvita, koska taulukon järjestys alkaa numerosta 0
                {
                    FY = 120;
                    FX = System.Convert.ToInt16(MaxVasen) + 30;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Koodi", fontLyhyt6, myBrush, pointf);
                    FX += 100;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Nimike", fontLyhyt6, myBrush, pointf);
                    FX += 470;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Määrä", fontLyhyt6, myBrush, pointf, format1);
                    FX += 5;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Yks.", fontLyhyt6, myBrush, pointf);
                    FX = System.Convert.ToInt16(MaxOikea) - 420;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("a-hinta", fontLyhyt6, myBrush, pointf, format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 320;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("a-hinta", fontLyhyt6, myBrush, pointf, format1);
                    pointf.Y = FY - 13;
                    e.Graphics.DrawString("sis. alv", fontLyhyt6, myBrush, pointf, format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 270;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Ale", fontLyhyt6, myBrush, pointf, format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 220;
                    pointf.X = FX;
                    pointf.Y  = FY;
                    e.Graphics.DrawString("Alv", fontLyhyt6, myBrush, pointf, format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 130;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Veroton", fontLyhyt6, myBrush, pointf , format1);
                    FX = System.Convert.ToInt16(MaxOikea) - 30;
                    pointf.X = FX;
                    pointf.Y = FY;
                    e.Graphics.DrawString("Verollinen", fontLyhyt6, myBrush, pointf, format1);
                    e.Graphics.DrawLine(p2, MaxVasen, FY + RivienEnimmKm, MaxOikea, FY + RivienEnimmKm);
                }
                FY = 125;//int

                int rivinumero = 0;
                bool luvattivari = true;
                // With no lines, no rows and no totals are drawn; the checks below then end the
                // document at once.
                if (this.KaikkiRivit.GetLength(0) > 0)
                {
                    while (di <= KaikkiRivit.GetLength(0) - 1 & rivinumero <= rivinumetodi)
                    {
                        FY = FY + RivienEnimmKm;
                       
                        if (luvattivari == true)
                        {
                            // Every other row is shaded with a band 14 units high, just under the
                            // 15-unit row height.
                            e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), System.Convert.ToInt16(MaxVasen) + 20, FY, System.Convert.ToInt16(MaxOikea) - System.Convert.ToInt16(MaxVasen) - 40, 14);
                            luvattivari = false;
                        }
                        else
                        {
                            luvattivari = true;
                        }

                        //Taulukon Arvot
                        FX = System.Convert.ToInt16(MaxVasen) + 30;//int
                        pointf.X = FX;
                        pointf.Y = FY;
                        // Long codes and names are cut to fit their columns. A code over 10
                        // characters keeps its first 9 and gets "...", for example "ABCDEFGHIJK"
                        // becomes "ABCDEFGHI...". A name over 50 characters keeps 49.
                        if (this.KaikkiRivit[di, 0].Length > 10)
                        {
                            e.Graphics.DrawString(this.KaikkiRivit[di, 0].Remove(9, this.KaikkiRivit[di, 0].Length - 9) + "...", fontLyhyt6, myBrush, pointf); //Koodi
                        }
                        else
                        {
                            e.Graphics.DrawString(this.KaikkiRivit[di, 0], fontLyhyt6, myBrush, pointf); //Koodi
                        }
                        

                        FX += 100;
                        pointf.X = FX;
                        pointf.Y = FY;
                        if (this.KaikkiRivit[di, 1].Length > 50)
                        {
                            e.Graphics.DrawString(this.KaikkiRivit[di, 1].Remove(49, this.KaikkiRivit[di, 1].Length-49) + "...", fontLyhyt6, myBrush, pointf); //RivinNimike
                        }
                        else
                        {
                            e.Graphics.DrawString(this.KaikkiRivit[di, 1], fontLyhyt6, myBrush, pointf); //RivinNimike
                        }

                        FX += 470;
                        pointf.X = FX;
                        pointf.Y = FY;
                        e.Graphics.DrawString(this.KaikkiRivit[di, 2], fontLyhyt6, myBrush, pointf, format1); //Rivinmäärä

                        FX += 5;
                        pointf.X = FX;
                        pointf.Y = FY;
                        e.Graphics.DrawString(this.KaikkiRivit[di, 3], fontLyhyt6, myBrush, pointf); //Yksikkö

                        FX = System.Convert.ToInt16(MaxOikea) - 420;
                        pointf.X = FX;
                        pointf.Y = FY;
                        // Prices and sums are parsed back into decimals and printed with two
                        // decimals. The quantity, unit, discount and VAT are printed as stored.
                        decimal rh = System.Convert.ToDecimal(this.KaikkiRivit[di, 4]); //Hinta
                        e.Graphics.DrawString(rh.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1);

                        FX = System.Convert.ToInt16(MaxOikea) - 320;
                        pointf.X = FX;
                        pointf.Y = FY;
                        decimal rvh = System.Convert.ToDecimal(this.KaikkiRivit[di, 5]);
                        e.Graphics.DrawString(rvh.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1); //Hinta alv

                        FX = System.Convert.ToInt16(MaxOikea) - 270;
                        pointf.X = FX;
                        pointf.Y = FY;
                        // A discount of "0" is left blank, so only discounted lines show a value.
                        if (this.KaikkiRivit[di, 6] == "0")
                        {
                        }
                        else
                        {
                            e.Graphics.DrawString(this.KaikkiRivit[di, 6], fontLyhyt6, myBrush, pointf, format1); //Ale
                        }
                        FX = System.Convert.ToInt16(MaxOikea) - 220;
                        pointf.X = FX;
                        pointf.Y = FY;
                        e.Graphics.DrawString(this.KaikkiRivit[di, 7], fontLyhyt6, myBrush, pointf, format1); //Alv

                        FX = System.Convert.ToInt16(MaxOikea) - 130;                        
                        pointf.X = FX;
                        pointf.Y = FY;                       
                        decimal rv = System.Convert.ToDecimal(this.KaikkiRivit[di, 8]);
                        e.Graphics.DrawString(rv.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1); //Veroton

                        FX = System.Convert.ToInt16(MaxOikea) - 30;
                        pointf.X = FX;
                        pointf.Y = FY;

                        decimal rva = System.Convert.ToDecimal(this.KaikkiRivit[di, 9]);
                        e.Graphics.DrawString(rva.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1); //Verollinen

                        rivinumero++;
                        di++;
                    }

                    // After the last line, the grand totals from Yhteenveto_kokoelma are printed.
                    // With a product filter they cover only the matching lines.
                    if (di >= KaikkiRivit.GetLength(0))
                    {
                        e.Graphics.DrawLine(p2, MaxVasen, FY + RivienEnimmKm + 20, MaxOikea, FY + RivienEnimmKm + 20);

                        FX = System.Convert.ToInt16(MaxOikea) - 130;

                        FY += 35;
                        pointf.X = FX - 100;
                        pointf.Y = FY;
                        e.Graphics.DrawString(strValuutta, fontLyhyt6, myBrush, pointf, format1);

                        pointf.X = FX; //float
                        pointf.Y = FY; //float                
                        e.Graphics.DrawString(KokSumma.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1); //Verotonta yhteensä

                        FX = System.Convert.ToInt16(MaxOikea) - 30;
                        pointf.X = FX; //float

                        e.Graphics.DrawString(KoKSummaAlv.ToString("0.00"), fontLyhyt6, myBrush, pointf, format1); //Verollinen yhteensä
                    }
                }
                if (di >= KaikkiRivit.GetLength(0))
                {
                    e.HasMorePages = false;
                    di = 0;
                }
                else 
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe. Sivun tulostus");
            }
            finally
            { 
            }
        }

        /// <summary>
        /// The statistics page exists only in the invoice-level report, so choosing line level
        /// unchecks and disables it and enables the product filter group instead.
        /// </summary>
        private void rbtLaskuRivi_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtLaskuRivi.Checked == true)
            {
                cbxTilastot.Enabled = false;
                cbxTilastot.Checked = false;
                gbxTuote.Enabled = true;
            }
            else
            {
                cbxTilastot.Enabled = true;
                gbxTuote.Enabled = false;
            }
        }

        private void rbtnTuote_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTuote.Checked == true)
            {
                txtKoodi.Enabled = true;
                btnTuote.Enabled = true;
            }
            else
            {
                txtKoodi.Enabled = false;
                btnTuote.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the product register in selection mode (ValitseT) and, on OK, copies the Koodi
        /// cell of its current row into the code box. The dialog is disposed in finally, including
        /// after an error.
        /// </summary>
        private void btnTuote_Click(object sender, EventArgs e)
        {
            Tuote tuote = new Tuote();
            tuote.ValitseT = true;
            try
            {
                if (tuote.ShowDialog(this) == DialogResult.OK)
                {
                    txtKoodi.Text = tuote.dataGridView1.Rows[tuote.dataGridView1.CurrentRow.Index].Cells["Koodi"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe");
            }
            finally
            {
                tuote.Dispose();
            }

        }

        /// <summary>
        /// Saves the report as a simple HTML table in the system default encoding, under a name
        /// ending in .xls. Invoice level writes one row per invoice with its VAT rates
        /// right-aligned; line level writes one row per KaikkiRivit entry with the invoice number
        /// first. It collects the data again before writing, and nothing is written if the dialog
        /// is cancelled.
        /// </summary>
        private void tsbtnTallenna_Click(object sender, EventArgs e)
        {
            int i = 0;
            this.Yhteenveto_kokoelma();
            try
            {
                saveFileDialog1.Filter = "Excel-tiedosto (*.xls)|*.xls";
                if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    System.IO.StreamWriter SR = new System.IO.StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default);
                    
                    if (this.rbtLasku.Checked == true)
                    {
                        SR.WriteLine("<HTML>\n  <STYLE>" + "\n  </STYLE>" + "\n  <BODY>" + "\n    <TABLE>\n");
                        SR.WriteLine("      <TR>");
                        SR.WriteLine("        <TD>NRO</TD>");
                        SR.WriteLine("        <TD>TYYPPI</TD>");
                        SR.WriteLine("        <TD>VIITENUMERO</TD>");
                        SR.WriteLine("        <TD>ASIAKAS</TD>");
                        SR.WriteLine("        <TD>PVM</TD>");
                        SR.WriteLine("        <TD>VEROTON SUMMA</TD>");
                        SR.WriteLine("        <TD>VEROLLINEN SUMMA</TD>");
                        SR.WriteLine("        <TD>VEROLUOKAT</TD>");
                        SR.WriteLine("      </TR>");
                        while (!(i == this.Yhteenveto_taulukko.GetLength(0)))
                        {
                            SR.WriteLine("      <TR>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 0] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 5] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 6] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 1] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 2] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 3] + "</TD>");
                            SR.WriteLine("        <TD>" + Yhteenveto_taulukko[i, 4] + "</TD>");
                            SR.WriteLine("        <TD" + " ALIGN=\"right\"" + ">" + Yhteenveto_taulukko[i, 7] + "</TD>");
                            SR.WriteLine("      </TR>");
                            i += 1;
                        }
                        SR.WriteLine("    </TABLE>" + "\n  </BODY>" + "\n</HTML>");
                    }
                    else
                    {
                        SR.WriteLine("<HTML>\n  <STYLE>" + "\n  </STYLE>" + "\n  <BODY>" + "\n    <TABLE>\n");
                        SR.WriteLine("      <TR>");
                        SR.WriteLine("        <TD>LASKUN NRO</TD>");
                        SR.WriteLine("        <TD>KOODI</TD>");
                        SR.WriteLine("        <TD>NIMIKE</TD>");
                        SR.WriteLine("        <TD>MÄÄRÄ</TD>");
                        SR.WriteLine("        <TD>YKS.</TD>");
                        SR.WriteLine("        <TD>A-HINTA</TD>");
                        SR.WriteLine("        <TD>A-HINTA (sis. alv)</TD>");
                        SR.WriteLine("        <TD>ALE</TD>");
                        SR.WriteLine("        <TD>ALV</TD>");
                        SR.WriteLine("        <TD>VEROTON SUMMA</TD>");
                        SR.WriteLine("        <TD>VEROLLINEN SUMMA</TD>");
                        SR.WriteLine("      </TR>");
                        while (!(i == this.KaikkiRivit.GetLength(0)))
                        {
                            SR.WriteLine("      <TR>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 10] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 0] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 1] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 2] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 3] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 4] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 5] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 6] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 7] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 8] + "</TD>");
                            SR.WriteLine("        <TD>" + KaikkiRivit[i, 9] + "</TD>");
                            SR.WriteLine("      </TR>");
                            i += 1;
                        }
                        SR.WriteLine("    </TABLE>" + "\n  </BODY>" + "\n</HTML>");
                    }
                    SR.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Virhe. Sivun tulostus");
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

				#region Windows Form Designer generated designer
        /// <summary>
        /// Builds and lays out the controls and wires the handlers. Tulosta goes to BtnValmisClick
        /// and Esikatsele to BtnSeuraavaClick. The three time radios share
        /// RadioButton2CheckedChanged through Click, and the five type boxes other than
        /// Ostohyvityslasku share chbLasku_CheckedChanged. Each print document gets its own
        /// PrintPage handler. The year box allows 1900 to 2100 and starts at 1900 until
        /// YhteenvetoLoad sets the current year.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Yhteenveto));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEsikatsele = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTallenna = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnValAs = new System.Windows.Forms.Button();
            this.txtAsiakas = new System.Windows.Forms.TextBox();
            this.txtIDA = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rbtnYAsiakas = new System.Windows.Forms.RadioButton();
            this.rbtnKAsiakas = new System.Windows.Forms.RadioButton();
            this.cbxTilastot = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOtsikko = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chbLasku = new System.Windows.Forms.CheckBox();
            this.chbMaksukehoitus = new System.Windows.Forms.CheckBox();
            this.chbTilausvahvistus = new System.Windows.Forms.CheckBox();
            this.chbKateiskuitti = new System.Windows.Forms.CheckBox();
            this.chbTarjous = new System.Windows.Forms.CheckBox();
            this.chbOsto = new System.Windows.Forms.CheckBox();
            this.cbxValuutta = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Vuosi = new System.Windows.Forms.NumericUpDown();
            this.cbxKuukausi = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.cbxTiedosto = new System.Windows.Forms.CheckBox();
            this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtLaskuRivi = new System.Windows.Forms.RadioButton();
            this.rbtLasku = new System.Windows.Forms.RadioButton();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gbxTuote = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnTuote = new System.Windows.Forms.Button();
            this.rbtnTuote = new System.Windows.Forms.RadioButton();
            this.txtKoodi = new System.Windows.Forms.TextBox();
            this.rbtnKTuote = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Vuosi)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbxTuote.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSulje,
            this.toolStripSeparator1,
            this.tsbtnTulosta,
            this.tsbtnEsikatsele,
            this.toolStripSeparator2,
            this.tsbtnTallenna});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(484, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnSulje
            // 
            this.tsbtnSulje.Image = global::Selrivan.Properties.Resources.close2;
            this.tsbtnSulje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSulje.Name = "tsbtnSulje";
            this.tsbtnSulje.Size = new System.Drawing.Size(52, 22);
            this.tsbtnSulje.Text = "Sulje";
            this.tsbtnSulje.Click += new System.EventHandler(this.tsbtnSulje_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTulosta
            // 
            this.tsbtnTulosta.Image = global::Selrivan.Properties.Resources.print;
            this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTulosta.Name = "tsbtnTulosta";
            this.tsbtnTulosta.Size = new System.Drawing.Size(66, 22);
            this.tsbtnTulosta.Text = "Tulosta";
            this.tsbtnTulosta.Click += new System.EventHandler(this.BtnValmisClick);
            // 
            // tsbtnEsikatsele
            // 
            this.tsbtnEsikatsele.Image = global::Selrivan.Properties.Resources.printp1;
            this.tsbtnEsikatsele.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEsikatsele.Name = "tsbtnEsikatsele";
            this.tsbtnEsikatsele.Size = new System.Drawing.Size(77, 22);
            this.tsbtnEsikatsele.Text = "Esikatsele";
            this.tsbtnEsikatsele.Click += new System.EventHandler(this.BtnSeuraavaClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTallenna
            // 
            this.tsbtnTallenna.Image = global::Selrivan.Properties.Resources.save;
            this.tsbtnTallenna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTallenna.Name = "tsbtnTallenna";
            this.tsbtnTallenna.Size = new System.Drawing.Size(131, 22);
            this.tsbtnTallenna.Text = "Tallenna tiedostoon";
            this.tsbtnTallenna.Click += new System.EventHandler(this.tsbtnTallenna_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnValAs);
            this.groupBox3.Controls.Add(this.txtAsiakas);
            this.groupBox3.Controls.Add(this.txtIDA);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.rbtnYAsiakas);
            this.groupBox3.Controls.Add(this.rbtnKAsiakas);
            this.groupBox3.Location = new System.Drawing.Point(12, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 113);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Asiakas";
            // 
            // btnValAs
            // 
            this.btnValAs.Enabled = false;
            this.btnValAs.Location = new System.Drawing.Point(390, 79);
            this.btnValAs.Name = "btnValAs";
            this.btnValAs.Size = new System.Drawing.Size(58, 23);
            this.btnValAs.TabIndex = 5;
            this.btnValAs.Text = "Valitse";
            this.btnValAs.UseVisualStyleBackColor = true;
            this.btnValAs.Click += new System.EventHandler(this.btnValitse_Click);
            // 
            // txtAsiakas
            // 
            this.txtAsiakas.BackColor = System.Drawing.Color.White;
            this.txtAsiakas.Enabled = false;
            this.txtAsiakas.Location = new System.Drawing.Point(87, 82);
            this.txtAsiakas.Name = "txtAsiakas";
            this.txtAsiakas.ReadOnly = true;
            this.txtAsiakas.Size = new System.Drawing.Size(297, 20);
            this.txtAsiakas.TabIndex = 4;
            // 
            // txtIDA
            // 
            this.txtIDA.BackColor = System.Drawing.Color.White;
            this.txtIDA.Enabled = false;
            this.txtIDA.Location = new System.Drawing.Point(30, 82);
            this.txtIDA.Name = "txtIDA";
            this.txtIDA.ReadOnly = true;
            this.txtIDA.Size = new System.Drawing.Size(48, 20);
            this.txtIDA.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(84, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Asiakas";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "As.no";
            // 
            // rbtnYAsiakas
            // 
            this.rbtnYAsiakas.AutoSize = true;
            this.rbtnYAsiakas.Location = new System.Drawing.Point(16, 42);
            this.rbtnYAsiakas.Name = "rbtnYAsiakas";
            this.rbtnYAsiakas.Size = new System.Drawing.Size(84, 17);
            this.rbtnYAsiakas.TabIndex = 1;
            this.rbtnYAsiakas.Text = "Yksi asiakas";
            this.rbtnYAsiakas.UseVisualStyleBackColor = true;
            this.rbtnYAsiakas.CheckedChanged += new System.EventHandler(this.rbtnYAsiakas_CheckedChanged);
            // 
            // rbtnKAsiakas
            // 
            this.rbtnKAsiakas.AutoSize = true;
            this.rbtnKAsiakas.Checked = true;
            this.rbtnKAsiakas.Location = new System.Drawing.Point(16, 19);
            this.rbtnKAsiakas.Name = "rbtnKAsiakas";
            this.rbtnKAsiakas.Size = new System.Drawing.Size(54, 17);
            this.rbtnKAsiakas.TabIndex = 0;
            this.rbtnKAsiakas.TabStop = true;
            this.rbtnKAsiakas.Text = "Kaikki";
            this.rbtnKAsiakas.UseVisualStyleBackColor = true;
            // 
            // cbxTilastot
            // 
            this.cbxTilastot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxTilastot.Location = new System.Drawing.Point(23, 16);
            this.cbxTilastot.Name = "cbxTilastot";
            this.cbxTilastot.Size = new System.Drawing.Size(104, 24);
            this.cbxTilastot.TabIndex = 5;
            this.cbxTilastot.Text = "Tulosta tilastot";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "Otsikko";
            // 
            // txtOtsikko
            // 
            this.txtOtsikko.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtsikko.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtsikko.Location = new System.Drawing.Point(12, 59);
            this.txtOtsikko.Name = "txtOtsikko";
            this.txtOtsikko.Size = new System.Drawing.Size(460, 21);
            this.txtOtsikko.TabIndex = 1;
            this.txtOtsikko.Text = "Yhteenveto";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(12, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 88);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Valinta";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chbLasku, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbMaksukehoitus, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chbTilausvahvistus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chbKateiskuitti, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbTarjous, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbOsto, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxValuutta, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(442, 56);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // chbLasku
            // 
            this.chbLasku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbLasku.Checked = true;
            this.chbLasku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbLasku.Location = new System.Drawing.Point(3, 3);
            this.chbLasku.Name = "chbLasku";
            this.chbLasku.Size = new System.Drawing.Size(104, 20);
            this.chbLasku.TabIndex = 2;
            this.chbLasku.Text = "Lasku";
            this.chbLasku.CheckedChanged += new System.EventHandler(this.chbLasku_CheckedChanged);
            // 
            // chbMaksukehoitus
            // 
            this.chbMaksukehoitus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbMaksukehoitus.Location = new System.Drawing.Point(113, 29);
            this.chbMaksukehoitus.Name = "chbMaksukehoitus";
            this.chbMaksukehoitus.Size = new System.Drawing.Size(104, 24);
            this.chbMaksukehoitus.TabIndex = 6;
            this.chbMaksukehoitus.Text = "Maksukehoitus";
            this.chbMaksukehoitus.CheckedChanged += new System.EventHandler(this.chbLasku_CheckedChanged);
            // 
            // chbTilausvahvistus
            // 
            this.chbTilausvahvistus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbTilausvahvistus.Location = new System.Drawing.Point(3, 29);
            this.chbTilausvahvistus.Name = "chbTilausvahvistus";
            this.chbTilausvahvistus.Size = new System.Drawing.Size(104, 24);
            this.chbTilausvahvistus.TabIndex = 5;
            this.chbTilausvahvistus.Text = "Tilausvahvistus";
            this.chbTilausvahvistus.CheckedChanged += new System.EventHandler(this.chbLasku_CheckedChanged);
            // 
            // chbKateiskuitti
            // 
            this.chbKateiskuitti.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbKateiskuitti.Location = new System.Drawing.Point(113, 3);
            this.chbKateiskuitti.Name = "chbKateiskuitti";
            this.chbKateiskuitti.Size = new System.Drawing.Size(104, 20);
            this.chbKateiskuitti.TabIndex = 3;
            this.chbKateiskuitti.Text = "Käteiskuitti";
            this.chbKateiskuitti.CheckedChanged += new System.EventHandler(this.chbLasku_CheckedChanged);
            // 
            // chbTarjous
            // 
            this.chbTarjous.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbTarjous.Location = new System.Drawing.Point(334, 3);
            this.chbTarjous.Name = "chbTarjous";
            this.chbTarjous.Size = new System.Drawing.Size(104, 20);
            this.chbTarjous.TabIndex = 4;
            this.chbTarjous.Text = "Tarjous";
            this.chbTarjous.CheckedChanged += new System.EventHandler(this.chbLasku_CheckedChanged);
            // 
            // chbOsto
            // 
            this.chbOsto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbOsto.AutoSize = true;
            this.chbOsto.Location = new System.Drawing.Point(223, 4);
            this.chbOsto.Name = "chbOsto";
            this.chbOsto.Size = new System.Drawing.Size(105, 17);
            this.chbOsto.TabIndex = 7;
            this.chbOsto.Text = "Ostohyvityslasku";
            this.chbOsto.UseVisualStyleBackColor = true;
            // 
            // cbxValuutta
            // 
            this.cbxValuutta.FormattingEnabled = true;
            this.cbxValuutta.Location = new System.Drawing.Point(334, 29);
            this.cbxValuutta.Name = "cbxValuutta";
            this.cbxValuutta.Size = new System.Drawing.Size(104, 21);
            this.cbxValuutta.TabIndex = 8;
            this.cbxValuutta.Text = "EUR";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(279, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Valuutta:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Vuosi);
            this.groupBox1.Controls.Add(this.cbxKuukausi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 128);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aika";
            // 
            // Vuosi
            // 
            this.Vuosi.Enabled = false;
            this.Vuosi.Location = new System.Drawing.Point(256, 72);
            this.Vuosi.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.Vuosi.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.Vuosi.Name = "Vuosi";
            this.Vuosi.Size = new System.Drawing.Size(96, 20);
            this.Vuosi.TabIndex = 13;
            this.Vuosi.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            // 
            // cbxKuukausi
            // 
            this.cbxKuukausi.Enabled = false;
            this.cbxKuukausi.Items.AddRange(new object[] {
            "Tammikuu",
            "Helmikuu",
            "Maaliskuu",
            "Huhtikuu",
            "Toukokuu",
            "Kesäkuu",
            "Heinäkuu",
            "Elokuu",
            "Syyskuu",
            "Lokakuu",
            "Marraskuu",
            "Joulukuu"});
            this.cbxKuukausi.Location = new System.Drawing.Point(128, 72);
            this.cbxKuukausi.Name = "cbxKuukausi";
            this.cbxKuukausi.Size = new System.Drawing.Size(96, 21);
            this.cbxKuukausi.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(128, 48);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker1.TabIndex = 10;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(16, 48);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(104, 24);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.Text = "Aika väliltä";
            this.radioButton2.Click += new System.EventHandler(this.RadioButton2CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(104, 24);
            this.radioButton1.TabIndex = 7;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Kaikki";
            this.radioButton1.Click += new System.EventHandler(this.RadioButton2CheckedChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(256, 48);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker2.TabIndex = 11;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(16, 72);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(104, 24);
            this.radioButton3.TabIndex = 9;
            this.radioButton3.Text = "Kuukausi";
            this.radioButton3.Click += new System.EventHandler(this.RadioButton2CheckedChanged);
            // 
            // cbxTiedosto
            // 
            this.cbxTiedosto.Location = new System.Drawing.Point(23, 42);
            this.cbxTiedosto.Name = "cbxTiedosto";
            this.cbxTiedosto.Size = new System.Drawing.Size(86, 21);
            this.cbxTiedosto.TabIndex = 6;
            this.cbxTiedosto.Text = "Tulosta tiedostoon";
            this.cbxTiedosto.Visible = false;
            // 
            // PageSetupDialog1
            // 
            this.PageSetupDialog1.AllowOrientation = false;
            this.PageSetupDialog1.Document = this.PrintDocument1;
            // 
            // PrintDocument1
            // 
            this.PrintDocument1.DocumentName = "Yhteenveto";
            this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // PrintPreviewDialog1
            // 
            this.PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.PrintPreviewDialog1.Enabled = true;
            this.PrintPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("PrintPreviewDialog1.Icon")));
            this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
            this.PrintPreviewDialog1.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbtLaskuRivi);
            this.groupBox4.Controls.Add(this.rbtLasku);
            this.groupBox4.Location = new System.Drawing.Point(12, 424);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 69);
            this.groupBox4.TabIndex = 46;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Erittely";
            // 
            // rbtLaskuRivi
            // 
            this.rbtLaskuRivi.AutoSize = true;
            this.rbtLaskuRivi.Location = new System.Drawing.Point(16, 42);
            this.rbtLaskuRivi.Name = "rbtLaskuRivi";
            this.rbtLaskuRivi.Size = new System.Drawing.Size(67, 17);
            this.rbtLaskuRivi.TabIndex = 0;
            this.rbtLaskuRivi.Text = "Laskurivi";
            this.rbtLaskuRivi.UseVisualStyleBackColor = true;
            this.rbtLaskuRivi.CheckedChanged += new System.EventHandler(this.rbtLaskuRivi_CheckedChanged);
            // 
            // rbtLasku
            // 
            this.rbtLasku.AutoSize = true;
            this.rbtLasku.Checked = true;
            this.rbtLasku.Location = new System.Drawing.Point(16, 19);
            this.rbtLasku.Name = "rbtLasku";
            this.rbtLasku.Size = new System.Drawing.Size(54, 17);
            this.rbtLasku.TabIndex = 0;
            this.rbtLasku.TabStop = true;
            this.rbtLasku.Text = "Lasku";
            this.rbtLasku.UseVisualStyleBackColor = true;
            // 
            // printDocument2
            // 
            this.printDocument2.DocumentName = "Yhteenveto";
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cbxTilastot);
            this.groupBox5.Controls.Add(this.cbxTiedosto);
            this.groupBox5.Location = new System.Drawing.Point(218, 424);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 69);
            this.groupBox5.TabIndex = 47;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tililastot";
            // 
            // gbxTuote
            // 
            this.gbxTuote.Controls.Add(this.tableLayoutPanel2);
            this.gbxTuote.Enabled = false;
            this.gbxTuote.Location = new System.Drawing.Point(12, 499);
            this.gbxTuote.Name = "gbxTuote";
            this.gbxTuote.Size = new System.Drawing.Size(460, 90);
            this.gbxTuote.TabIndex = 48;
            this.gbxTuote.TabStop = false;
            this.gbxTuote.Text = "Tuote";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.Controls.Add(this.btnTuote, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbtnTuote, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtKoodi, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbtnKTuote, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(11, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(443, 54);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnTuote
            // 
            this.btnTuote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTuote.Enabled = false;
            this.btnTuote.Location = new System.Drawing.Point(360, 27);
            this.btnTuote.Name = "btnTuote";
            this.btnTuote.Size = new System.Drawing.Size(75, 23);
            this.btnTuote.TabIndex = 3;
            this.btnTuote.Text = "Hae tuote";
            this.btnTuote.UseVisualStyleBackColor = true;
            this.btnTuote.Click += new System.EventHandler(this.btnTuote_Click);
            // 
            // rbtnTuote
            // 
            this.rbtnTuote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTuote.AutoSize = true;
            this.rbtnTuote.Location = new System.Drawing.Point(3, 30);
            this.rbtnTuote.Name = "rbtnTuote";
            this.rbtnTuote.Size = new System.Drawing.Size(72, 17);
            this.rbtnTuote.TabIndex = 1;
            this.rbtnTuote.Text = "Yksi tuote";
            this.rbtnTuote.UseVisualStyleBackColor = true;
            this.rbtnTuote.CheckedChanged += new System.EventHandler(this.rbtnTuote_CheckedChanged);
            // 
            // txtKoodi
            // 
            this.txtKoodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKoodi.Location = new System.Drawing.Point(122, 28);
            this.txtKoodi.Name = "txtKoodi";
            this.txtKoodi.Size = new System.Drawing.Size(232, 20);
            this.txtKoodi.TabIndex = 2;
            // 
            // rbtnKTuote
            // 
            this.rbtnKTuote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnKTuote.AutoSize = true;
            this.rbtnKTuote.Checked = true;
            this.rbtnKTuote.Location = new System.Drawing.Point(3, 3);
            this.rbtnKTuote.Name = "rbtnKTuote";
            this.rbtnKTuote.Size = new System.Drawing.Size(93, 17);
            this.rbtnKTuote.TabIndex = 0;
            this.rbtnKTuote.TabStop = true;
            this.rbtnKTuote.Text = "Kaikki tuotteet";
            this.rbtnKTuote.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(122, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Koodi:";
            // 
            // Yhteenveto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(484, 602);
            this.Controls.Add(this.gbxTuote);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOtsikko);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Yhteenveto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Yhteenveto";
            this.Load += new System.EventHandler(this.YhteenvetoLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Vuosi)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.gbxTuote.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
