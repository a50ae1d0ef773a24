/*
 * Loads and saves the print options shown in this dialog. On Load, EsikatseluLoad fills both
 * language combo boxes from lang\lang.xml, then reads every row of the Asetukset table and sets
 * each check box or language selection whose name it recognises. On OK, BtnOKClick builds one
 * batch of UPDATE statements, one per setting, and runs it as a single command; it also copies
 * some column flags into the Global instance gb. Flags are stored as the text True or False, so
 * the loader and the saver must agree on that spelling, and languages are stored by display name
 * and matched back by display name. Load must run first, since the OK handler reads language items
 * that only Load adds.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

namespace Selrivan
{
    public partial class Esikatselu : System.Windows.Forms.Form
    {
        #region Muuttujia

        /// <summary>
        /// Item type for both language combo boxes. It pairs a language's display name with its
        /// abbreviation, so one selection gives both values to save.
        /// </summary>
        public class OmaOlio
		{
            public string mKieli, mLyhenne;

            public OmaOlio(string Kieli, string Lyhenne)
            {
                mKieli = Kieli;
                mLyhenne = Lyhenne;
            }

            /// <summary>
            /// The combo boxes show this text, and EsikatseluLoad matches stored Kieli1 and Kieli2
            /// values against it. Two languages with the same name can't be told apart on load, and
            /// the last match wins.
            /// </summary>
            public override string ToString()
            {
                return mKieli;
            }            
        }        

        /*Luokkapohjainen muuttuja*/
        Global gb = new Global();
        
        /// <summary>
        /// Document type word used in the invoice check box label. EsikatseluLoad lowercases it, so
        /// a caller must set it to a non-null string before the form loads: "Lasku" gives the label
        /// "Tulostetaan lasku", while null throws inside Load and shows the error box.
        /// </summary>
        public String tyyppi = "";
        #endregion

        public Esikatselu()
        {
            InitializeComponent();
        }

        private void BtnTallennaClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every choice in one database round trip. Because btnOK carries DialogResult.OK,
        /// the dialog closes after this handler returns, even when the catch has shown an error.
        /// </summary>
        private void BtnOKClick(object sender, System.EventArgs e)
        {
            // määritellään komennot, joita käytetään nyt.
            SQLiteCommand komento;            
            SQLiteConnection myConnection = new SQLiteConnection(gb.dbYhteys());

            try
            {

                //Kielien valinta
                OmaOlio mKielet = (OmaOlio)cbxKieli.Items[cbxKieli.SelectedIndex];
                // Both combo boxes need a selection. With SelectedIndex -1 the Items indexer
                // throws, the catch shows the message, and no UPDATE runs. The blank first item in
                // cbxKieli2 is a valid selection that stores two empty strings.
                OmaOlio mKielet2 = (OmaOlio)cbxKieli2.Items[cbxKieli2.SelectedIndex];

                // Statements are joined with semicolons into one command text, and SQLite runs
                // them in order within the single ExecuteNonQuery. Language values go through
                // named parameters, which are bound only after the whole text is built.
                gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo=@kieli1 WHERE Nimi='Kieli1'";
                gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo=@kieli1lyhenne WHERE Nimi='Kieli1_lyhenne'";

                gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo=@kieli2 WHERE Nimi='Kieli2'";
                gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo=@kieli2lyhenne WHERE Nimi='Kieli2_lyhenne'";
                
                //Tulostetaan alaosa
                if (checkBox1.Checked == true)
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='TulostaAlaosa'";
                else
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='TulostaAlaosa'";

                // Concatenating a bool inserts its ToString text, True or False with a capital
                // first letter, which is exactly what EsikatseluLoad compares against. Every flag
                // below follows the same pattern, and some also set a matching "True" or "False"
                // string field on gb.
                if (chbKoodi.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='SarakeKoodi'";
                    gb.SKoodi = "True";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='SarakeKoodi'";
                    gb.SKoodi = "False";
                }

                if (chbAle.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='SarakeAle'";
                    gb.SAle = "True";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='SarakeAle'";
                    gb.SAle = "False";
                }

                if (chbVeroton.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='SarakeVeroton'";
                    gb.SVeroton = "True";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='SarakeVeroton'";
                    gb.SVeroton = "False";
                }


                    if (cbxLogo.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='Logo'";
                    gb.TLogo = "True";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='Logo'";
                    gb.TLogo = "False";
                }

                // The customer number flag is stored as True or False like the others, but the
                // loader treats anything other than False as checked.
                if (cbxAsNro.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='TulostaAsNro'";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='TulostaAsNro'";
                }

                if (cbxViivakoodi.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='TulostaViivakoodi'";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='TulostaViivakoodi'";
                }
                    

                if (chbhinta.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='SarakeHinta'";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='SarakeHinta'";
                }
                
                if (chbVhinta.Checked == true)
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + true + "' WHERE Nimi='SarakeVHinta'";
                }
                else
                {
                    gb.SQL = gb.SQL + "; UPDATE Asetukset Set Arvo='" + false + "' WHERE Nimi='SarakeVHinta'";
                }

                // The four parameter names must match the placeholders written into the text
                // above, or SQLite binds no value for them.
                komento = new SQLiteCommand(gb.SQL, myConnection);
                komento.Parameters.AddWithValue("@kieli1", mKielet.mKieli);
                komento.Parameters.AddWithValue("@kieli1lyhenne", mKielet.mLyhenne);
                komento.Parameters.AddWithValue("@kieli2", mKielet2.mKieli);
                komento.Parameters.AddWithValue("@kieli2lyhenne", mKielet2.mLyhenne);
                // avataan yhteys tietokantaan
                myConnection.Open();
                // suoritetaan päivitys
                komento.ExecuteNonQuery();
                // taas suljetaan yhteys  	
                myConnection.Close();

                Dorsavio lp = new Dorsavio();
                if (cbxLasku.Checked == true)
                {
                    lp.TulostaLasku = true;                    
                }
                else
                {
                    lp.TulostaLasku = false;
                }

                if (cbxLahete.Checked == true)
                {
                    lp.TulostaLahete = true;                    
                }
                else
                {
                    lp.TulostaLahete = false;                    
                }

            }
            catch (Exception msg)
            {
                // Any failure ends here, from a missing language selection to a database error,
                // and the user sees only the exception message.
                MessageBox.Show(msg.Message, "Virhe!");
            }            
        }

        /// <summary>
        /// Language lists must be filled before the settings rows are read, because the Kieli1 and
        /// Kieli2 rows select items by matching their text.
        /// </summary>
        private void EsikatseluLoad(object sender, System.EventArgs e)
        {
            //Ladataan asetukset
            Dorsavio ghb = new Dorsavio();
            DataSet ds = new DataSet();
            SQLiteCommand komento = new SQLiteCommand();
            try
            {
                
                //Ladataan laskukieli xml tiedostosta
                string sDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory ends with a directory separator, so the path resolves to the lang
                // folder beside the executable.
                string xmlPath = sDirectory + @"lang\lang.xml";

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(xmlPath);

                // The two lists are paired by position: the n-th kieli element goes with the n-th
                // lyhenne element, so the XML must list them in the same order and number.
                XmlNodeList xml = xmlDocument.GetElementsByTagName("kieli");
                XmlNodeList xml2 = xmlDocument.GetElementsByTagName("lyhenne");

                //Lisätään ensimmäisenä kohtana tyhjä, jotta voidaan valita pelkkä ensisijainen kieli.
                cbxKieli2.Items.Add(new OmaOlio("", ""));
               

                // Because of the blank item, cbxKieli2 indices are one higher than cbxKieli's for
                // the same language. For example, the first XML language is index 0 in cbxKieli
                // and index 1 in cbxKieli2.
                for (int value = 0; value <= xml.Count - 1; value++)
                {
                    cbxKieli.Items.Add(new OmaOlio(xml[value].InnerText, xml2[value].InnerText));
                    cbxKieli2.Items.Add(new OmaOlio(xml[value].InnerText, xml2[value].InnerText));
                }

                SQLiteConnection myConnection = new SQLiteConnection(gb.dbYhteys());
                // avataan yhteys
                myConnection.Open();

                //luodaan komento
                komento = myConnection.CreateCommand();
                // The rows are read by column position: column 0 must be the setting name and
                // column 1 its value, both stored as text, or GetString throws.
                komento.CommandText = "SELECT * FROM Asetukset";

                //suoritetaan komento
                SQLiteDataReader SDR;
                SDR = komento.ExecuteReader();


                // Rows may come in any order. Names not listed here, such as the abbreviation
                // rows, are ignored, and a control with no matching row keeps its designer
                // default.
                while (SDR.Read())
                {
                    
                    if (SDR.GetString(0) == "TulostaAlaosa")
                    {
                        // Only the exact text True checks the box. Anything else, including
                        // lower-case true, unchecks it.
                        if (SDR.GetString(1) == "True")
                        {
                            checkBox1.Checked = true;
                        }
                        else
                        {
                            checkBox1.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "SarakeKoodi")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            chbKoodi.Checked = true;
                        }
                        else
                        {
                            chbKoodi.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "SarakeAle")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            chbAle.Checked = true;
                        }
                        else
                        {
                            chbAle.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "SarakeVeroton")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            chbVeroton.Checked = true;
                        }
                        else
                        {
                            chbVeroton.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "SarakeHinta")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            chbhinta.Checked = true;
                        }
                        else
                        {
                            chbhinta.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "SarakeVHinta")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            chbVhinta.Checked = true;
                        }
                        else
                        {
                            chbVhinta.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "Logo")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            cbxLogo.Checked = true;
                        }
                        else
                        {
                            cbxLogo.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "Kieli1")
                    {
                        // Selection is by display text. If no item matches, the combo box stays at
                        // -1, and OK then fails until the user picks a language. A stored empty
                        // Kieli2 matches the blank item at index 0.
                        for (int CBoxPos = 0; CBoxPos <= cbxKieli.Items.Count - 1; CBoxPos++)
                        {
                            if (cbxKieli.Items[CBoxPos].ToString() == SDR.GetString(1))
                            {
                                cbxKieli.SelectedIndex = CBoxPos;
                            }
                        }
                    }
                    else if (SDR.GetString(0) == "Kieli2")
                    {
                        for (int CBoxPos = 0; CBoxPos <= cbxKieli2.Items.Count - 1; CBoxPos++)
                        {
                            if (cbxKieli2.Items[CBoxPos].ToString() == SDR.GetString(1))
                            {
                                cbxKieli2.SelectedIndex = CBoxPos;
                            }
                        }
                    }
                    else if (SDR.GetString(0) == "TulostaViivakoodi")
                    {
                        if (SDR.GetString(1) == "True")
                        {
                            cbxViivakoodi.Checked = true;
                        }
                        else
                        {
                            cbxViivakoodi.Checked = false;
                        }
                    }
                    else if (SDR.GetString(0) == "TulostaAsNro")
                    {
                        // This test is inverted: the flag defaults to checked, so only the exact
                        // text False clears it.
                        if (SDR.GetString(1) == "False")
                        {
                            cbxAsNro.Checked = false;
                        }
                        else
                        {
                            cbxAsNro.Checked = true;
                        }
                    }
                }
                myConnection.Close();

                // The label is built from tyyppi rather than read from the database, so it
                // reflects whatever document type the caller set.
                cbxLasku.Text = "Tulostetaan " + tyyppi.ToLower();

            }
            catch (Exception msg)
            {
                // A missing lang.xml, a bad XML file and database errors all end here. Controls
                // filled before the failure keep their values, and later ones keep designer
                // defaults.
                MessageBox.Show(msg.Message, "Virhe, Asetukset avaus 2.");
            }
        }

        /// <summary>
        /// Together with chbVhinta_CheckedChanged, this keeps at least one price column selected:
        /// clearing one while the other is already clear re-checks the other. For example, with
        /// a-hinta checked and VHinta clear, unchecking a-hinta checks VHinta.
        /// </summary>
        private void chbhinta_CheckedChanged(object sender, EventArgs e)
        {
            if (chbhinta.Checked == false)
            {
                if (chbVhinta.Checked == false)
                {
                    chbVhinta.Checked = true;
                }
            }
        }

        /// <summary>
        /// This mirrors chbhinta_CheckedChanged. Setting chbhinta here raises its own handler,
        /// which sees chbVhinta already changed and makes no further change.
        /// </summary>
        private void chbVhinta_CheckedChanged(object sender, EventArgs e)
        {
            if (chbVhinta.Checked == false)
            {
                if (chbhinta.Checked == false)
                {
                    chbhinta.Checked = true;
                }
            }
        }
    }        
}
