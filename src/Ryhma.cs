/*
 * Edits the Ryhma table in a grid. Paivita loads every row, ordered by RyhmaNro, into ds through
 * da and binds it via bindingSource1. Tallenna writes the changes back through that same adapter
 * and then reloads. A RyhmaNro edit must parse as a 64-bit integer and differ from every other
 * row's number, or it is refused.
 */
using System;
using System.Data;
using System.Data.SQLite;

using System.Windows.Forms;

namespace Selrivan
{
    public partial class Ryhma : Form
    {
        public Ryhma()
        {
            InitializeComponent();
        }
        Global gb = new Global();
        /// <summary>
        /// Kept from the last Paivita and null until one succeeds; Tallenna builds its commands on
        /// it.
        /// </summary>
        SQLiteDataAdapter da = null;
        SQLiteCommand cmd = null;
        String SQL = "";
        private void Ryhma_Load(object sender, EventArgs e)
        {
            Paivita();
        }
        /// <summary>
        /// Each call replaces ds and rebinds the grid, so unsaved edits are dropped. Fill opens and
        /// closes the new connection itself.
        /// </summary>
        private void Paivita()
        {
            try
            {
                SQLiteConnection myconnection = new SQLiteConnection(gb.dbYhteys());
                SQL = "SELECT * FROM Ryhma ORDER BY RyhmaNro";
                da = new SQLiteDataAdapter(SQL, myconnection);
                ds = new DataSet();
                da.Fill(ds, "Ryhma");
                gb.LisaaTyhjaRivi(ds.Tables["Ryhma"]);
                bindingSource1.DataSource = ds.Tables["Ryhma"];
                dataGridView1.DataSource = bindingSource1;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Virhe (Päivitys tuoterekisteri)");
            }
            finally
            {
            }
        }

        private void btnLisaa_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnTallenna_Click(object sender, EventArgs e)
        {
            try
            {
                // The command builder derives INSERT, UPDATE and DELETE commands from the
                // adapter's SELECT, which needs a key column in its result.
                SQLiteCommandBuilder builder = new SQLiteCommandBuilder(da);
                // Validate and the EndEdit calls commit the cell still being edited into the
                // DataTable; without them that last edit would not be saved.
                this.Validate();
                bindingSource1.EndEdit();
                dataGridView1.EndEdit();
                gb.PoistaTyhjatRivit(ds.Tables["Ryhma"]);
                da.Update(ds, "Ryhma");
                Paivita();
            }
            catch (SQLiteException ex)
            {
                // Only SQLite errors are caught here, and only their numeric code is shown.
                MessageBox.Show(ex.ErrorCode.ToString(), "Virhe (Lisää ryhmä)");
            }
            finally
            {
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Only RyhmaNro edits are checked.
                if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["RyhmaNro"].Index)
                {
                    long arvo;
                    // An empty cell also fails to parse, so a number is required; setting e.Cancel
                    // keeps the cell in edit mode.
                    if (!Int64.TryParse(e.FormattedValue.ToString(), out arvo))
                    {
                        dataGridView1.Rows[e.RowIndex].ErrorText = "Ryhmän nro ei ole numero!";
                        MessageBox.Show("Ryhmän numeron pitää olla numero!", "Virhe!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                    else if (Int64.TryParse(e.FormattedValue.ToString(), out arvo))
                    {
                        bool Uniikki = true;
                        Int64 selattava_numero = Convert.ToInt64(e.FormattedValue);
                        // Rows.Count - 1 leaves out the grid's last row, the empty one, and the
                        // edited row is skipped so it never matches itself. With numbers 1, 2, 5
                        // and row 0 changed to 5, row 2 matches and the edit is refused.
                        for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                        {
                            if (e.RowIndex == i)
                            {
                                continue;
                            }
                            // A row whose number is still empty matches nothing.
                            Int64 rivin_numero;
                            if (Int64.TryParse(Convert.ToString(dataGridView1.Rows[i].Cells["RyhmaNro"].FormattedValue), out rivin_numero) && selattava_numero == rivin_numero)
                            {
                                Uniikki = false;
                            }
                        }
                        if (!Uniikki)
                        {
                            dataGridView1.Rows[e.RowIndex].ErrorText = "Ryhmän numero on jo käytössä!!";
                            MessageBox.Show("Ryhmän numeron pitää olla uniikki! Vaihda jokin toinen numero.", "Virhe!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                        else
                        {
                            // A valid, unique number clears any earlier row error.
                            dataGridView1.Rows[e.RowIndex].ErrorText = null;
                        }
                    }
                    else
                    {
                        dataGridView1.Rows[e.RowIndex].ErrorText = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(("Virhe!\n\n" + ex.Message + ex.StackTrace), "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A group typed into the empty last row gets a new empty row after it
        /// (Global.LisaaTyhjaRivi).
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            gb.LisaaTyhjaRivi(ds.Tables["Ryhma"]);
        }

        private void tsbtnSulje_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
