/*
 * Tests the invoice form Dorsavio: numbering, saving and reopening rows, deleting a row, writing a
 * Finvoice file, paging printouts and the barcode check symbol. UusiLasku and Rivi set up a
 * cash-customer invoice with typed rows. Sivuja drives a page handler on an in-memory bitmap and
 * counts its pages, and the customer tests use it too.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Xunit;

namespace Selrivan.Tests
{
    public class LaskuTests
    {
        /// <summary>
        /// Customer 1 is the cash customer of a new database.
        /// </summary>
        static Dorsavio UusiLasku()
        {
            Dorsavio lasku = new Dorsavio();
            lasku.AlustaLasku();
            lasku.txtAsiakasID.Text = "1";
            return lasku;
        }

        /// <summary>
        /// Adds a row in the column order of L_tiedot, leaving three columns null: code, title,
        /// quantity, unit "kpl", price, discount percent and VAT percent.
        /// </summary>
        static void Rivi(Dorsavio lasku, string koodi, double maara, double hinta, double ale, double alv)
        {
            lasku.dsLtiedot.Tables["L_tiedot"].Rows.Add(null, null, koodi, "Nimike " + koodi, maara, "kpl", hinta, null, ale, alv);
        }

        [Fact]
        public void EnsimmainenNumeroOnSiemenJaSeuraavaSuurinPlusYksi()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = UusiLasku();
            // A new database starts numbering at 6000, and the reference is derived from that
            // number.
            Assert.Equal("6000", lasku.txtLaskuNro.Text);
            Assert.Equal(new Global().Viite("6000"), lasku.txtViite.Text);
            lasku.TallennaLasku();

            lasku.txtLaskuNro.Text = "6010";
            lasku.TallennaLasku();
            // With 6000 and 6010 saved, the next number is the largest plus one, 6011, not a count
            // of invoices.
            Assert.Equal(6011, UusiLasku().SeuraavaLaskuNro());
        }

        [Fact]
        public void TallennettuLaskuAukeaaSamoinRivein()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = UusiLasku();
            lasku.cmbTyyppi.Text = "Maksukehoitus";
            lasku.txtViitteenne.Text = "Tilaus 7";
            Rivi(lasku, "A", 3, 10, 10, 24);
            Rivi(lasku, "B", 1, 99.9, 0, 14);
            lasku.TallennaLasku();
            // Saving again replaces the rows instead of adding them twice.
            lasku.TallennaLasku();

            Global gb = new Global();
            Dorsavio avattu = new Dorsavio();
            avattu.AlustaLasku();
            Assert.True(avattu.AvaaLasku(6000));

            // The empty row that takes the next typed row is neither saved nor counted.
            DataRow[] rivit = avattu.Rivit();
            Assert.Equal(3, avattu.dsLtiedot.Tables["L_tiedot"].Rows.Count);
            Assert.Equal(2, rivit.Length);
            Assert.Equal("B", rivit[1]["Koodi"]);
            // Maara 3, Hinta 10, Ale 10 %, Alv 24 %: 27 without VAT, 33.48 with it.
            Assert.Equal(27.0, (double)rivit[0]["Veroton"], 6);
            Assert.Equal(33.48, (double)rivit[0]["Verollinen"], 6);
            // VHinta is the unit price with VAT and before the discount: 10 × 1.24 = 12.4.
            Assert.Equal(12.4, (double)rivit[0]["VHinta"], 6);
            Assert.Equal("Maksukehoitus", avattu.cmbTyyppi.Text);
            Assert.Equal("Tilaus 7", avattu.txtViitteenne.Text);
            // The form's total, LaskunSumma and the stored Yhteensa column must agree. The column
            // is cast to text and parsed with the invariant culture, so the comparison does not
            // depend on the current culture.
            Assert.Equal(gb.LaskunSumma(6000), (double)avattu.LaskeYhteensa(), 6);
            Assert.Equal(gb.LaskunSumma(6000), Convert.ToDouble(gb.Hae_Asetus("Laskut", "CAST(Yhteensa AS TEXT)", "LaskuNro", "6000"), System.Globalization.CultureInfo.InvariantCulture), 6);
            // pvm is stored as today's date in yyyy-MM-dd form.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), gb.Hae_Asetus("Laskut", "pvm", "LaskuNro", "6000"));
        }

        [Fact]
        public void PoistettuRiviLahteeSummastaJaTallennetustaLaskusta()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = new Dorsavio();
            using (new Viestit())
            {
                // Load starts a new invoice, after the backup question of a new database.
                lasku.Show();
            }
            lasku.txtAsiakasID.Text = "1";
            Rivi(lasku, "A", 1, 10, 0, 24);
            Rivi(lasku, "B", 1, 20, 0, 24);
            lasku.TallennaLasku();
            // Grid row 2 holds B, as the remaining A shows in both the total and the saved rows: 1
            // × 10 × 1.24 = 12.4.
            lasku.dataGridView1.CurrentCell = lasku.dataGridView1.Rows[2].Cells["Koodi"];
            AsiakasTests.Osa<System.Windows.Forms.ToolStripButton>(lasku, "tsbtnPoistaRivi").PerformClick();
            Assert.Equal(12.4m, lasku.LaskeYhteensa());
            // Saving after the delete must also drop B from the stored rows, so group_concat reads
            // "A" alone.
            lasku.TallennaLasku();
            lasku.Close();

            Assert.Equal(12.4, new Global().LaskunSumma(6000), 6);
            Assert.Equal("A", new Global().Hae_Asetus("L_tiedot", "group_concat(Koodi)", "Lasku_nro", "6000"));
        }

        [Fact]
        public void FinvoiceKirjoittaaRivitJaKellonajanKaksoispistein()
        {
            // Tietokanta.Uusi returns a folder, which here takes the written file.
            string kansio = Tietokanta.Uusi();
            Dorsavio lasku = UusiLasku();
            Rivi(lasku, "A", 2, 10, 0, 24);
            Rivi(lasku, "B", 1, 5, 0, 14);
            // Finvoice splits the seller's and the buyer's postal address into code and town.
            new Global().TallennaAsetus("Yritys", "PostiOsoite", "00200 Espoo", "ID_Y", "1");
            new Global().TallennaAsetus("Asiakas", "Postiosoite", "00100 Helsinki", "ID", "1");
            // The buyer's name carries Ä, & and <, so the test covers both the escaping and the
            // encoding of the file.
            new Global().TallennaAsetus("Asiakas", "Nimi", "Ääninen & <Poika> Oy", "ID", "1");
            typeof(Dorsavio).GetMethod("mnuFinvoice_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lasku, new object[] { null, null });
            Finvoice fv = null;
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
            {
                // Keeps the last Finvoice form among the open forms, which the menu handler has
                // left open.
                fv = f as Finvoice ?? fv;
            }
            // The save of the Tallenna button: Malli off and the chosen file.
            fv.Malli = false;
            fv.Ffile = System.IO.Path.Combine(kansio, "lasku.xml");
            fv.TalFinvoice();
            fv.Close();

            string xml = System.IO.File.ReadAllText(fv.Ffile);
            // The timestamp must keep colons between hours, minutes and seconds.
            Assert.Matches(@"<eb:Timestamp>\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}</eb:Timestamp>", xml);
            // The empty row that takes the next typed row is not an invoice row.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(xml, "<InvoiceRow>").Count);

            // The Finvoice message after the envelope, read in the encoding its declaration names.
            byte[] tavut = System.IO.File.ReadAllBytes(fv.Ffile);
            // ASCII decoding gives one character per byte, so the index of "<?xml" is also its
            // byte offset in the file.
            int alku = System.Text.Encoding.ASCII.GetString(tavut).IndexOf("<?xml");
            System.Xml.XmlDocument viesti = new System.Xml.XmlDocument();
            // Loading from bytes lets XmlDocument take the encoding from the declaration, and
            // InnerText gives back the unescaped name.
            viesti.Load(new System.IO.MemoryStream(tavut, alku, tavut.Length - alku));
            Assert.Equal("Ääninen & <Poika> Oy", viesti.SelectSingleNode("//BuyerOrganisationName").InnerText);
        }

        /// <summary>
        /// The pages that a form's own PrintDocument1_PrintPage draws.
        /// </summary>
        internal static int Sivuja(System.Windows.Forms.Form lomake)
        {
            // Builds a delegate on the form's private page handler through reflection, so its
            // pages can be counted without a printer.
            return Sivuja(lomake, (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), lomake,
                lomake.GetType().GetMethod("PrintDocument1_PrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
        }

        internal static int Sivuja(object lahettaja, PrintPageEventHandler sivu)
        {
            int sivuja = 0;
            using (Bitmap kuva = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(kuva))
            {
                PrintPageEventArgs e;
                // The loop ends when the handler reports no more pages, or after 20 pages, so a
                // handler that always asks for more still stops.
                do
                {
                    // Each page gets a fresh PrintPageEventArgs, whose HasMorePages starts false,
                    // so only the handler's own answer continues the loop.
                    e = new PrintPageEventArgs(g, new Rectangle(40, 40, 747, 1089), new Rectangle(0, 0, 827, 1169), new PageSettings());
                    sivu(lahettaja, e);
                    sivuja++;
                } while (e.HasMorePages && sivuja < 20);
            }
            return sivuja;
        }

        [Fact]
        public void PitkaLaskuTulostuuUseammalleSivulle()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = UusiLasku();
            Rivi(lasku, "1", 1, 10, 0, 24);
            Assert.Equal(1, Sivuja(lasku, lasku.PrintDocument1_PrintPage));

            for (int i = 2; i <= 30; i++)
            {
                Rivi(lasku, i.ToString(), 1, 10, 0, 24);
            }
            // Eleven rows fit above the bank-transfer form, 60 on a delivery note.
            Assert.Equal(3, Sivuja(lasku, lasku.PrintDocument1_PrintPage));
            // A second run starts again from the first row.
            Assert.Equal(3, Sivuja(lasku, lasku.PrintDocument1_PrintPage));
            // The delivery note's handler fits all 30 rows on one page.
            Assert.Equal(1, Sivuja(lasku, lasku.printDocumen_Lahete));
        }

        [Fact]
        public void ViivakoodinTarkisteSadastaYlospainOnOmaMerkkinsa()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            string tili = "FI21 1234 5600 0007 85";
            DateTime era = new DateTime(2027, 1, 31);
            // A reference whose Code 128 check value (105 plus each digit pair times its place,
            // modulo 103) is 100 or more.
            string viite = null;
            int pareja = 0;
            long tarkiste = 0;
            // Tries references from 1000 upward until one gives a check value of 100 or more.
            for (int n = 1000; viite == null; n++)
            {
                // The barcode digits are "4", then the account, the amount, "000", the reference
                // and the due date, each in the form Global gives it.
                string koodi = "4" + gb.FIBAN(tili) + gb.FYhteensa("12,50") + "000" + gb.FViite(gb.Viite(n.ToString())) + gb.FErapvm(era);
                long summa = 105;
                for (int i = 0; i < koodi.Length; i += 2)
                {
                    summa += long.Parse(koodi.Substring(i, 2)) * (i / 2 + 1);
                }
                if (summa % 103 >= 100)
                {
                    viite = gb.Viite(n.ToString());
                    // Each digit pair is one 11-module symbol in the bars.
                    pareja = koodi.Length / 2;
                    tarkiste = summa % 103;
                }
            }
            // The bars drawn ten times wider, and each module read at its middle.
            using (Bitmap kuva = new Bitmap(5000, 60))
            using (Graphics g = Graphics.FromImage(kuva))
            {
                g.Clear(Color.White);
                // Scaling by 10 across widens every bar tenfold, so one pixel can be sampled per
                // module.
                g.ScaleTransform(10, 1);
                new Tulostus().Viivakoodi(10, tili, "12,50", viite, era, new PrintPageEventArgs(g, new Rectangle(0, 0, 500, 60), new Rectangle(0, 0, 500, 60), new PageSettings()));
                // The modules are 11 for the start symbol, 11 per pair, 11 for the check symbol
                // and 13 for the end.
                int moduuleja = 11 + pareja * 11 + 11 + 13;
                string viivat = "";
                for (int a = 0; a < moduuleja; a++)
                {
                    // A dark pixel, with red below 128, reads as a bar.
                    viivat += kuva.GetPixel((int)((80 + 413.3858 / moduuleja * a) * 10), 30).R < 128 ? "1" : "0";
                }
                // A value modulo 103 is at most 102, so the three patterns cover 100, 101 and 102.
                // For example, 101 picks the second pattern.
                string merkki = new[] { "10111101110", "11101011110", "11110101110" }[tarkiste - 100];
                // The last 24 modules are the 11 of the check symbol and the 13 of the end.
                Assert.Equal(merkki + "1100011101011", viivat.Substring(moduuleja - 24));
            }
        }
    }
}
