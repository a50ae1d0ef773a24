/*
 * Customer picker: shows the Asiakas table in dataGridView1, whose current row is the choice when
 * the dialog returns OK. A double-click on a row chooses it too.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Selrivan
{
    public partial class ValitseAsiakas : Form
    {
        Global gb = new Global();

        public ValitseAsiakas()
        {
            InitializeComponent();
        }

        private void ValitseAsiakas_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM Asiakas ORDER BY Nimi", new SQLiteConnection(gb.dbYhteys()));
                da.Fill(ds, "Asiakas");
                dataGridView1.DataSource = ds.Tables["Asiakas"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (Valitse asiakas)");
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
