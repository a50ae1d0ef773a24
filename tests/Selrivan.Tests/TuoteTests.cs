using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Xunit;

namespace Selrivan.Tests
{
    public class TuoteTests
    {
        [Fact]
        public void TuoterekisteriTallentaaMuutetunHinnanJaPoistetunTuotteen()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            using (SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys()))
            {
                cn.Open();
                new SQLiteCommand("INSERT INTO TuoteR (Koodi, Nimike, Hinta, Alv, VHinta) VALUES ('T1', 'Yksi', 10, 24, 12.4), ('T2', 'Kaksi', 5, 24, 6.2)", cn).ExecuteNonQuery();
            }
            Tuote tuote = new Tuote();
            tuote.Show();
            DataRow rivi = tuote.ds.Tables["TuoteR"].Rows[1];
            rivi["Hinta"] = 20.0;
            rivi["Alv"] = 14.0;
            rivi["VHinta"] = 22.8;
            tuote.dataGridView1.CurrentCell = tuote.dataGridView1.Rows[0].Cells["Koodi"];
            using (new Viestit())
            {
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnPoista").PerformClick();
                // A page printed before Tallenna leaves the changes to be saved.
                Assert.Equal(1, LaskuTests.Sivuja(tuote));
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnTallenna").PerformClick();
            }
            tuote.Close();

            DataTable tuotteet = new DataTable();
            new SQLiteDataAdapter("SELECT Koodi, Hinta, Alv, VHinta FROM TuoteR", gb.dbYhteys()).Fill(tuotteet);
            Assert.Equal(1, tuotteet.Rows.Count);
            Assert.Equal(new object[] { "T2", 20.0, 14.0, 22.8 }, tuotteet.Rows[0].ItemArray);
        }

        /// <summary>
        /// Types a text into a cell as a user does: the cell becomes current, goes into edit mode
        /// and takes the text; moving on to another cell ends the edit, as Tab or Enter does.
        /// </summary>
        internal static void Kirjoita(DataGridView grid, int rivi, string sarake, string teksti)
        {
            grid.CurrentCell = grid.Rows[rivi].Cells[sarake];
            grid.BeginEdit(true);
            grid.EditingControl.Text = teksti;
        }

        [Fact]
        public void TuoteJaRyhmaKirjoitettunaRiviinTallentuvatKerran()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            Tuote tuote = new Tuote();
            tuote.Show();
            DataGridView grid = tuote.dataGridView1;
            using (new Viestit())
            {
                // A page printed first; the empty last row stays a new row.
                Assert.Equal(1, LaskuTests.Sivuja(tuote));
                // An empty register: the empty last row takes the product, and a new one follows.
                Kirjoita(grid, 0, "Koodi", "X1");
                Kirjoita(grid, 0, "Nimike", "Uusi tuote");
                grid.CurrentCell = grid.Rows[1].Cells["Koodi"];
                Assert.Equal(2, grid.Rows.Count);
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnTallenna").PerformClick();

                Ryhma ryhma = new Ryhma();
                ryhma.Show();
                DataGridView ryhmat = AsiakasTests.Osa<DataGridView>(ryhma, "dataGridView1");
                Kirjoita(ryhmat, 0, "RyhmaNro", "1");
                Kirjoita(ryhmat, 0, "RyhmaText", "Työt");
                ryhmat.CurrentCell = ryhmat.Rows[1].Cells["RyhmaNro"];
                AsiakasTests.Osa<ToolStripButton>(ryhma, "tsbtnTallenna").PerformClick();
                ryhma.Close();
            }
            tuote.Close();

            DataTable tuotteet = new DataTable();
            new SQLiteDataAdapter("SELECT Koodi, Nimike FROM TuoteR", gb.dbYhteys()).Fill(tuotteet);
            Assert.Equal(1, tuotteet.Rows.Count);
            Assert.Equal(new object[] { "X1", "Uusi tuote" }, tuotteet.Rows[0].ItemArray);
            DataTable ryhmarivit = new DataTable();
            new SQLiteDataAdapter("SELECT RyhmaNro, RyhmaText FROM Ryhma", gb.dbYhteys()).Fill(ryhmarivit);
            Assert.Equal(1, ryhmarivit.Rows.Count);
            Assert.Equal(new object[] { 1L, "Työt" }, ryhmarivit.Rows[0].ItemArray);
        }

        [Fact]
        public void RyhmienJalkeenUusiRyhmaValitaanVanhalleRivilleJaNappaimistoPalaaDialogeista()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            using (SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys()))
            {
                cn.Open();
                new SQLiteCommand("INSERT INTO Ryhma (RyhmaNro, RyhmaText) VALUES (10, 'Ruuvit'); INSERT INTO TuoteR (RyhmaID, Koodi, Nimike) VALUES (1, 'R1', 'Ruuvi')", cn).ExecuteNonQuery();
            }
            Tuote tuote = new Tuote();
            tuote.Show();
            DataGridView grid = tuote.dataGridView1;
            using (new Viestit())
            {
                // The group editor, opened from Ryhmät, takes a new group and is closed.
                Viestit.Vastaa<Ryhma>(ryhma =>
                {
                    DataGridView ryhmat = AsiakasTests.Osa<DataGridView>(ryhma, "dataGridView1");
                    Kirjoita(ryhmat, 1, "RyhmaNro", "30");
                    Kirjoita(ryhmat, 1, "RyhmaText", "Tulpat");
                    ryhmat.CurrentCell = ryhmat.Rows[0].Cells["RyhmaNro"];
                    AsiakasTests.Osa<ToolStripButton>(ryhma, "tsbtnTallenna").PerformClick();
                    ryhma.Close();
                });
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnRyhma").PerformClick();
                // The keys reach the form again (under Mono an Escape in a group cell was lost).
                Assert.True(tuote.ActiveControl.Focused);

                // The product already in the grid is given the new group and saved.
                Kirjoita(grid, 0, "RyhmaNro", "30");
                grid.CurrentCell = grid.Rows[0].Cells["Koodi"];
                Assert.Equal("Tulpat", grid.Rows[0].Cells["RyhmaText"].Value);
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnTallenna").PerformClick();

                Viestit.Vastaa<PrintPreviewDialog>(esikatselu => esikatselu.Close());
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnEsikatsele").PerformClick();
                Assert.True(tuote.ActiveControl.Focused);

                // The saved group is marked in the opened list; its blank choice clears the group
                // (under Mono the list opened on the blank, and the blank never left the edit).
                grid.CurrentCell = grid.Rows[0].Cells["RyhmaNro"];
                grid.BeginEdit(true);
                ComboBox lista = (ComboBox)grid.EditingControl;
                Assert.Equal("30", lista.Text);
                lista.SelectedIndex = 0;
                grid.CurrentCell = grid.Rows[0].Cells["Koodi"];
                Assert.False(grid.IsCurrentCellInEditMode);
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnTallenna").PerformClick();
                AsiakasTests.Osa<Button>(tuote, "btnKaikki").PerformClick();
            }
            tuote.Close();
            Assert.Equal("tyhjä", gb.Hae_Asetus("TuoteR", "IFNULL(RyhmaID, 'tyhjä')", "Koodi", "R1"));
        }

        [Fact]
        public void SuodatusIlmanOsumiaJaNaytaKaikki()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            using (SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys()))
            {
                cn.Open();
                new SQLiteCommand("INSERT INTO TuoteR (Koodi, Nimike) VALUES ('T1', 'Yksi'), ('T2', 'Kaksi')", cn).ExecuteNonQuery();
            }
            Tuote tuote = new Tuote();
            tuote.Show();
            using (new Viestit())
            {
                AsiakasTests.Osa<TextBox>(tuote, "txtSKoodi").Text = "Z*";
                AsiakasTests.Osa<Button>(tuote, "btnSuodata").PerformClick();
                Assert.Equal(1, tuote.dataGridView1.Rows.Count);
                AsiakasTests.Osa<Button>(tuote, "btnKaikki").PerformClick();
            }
            // The two products and the empty last row.
            Assert.Equal(3, tuote.dataGridView1.Rows.Count);
            Assert.Equal("T2", tuote.dataGridView1.Rows[1].Cells["Koodi"].Value);
            tuote.Close();
        }
    }
}
