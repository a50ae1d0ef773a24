using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Selrivan.Tests
{
    public class YhteenvetoTests
    {
        /// <summary>
        /// A summary of one invoice: one row of price 100 with a 50 % discount and 25.5 % VAT.
        /// </summary>
        static Yhteenveto Yhteenveto()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = new Dorsavio();
            lasku.AlustaLasku();
            lasku.txtAsiakasID.Text = "1";
            lasku.dsLtiedot.Tables["L_tiedot"].Rows.Add(null, null, "A", "Työ", 1.0, "kpl", 100.0, null, 50.0, 25.5);
            lasku.TallennaLasku();
            Yhteenveto yhteenveto = new Yhteenveto();
            yhteenveto.Show();
            AsiakasTests.Osa<ComboBox>(yhteenveto, "cbxValuutta").Text = "EUR";
            AsiakasTests.Osa<CheckBox>(yhteenveto, "cbxTilastot").Checked = true;
            return yhteenveto;
        }

        [Fact]
        public void AlennettuAlvJaTilastotTulostuvatEsikatselunJalkeenkin()
        {
            Yhteenveto yhteenveto = Yhteenveto();
            // Statistics of a year, and the year before it, without invoices.
            AsiakasTests.Osa<NumericUpDown>(yhteenveto, "Vuosi").Value = 1990;
            typeof(Yhteenveto).GetMethod("Yhteenveto_kokoelma", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(yhteenveto, null);
            Assert.Equal(12.75.ToString("0.00"), yhteenveto.ALVTaulukko[0]);

            using (Viestit viestit = new Viestit())
            {
                // As the preview starts it: the invoices with their totals, then the statistics.
                yhteenveto.TulostaTilastot = true;
                yhteenveto.TyhjaSivu = true;
                Assert.Equal(2, LaskuTests.Sivuja(yhteenveto));
                // Tulosta of the preview runs the same pages again.
                Assert.Equal(2, LaskuTests.Sivuja(yhteenveto));
                Assert.True(yhteenveto.TulostaTilastot);
                Assert.DoesNotContain("Virhe. Sivun tulostus", viestit.Otsikot);
            }
            yhteenveto.Close();
        }

        [Fact]
        public void RivitasonYhteenvetoTulostetaanRivitasoisena()
        {
            Yhteenveto yhteenveto = Yhteenveto();
            AsiakasTests.Osa<RadioButton>(yhteenveto, "rbtLaskuRivi").Checked = true;
            PrintDialog tulostus = AsiakasTests.Osa<PrintDialog>(yhteenveto, "PrintDialog1");
            string tulostettu = null;
            // The document that reaches printing is told, and its printing stopped there.
            foreach (string nimi in new[] { "PrintDocument1", "printDocument2" })
            {
                string asiakirja = nimi;
                AsiakasTests.Osa<PrintDocument>(yhteenveto, nimi).BeginPrint += (s, e) => { tulostettu = asiakirja; e.Cancel = true; };
            }
            // The print dialog is answered with its OK button.
            Timer vastaa = Viestit.VastaaDialogi(() =>
                ((Button)typeof(PrintDialog).GetField("accept_button", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tulostus)).PerformClick());
            using (new Viestit())
            {
                AsiakasTests.Osa<ToolStripButton>(yhteenveto, "tsbtnTulosta").PerformClick();
            }
            vastaa.Stop();
            yhteenveto.Close();
            Assert.Equal("printDocument2", tulostettu);
        }
    }
}
