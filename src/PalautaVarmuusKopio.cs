/*
 * Restores the program's SQLite database from a .db3 backup. Loading lists each .db3 file in the
 * configured backup folder, with three values read from each file. The user picks a listed file or
 * browses for one. Both routes end in PalautaVarmuus, which warns, works out the current database
 * path from two settings, copies the chosen file over it and calls UpdateDB3. Errors are
 * shown with their stack trace.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace Selrivan
{
    public partial class PalautaVarmuuskopio : Form
    {
        public PalautaVarmuuskopio()
        {
            InitializeComponent();
        }
        Global gb = new Global();
        private void PalautaVarmuusKopio_Load(object sender, EventArgs e)
        {
            try
            {
                String TaulukonHakemisto = gb.VarmuuskopioHakemisto();
                // An empty setting leaves the list empty and the label at its designer text.
                if (TaulukonHakemisto != "")
                {
                    lblHakemisto.Text = "Varmuuskopio hakemisto: " + TaulukonHakemisto;
                    DirectoryInfo DirInfo = new DirectoryInfo(TaulukonHakemisto);
                    FileInfo[] Files = DirInfo.GetFiles("*.db3");
                    foreach (FileInfo Filet in Files)
                    {
                        // Each listed file gets its own connection string, so folder X and file
                        // a.db3 give "Data Source=X\a.db3;".
                        String DBInfo = "Data Source=" + TaulukonHakemisto + @"\" + Filet.Name + ";";
                        ListViewItem lvi = listView1.Items.Add(Filet.Name);
                        // The three values fill the pvm, Versio and Selitys columns in that order.
                        // An exception for any file ends the loop, so the files after it are not
                        // listed.
                        lvi.SubItems.Add(gb.HaeAsetusVanha(DBInfo, "Asetukset", "Arvo", "Nimi", "Varmuuspvm"));
                        lvi.SubItems.Add(gb.HaeAsetusVanha(DBInfo, "Asetukset", "Arvo", "Nimi", "Versio"));
                        lvi.SubItems.Add(gb.HaeAsetusVanha(DBInfo, "Asetukset", "Arvo", "Nimi", "VarmuusSelitys"));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(("Virhe!\n\n" + ex.Message + ex.StackTrace), "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void tsbtnSulje_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog and hands
            // Cancel back to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void tsbtnPalauta_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so at most one row is selected; with none selected the click
                // does nothing.
                if (1 == listView1.SelectedItems.Count)
                {
                    PalautaVarmuus(gb.VarmuuskopioHakemisto() + @"\" + listView1.SelectedItems[0].Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(("Virhe!\n\n" + ex.Message + ex.StackTrace), "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        public void PalautaVarmuus(String TiedostoNimi)
        {
            DialogResult result = MessageBox.Show("Haluatko varmasti palauttaa tietokannan varmuuskopion? \nVarmuuskopio korvaa nykyisen tietokannan ja kaikki nykyiset tiedot menetetään! \n",
                        "Tietokannan varmuuskopion lataaminen!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            // TietokantaHakemisto "default" means the program's base directory, otherwise the
            // setting plus a backslash. Tietokanta "default" means Selrivan.db3, otherwise the
            // setting is used as the file name.
            String TH = global::Selrivan.Properties.Settings.Default.Tietokanta;
            String TaulukonHakemisto = global::Selrivan.Properties.Settings.Default.TietokantaHakemisto;
            String Hakemisto = ""; //hakemistoreitti missä ollaan
            String TietokantaPolku = ""; //tietokantahakemistoreitti
            //Hakemisto missä ohjelma sijaitsee
            if (TaulukonHakemisto == "default")
            {
                Hakemisto = System.AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                Hakemisto = TaulukonHakemisto + @"\";
            }
            //Tietokannasta reitti
            if (TH == "default")
            {
                TietokantaPolku = Hakemisto + @"Selrivan.db3";
            }
            else
            {
                TietokantaPolku = Hakemisto + TH;
            }

            if (result == DialogResult.Yes)
            {
                // The backup is read whole before the current file is overwritten (or made where it
                // is missing), so the current file chosen itself keeps its data; under Mono an
                // overwriting File.Copy of a file onto itself empties it before it throws.
                File.WriteAllBytes(TietokantaPolku, File.ReadAllBytes(TiedostoNimi));
                // Runs after the copy; the Versio value that gb.Hae_Asetus returns is passed to
                // UpdateDB3.
                String Versio = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio");
                Update pu = new Update();
                pu.UpdateDB3(Versio);

            }
            else if (result == DialogResult.No)
            {
            }
            else if (result == DialogResult.Ignore)
            {
            }
        }

        private void tsbtnHaeTiedosto_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Tietokanta (*.db3)|*.db3";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A browsed file goes through the same warning and replacement, and the backup
                    // folder setting plays no part.
                    PalautaVarmuus(openFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(("Virhe!\n\n" + ex.Message + ex.StackTrace), "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
