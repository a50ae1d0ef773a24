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
                AsiakasTests.Osa<ToolStripButton>(tuote, "tsbtnTallenna").PerformClick();
            }
            tuote.Close();

            DataTable tuotteet = new DataTable();
            new SQLiteDataAdapter("SELECT Koodi, Hinta, Alv, VHinta FROM TuoteR", gb.dbYhteys()).Fill(tuotteet);
            Assert.Equal(1, tuotteet.Rows.Count);
            Assert.Equal(new object[] { "T2", 20.0, 14.0, 22.8 }, tuotteet.Rows[0].ItemArray);
        }
    }
}
