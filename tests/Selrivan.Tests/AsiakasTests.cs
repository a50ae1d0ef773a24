/*
 * Tests the customer forms against a new database. The customer card adds and updates rows, the
 * payments form marks ticked invoices paid, the customer register prints by pages and saves a
 * typed row once, and the label sheet prints at the size it was built. Osa reads a form's private
 * field by name, and the other test classes use it too.
 */
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using Xunit;

namespace Selrivan.Tests
{
    public class AsiakasTests
    {
        /// <summary>
        /// Gives the name of the customer with the given ID. An ID with no customer reads as an
        /// empty string, which the typed-row test relies on.
        /// </summary>
        static string Nimi(string id)
        {
            return new Global().Hae_Asetus("Asiakas", "Nimi", "ID", id);
        }

        /// <summary>
        /// Reads a private instance field by name through reflection and casts it to T. A wrong
        /// name makes GetField return null, and the call then throws.
        /// </summary>
        internal static T Osa<T>(object lomake, string nimi)
        {
            return (T)lomake.GetType().GetField(nimi, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lomake);
        }

        [Fact]
        public void KorttiTallentaaUudenAsiakkaanJaMuutoksen()
        {
            Tietokanta.Uusi();

            Asiakaskortti uusi = new Asiakaskortti();
            uusi.txtAsiakas.Text = "Oy Testi Ab";
            uusi.txtPostiOsoite.Text = "00100 Helsinki";
            uusi.txtVerkkolaskuosoite.Text = "003712345678";
            uusi.Tallenna();
            Assert.Equal(System.Windows.Forms.DialogResult.OK, uusi.DialogResult);
            // The cash customer of a new database has ID 1, so the new one gets 2.
            Assert.Equal("Oy Testi Ab", Nimi("2"));
            Assert.Equal("00100 Helsinki", new Global().Hae_Asetus("Asiakas", "Postiosoite", "ID", "2"));

            Asiakaskortti muokkaa = new Asiakaskortti();
            // With an ID filled in, Tallenna updates that customer instead of adding one, and the
            // cash customer keeps its name.
            muokkaa.txtID_A.Text = "2";
            muokkaa.txtAsiakas.Text = "Testi Oyj";
            muokkaa.Tallenna();
            Assert.Equal("Testi Oyj", Nimi("2"));
            Assert.Equal("Käteisasiakas", Nimi("1"));
        }

        [Fact]
        public void SuorituksetMerkitseeValitutLaskutMaksetuiksi()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = new Dorsavio();
            lasku.AlustaLasku();
            lasku.txtAsiakasID.Text = "1";
            lasku.dsLtiedot.Tables["L_tiedot"].Rows.Add(null, null, "K1", "Työ", 2.0, "h", 50.0, null, 0.0, 24.0);
            // The invoice is saved as 6000 and then again under 6001. This gives a second invoice,
            // and both are found by number later.
            lasku.TallennaLasku();
            lasku.txtLaskuNro.Text = "6001";
            lasku.TallennaLasku();

            Suoritukset s = new Suoritukset();
            s.Show();
            // All invoices are listed, so rows 0 and 1 hold 6000 and 6001 for the clicks below.
            Osa<System.Windows.Forms.RadioButton>(s, "rbtnKaikki").Checked = true;
            Osa<System.Windows.Forms.Button>(s, "btnEtsi").PerformClick();
            Global gb = new Global();
            // The payment ends in a message box of success, which Viestit answers.
            using (new Viestit())
            {
                // Boxes clicked in the grid: 6001 ticked, 6000 ticked and unticked again.
                System.Windows.Forms.DataGridView grid = Osa<System.Windows.Forms.DataGridView>(s, "dataGridView1");
                // OnCellContentClick is protected, so it is called through reflection to run the
                // form's handlers as a real click on the check box would.
                MethodInfo klikkaa = typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (int rivi in new[] { 0, 1, 0 })
                {
                    // The current cell is moved first so that each click acts on that row. Row 0
                    // is clicked twice and ends unticked.
                    grid.CurrentCell = grid.Rows[rivi].Cells["Bool"];
                    klikkaa.Invoke(grid, new object[] { new System.Windows.Forms.DataGridViewCellEventArgs(grid.Columns["Bool"].Index, rivi) });
                }
                DataTable laskut = Osa<DataSet>(s, "ds").Tables["Laskut"];
                // Two clicks leave Bool at "0" for 6000, so the first payment run marks only 6001.
                Assert.Equal("0", laskut.Select("LaskuNro = 6000")[0]["Bool"]);
                Osa<System.Windows.Forms.ToolStripButton>(s, "toolStripButton2").PerformClick();
                Assert.Equal("Maksettu", gb.Hae_Asetus("Laskut", "Maksettu", "LaskuNro", "6001"));
                Assert.NotEqual("Maksettu", gb.Hae_Asetus("Laskut", "Maksettu", "LaskuNro", "6000"));

                // "Valitse kaikki" of the form's menu, then the payment button.
                Osa<System.Windows.Forms.ToolStripMenuItem>(s, "mnuKaikki").PerformClick();
                Osa<System.Windows.Forms.ToolStripButton>(s, "toolStripButton2").PerformClick();
            }
            s.Close();

            // Checked after the form has closed: the select-all run has also paid 6000.
            Assert.Equal("Maksettu", gb.Hae_Asetus("Laskut", "Maksettu", "LaskuNro", "6000"));
        }

        [Fact]
        public void AsiakasrekisteriTulostuuViisiAsiakastaSivulle()
        {
            Tietokanta.Uusi();
            // Ten customers fill two pages; the grid's empty last row is not printed.
            for (int i = 2; i <= 10; i++)
            {
                // The cash customer plus IDs 2 to 10 make ten customers.
                Asiakaskortti kortti = new Asiakaskortti();
                kortti.txtAsiakas.Text = "Asiakas " + i;
                kortti.Tallenna();
            }
            Asiakas rekisteri = new Asiakas();
            rekisteri.Show();
            // The page handler measures the page through PrintArea's GetDeviceCaps; an error
            // there ends the list on its first page.
            using (new Viestit())
            {
                // Sivuja calls the form's page handler until it reports no more pages.
                Assert.Equal(2, LaskuTests.Sivuja(rekisteri));
            }
            rekisteri.Close();
        }

        [Fact]
        public void AsiakasKirjoitettunaRiviinTallentuuKerran()
        {
            Tietokanta.Uusi();
            Asiakas rekisteri = new Asiakas();
            rekisteri.Show();
            System.Windows.Forms.DataGridView grid = Osa<System.Windows.Forms.DataGridView>(rekisteri, "dataGridView1");
            using (new Viestit())
            {
                // The cash customer and the empty last row, which takes the new customer.
                TuoteTests.Kirjoita(grid, 1, "Nimi", "Uusi Oy");
                TuoteTests.Kirjoita(grid, 1, "Osoite", "Katu 5");
                // Moving to the next row ends the edit of row 1 before the save button runs.
                grid.CurrentCell = grid.Rows[2].Cells["Nimi"];
                Osa<System.Windows.Forms.ToolStripButton>(rekisteri, "tsbtnTallenna").PerformClick();
            }
            rekisteri.Close();
            Assert.Equal("Uusi Oy", Nimi("2"));
            Assert.Equal("Katu 5", new Global().Hae_Asetus("Asiakas", "Osoite", "ID", "2"));
            // There is no customer 3, so the typed row was stored once and the empty last row was
            // not stored at all.
            Assert.Equal("", Nimi("3"));
        }

        [Fact]
        public void TarraArkkiTulostuuMuodostetunKokoisenaVaikkaValitsimetMuuttuvat()
        {
            Tarra tarra = new Tarra();
            tarra.Show();
            // A sheet of 3 x 8 labels, one filled, then the spinners turned to 0.
            Osa<System.Windows.Forms.ToolStripButton>(tarra, "tsbtnMuodosta").PerformClick();
            Osa<System.Windows.Forms.DataGridView>(tarra, "dataGridView1").Rows[1].Cells[2].Value = "Oy Testi Ab";
            // Spinners at 0 no longer match the built grid, so printing has to go by the sheet as
            // it was built.
            Osa<System.Windows.Forms.NumericUpDown>(tarra, "updSarakkeet").Value = 0;
            Osa<System.Windows.Forms.NumericUpDown>(tarra, "updRivit").Value = 0;
            using (Viestit viestit = new Viestit())
            {
                Assert.Equal(1, LaskuTests.Sivuja(tarra));
                // Otsikot holds the titles of the message boxes shown while printing. The
                // page-printing error title must not be among them.
                Assert.DoesNotContain("Virhe. Sivun tulostus", viestit.Otsikot);
            }
            tarra.Close();
        }
    }
}
