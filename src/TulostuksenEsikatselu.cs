/*
 * Lets the user pick which documents, columns, barcode, logo and invoice languages to print, and
 * shows previews of the invoice and the delivery note. On load it fills the two language combo
 * boxes from lang\lang.xml and restores the saved choices from the Asetukset table, matching each
 * row by the name in column 0 and reading its value from column 1. A refresh first writes every
 * choice back to Asetukset in one batched command, then copies the invoice and delivery-note flags
 * to the owner form and redraws the previews. The two print documents draw nothing here: their
 * page events go to the owner Dorsavio form. The zoom buttons set both previews together, while the
 * paging buttons move only the invoice preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using System.Data.Common;
using System.Data.SQLite;

namespace Selrivan
{
    public partial class TulostuksenEsikatselu : Form
    {
        /// <summary>
        /// Owner form passed to the constructor. Page drawing and the print flags live there, so it
        /// must be set before any preview is drawn.
        /// </summary>
        Dorsavio LF = null;
        Global gb = new Global();
        
        /// <summary>
        /// Document type text for the invoice checkbox caption. Set it before the form loads,
        /// because the Load handler lowercases it into the "Tulostetaan ..." caption.
        /// </summary>
        public string tyyppi = "";

        public bool TulostaLasku;
        public bool TulostaLahete;
        public bool TulostaLahetePreview;
        public bool TulostaHintaVer;
        public bool TulostaRivit;
        public bool TulostaVapaaTeksti;
        public bool TulostaAlaosa;
        public bool TulostaViivakoodi;
        public bool TToimitusOsoite;
        public bool LisaaKS;
        public bool TKustannus;
        public bool TSumma;
        public bool TulostaMonta;
        public float ViivakoodiY;
        public int VapaaIndex;

        /// <summary>
        /// Stores the owner after InitializeComponent, so the designer-created controls already
        /// exist when the owner is kept.
        /// </summary>
        public TulostuksenEsikatselu(Dorsavio owner)
        {
            InitializeComponent();

            LF = owner;
        }
        /// <summary>
        /// Saves the settings first, then pushes the invoice and delivery-note flags to the owner
        /// before invalidating the previews. The previews are regenerated through the owner's page
        /// handlers, so those handlers must already see the new flags.
        /// </summary>
        private void Paivita()
        {
            Tallenna();
            
            if (cbxLasku.Checked)
            {                
                LF.TulostaLasku = true;
            }

            else
            {                
                LF.TulostaLasku = false;
            }
            
            if (cbxLahete.Checked)
            {                
                LF.TulostaLahete = true;    
            }

            else
            {                
                LF.TulostaLahete = false;
            }
            
            // Visibility follows the checkbox, so an unchecked invoice shows an empty tab rather
            // than a page from an earlier refresh.
            if (cbxLasku.Checked)
            {
                printPreviewControl1.Visible = true;
                printPreviewControl1.InvalidatePreview();
            }
            else
            {
                printPreviewControl1.Visible = false;
            }
            
            if (cbxLahete.Checked)
            {
                printPreviewControl2.Visible = true;
                printPreviewControl2.InvalidatePreview();
            }
            else
            {
                printPreviewControl2.Visible = false;
            }

            printPreviewControl2.InvalidatePreview();
        }

        /// <summary>
        /// Invoice pages are drawn entirely by the owner's handler on the same PrintPageEventArgs,
        /// so the HasMorePages value it leaves decides how many pages the invoice preview shows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {            
            LF.PrintDocument1_PrintPage(sender, e);

        }

        /// <summary>
        /// Delivery-note pages are handed to the owner in the same way as invoice pages, and feed
        /// the second preview.
        /// </summary>
        private void printDocumen_Lahete(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            LF.printDocumen_Lahete(sender, e);

        }

        /// <summary>
        /// Saves the choices like a refresh, then sends the checked documents to the printer.
        /// </summary>
        private void tsbtnTulosta_Click(object sender, EventArgs e)
        {
            try
            {
                Paivita();
                // Mono's preview leaves its own controller on the documents, so each print gets
                // a standard one.
                if (cbxLasku.Checked)
                {
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                    printDocument1.Print();
                }
                if (cbxLahete.Checked)
                {
                    printDocument2.PrintController = new System.Drawing.Printing.StandardPrintController();
                    printDocument2.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Virhe (Tulosta)");
            }
        }

        /// <summary>
        /// Same action as the toolbar refresh button: save, then redraw.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Paivita();
        }

        /// <summary>
        /// Runs once, when the form is first shown. Both combo boxes are filled before the settings
        /// are read, because the Kieli1 and Kieli2 rows are matched against the filled items. Any
        /// failure, such as a missing lang.xml or database, shows a message box and leaves the
        /// remaining controls at their designer defaults.
        /// </summary>
        private void TulostuksenEsikatselu_Load(object sender, EventArgs e)
        {
            DataSet dSet = new DataSet();
            SQLiteCommand cmd = new SQLiteCommand();

            try
            {
                // The path is built from the application base directory, not the current working
                // directory, so it does not depend on where the program was started from.
                string xPath = AppDomain.CurrentDomain.BaseDirectory + "lang\\lang.xml";

                XmlDocument doc = new XmlDocument();

                doc.Load(xPath);

                // Names and abbreviations are paired by position: the a-th kieli goes with the
                // a-th lyhenne. The file must therefore list them in the same order, with at least
                // as many lyhenne elements as kieli elements.
                XmlNodeList KieliNimi = doc.GetElementsByTagName("kieli");
                XmlNodeList Lyhenne = doc.GetElementsByTagName("lyhenne");

                // The secondary list starts with an empty entry, so a second language can be left
                // unset. The primary list has no such entry.
                cbxKieli2.Items.Add(new OmaOlio("", ""));

                for (int a = 0; a <= KieliNimi.Count - 1; a++)
                {                    
                    cbxKieli.Items.Add(new OmaOlio(KieliNimi[a].InnerText, Lyhenne[a].InnerText));
                    cbxKieli2.Items.Add(new OmaOlio(KieliNimi[a].InnerText, Lyhenne[a].InnerText));
                }

                SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());
                cn.Open();

                cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT * FROM Asetukset";
                SQLiteDataReader rdr = cmd.ExecuteReader();

                // Each row is a name/value pair, and names not listed below are ignored. A
                // checkbox is checked only when the value text is exactly "True"; any other text,
                // including "true", clears it.
                while (rdr.Read())
                {                    
                    if (rdr.GetString(0) == "TulostaAlaosa")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            checkBox1.Checked = true;
                        }

                        else
                        {
                            checkBox1.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "SarakeKoodi")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            chbKoodi.Checked = true;
                        }

                        else
                        {
                            chbKoodi.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "SarakeAle")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            chbAle.Checked = true;
                        }

                        else
                        {
                            chbAle.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "SarakeVeroton")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            chbVeroton.Checked = true;
                        }

                        else
                        {
                            chbVeroton.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "SarakeHinta")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            chbhinta.Checked = true;
                        }

                        else
                        {
                            chbhinta.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "SarakeVHinta")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            chbVhinta.Checked = true;
                        }

                        else
                        {
                            chbVhinta.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "Logo")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            cbxLogo.Checked = true;
                        }

                        else
                        {
                            cbxLogo.Checked = false;
                        }
                    }
                    else if (rdr.GetString(0) == "Kieli1")
                    {
                        // Items compare through ToString, which returns the language name, so the
                        // stored name selects the entry, not its abbreviation. For example, with
                        // cbxKieli2 holding "", "A" and "B", a stored "B" selects index 2. If no
                        // item matches, the selection is left unchanged.
                        for (int a = 0; a <= cbxKieli.Items.Count - 1; a++)
                        {
                            if ((cbxKieli.Items[a].ToString()) == rdr.GetString(1))
                            {
                                cbxKieli.SelectedIndex = a;
                            }
                        }
                    }
                    else if (rdr.GetString(0) == "Kieli2")
                    {
                        for (int a = 0; a <= cbxKieli2.Items.Count - 1; a++)
                        {
                            if ((cbxKieli2.Items[a].ToString()) == rdr.GetString(1))
                            {
                                cbxKieli2.SelectedIndex = a;
                            }
                        }
                    }
                    else if (rdr.GetString(0) == "TulostaViivakoodi")
                    {
                        if (rdr.GetString(1) == "True")
                        {
                            cbxViivakoodi.Checked = true;
                        }

                        else
                        {
                            cbxViivakoodi.Checked = false;
                        }

                    }
                    
                }
                
                cn.Close();

                // This is reached only when everything above succeeded. For example, tyyppi
                // "Lasku" gives the caption "Tulostetaan lasku".
                cbxLasku.Text = "Tulostetaan " + tyyppi.ToLower();
            }
            
            catch (Exception ex)
            {                
                MessageBox.Show(ex.Message, "Virhe, Asetukset avaus 2.");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes every option on the form to Asetukset in one command and mirrors some of them
        /// into gb. Each UPDATE matches an existing row by Nimi, so a setting with no row in the
        /// table is not created. Both language boxes need a selection, because SelectedIndex -1
        /// makes the Items lookup throw. The catch then shows the error, and nothing is written.
        /// </summary>
        private void Tallenna()
        {
            SQLiteCommand cmd;
            SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());

            try
            {
                OmaOlio Ka;
                OmaOlio Ka2;

                int i = cbxKieli.SelectedIndex;
                Ka = (OmaOlio)cbxKieli.Items[i];

                i = cbxKieli2.SelectedIndex;
                Ka2 = (OmaOlio)cbxKieli2.Items[i];

                // Each statement is appended to gb.SQL with a leading semicolon, and SQLite runs
                // the whole batch in the single ExecuteNonQuery below. The language values go in
                // as parameters, while the flags are fixed 'True'/'False' literals.
                gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo=@Kieli1 WHERE Nimi='Kieli1'";
                gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo=@Kieli1Lyhenne WHERE Nimi='Kieli1_lyhenne'";
                gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo=@Kieli2 WHERE Nimi='Kieli2'";
                gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo=@Kieli2Lyhenne WHERE Nimi='Kieli2_lyhenne'";

                if (checkBox1.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='TulostaAlaosa'";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='TulostaAlaosa'";
                }

                // The column choice is also kept in gb as the same "True"/"False" text that the
                // table stores.
                if (chbKoodi.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='SarakeKoodi'";
                    gb.SKoodi = "True";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='SarakeKoodi'";
                    gb.SKoodi = "False";
                }

                if (chbAle.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='SarakeAle'";
                    gb.SAle = "True";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='SarakeAle'";
                    gb.SAle = "False";
                }

                if (chbVeroton.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='SarakeVeroton'";
                    gb.SVeroton = "True";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='SarakeVeroton'";
                    gb.SVeroton = "False";
                }

                if (cbxLogo.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='Logo'";
                    gb.TLogo = "True";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='Logo'";
                    gb.TLogo = "False";
                }

                if (cbxViivakoodi.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='TulostaViivakoodi'";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='TulostaViivakoodi'";
                }

                if (chbhinta.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='SarakeHinta'";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='SarakeHinta'";
                }

                if (chbVhinta.Checked)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='True' WHERE Nimi='SarakeVHinta'";
                }

                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='False' WHERE Nimi='SarakeVHinta'";
                }

                cmd = new SQLiteCommand(gb.SQL, cn);
                // The name and the abbreviation are stored in separate rows. The empty first entry
                // of cbxKieli2 stores two empty strings, which Load matches back to index 0.
                cmd.Parameters.AddWithValue("@Kieli1", Ka.mKieli);
                cmd.Parameters.AddWithValue("@Kieli1Lyhenne", Ka.mLyhenne);
                cmd.Parameters.AddWithValue("@Kieli2", Ka2.mKieli);
                cmd.Parameters.AddWithValue("@Kieli2Lyhenne", Ka2.mLyhenne);
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
                Dorsavio LF = new Dorsavio();
                                
                if(cbxLasku.Checked)
                {                    
                    LF.TulostaLasku = true;     
                }

                else
                {                    
                    LF.TulostaLasku = false;
                }
                
                if (cbxLahete.Checked)
                {                    
                    LF.TulostaLahete = true;
                }

                else
                {                    
                    LF.TulostaLahete = false;
                }
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Virhe!");
            }
            finally
            {            
            }        
        }

        /// <summary>
        /// Combo box item that pairs a language name with its abbreviation. ToString returns only
        /// the name, which is what the combo box shows and what Load compares against the stored
        /// Kieli rows.
        /// </summary>
        public class OmaOlio
        {
            public string mKieli;
            public string mLyhenne;

            public OmaOlio(string Kieli, string Lyhenne)
            {
                mKieli = Kieli;
                mLyhenne = Lyhenne;           
            }

            public override string ToString()
            {
                return this.mKieli;

            }
        }

          /// <summary>
          /// Doubles the invoice preview's zoom and gives the same value to both previews, so any
          /// separate delivery-note zoom is replaced. For example, the designer zoom of about 0.36
          /// becomes about 0.72.
          /// </summary>
          private void toolStripButsbtnZoonIN_Click(object sender, EventArgs e)
        {
            double zoomi = printPreviewControl1.Zoom;

            printPreviewControl1.Zoom = zoomi * 2;
            printPreviewControl2.Zoom = zoomi * 2;
        }

        /// <summary>
        /// Halves the invoice preview's zoom for both previews. For example, about 0.72 becomes
        /// about 0.36.
        /// </summary>
        private void tsbtnZoomOut_Click(object sender, EventArgs e)
        {
            double zoomi = printPreviewControl1.Zoom;
            printPreviewControl1.Zoom = zoomi / 2;
            printPreviewControl2.Zoom = zoomi / 2;
        }

        /// <summary>
        /// The drop-down items set absolute zoom values, where 1 means 100%.
        /// </summary>
        private void tsbtn200_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = 2;
            printPreviewControl2.Zoom = 2;
        }

        private void tsbtn150_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = 1.5;
            printPreviewControl2.Zoom = 1.5;

        }

        private void tsbtn100_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = 1;
            printPreviewControl2.Zoom = 1;
        }

        private void tsbtn75_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = .75;
            printPreviewControl2.Zoom = .75;
        }

        private void tsbtn50_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = .5;
            printPreviewControl2.Zoom = .5;
        }

        /// <summary>
        /// Click on the main part of the zoom split button; it doubles the zoom for both previews,
        /// while its drop-down items pick fixed levels.
        /// </summary>
        private void tsbtnZoomIn_ButtonClick(object sender, EventArgs e)
        {
            double zoomi = printPreviewControl1.Zoom;

            printPreviewControl1.Zoom = zoomi * 2;
            printPreviewControl2.Zoom = zoomi * 2;

        }

        /// <summary>
        /// Saves the choices and redraws the previews, like button1.
        /// </summary>
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            Paivita();

        }

        /// <summary>
        /// StartPage is the zero-based index of the first page shown. Moving forward re-enables the
        /// Previous button, which starts disabled.
        /// </summary>
        private void tsbtnSeuraava_Click(object sender, EventArgs e)
        {
            printPreviewControl1.StartPage = printPreviewControl1.StartPage + 1;
            tsbtnEdellinen.Enabled = true;

        }

        /// <summary>
        /// Previous is disabled again on reaching page 0, so this button cannot move StartPage
        /// below zero.
        /// </summary>
        private void tsbtnEdellinen_Click(object sender, EventArgs e)
        {
            printPreviewControl1.StartPage = printPreviewControl1.StartPage - 1;

            if (printPreviewControl1.StartPage == 0)
            {
                tsbtnEdellinen.Enabled = false;
            }
        }
    }
}
