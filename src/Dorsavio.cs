/*
 * The main window: its menu opens every register and tool of the program, and the window itself is
 * the invoice form. The constructor only builds the controls and the empty row table dsLtiedot, so
 * the forms that create a Dorsavio for its flags stay quiet; the start sequence (database check,
 * schema update, backup check) runs in Load. An invoice is one Laskut row and its L_tiedot rows,
 * joined by LaskuNro = Lasku_nro. Rows are typed into the grid or picked from the product register,
 * and each row's VHinta, Veroton and Verollinen are computed as Update's 2.5.0 step computes them.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Selrivan
{
    public partial class Dorsavio : Form
    {
        /// <summary>
        /// The one Global instance this form uses for every setting lookup and connection string.
        /// Each database step passes gb.dbYhteys() to a new SQLiteConnection of its own.
        /// </summary>
        Global gb = new Global();

        /// <summary>
        /// Holds table "L_tiedot", the rows of the invoice on the form, with the columns of the
        /// L_tiedot table.
        /// </summary>
        public DataSet dsLtiedot = new DataSet();

        /// <summary>
        /// Which documents a print run makes: the invoice, the delivery note or both.
        /// </summary>
        public bool TulostaLasku = true;
        /// <summary>
        /// mnuTulostusasetukset sets both flags from the print-settings dialog. mnuTulosta prints
        /// printDocument1 when TulostaLasku is set and printDocument2 when TulostaLahete is set, so
        /// by default only the invoice is printed.
        /// </summary>
        public bool TulostaLahete = false;

        public Dorsavio()
        {
            InitializeComponent();

            // The column names match L_tiedot, because AvaaLasku copies each column by name from a
            // SELECT * and TallennaLasku binds each one as a parameter. The numeric columns are
            // double, and LaskeRivi reads them as decimal through Luku.
            DataTable taulu = dsLtiedot.Tables.Add("L_tiedot");
            taulu.Columns.Add("ID_LT", typeof(long));
            taulu.Columns.Add("Lasku_nro", typeof(long));
            taulu.Columns.Add("Koodi", typeof(string));
            taulu.Columns.Add("Nimeke", typeof(string));
            taulu.Columns.Add("Maara", typeof(double));
            taulu.Columns.Add("Yksikko", typeof(string));
            taulu.Columns.Add("Hinta", typeof(double));
            taulu.Columns.Add("VHinta", typeof(double));
            taulu.Columns.Add("Ale", typeof(double));
            taulu.Columns.Add("Alv", typeof(double));
            taulu.Columns.Add("Veroton", typeof(double));
            taulu.Columns.Add("Verollinen", typeof(double));
            // Binding the DataTable itself gives the grid one column per DataColumn under the same
            // name. That is why Load can hide ID_LT and Lasku_nro by name.
            dataGridView1.DataSource = taulu;
        }

        //--------------------------------------------------
        // Käynnistys
        //--------------------------------------------------
        private void Dorsavio_Load(object sender, EventArgs e)
        {
            // Any failure in the start sequence ends up in one message box. The steps after the
            // failing one do not run, so the form can stay open with empty combos.
            try
            {
                // Opens DBAsetukset for as long as the database file is missing.
                gb.dbYhteys();

                // The version that Update.CreateDatabase writes into a new database.
                string Versio = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio");
                // An empty setting skips the update. Otherwise the stored version is compared
                // field by field: "3.2.1" is below 3.3.0, so UpdateDB3 gets "3.2.1", while "3.3.0"
                // or later skips it. A string that System.Version cannot parse throws into the
                // catch below.
                if (Versio != "" && new Version(Versio) < new Version("3.3.0"))
                {
                    Update up = new Update();
                    up.UpdateDB3(Versio);
                }

                // The backup check runs on every start, after any schema update.
                Update upBackup = new Update();
                upBackup.TarkistaBackUp();

                // The combos are filled before the column hiding because AlustaLasku ends in
                // UusiLasku, which selects the first payment term and currency.
                AlustaLasku();
                // ID_LT and Lasku_nro stay in the table, only hidden, because AvaaLasku copies
                // every column and TallennaLasku writes Lasku_nro into each row.
                dataGridView1.Columns["ID_LT"].Visible = false;
                dataGridView1.Columns["Lasku_nro"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the payment terms and currencies from the database and starts a new invoice.
        /// </summary>
        public void AlustaLasku()
        {
            // The three payment-term settings are listed in this fixed order, and UusiLasku shows
            // the first of them. Clearing first keeps a repeated call from doubling the list.
            cmbMaksuehdot.Items.Clear();
            cmbMaksuehdot.Items.Add(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Maksu1"));
            cmbMaksuehdot.Items.Add(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Maksu2"));
            cmbMaksuehdot.Items.Add(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Maksu3"));

            cmbValuutta.Items.Clear();
            DataSet dsValuutta = new DataSet();
            // The currencies come in ID_VA order, so the lowest ID_VA becomes the default at index
            // 0. Fill opens and closes the closed connection by itself.
            SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT Lyhenne FROM Valuutta ORDER BY ID_VA", new SQLiteConnection(gb.dbYhteys()));
            da.Fill(dsValuutta, "Valuutta");
            foreach (DataRow rivi in dsValuutta.Tables["Valuutta"].Rows)
            {
                cmbValuutta.Items.Add(rivi["Lyhenne"].ToString());
            }

            // This call comes last because UusiLasku checks Items.Count of both combos before it
            // selects from them.
            UusiLasku();
        }

        //--------------------------------------------------
        // Uusi lasku
        //--------------------------------------------------
        public long SeuraavaLaskuNro()
        {
            // The next number is the largest stored LaskuNro plus one: 1041 gives 1042. The number
            // is not reserved, so it only moves on once an invoice with it is saved.
            SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());
            SQLiteCommand cmd = new SQLiteCommand("SELECT MAX(LaskuNro) FROM Laskut", cn);
            cn.Open();
            object suurin = cmd.ExecuteScalar();
            cn.Close();

            // MAX over an empty Laskut gives NULL, so the first invoice takes the number in the
            // Siemen setting. Convert.ToInt64 throws when that text is not a whole number.
            if (suurin == null || suurin == DBNull.Value)
            {
                return Convert.ToInt64(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Siemen"));
            }
            return Convert.ToInt64(suurin) + 1;
        }

        public void UusiLasku()
        {
            try
            {
                long nro = SeuraavaLaskuNro();
                txtLaskuNro.Text = nro.ToString();
                // The reference number is derived from the invoice number. TallennaLasku stores it
                // as it is shown, and the Finvoice export removes its spaces.
                txtViite.Text = gb.Viite(nro.ToString());
                cmbTyyppi.SelectedIndex = 0;
                txtAsiakasID.Text = "";
                txtAsiakas.Text = "";
                dtpPvm.Value = DateTime.Today;
                // The due date is 14 days ahead by default: an invoice dated on the 10th falls due
                // on the 24th. The user can still change it.
                dtpErapvm.Value = DateTime.Today.AddDays(14);
                if (cmbMaksuehdot.Items.Count > 0)
                {
                    // The text, as a customer's own terms may have replaced it.
                    cmbMaksuehdot.Text = cmbMaksuehdot.Items[0].ToString();
                }
                if (cmbValuutta.Items.Count > 0)
                {
                    cmbValuutta.SelectedIndex = 0;
                }
                txtVkorko.Text = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "VKorko");
                txtHuomautus.Text = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Huomautus");
                txtToimitus.Text = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Toimitus");
                txtTeksti.Text = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Vapaa");
                txtViitteenne.Text = "";
                txtViitteemme.Text = "";
                // Rows.Clear removes the rows outright instead of marking them Deleted, so nothing
                // of the previous invoice reaches Rivit.
                dsLtiedot.Tables["L_tiedot"].Rows.Clear();
                LisaaTyhjaRivi();
                // Printing starts again from the first row of the new invoice.
                tulostusRivi = 0;
                // With only the empty row, the label reads 0.00 followed by the currency just
                // selected.
                LaskeYhteensa();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--------------------------------------------------
        // Rivien laskenta
        //--------------------------------------------------
        private decimal Luku(object arvo)
        {
            // Grid cells that were never typed into hold DBNull. Counting them as 0 lets a
            // half-typed row compute: Hinta 10 with an empty Maara gives Veroton 0.
            if (arvo == null || arvo == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(arvo);
        }

        /// <summary>
        /// VHinta = Hinta * (1 + Alv/100), Veroton = Maara * Hinta * (1 - Ale/100) and Verollinen =
        /// Veroton * (1 + Alv/100).
        /// </summary>
        public void LaskeRivi(DataRow rivi)
        {
            // The values are read as decimal so that the products and percentages are exact. They
            // are written back as double only because the columns are double.
            decimal Hinta = Luku(rivi["Hinta"]);
            decimal Maara = Luku(rivi["Maara"]);
            decimal dbAle = Luku(rivi["Ale"]);
            decimal dbAlv = Luku(rivi["Alv"]);

            // VHinta is the unit price with VAT but without the discount. Example: Hinta 10, Maara
            // 3, Ale 10, Alv 24 gives VHinta 12.4, Veroton 3 × 10 × 0.9 = 27 and Verollinen 27 ×
            // 1.24 = 33.48.
            rivi["VHinta"] = Convert.ToDouble(Hinta * (1 + (dbAlv / 100)));
            rivi["Veroton"] = Convert.ToDouble(Maara * Hinta * (1 - (dbAle / 100)));
            // The Veroton expression is computed again here, not read back from the double column,
            // so the whole chain stays in decimal.
            rivi["Verollinen"] = Convert.ToDouble(Maara * Hinta * (1 - (dbAle / 100)) * (1 + (dbAlv / 100)));
        }

        /// <summary>
        /// True for a row with nothing typed in it. The grid has no new-row line (under Mono that
        /// line adds an empty row of its own and merges the rows typed after it): an empty row at
        /// the end of the table takes the next row, and it is left out of the total, the saved
        /// invoice, the print and Finvoice.
        /// </summary>
        private bool Tyhja(DataRow rivi)
        {
            // The test is given only the typed columns. The values LaskeRivi writes into VHinta,
            // Veroton and Verollinen are not part of it.
            return gb.TyhjaRivi(rivi, Syotettavat);
        }

        /// <summary>
        /// The columns that are typed into an invoice row.
        /// </summary>
        private static readonly string[] Syotettavat = { "Koodi", "Nimeke", "Maara", "Yksikko", "Hinta", "Ale", "Alv" };

        /// <summary>
        /// The rows of the invoice, without the deleted and the empty ones.
        /// </summary>
        public DataRow[] Rivit()
        {
            // Select() with no filter returns only the current rows. A row marked by Delete drops
            // out of the total, the save and the print even though it stays in the table until
            // AcceptChanges.
            return Array.FindAll(dsLtiedot.Tables["L_tiedot"].Select(), rivi => !Tyhja(rivi));
        }

        /// <summary>
        /// Adds an empty row at the end when the last row is not one.
        /// </summary>
        private void LisaaTyhjaRivi()
        {
            // This is called after every edit, deletion, product pick, opening and new invoice, so
            // the grid always ends in a row to type into.
            gb.LisaaTyhjaRivi(dsLtiedot.Tables["L_tiedot"], Syotettavat);
        }

        /// <summary>
        /// Recomputes every row and returns the VAT-inclusive total of the invoice.
        /// </summary>
        public decimal LaskeYhteensa()
        {
            // The sum is kept in decimal from each row's Verollinen and is rounded only for the
            // label: 33.48 + 12.40 shows as 45.88 in the current culture's format. Callers use
            // this method before reading the derived columns, because it is what fills them.
            decimal summa = 0;
            foreach (DataRow rivi in Rivit())
            {
                // Only non-empty rows are recomputed. An empty row's VHinta, Veroton and
                // Verollinen stay as they were.
                LaskeRivi(rivi);
                summa += Luku(rivi["Verollinen"]);
            }
            lblYhteensa.Text = "Yhteensä " + summa.ToString("0.00") + " " + cmbValuutta.Text;
            return summa;
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Committing the edit into the bound row first makes the typed value visible to
                // the empty-row test and to the total below.
                dataGridView1.EndEdit();
                // Typing into the last, empty row makes it non-empty, so a fresh empty row is
                // appended after it.
                LisaaTyhjaRivi();
                LaskeYhteensa();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Virhe!");
            }
        }

        private void tsbtnPoistaRivi_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && !dataGridView1.CurrentRow.IsNewRow)
            {
                ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row.Delete();
                // When the deleted row was the trailing empty row, a new one takes its place.
                LisaaTyhjaRivi();
                LaskeYhteensa();
            }
        }

        //--------------------------------------------------
        // Asiakas ja tuotteet
        //--------------------------------------------------
        private void btnValitseAsiakas_Click(object sender, EventArgs e)
        {
            try
            {
                ValitseAsiakas VAsiakas = new ValitseAsiakas();
                if (VAsiakas.ShowDialog(this) == DialogResult.OK)
                {
                    // The customer ID is taken from the picker's current grid row. The same lookup
                    // as leaving the field then runs, so name and terms come the same way for a
                    // typed number and a picked one.
                    txtAsiakasID.Text = VAsiakas.dataGridView1.Rows[VAsiakas.dataGridView1.CurrentRow.Index].Cells["ID"].Value.ToString();
                    txtAsiakasID_Leave(sender, e);
                }
                VAsiakas.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe!");
            }
        }

        /// <summary>
        /// Shows the name of the customer whose number was typed or picked, and takes the
        /// customer's own payment terms when it has them.
        /// </summary>
        private void txtAsiakasID_Leave(object sender, EventArgs e)
        {
            txtAsiakas.Text = gb.Hae_asiakas(txtAsiakasID.Text);
            // The customer's own payment terms replace the text in the combo only when they are
            // non-empty. Otherwise the text already shown stays.
            string ehdot = gb.Hae_Asetus("Asiakas", "Maksuehdot", "ID", txtAsiakasID.Text);
            if (ehdot != "")
            {
                cmbMaksuehdot.Text = ehdot;
            }
        }

        /// <summary>
        /// Opens the product register in its picking mode and adds each checked row.
        /// </summary>
        private void tsbtnTuotteet_Click(object sender, EventArgs e)
        {
            try
            {
                Tuote tuote = new Tuote();
                tuote.VieLaskuun = true;
                if (tuote.ShowDialog(this) == DialogResult.OK)
                {
                    // The empty row is added again after the products, so it stays last.
                    foreach (DataRow tyhja in Array.FindAll(dsLtiedot.Tables["L_tiedot"].Select(), Tyhja))
                    {
                        tyhja.Delete();
                    }
                    foreach (DataGridViewRow gRivi in tuote.dataGridView1.Rows)
                    {
                        // A ticked Valitse cell reads either "1" or "True", depending on how the
                        // cell's value is typed. A null cell, any other value, or the grid's
                        // new-row line is skipped.
                        if (gRivi.IsNewRow || gRivi.Cells["Valitse"].Value == null || (gRivi.Cells["Valitse"].Value.ToString() != "1" && gRivi.Cells["Valitse"].Value.ToString() != "True"))
                        {
                            continue;
                        }
                        DataRow rivi = dsLtiedot.Tables["L_tiedot"].NewRow();
                        rivi["Koodi"] = gRivi.Cells["Koodi"].Value;
                        // The register calls the name column Nimike, while the invoice row calls
                        // it Nimeke. Each product starts at quantity 1 with no discount, and its
                        // own price, unit and VAT rate.
                        rivi["Nimeke"] = gRivi.Cells["Nimike"].Value;
                        rivi["Maara"] = 1;
                        rivi["Yksikko"] = gRivi.Cells["Yksikko"].Value;
                        rivi["Hinta"] = gRivi.Cells["Hinta"].Value;
                        rivi["Ale"] = 0;
                        rivi["Alv"] = gRivi.Cells["Alv"].Value;
                        dsLtiedot.Tables["L_tiedot"].Rows.Add(rivi);
                    }
                    LisaaTyhjaRivi();
                    // The rows added here exist only in the form's table until TallennaLasku
                    // writes them.
                    LaskeYhteensa();
                }
                tuote.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe!");
            }
        }

        //--------------------------------------------------
        // Tallennus ja avaus
        //--------------------------------------------------
        public void TallennaLasku()
        {
            // The header is written as an insert or an update, and the rows are deleted and
            // written again, all in one transaction. If anything fails before Commit, closing the
            // connection in the catch leaves the database as it was.
            SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());
            try
            {
                // A value still in an open cell editor is committed first, so it is saved.
                dataGridView1.EndEdit();
                // This call recomputes the derived columns that the row inserts below read, and
                // gives the total stored in the header.
                decimal Yhteensa = LaskeYhteensa();
                // Number text that is not a whole number throws here, before the connection opens.
                long nro = Convert.ToInt64(txtLaskuNro.Text);

                cn.Open();
                SQLiteTransaction tr = cn.BeginTransaction();

                SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM Laskut WHERE LaskuNro=@LaskuNro", cn, tr);
                cmd.Parameters.AddWithValue("@LaskuNro", nro);
                // Whether an invoice with this number exists decides between the INSERT and the
                // UPDATE text. The @LaskuNro parameter added for the count stays on the command,
                // and both texts use it.
                if (Convert.ToInt64(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = "INSERT INTO Laskut (LaskuNro, Tyyppi, Asiakas, pvm, Erapvm, Viitenumero, Maksuehdot, Vkorko, Huomautus, Toimitus, Viitteenne, Viitteemme, Teksti, Valuutta, Yhteensa) "
                        + "VALUES (@LaskuNro, @Tyyppi, @Asiakas, @pvm, @Erapvm, @Viitenumero, @Maksuehdot, @Vkorko, @Huomautus, @Toimitus, @Viitteenne, @Viitteemme, @Teksti, @Valuutta, @Yhteensa)";
                }
                else
                {
                    cmd.CommandText = "UPDATE Laskut SET Tyyppi=@Tyyppi, Asiakas=@Asiakas, pvm=@pvm, Erapvm=@Erapvm, Viitenumero=@Viitenumero, Maksuehdot=@Maksuehdot, Vkorko=@Vkorko, "
                        + "Huomautus=@Huomautus, Toimitus=@Toimitus, Viitteenne=@Viitteenne, Viitteemme=@Viitteemme, Teksti=@Teksti, Valuutta=@Valuutta, Yhteensa=@Yhteensa WHERE LaskuNro=@LaskuNro";
                }
                cmd.Parameters.AddWithValue("@Tyyppi", cmbTyyppi.Text);
                cmd.Parameters.AddWithValue("@Asiakas", txtAsiakasID.Text);
                // Dates are stored as yyyy-MM-dd, which date(pvm) and LIKE 'yyyy-MM-%' read.
                cmd.Parameters.AddWithValue("@pvm", dtpPvm.Value.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@Erapvm", dtpErapvm.Value.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@Viitenumero", txtViite.Text);
                cmd.Parameters.AddWithValue("@Maksuehdot", cmbMaksuehdot.Text);
                cmd.Parameters.AddWithValue("@Vkorko", txtVkorko.Text);
                cmd.Parameters.AddWithValue("@Huomautus", txtHuomautus.Text);
                cmd.Parameters.AddWithValue("@Toimitus", txtToimitus.Text);
                cmd.Parameters.AddWithValue("@Viitteenne", txtViitteenne.Text);
                cmd.Parameters.AddWithValue("@Viitteemme", txtViitteemme.Text);
                cmd.Parameters.AddWithValue("@Teksti", txtTeksti.Text);
                cmd.Parameters.AddWithValue("@Valuutta", cmbValuutta.Text);
                // The total is stored as it was summed, without rounding.
                cmd.Parameters.AddWithValue("@Yhteensa", Convert.ToDouble(Yhteensa));
                cmd.ExecuteNonQuery();

                // The rows are replaced as a whole.
                SQLiteCommand poista = new SQLiteCommand("DELETE FROM L_tiedot WHERE Lasku_nro=@LaskuNro", cn, tr);
                poista.Parameters.AddWithValue("@LaskuNro", nro);
                // After this delete, rows removed on the form vanish from the database and the
                // remaining ones are inserted again. ID_LT is not in the insert list.
                poista.ExecuteNonQuery();

                foreach (DataRow rivi in Rivit())
                {
                    // The form's row is stamped with the number it is saved under.
                    rivi["Lasku_nro"] = nro;
                    SQLiteCommand lisaa = new SQLiteCommand("INSERT INTO L_tiedot (Lasku_nro, Koodi, Nimeke, Maara, Yksikko, Hinta, VHinta, Ale, Alv, Veroton, Verollinen) "
                        + "VALUES (@Lasku_nro, @Koodi, @Nimeke, @Maara, @Yksikko, @Hinta, @VHinta, @Ale, @Alv, @Veroton, @Verollinen)", cn, tr);
                    foreach (string sarake in new string[] { "Lasku_nro", "Koodi", "Nimeke", "Maara", "Yksikko", "Hinta", "VHinta", "Ale", "Alv", "Veroton", "Verollinen" })
                    {
                        // Each column name serves as both the parameter name and the row field, so
                        // an empty cell goes in as DBNull.
                        lisaa.Parameters.AddWithValue("@" + sarake, rivi[sarake]);
                    }
                    lisaa.ExecuteNonQuery();
                }
                tr.Commit();
                cn.Close();
                // AcceptChanges runs only after Commit. Deleted rows are then removed from the
                // table and added rows become Unchanged, and a failed save keeps the pending
                // state.
                dsLtiedot.Tables["L_tiedot"].AcceptChanges();
            }
            catch (Exception ex)
            {
                // Closing the connection with the transaction still open discards whatever was
                // written before the error.
                cn.Close();
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the header and the rows of invoice Laskunumero into the form; false when there is
        /// no such invoice.
        /// </summary>
        public bool AvaaLasku(long Laskunumero)
        {
            try
            {
                DataSet ds = new DataSet();
                SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());
                // The number is bound as a parameter and matched exactly. When nothing matches,
                // the form keeps the invoice it showed.
                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM Laskut WHERE LaskuNro=@LaskuNro", cn);
                da.SelectCommand.Parameters.AddWithValue("@LaskuNro", Laskunumero);
                da.Fill(ds, "Laskut");
                if (ds.Tables["Laskut"].Rows.Count == 0)
                {
                    MessageBox.Show("Laskua " + Laskunumero.ToString() + " ei löytynyt.", "Avaa lasku");
                    return false;
                }
                DataRow lasku = ds.Tables["Laskut"].Rows[0];

                txtLaskuNro.Text = lasku["LaskuNro"].ToString();
                cmbTyyppi.Text = lasku["Tyyppi"].ToString();
                txtAsiakasID.Text = lasku["Asiakas"].ToString();
                txtAsiakas.Text = gb.Hae_asiakas(txtAsiakasID.Text);
                // The dates stored as yyyy-MM-dd text are parsed back with Convert.ToDateTime.
                dtpPvm.Value = Convert.ToDateTime(lasku["pvm"]);
                dtpErapvm.Value = Convert.ToDateTime(lasku["Erapvm"]);
                txtViite.Text = lasku["Viitenumero"].ToString();
                // Setting Text, not SelectedIndex, shows stored terms or a stored currency even
                // when they are not among the combo's items.
                cmbMaksuehdot.Text = lasku["Maksuehdot"].ToString();
                txtVkorko.Text = lasku["Vkorko"].ToString();
                txtHuomautus.Text = lasku["Huomautus"].ToString();
                txtToimitus.Text = lasku["Toimitus"].ToString();
                txtViitteenne.Text = lasku["Viitteenne"].ToString();
                txtViitteemme.Text = lasku["Viitteemme"].ToString();
                txtTeksti.Text = lasku["Teksti"].ToString();
                cmbValuutta.Text = lasku["Valuutta"].ToString();

                DataSet dsRivit = new DataSet();
                // ORDER BY ID_LT returns the rows in the order they were inserted on the last
                // save.
                SQLiteDataAdapter daRivit = new SQLiteDataAdapter("SELECT * FROM L_tiedot WHERE Lasku_nro=@LaskuNro ORDER BY ID_LT", cn);
                daRivit.SelectCommand.Parameters.AddWithValue("@LaskuNro", Laskunumero);
                daRivit.Fill(dsRivit, "L_tiedot");

                DataTable taulu = dsLtiedot.Tables["L_tiedot"];
                // The rows go into the form's own table, not a new one, so the grid binding and
                // the double column types stay. Rows.Clear drops the previous invoice without
                // leaving Deleted rows.
                taulu.Rows.Clear();
                foreach (DataRow r in dsRivit.Tables["L_tiedot"].Rows)
                {
                    DataRow rivi = taulu.NewRow();
                    foreach (DataColumn sarake in taulu.Columns)
                    {
                        // Every column of the form's table must exist in the selected L_tiedot
                        // row, because each one is read by name.
                        rivi[sarake.ColumnName] = r[sarake.ColumnName];
                    }
                    taulu.Rows.Add(rivi);
                }
                // The loaded rows become Unchanged, so a later Delete only marks them.
                taulu.AcceptChanges();
                LisaaTyhjaRivi();
                // Printing starts again from the first row of the opened invoice.
                tulostusRivi = 0;
                LaskeYhteensa();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void mnuUusiLasku_Click(object sender, EventArgs e)
        {
            UusiLasku();
        }

        private void mnuTallennaLasku_Click(object sender, EventArgs e)
        {
            TallennaLasku();
        }

        private void tsbtnAvaa_Click(object sender, EventArgs e)
        {
            long nro;
            // Text that is not a number is ignored without a message. A number with no invoice
            // gets AvaaLasku's own message.
            if (long.TryParse(txtAvaa.Text, out nro))
            {
                AvaaLasku(nro);
            }
        }

        private void txtAvaa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box does what the open button does.
            if (e.KeyCode == Keys.Enter)
            {
                tsbtnAvaa_Click(sender, e);
            }
        }

        //--------------------------------------------------
        // Finvoice
        //--------------------------------------------------
        private void mnuFinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The rows and the total are recomputed before anything is copied, so the export
                // carries current derived values.
                decimal Yhteensa = LaskeYhteensa();
                Finvoice fv = new Finvoice();
                string id = txtAsiakasID.Text;
                fv.AsiakasID = id;
                // Each customer field is a separate lookup by ID. An unknown ID gives the values
                // Hae_Asetus returns for a missing row.
                fv.Nimi = gb.Hae_Asetus("Asiakas", "Nimi", "ID", id);
                fv.Yhteys = gb.Hae_Asetus("Asiakas", "Yhteys", "ID", id);
                fv.Osoite = gb.Hae_Asetus("Asiakas", "Osoite", "ID", id);
                fv.PostiOsoite = gb.Hae_Asetus("Asiakas", "Postiosoite", "ID", id);
                fv.Maa = gb.Hae_Asetus("Asiakas", "Maa", "ID", id);
                fv.email = gb.Hae_Asetus("Asiakas", "Email", "ID", id);
                fv.Ytunnus = gb.Hae_Asetus("Asiakas", "Ytunnus", "ID", id);
                // Clone copies only the schema. ImportRow then adds copies of the non-empty,
                // non-deleted rows, so the export's table is detached from the grid.
                fv.ds = dsLtiedot.Clone();
                foreach (DataRow rivi in Rivit())
                {
                    fv.ds.Tables["L_tiedot"].ImportRow(rivi);
                }
                fv.LaskuNro = txtLaskuNro.Text;
                fv.Tyyppi = cmbTyyppi.Text;
                // The export takes dates as yyyyMMdd, while the database keeps yyyy-MM-dd.
                fv.pvm = dtpPvm.Value.ToString("yyyyMMdd");
                fv.erapvm = dtpErapvm.Value.ToString("yyyyMMdd");
                fv.Viivastys = txtVkorko.Text;
                fv.Huomautus = txtHuomautus.Text;
                fv.Maksuehdot = cmbMaksuehdot.Text;
                fv.Viitteenne = txtViitteenne.Text;
                fv.Viitteemme = txtViitteemme.Text;
                fv.Toimitus = txtToimitus.Text;
                fv.Viitenumero = txtViite.Text.Replace(" ", "");
                fv.TAsNro = "";
                fv.Vapaa = txtTeksti.Text;
                fv.Valuutta = cmbValuutta.Text;
                // The total is rounded to cents here. ALVSumma is the sum of the amounts already
                // rounded per rate: 3.333 at one rate and 1.406 at another give 3.33 + 1.41 =
                // 4.74.
                fv.Yhteensa = Math.Round(Yhteensa, 2);
                fv.AlvTaulukko = AlvKannat();
                decimal alv = 0;
                for (int i = 0; i < fv.AlvTaulukko.GetLength(0); i++)
                {
                    alv += Convert.ToDecimal(fv.AlvTaulukko[i, 1]);
                }
                fv.ALVSumma = alv;
                // Show is modeless, so the invoice form stays usable while the export window is
                // open.
                fv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One row per VAT rate used on the invoice: the rate in column 0 and the VAT at that rate,
        /// rounded to cents, in column 1.
        /// </summary>
        public double[,] AlvKannat()
        {
            // A SortedDictionary keyed by rate returns the rates in ascending order. Rows at 24,
            // 10 and 24 give the rows 10 and then 24.
            System.Collections.Generic.SortedDictionary<double, decimal> kannat = new System.Collections.Generic.SortedDictionary<double, decimal>();
            foreach (DataRow rivi in Rivit())
            {
                double kanta = Convert.ToDouble(Luku(rivi["Alv"]));
                // A row's VAT is Verollinen minus Veroton, as LaskeRivi last wrote them, so
                // callers compute the rows first. An empty Alv counts as rate 0. Two rows at 24
                // with 33.48/27 and 12.40/10 sum to 8.88.
                decimal vero = Luku(rivi["Verollinen"]) - Luku(rivi["Veroton"]);
                // The first row at a rate starts from 0, and later rows add to it.
                kannat[kanta] = (kannat.ContainsKey(kanta) ? kannat[kanta] : 0) + vero;
            }
            double[,] taulukko = new double[kannat.Count, 2];
            int j = 0;
            foreach (System.Collections.Generic.KeyValuePair<double, decimal> k in kannat)
            {
                taulukko[j, 0] = k.Key;
                // Rounding happens once per rate, after the sum, not per row.
                taulukko[j, 1] = Convert.ToDouble(Math.Round(k.Value, 2));
                j++;
            }
            return taulukko;
        }

        //--------------------------------------------------
        // Tulostus
        //--------------------------------------------------
        /// <summary>
        /// The next row to print; it returns to 0 when a document's last page is drawn, so the
        /// preview and the printer both start from the first row.
        /// </summary>
        int tulostusRivi = 0;
        /// <summary>
        /// The page number of the document being printed. Each page handler increases it before
        /// drawing, and it is reset together with tulostusRivi.
        /// </summary>
        int tulostusSivu = 0;
        /// <summary>
        /// tl supplies the fonts, brush and pen and draws the fixed blocks. lg.HaeKaannos turns a
        /// label key and a language setting into the text that is drawn.
        /// </summary>
        Tulostus tl = new Tulostus();
        lang lg = new lang();

        private string Asetus(string Nimi)
        {
            return gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", Nimi);
        }

        private string Luku2(object arvo)
        {
            // An empty number cell passed here prints as 0.00.
            return Luku(arvo).ToString("0.00");
        }

        /// <summary>
        /// One labelled cell of the header boxes: a small label and the value under it.
        /// </summary>
        private void Boksi(string Avain, string Arvo, int X, int Y, string Kieli1, PrintPageEventArgs e)
        {
            // The label is drawn 1 point below the box top and the value 9 points below, both 3
            // points in from the box's x.
            e.Graphics.DrawString(lg.HaeKaannos(Avain, Kieli1), tl.Font_5, tl.drawBrush, X + 3, Y + 1);
            e.Graphics.DrawString(Arvo, tl.Font_9, tl.drawBrush, X + 3, Y + 9);
        }

        /// <summary>
        /// Draws the parts that every page of both documents has: the sender, the customer's
        /// address and the company footer.
        /// </summary>
        private void TulostaYlaosa(string Kieli1, string Kieli2, int FooterY, PrintPageEventArgs e)
        {
            string id = txtAsiakasID.Text;
            tl.Kieli1 = Kieli1;
            tl.Kieli2 = Kieli2;
            // The sender block, the customer's address and the footer are looked up again on every
            // page.
            tl.TulostaSaaja(80, 40, gb.Lisenssi(gb.Hae_Asetus("Yritys", "Nimi", "ID_Y", "1"), gb.Hae_lisenssi()), e);
            // Y first: six address lines with the business ID end above the rows at Y 250.
            tl.TulostaOsoite(95, 90, gb.Hae_Asetus("Asiakas", "Nimi", "ID", id), gb.Hae_Asetus("Asiakas", "Yhteys", "ID", id),
                gb.Hae_Asetus("Asiakas", "Osoite", "ID", id), gb.Hae_Asetus("Asiakas", "Postiosoite", "ID", id),
                gb.Hae_Asetus("Asiakas", "Maa", "ID", id), gb.Hae_Asetus("Asiakas", "Ytunnus", "ID", id), e);
            // The footer's y is given by the caller: 640 when the transfer form follows, 1100
            // otherwise.
            tl.TulostaYrityksenTiedot(40, FooterY, 800, Kieli1, Kieli2, e);
        }

        /// <summary>
        /// Draws the rows from tulostusRivi on until Raja, with the columns that the settings
        /// switch on (none of the price columns on a delivery note), and returns the y below them.
        /// </summary>
        private int TulostaRivit(bool Hinnat, int Raja, string Kieli1, PrintPageEventArgs e)
        {
            StringFormat oikea = new StringFormat();
            // Far alignment puts a number's right edge at the column's x.
            oikea.Alignment = StringAlignment.Far;
            // Each column: setting (empty = always), key of its label, column, right edge or left x.
            string[,] sarakkeet = {
                { "SarakeKoodi", "Koodi", "Koodi", "80" }, { "", "Nimike", "Nimeke", "160" },
                { "", "Maara", "Maara", "400" }, { "", "Yksikko", "Yksikko", "405" },
                { "SarakeHinta", "Hinta", "Hinta", "510" }, { "SarakeVHinta", "VHinta", "VHinta", "600" },
                { "SarakeAle", "Ale", "Ale", "650" }, { "", "Alv", "Alv", "695" },
                { "SarakeVeroton", "Veroton", "Veroton", "760" }, { "", "Yhteensa", "Verollinen", "810" } };
            bool[] nayta = new bool[sarakkeet.GetLength(0)];
            for (int i = 0; i < nayta.Length; i++)
            {
                // A column shows when it has no setting or its setting reads "True". A delivery
                // note also keeps only the first four: code, name, quantity and unit. A SarakeAle
                // setting of "False" hides the discount on the invoice.
                nayta[i] = (sarakkeet[i, 0] == "" || Asetus(sarakkeet[i, 0]) == "True") && (Hinnat || i < 4);
            }
            if (!nayta[0])
            {
                // Without the code column the name column moves to x 80, where the code would have
                // started. Only this call's array changes.
                sarakkeet[1, 3] = "80";
            }

            // The column heads sit at y 250. A rule is drawn 16 below them, and the rows start 20
            // below the heads.
            int Y = 250;
            for (int i = 0; i < nayta.Length; i++)
            {
                if (nayta[i])
                {
                    TulostaSolu(lg.HaeKaannos(sarakkeet[i, 1], Kieli1), sarakkeet, i, Y, tl.Font_8_Bold, oikea, e);
                }
            }
            Y += 16;
            e.Graphics.DrawLine(tl.Pen_ohut, 80, Y, 810, Y);
            Y += 4;

            DataRow[] rivit = Rivit();
            // tulostusRivi survives between pages, so the next page goes on from where this one
            // stopped. Rows start at 270 and are 16 apart. With a limit of 450 the rows at 270 to
            // 446 fit, which is 12 rows. A limit of 900 gives 40 rows and 1050 gives 49.
            while (tulostusRivi < rivit.Length && Y < Raja)
            {
                DataRow rivi = rivit[tulostusRivi];
                LaskeRivi(rivi);
                for (int i = 0; i < nayta.Length; i++)
                {
                    if (nayta[i])
                    {
                        object arvo = rivi[sarakkeet[i, 2]];
                        // Double cells are printed with two decimals. Text cells print as they
                        // are, and an empty number cell, being DBNull, prints blank.
                        string teksti = arvo is double ? Luku2(arvo) : arvo.ToString();
                        TulostaSolu(teksti, sarakkeet, i, Y, tl.Font_8, oikea, e);
                    }
                }
                Y += 16;
                tulostusRivi++;
            }
            return Y;
        }

        private void TulostaSolu(string Teksti, string[,] sarakkeet, int i, int Y, Font fontti, StringFormat oikea, PrintPageEventArgs e)
        {
            // Text columns start at their x, number columns end at it.
            int X = Convert.ToInt32(sarakkeet[i, 3]);
            // Indexes 0, 1 and 3 are the code, name and unit, the text columns.
            if (i == 0 || i == 1 || i == 3)
            {
                e.Graphics.DrawString(Teksti, fontti, tl.drawBrush, X, Y);
            }
            else
            {
                e.Graphics.DrawString(Teksti, fontti, tl.drawBrush, X, Y, oikea);
            }
        }

        /// <summary>
        /// Draws the invoice page by page: header boxes, address and rows on every page, and on
        /// the last page the totals with VAT per rate, the free text and, when TulostaAlaosa is
        /// True, the bank-transfer form with its barcode.
        /// </summary>
        public void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                string Kieli1 = Asetus("Kieli1_lyhenne");
                string Kieli2 = Asetus("Kieli2_lyhenne");
                // Only the exact text "True" turns on the transfer form.
                bool Alaosa = Asetus("TulostaAlaosa") == "True";
                // The total is recomputed on each page, which also refreshes the derived columns
                // that TulostaRivit prints.
                decimal Yhteensa = LaskeYhteensa();
                tulostusSivu++;

                // The footer moves up to 640 when the transfer form takes the bottom of the page.
                TulostaYlaosa(Kieli1, Kieli2, Alaosa ? 640 : 1100, e);
                tl.TulostaOtsikko(50, 440, cmbTyyppi.Text, Kieli1, Kieli2, e);
                tl.TulostaLaskunBoksit(24, 180, e);
                Boksi("Pvm", dtpPvm.Value.ToString("dd.MM.yyyy"), 420, 110, Kieli1, e);
                Boksi("LaskuNro", txtLaskuNro.Text, 420, 134, Kieli1, e);
                // Esikatselu's loader, too, takes anything but False as on.
                if (Asetus("TulostaAsNro") != "False")
                {
                    Boksi("AsiakasNro", txtAsiakasID.Text, 420, 158, Kieli1, e);
                }
                Boksi("Erapvm", dtpErapvm.Value.ToString("dd.MM.yyyy"), 420, 182, Kieli1, e);
                Boksi("Viitenumero", txtViite.Text, 420, 206, Kieli1, e);
                Boksi("Sivu", tulostusSivu.ToString(), 600, 86, Kieli1, e);
                Boksi("Maksuehdot", cmbMaksuehdot.Text, 600, 110, Kieli1, e);
                Boksi("Viivastyskorko", txtVkorko.Text, 600, 134, Kieli1, e);
                Boksi("Viitteenne", txtViitteenne.Text, 600, 158, Kieli1, e);
                Boksi("Viitteemme", txtViitteemme.Text, 600, 182, Kieli1, e);
                Boksi("Toimitus", txtToimitus.Text, 600, 206, Kieli1, e);

                // With the transfer form the rows stop at y 450, 12 a page. Without it they stop
                // at 900, 40 a page.
                int Y = TulostaRivit(true, Alaosa ? 450 : 900, Kieli1, e);
                // While rows remain, the page ends before the totals. The next call draws the
                // header again with the page number one higher and continues the rows.
                if (tulostusRivi < Rivit().Length)
                {
                    e.HasMorePages = true;
                    return;
                }

                // Totals, VAT per rate and the free text.
                StringFormat oikea = new StringFormat();
                oikea.Alignment = StringAlignment.Far;
                e.Graphics.DrawLine(tl.Pen_ohut, 80, Y, 810, Y);
                Y += 6;
                double[,] kannat = AlvKannat();
                decimal alv = 0;
                for (int i = 0; i < kannat.GetLength(0); i++)
                {
                    e.Graphics.DrawString(lg.HaeKaannos("Alv", Kieli1) + " " + kannat[i, 0].ToString() + " %", tl.Font_8, tl.drawBrush, 560, Y);
                    e.Graphics.DrawString(kannat[i, 1].ToString("0.00"), tl.Font_8, tl.drawBrush, 810, Y, oikea);
                    alv += Convert.ToDecimal(kannat[i, 1]);
                    Y += 14;
                }
                e.Graphics.DrawString(lg.HaeKaannos("Veroton", Kieli1), tl.Font_8, tl.drawBrush, 560, Y);
                // The tax-free line is the rounded total minus the sum of the rounded rate
                // amounts, so the printed lines add up to the printed total: 45.88 − 8.88 = 37.00.
                e.Graphics.DrawString((Math.Round(Yhteensa, 2) - alv).ToString("0.00"), tl.Font_8, tl.drawBrush, 810, Y, oikea);
                Y += 16;
                e.Graphics.DrawString(lg.HaeKaannos("Yhteensa", Kieli1) + " " + cmbValuutta.Text, tl.Font_10_Bold, tl.drawBrush, 560, Y);
                e.Graphics.DrawString(Yhteensa.ToString("0.00"), tl.Font_10_Bold, tl.drawBrush, 810, Y, oikea);
                // The free text goes in a box 460 wide and 60 high, starting 30 above the total
                // line, to the left of the totals.
                e.Graphics.DrawString(txtTeksti.Text, tl.Font_8, tl.drawBrush, new RectangleF(80, Y - 30, 460, 60));
                e.Graphics.DrawString(lg.HaeKaannos("Huomautus", Kieli1) + " " + txtHuomautus.Text, tl.Font_7, tl.drawBrush, 80, Y + 30);

                if (Alaosa)
                {
                    // The transfer form starts at y 700, below the rows' limit of 450 and the
                    // footer at 640.
                    int FY = 700;
                    tl.TulostaTilinsiirtoViivat(0, FY, 40, e);
                    e.Graphics.DrawString(lg.HaeKaannos("SaajanTili", Kieli1), tl.Font_7, tl.drawBrush, 5, FY + 5);
                    e.Graphics.DrawString("IBAN " + gb.Hae_Asetus("Yritys", "IBAN", "ID_Y", "1") + "   BIC " + gb.Hae_Asetus("Yritys", "SWIFT", "ID_Y", "1"), tl.Font_9, tl.drawBrush, 90, FY + 20);
                    e.Graphics.DrawString(lg.HaeKaannos("Saaja", Kieli1), tl.Font_7, tl.drawBrush, 5, FY + 72);
                    e.Graphics.DrawString(gb.Hae_Asetus("Yritys", "Nimi", "ID_Y", "1"), tl.Font_9, tl.drawBrush, 90, FY + 80);
                    e.Graphics.DrawString(lg.HaeKaannos("Maksaja", Kieli1), tl.Font_7, tl.drawBrush, 5, FY + 130);
                    string id = txtAsiakasID.Text;
                    e.Graphics.DrawString(gb.Hae_Asetus("Asiakas", "Nimi", "ID", id) + "\n" + gb.Hae_Asetus("Asiakas", "Osoite", "ID", id) + "\n" + gb.Hae_Asetus("Asiakas", "Postiosoite", "ID", id), tl.Font_9, tl.drawBrush, 90, FY + 135);
                    e.Graphics.DrawString(lg.HaeKaannos("Viitenumero", Kieli1), tl.Font_7, tl.drawBrush, 445, FY + 230);
                    e.Graphics.DrawString(txtViite.Text, tl.Font_9, tl.drawBrush, 500, FY + 238);
                    e.Graphics.DrawString(lg.HaeKaannos("Erapvm", Kieli1), tl.Font_7, tl.drawBrush, 445, FY + 263);
                    e.Graphics.DrawString(dtpErapvm.Value.ToString("dd.MM.yyyy"), tl.Font_9, tl.drawBrush, 500, FY + 272);
                    e.Graphics.DrawString(cmbValuutta.Text, tl.Font_7, tl.drawBrush, 625, FY + 263);
                    e.Graphics.DrawString(Yhteensa.ToString("0.00"), tl.Font_9, tl.drawBrush, 790, FY + 272, oikea);
                    if (Asetus("TulostaViivakoodi") == "True")
                    {
                        // The barcode is given the company IBAN, the total rounded to cents, the
                        // reference number as shown, and the due date.
                        tl.Viivakoodi(1020, gb.Hae_Asetus("Yritys", "IBAN", "ID_Y", "1"), Math.Round(Yhteensa, 2).ToString("0.00"), txtViite.Text, dtpErapvm.Value, e);
                    }
                }
                e.HasMorePages = false;
                // Resetting on the last page lets the next run, whether preview or printer, start
                // from row 0 and page 1.
                tulostusRivi = 0;
                tulostusSivu = 0;
            }
            catch (Exception ex)
            {
                // On an error the run stops after this page, and the position is reset so the next
                // run starts from the beginning.
                e.HasMorePages = false;
                tulostusRivi = 0;
                tulostusSivu = 0;
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (Tulostus)");
            }
        }

        /// <summary>
        /// The delivery note of the same invoice: codes, names, quantities and units, no prices.
        /// </summary>
        public void printDocumen_Lahete(object sender, PrintPageEventArgs e)
        {
            try
            {
                string Kieli1 = Asetus("Kieli1_lyhenne");
                string Kieli2 = Asetus("Kieli2_lyhenne");
                tulostusSivu++;

                // The delivery note has no transfer form, so its footer always sits at 1100.
                TulostaYlaosa(Kieli1, Kieli2, 1100, e);
                // The title is in both languages. Trim removes the joining space when the second
                // translation is empty.
                e.Graphics.DrawString((lg.HaeKaannos("Lahete", Kieli1) + " " + lg.HaeKaannos("Lahete", Kieli2)).Trim(), tl.Font_10_Bold, tl.drawBrush, 440, 50);
                tl.TulostaLaheteBoksit(30, 180, e);
                Boksi("Pvm", dtpPvm.Value.ToString("dd.MM.yyyy"), 420, 110, Kieli1, e);
                Boksi("LaskuNro", txtLaskuNro.Text, 420, 140, Kieli1, e);
                // The customer number is always drawn here, whatever TulostaAsNro says.
                Boksi("AsiakasNro", txtAsiakasID.Text, 420, 170, Kieli1, e);
                Boksi("Viitteenne", txtViitteenne.Text, 420, 200, Kieli1, e);
                Boksi("Sivu", tulostusSivu.ToString(), 600, 110, Kieli1, e);
                Boksi("Viitteemme", txtViitteemme.Text, 600, 140, Kieli1, e);
                Boksi("Toimitus", txtToimitus.Text, 600, 170, Kieli1, e);

                // Without prices the rows can run down to 1050, 49 a page.
                TulostaRivit(false, 1050, Kieli1, e);
                e.HasMorePages = tulostusRivi < Rivit().Length;
                if (!e.HasMorePages)
                {
                    tulostusRivi = 0;
                    tulostusSivu = 0;
                }
            }
            catch (Exception ex)
            {
                e.HasMorePages = false;
                tulostusRivi = 0;
                tulostusSivu = 0;
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (Tulostus)");
            }
        }

        private void mnuEsikatselu_Click(object sender, EventArgs e)
        {
            // The preview window is given this form and the invoice type.
            TulostuksenEsikatselu te = new TulostuksenEsikatselu(this);
            te.tyyppi = cmbTyyppi.Text;
            te.ShowDialog(this);
        }

        private void mnuTulostusasetukset_Click(object sender, EventArgs e)
        {
            Esikatselu ek = new Esikatselu();
            ek.tyyppi = cmbTyyppi.Text;
            // The flags change only when the dialog is accepted with OK.
            if (ek.ShowDialog(this) == DialogResult.OK)
            {
                TulostaLasku = ek.cbxLasku.Checked;
                TulostaLahete = ek.cbxLahete.Checked;
            }
        }

        private void mnuTulosta_Click(object sender, EventArgs e)
        {
            try
            {
                if (printDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // Both counters are reset before printing, so each run starts at row 0 and
                    // page 1 whatever an earlier run left.
                    tulostusRivi = 0;
                    tulostusSivu = 0;
                    if (TulostaLasku)
                    {
                        printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                        // The invoice is printed first. Its last page resets tulostusRivi, so the
                        // delivery note that follows begins at the first row as well.
                        printDocument1.Print();
                    }
                    if (TulostaLahete)
                    {
                        // The delivery note goes to the printer chosen in the same dialog.
                        printDocument2.PrinterSettings = printDialog1.PrinterSettings;
                        printDocument2.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (Tulostus)");
            }
        }

        //--------------------------------------------------
        // Valikko
        //--------------------------------------------------
        private void mnuAsiakas_Click(object sender, EventArgs e)
        {
            // Asiakas is modeless, so several of them can be open beside the invoice.
            new Asiakas().Show();
        }

        private void mnuTuote_Click(object sender, EventArgs e)
        {
            // Both windows close by setting DialogResult, so they are shown as dialogs.
            new Tuote().ShowDialog(this);
        }

        private void mnuSuoritukset_Click(object sender, EventArgs e)
        {
            new Suoritukset().Show();
        }

        private void mnuYhteenveto_Click(object sender, EventArgs e)
        {
            new Yhteenveto().ShowDialog(this);
        }

        private void mnuTarra_Click(object sender, EventArgs e)
        {
            new Tarra().Show();
        }

        private void mnuDBAsetukset_Click(object sender, EventArgs e)
        {
            // After the database settings change, the combos are refilled from that database and a
            // new invoice replaces the one on the form.
            gb.TietokantaAsetukset();
            AlustaLasku();
        }

        private void mnuPalauta_Click(object sender, EventArgs e)
        {
            // After a restore the combos and the invoice number are read again from the restored
            // database.
            new PalautaVarmuuskopio().ShowDialog(this);
            AlustaLasku();
        }

        private void mnuDB2toDB3_Click(object sender, EventArgs e)
        {
            Update up = new Update();
            // The conversion is followed by the same refill, so the form uses the converted
            // database's settings.
            up.DB2toDB3();
            AlustaLasku();
        }

        private void mnuLopeta_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
