extern alias Selrivan;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
// The program's own stand-in, not the framework's types of the same names.
using OleDbConnection = Selrivan::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = Selrivan::System.Data.OleDb.OleDbDataAdapter;
using OleDbSchemaGuid = Selrivan::System.Data.OleDb.OleDbSchemaGuid;

namespace Selrivan.Tests
{
    public class TuontiTests
    {
        /// <summary>
        /// A workbook of one sheet, Tuotteet: a header row and two products.
        /// </summary>
        static string Tyokirja()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("Tuotteet");
            t.Columns.Add("Koodi", typeof(string));
            t.Columns.Add("Nimike", typeof(string));
            t.Columns.Add("Hinta", typeof(double));
            t.Rows.Add("A1", "Ruuvi", 12.5);
            t.Rows.Add("B2", null, 3.0);
            string tiedosto = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            WorkbookEngine.CreateWorkbook(ds, tiedosto);
            return tiedosto;
        }

        [Fact]
        public void WorkbookEnginenTaulukkoLuetaanTakaisinSamoinKuinTuotekstiLukee()
        {
            string tiedosto = Tyokirja();

            // The calls of tuoteksti: the first sheet from the schema table, then SELECT * of it.
            string strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tiedosto + @";Extended Properties=""Excel 8.0;HDR=No;IMEX=1""";
            OleDbConnection conn = new OleDbConnection(strConn);
            conn.Open();
            DataTable excelSheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            conn.Close();
            conn.Dispose();
            string sht = (string)excelSheets.Rows[0]["TABLE_NAME"];
            Assert.Equal("Tuotteet$", sht);

            DataSet luettu = new DataSet();
            new OleDbDataAdapter(@"SELECT * FROM [" + sht + "];", strConn).Fill(luettu, "Tuote2");
            DataTable r = luettu.Tables["Tuote2"];

            Assert.Equal(new[] { "F1", "F2", "F3" }, new[] { r.Columns[0].ColumnName, r.Columns[1].ColumnName, r.Columns[2].ColumnName });
            Assert.Equal(3, r.Rows.Count);
            Assert.Equal(new object[] { "Koodi", "Nimike", "Hinta" }, r.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A1", "Ruuvi", 12.5.ToString() }, r.Rows[1].ItemArray);
            Assert.Equal(System.DBNull.Value, r.Rows[2]["F2"]);
        }

        [Fact]
        public void VaaranTiedostonJalkeenPeruutaPalaaRekisteriin()
        {
            string tiedosto = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(tiedosto, "ei Excel-tiedosto");
            tuoteksti tuonti = new tuoteksti();
            tuonti.Kohde = 0;
            Valitse(tuonti, tiedosto);
            using (new Viestit())
            {
                // The load fails with the form's own "Virhe (Lue Excel)" box and the form stays.
                tuonti.Show();
            }
            Assert.True(tuonti.Visible);

            // Peruuta takes the focus from the empty grid and closes the form.
            AsiakasTests.Osa<DataGrid>(tuonti, "dataGrid1").Focus();
            Button peruuta = AsiakasTests.Osa<Button>(tuonti, "btnPeruuta");
            peruuta.Select();
            peruuta.PerformClick();
            Assert.True(tuonti.IsDisposed);
        }

        /// <summary>
        /// Answers the import form's file dialog, opened later, as a user does: the file's name,
        /// then Open.
        /// </summary>
        static void Valitse(tuoteksti tuonti, string tiedosto)
        {
            OpenFileDialog valinta = AsiakasTests.Osa<OpenFileDialog>(tuonti, "openFileDialog1");
            Viestit.VastaaDialogi(() =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(valinta)).Text = tiedosto;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(valinta)).PerformClick();
            });
        }

        /// <summary>
        /// Imports the sheet through the form as a user does, with Peruuta and closing tried
        /// while the save runs, and returns the titles of the boxes answered; auki runs while each
        /// box is open.
        /// </summary>
        static System.Collections.Generic.List<string> Tuo(string taulukko, System.Action auki = null)
        {
            tuoteksti tuonti = new tuoteksti();
            tuonti.Kohde = 0;
            Valitse(tuonti, taulukko);
            tuonti.Show();
            AsiakasTests.Osa<ComboBox>(tuonti, "cbxKoodi").Text = "F1";
            AsiakasTests.Osa<ComboBox>(tuonti, "cbxNimike").Text = "F2";
            AsiakasTests.Osa<ComboBox>(tuonti, "cbxHinta").Text = "F3";
            using (Viestit viestit = new Viestit { Auki = auki })
            {
                AsiakasTests.Osa<Button>(tuonti, "btnMuunna").PerformClick();
                AsiakasTests.Osa<Button>(tuonti, "btnTuo").PerformClick();
                // The save goes on on its own thread with the form open, which closes after it;
                // Peruuta and closing wait for it (the save cannot end before the loop below).
                AsiakasTests.Osa<Button>(tuonti, "btnPeruuta").PerformClick();
                tuonti.Close();
                Assert.False(tuonti.IsDisposed);
                System.DateTime raja = System.DateTime.Now.AddSeconds(30);
                while (!tuonti.IsDisposed && System.DateTime.Now < raja)
                {
                    Application.DoEvents();
                }
                Assert.True(tuonti.IsDisposed);
                return viestit.Otsikot;
            }
        }

        /// <summary>
        /// Runs one write on a connection of its own, as another program would.
        /// </summary>
        static void Kirjoita(string sql)
        {
            using (SQLiteConnection yhteys = new SQLiteConnection(new Global().dbYhteys()))
            {
                yhteys.Open();
                new SQLiteCommand(sql, yhteys).ExecuteNonQuery();
            }
        }

        [Fact]
        public void TuotteetTallentuvatTaulukostaJaLomakeSulkeutuuTallennuksenJalkeen()
        {
            Tietokanta.Uusi();
            string taulukko = Tyokirja();
            Tuo(taulukko);

            // The sheet's header row is a row too (HDR=No).
            DataTable tuotteet = new DataTable();
            new SQLiteDataAdapter("SELECT Koodi, Nimike, Hinta FROM TuoteR ORDER BY ID_T", new Global().dbYhteys()).Fill(tuotteet);
            Assert.Equal(3, tuotteet.Rows.Count);
            Assert.Equal(new object[] { "A1", "Ruuvi", 12.5 }, tuotteet.Rows[1].ItemArray);
            Assert.Equal(new object[] { "B2", System.DBNull.Value, 3.0 }, tuotteet.Rows[2].ItemArray);

            // A save that fails midway (B2 refused after the header row and A1) saves none of
            // the sheet's rows, and the database is free for a write while the error is shown.
            Kirjoita("CREATE TRIGGER Esto BEFORE INSERT ON TuoteR WHEN NEW.Koodi = 'B2' BEGIN SELECT RAISE(ABORT, 'esto'); END");
            string lukko = null;
            Assert.Equal(new[] { "", "Virhe (Tuo tuoterekisteriin)" }, Tuo(taulukko, () =>
            {
                try
                {
                    Kirjoita("DELETE FROM TuoteR WHERE 0");
                }
                catch (SQLiteException ex)
                {
                    lukko = ex.Message;
                }
            }));
            Assert.Null(lukko);
            tuotteet.Clear();
            new SQLiteDataAdapter("SELECT Koodi, Nimike, Hinta FROM TuoteR ORDER BY ID_T", new Global().dbYhteys()).Fill(tuotteet);
            Assert.Equal(3, tuotteet.Rows.Count);
        }
    }
}
