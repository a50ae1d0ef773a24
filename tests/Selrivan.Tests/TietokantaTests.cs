/*
 * Two tests check that a database made by Tietokanta.Uusi is the one Global connects to. The first
 * reads the connection string built from the settings and values from the new database's Asetukset
 * table. The second names a file that does not exist, so dbYhteys opens the DBAsetukset dialog. A
 * Viestit.Vastaa handler answers that dialog, choosing Testi, and its timer is stopped once the
 * connection is read.
 */
using Xunit;

namespace Selrivan.Tests
{
    public class TietokantaTests
    {
        [Fact]
        public void UusiTietokantaLoytyyAsetuksistaJaKertooVersionsa()
        {
            string kansio = Tietokanta.Uusi();
            Global gb = new Global();

            // The folder from Uusi, a backslash, the file name and a closing semicolon make up the
            // whole connection string.
            Assert.Equal("Data Source=" + kansio + "\\Testi.db3;", gb.dbYhteys());
            Assert.Equal("3.3.0", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio"));
            Assert.Equal("6000", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Siemen"));
        }

        [Fact]
        public void PuuttuvanTietokannanTilalleValittuTietokantaOnYhteys()
        {
            string kansio = Tietokanta.Uusi();
            // No file of this name exists in the new folder, so dbYhteys cannot connect and turns
            // to the settings dialog.
            Selrivan.Properties.Settings.Default.Tietokanta = "Poistettu.db3";
            // Starts true, so the assertion below also fails if the handler never runs.
            bool asennuskansionListassaTesti = true;
            // The settings dialog: the install folder lists its own databases, then the folder
            // of the settings again, where Testi is chosen and saved.
            System.Windows.Forms.Timer vastaa = Viestit.Vastaa<DBAsetukset>(db =>
            {
                System.Windows.Forms.CheckBox asennuskansio = AsiakasTests.Osa<System.Windows.Forms.CheckBox>(db, "cbxTietokantaHakemisto");
                System.Windows.Forms.ComboBox tietokannat = AsiakasTests.Osa<System.Windows.Forms.ComboBox>(db, "cmbTietokanta");
                // The checked box lists the install folder's databases, and Testi lies only in the
                // test's own folder.
                asennuskansio.Checked = true;
                asennuskansionListassaTesti = tietokannat.Items.Contains("Testi");
                asennuskansio.Checked = false;
                tietokannat.Text = "Testi";
                AsiakasTests.Osa<System.Windows.Forms.ToolStripButton>(db, "tsbtnTallenna").PerformClick();
                db.Close();
            });
            string yhteys;
            using (new Viestit())
            {
                // dbYhteys runs inside the Viestit scope, so the dialog it opens is answered
                // instead of waiting for a user.
                yhteys = new Global().dbYhteys();
            }
            // Stopped so the handler cannot answer a settings dialog in a later test.
            vastaa.Stop();
            Assert.False(asennuskansionListassaTesti);
            Assert.Equal("Data Source=" + kansio + "\\Testi.db3;", yhteys);
        }
    }
}
