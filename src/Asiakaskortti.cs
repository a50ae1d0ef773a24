/*
 * The customer card. Asiakas opens it empty for a new customer or filled from its grid for an
 * edit. Tallenna writes the card to the Asiakas table, as an update of row txtID_A when that holds
 * an ID and otherwise as a new row, and closes with OK; Sulje closes without writing.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Selrivan
{
    public partial class Asiakaskortti : Form
    {
        /// <summary>
        /// Supplies the connection string through dbYhteys() each time Tallenna runs.
        /// </summary>
        Global gb = new Global();

        public Asiakaskortti()
        {
            InitializeComponent();
        }

        public void Tallenna()
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(gb.dbYhteys());
                SQLiteCommand cmd = new SQLiteCommand(cn);
                // txtID_A is read-only on the form, so only code that fills the card decides
                // between a new row and an edit.
                if (txtID_A.Text == "")
                {
                    cmd.CommandText = "INSERT INTO Asiakas (Nimi, Yhteys, Osoite, Postiosoite, Maa, Ytunnus, Email, Puhelin, Matkapuhelin, Faksi, Toimitus, Maksuehdot, Ale, Muistio, VerkkoLO, Valittaja) "
                        + "VALUES (@Nimi, @Yhteys, @Osoite, @Postiosoite, @Maa, @Ytunnus, @Email, @Puhelin, @Matkapuhelin, @Faksi, @Toimitus, @Maksuehdot, @Ale, @Muistio, @VerkkoLO, @Valittaja)";
                }
                else
                {
                    cmd.CommandText = "UPDATE Asiakas SET Nimi=@Nimi, Yhteys=@Yhteys, Osoite=@Osoite, Postiosoite=@Postiosoite, Maa=@Maa, Ytunnus=@Ytunnus, Email=@Email, Puhelin=@Puhelin, "
                        + "Matkapuhelin=@Matkapuhelin, Faksi=@Faksi, Toimitus=@Toimitus, Maksuehdot=@Maksuehdot, Ale=@Ale, Muistio=@Muistio, VerkkoLO=@VerkkoLO, Valittaja=@Valittaja WHERE ID=@ID";
                    // The ID goes in as the box's text, not as a parsed number.
                    cmd.Parameters.AddWithValue("@ID", txtID_A.Text);
                }
                // These parameters are added for both statements, so INSERT and UPDATE must keep
                // the same sixteen names.
                cmd.Parameters.AddWithValue("@Nimi", txtAsiakas.Text);
                cmd.Parameters.AddWithValue("@Yhteys", txtYhteys.Text);
                cmd.Parameters.AddWithValue("@Osoite", txtOsoite.Text);
                cmd.Parameters.AddWithValue("@Postiosoite", txtPostiOsoite.Text);
                cmd.Parameters.AddWithValue("@Maa", txtMaa.Text);
                cmd.Parameters.AddWithValue("@Ytunnus", txtYtunnus.Text);
                cmd.Parameters.AddWithValue("@Email", txtEmail.Text);
                cmd.Parameters.AddWithValue("@Puhelin", txtPuhelin.Text);
                cmd.Parameters.AddWithValue("@Matkapuhelin", txtMatkapuhelin.Text);
                cmd.Parameters.AddWithValue("@Faksi", txtFaksi.Text);
                cmd.Parameters.AddWithValue("@Toimitus", txtToimitus.Text);
                cmd.Parameters.AddWithValue("@Maksuehdot", txtMaksuehdot.Text);
                // The discount is stored exactly as typed; nothing here checks that it is numeric.
                cmd.Parameters.AddWithValue("@Ale", txtAle.Text);
                cmd.Parameters.AddWithValue("@Muistio", txtMuistio.Text);
                cmd.Parameters.AddWithValue("@VerkkoLO", txtVerkkolaskuosoite.Text);
                cmd.Parameters.AddWithValue("@Valittaja", txtValittajanTunnus.Text);
                // The connection is opened only after every parameter is bound.
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
                // On a modal form, setting DialogResult closes it. The caller sees OK only after
                // ExecuteNonQuery returned.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset here, so the card remains open with the user's input
                // intact.
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Selrivan - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also fires on Enter, because this button is the form's AcceptButton.
        /// </summary>
        private void btnTallenna_Click(object sender, EventArgs e)
        {
            Tallenna();
        }
    }
}
