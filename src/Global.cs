/*
 * Collects the invoicing program's shared helpers in one Global instance: locating the database,
 * setting and history lookups, invoice totals, payment reference and bank barcode strings, and
 * register exports. Every database method first calls dbYhteys, which rebuilds the SQLite
 * connection string from the application settings on each call and opens the settings dialog when
 * the file is missing, before any query runs. Each lookup opens its own connection, reads one
 * column and keeps the last row read, returning an empty string or -1 when nothing matches. The
 * barcode path chains FIBAN, FYhteensa, FViite and FErapvm into fixed-width digit fields, while
 * Viite and TarkistusLuku1 compute the 7-3-1 check digit of a reference number. State is shared
 * through public fields: Vastaus holds the latest string lookup result, SQL the last query text,
 * ds the last loaded DataSet, and the two file dialogs keep their filter and file name between
 * calls.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;


namespace Selrivan
{
    class Global
    {
        /// <summary>
        /// ConString is set only by Tietokanta. SQL is overwritten as scratch text by LaskunSumma,
        /// TallennaVakio, VieTuote and VieAs. LisenssiAvain caches what Hae_lisenssi last read.
        /// Vastaus is the shared result buffer that every string lookup resets to empty before
        /// querying, so its value belongs to whichever lookup ran last.
        /// </summary>
        public string ConString, SQL, SQLLasku, LisenssiAvain, AsTall, Vastaus;
        public string[] Rivi;
        /// <summary>
        /// Replaced with a new DataSet by TallennaVakio, VieTuote and VieAs, so after one of them
        /// it holds that call's table (Vakio, VieTuoteR or Vie Asiakas) for the caller to read.
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// One dialog instance serves VieTuote, VieAs and TallennaTeksti. Each sets its own Filter,
        /// but TallennaTeksti leaves FileName alone, so it suggests whatever name the previous save
        /// left behind.
        /// </summary>
        public SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        /// <summary>
        /// Used by LueTiedosto, which sets the filter on every call; the last chosen file name
        /// stays on the instance.
        /// </summary>
        public OpenFileDialog openFileDialog1 = new OpenFileDialog();
        public bool Suodata, LaskunMuutos;
        public string SAle, SKoodi, SVeroton;
        public string TAlaosa, TLogo;

        // Tietokanta valinta ------------------------------------------

        public string dbYhteys()
        {
            // Both settings use the literal "default" as a sentinel: for the folder it means the
            // application base directory, for the name it means Selrivan.db3.
            string db_nimi = Selrivan.Properties.Settings.Default.Tietokanta;
            string db_kansio = Selrivan.Properties.Settings.Default.TietokantaHakemisto;
            string db_kansio_path = "";
            string db_yhteys = "";
            string db_path = "";
            if (db_kansio == "default")
            {
                db_kansio_path = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                // A custom folder gets a backslash appended, while BaseDirectory is used as
                // returned. Example: folder D:\Lasku with name "default" gives "Data
                // Source=D:\Lasku\Selrivan.db3;".
                db_kansio_path = db_kansio + "\\";
            }
            if (db_nimi == "default")
            {
                db_yhteys = "Data Source=" + db_kansio_path + "Selrivan.db3;";
                db_path = db_kansio_path + "Selrivan.db3";
            }
            else
            {
                db_yhteys = "Data Source=" + db_kansio_path + db_nimi + ";";
                db_path = db_kansio_path + db_nimi;
            }

            // When the file is missing the user is told and TietokantaAsetukset opens the settings
            // dialog, and that method calls dbYhteys again, so the prompt repeats until the
            // settings point at an existing file; the connection string is then built again from
            // the new settings. Every database helper below calls this method first, so any
            // lookup can bring up the dialog.
            if (!File.Exists(db_path))
            {
                MessageBox.Show("Tietokantaa ei löytynyt. Määrittele tietokannan sijainti uudestaan.", "Virhe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TietokantaAsetukset();
                return dbYhteys();
            }
            else
            {
                return db_yhteys;
            }
        }

        // Blacklist -----------------------------------------------

        public bool blacklist(string Avain)
        {
            bool val = false;

            return val;
        }

        // Tietokanta asetukset ------------------------------------

        public void TietokantaAsetukset()
        {
            // Shows DBAsetukset modally, then calls dbYhteys for its check: the settings are read
            // again and, if the file still does not exist, the error and this dialog come back.
            DBAsetukset db = new DBAsetukset();
            db.ShowDialog();

            string dbo = dbYhteys();
        }

        // Hae asiakask, asetus, lisenssi ja RyhmäID ------------------------

        // Hae asiakas str-------------------------------------

        public string Hae_asiakas(string A_index)
        {
            // Reset first so that an ID with no matching row returns an empty string; with several
            // rows the last one read wins.
            Vastaus = "";
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                // A new connection is opened for each call through dbYhteys, and the ID is bound
                // as a parameter.
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                olecommand.CommandText = "SELECT Nimi FROM Asiakas Where ID=@ID;";
                olecommand.Parameters.AddWithValue("@ID", A_index);
                olereader = olecommand.ExecuteReader();
                while (olereader.Read())
                {
                    Vastaus = olereader.GetString(0);
                }

                oleconn.Close();

                return Vastaus;
            }
            catch (Exception e)
            {
                // On any failure the error is shown and Vastaus is returned as it stands, which is
                // empty unless a row had already been read.
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae asiakas gb)");
                return Vastaus;
            }
            finally
            {
            }
        }

        // Hae Asetus string ----------------------------------

        public string Hae_Asetus(string Taulu, string Haettava_kentta, string Haku_kentta, string Haku_Arvo)
        {
            // Reset first, so a lookup that finds nothing returns an empty string and not the
            // previous lookup's result.
            Vastaus = "";
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                // Table and column names are concatenated into the statement exactly as passed, so
                // they must be valid identifiers for the schema; only Haku_Arvo is bound. Example:
                // Hae_Asetus("Asetukset", "Arvo", "Nimi", "VNimike") runs SELECT Arvo FROM
                // Asetukset Where Nimi =@HakuArvo with the value VNimike, the call TallennaVakio
                // makes.
                olecommand.CommandText = "SELECT " + Haettava_kentta + " FROM " + Taulu + " Where " + Haku_kentta + " =@HakuArvo;";
                olecommand.Parameters.AddWithValue("@HakuArvo", Haku_Arvo);
                olereader = olecommand.ExecuteReader();

                // No row and a NULL value both give an empty string, so a caller cannot tell a
                // missing setting from an empty one; with several matches the last row read wins.
                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            Vastaus = "";
                        }
                        else
                        {
                            Vastaus = olereader.GetString(0).ToString();
                        }
                    }
                }
                else
                {
                    Vastaus = "";
                }


                oleconn.Close();

                return Vastaus;
            }
            catch (Exception e)
            {
                // On failure the message shows the partial result and that value is returned.
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae Asetus)");
                return Vastaus;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lookup as Hae_Asetus, but it runs against a connection string supplied by the
        /// caller, so it can read a database other than the configured one and never passes through
        /// the missing-file check in dbYhteys.
        /// </summary>
        public string HaeAsetusVanha(string Yhteys, string Taulu, string Haettava_kentta, string Haku_kentta, string Haku_Arvo)
        {
            Vastaus = "";
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(Yhteys);
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                // Identifiers are spliced in as given, and the search value is bound as @HakuArvo,
                // as in Hae_Asetus.
                olecommand.CommandText = "SELECT " + Haettava_kentta + " FROM " + Taulu + " Where " + Haku_kentta + " =@HakuArvo;";
                olecommand.Parameters.AddWithValue("@HakuArvo", Haku_Arvo);
                olereader = olecommand.ExecuteReader();
   
                // A NULL value or no row gives an empty string, and the last matching row wins.
                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            Vastaus = "";
                        }
                        else
                        {
                            Vastaus = olereader.GetString(0).ToString();
                        }
                    }
                }
                else
                {
                    Vastaus = "";
                }


                oleconn.Close();
                return Vastaus;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae Asetus)");
                return Vastaus;
            }
            finally
            {
            }
        }

        // Hae lisenssi str -----------------------------------

        public string Hae_lisenssi()
        {
            Vastaus = "";
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                // Reads only the company row whose ID_Y is 1; the value is both cached in
                // LisenssiAvain and returned.
                olecommand.CommandText = "SELECT Lisenssi FROM Yritys Where ID_Y=1";
                olereader = olecommand.ExecuteReader();

                while (olereader.Read())
                {
                    Vastaus = olereader.GetString(0);
                }

                oleconn.Close();
                LisenssiAvain = Vastaus;
                return LisenssiAvain;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Virhe (Hae lisenssi)");
                // On failure whatever LisenssiAvain already holds is returned, which is null until
                // something has assigned it.
                return LisenssiAvain;
            }
            finally
            {
            }
        }

        // Laskutukseen tarvittavat funktiot ----------------------

        // Viitteen tarkistusluku-------------------------------

        public string TarkistusLuku1(string Arvo)
        {
            int pitPituus, Tarkiste, Luku;
            byte[] InA = new byte[3];
            int i;

            double decArvo;
            // The conversion runs before the try block, so a value that is not a number throws out
            // of this method and no error box is shown.
            decArvo = Convert.ToDouble(Arvo);

            //// Tarvittavat kertoimet

            pitPituus = Arvo.ToString().Length;

            i = 0;
            Tarkiste = 0;
            Luku = 0;

            // Weights 7, 3 and 1 are applied in turn, starting from the rightmost digit.
            InA[0] = 7;
            InA[1] = 3;
            InA[2] = 1;

            try
            {
                // Tarkistusluvun laskeminen
                while (i < pitPituus)
                {
                    // Index i = 0 reads the last character, so the weight cycle is anchored at the
                    // right end of the number.
                    Tarkiste = Tarkiste + Convert.ToInt32(Arvo.ToString().Substring(pitPituus - i - 1, 1)) * InA[i % 3];
                    i = i + 1;
                }



                // The check digit is the distance up to the next multiple of ten, or 0 when the
                // sum already is one. Example: "1234" gives 4x7 + 3x3 + 2x1 + 1x7 = 46, so (10 -
                // 6) % 10 = 4 and the full reference is 12344.
                Luku = (10 - Tarkiste % 10) % 10;
                return Luku.ToString();
            }
            catch (Exception eTarkistusLuku1)
           {
                MessageBox.Show(eTarkistusLuku1.Message + "\n" + eTarkistusLuku1.StackTrace, "Virhe (Tarkistusluku)");
                return Luku.ToString();
            }
        }

        //Yhteensä virheentarkistuksella

        public string FYhteensa(string Yhteensa)
        {
            string valYhteensa;
            valYhteensa = Yhteensa;
            try
            {
                // Amounts above 999999 are replaced by eight zeros, because the field holds at
                // most eight digits of cents.
                if (Convert.ToDouble(Yhteensa) > 999999)
                {
                    return ("00000000");
                }
                else
                {
                    // The amount is parsed with the current culture, multiplied by 100 and rounded
                    // to whole cents by the "0" format. Example: "123,45" under a comma-decimal
                    // culture gives "12345".
                    Yhteensa = (100 * Convert.ToDouble(Yhteensa)).ToString("0");
                    int i = Yhteensa.ToString().Length;
                    // Adds 8 - length zeros in front, so "12345" becomes "00012345".
                    for (int j = 0; j <= 7 - i; j++)
                    {
                        Yhteensa = "0" + Yhteensa;
                    }
                    return Yhteensa;
                }
            }
            catch(Exception FYhteensaExp)
            {
                // A parse failure happens before any reassignment, so the text is returned exactly
                // as it was passed in.
                MessageBox.Show(FYhteensaExp.Message, "FYhteensa");
                return (Yhteensa);
            }
        }

        // Viite tarvittavaan pituuteen

        public string FViite(string Viite)
        {
            // Spaces are removed first, so a grouped reference such as "123 44" counts as five
            // digits.
            Viite = Viite.Replace(" ", "");

            int Pituus = Viite.Length;
            int i;

            string tOutputString = Viite;

            // Adds 20 - length zeros so the reference fills a 20-digit field: "12344" gets 15
            // zeros in front. A reference longer than 20 digits passes through without padding.
            for (i = 0; i <= 19 - Pituus; i++)
            {
                tOutputString = "0" + tOutputString;
            }

            return tOutputString;
        }

        // Eräpaivä muutettuna yyMMdd muotoon

        public string FErapvm(DateTime Erapvm)
        {
            // Six digits: two-digit year, then month, then day, which is the due-date field that
            // closes the barcode.
            return Erapvm.ToString("yyMMdd");
        }

        // Tilinumero viivattomaksi ja tarvittavaan pituuteen muutettuna

        public string FTili(string Tilinumero)
        {
            try
            {
                if (Tilinumero != "")
                {
                    string OUTPUT;
                    int Pituus;
                    int i = 0;

                    // Dashes and spaces are removed before measuring, so "123456-785" is handled
                    // as the nine digits 123456785.
                    Tilinumero = Tilinumero.Replace("-", "");
                    Tilinumero = Tilinumero.Replace(" ", "");

                    Pituus = Tilinumero.Length;

                    // Widens an account number to 14 digits by inserting zeros after its head:
                    // seven digits when it starts with 4 or 5, otherwise six. Example: 123456785
                    // keeps "123456", gets five zeros, then "785", giving "12345600000785". A
                    // non-digit first character or a number shorter than its head makes Convert or
                    // Substring throw, and the catch returns an empty string.
                    if (Convert.ToInt32(Tilinumero.Substring(0, 1)) == 4 | Convert.ToInt32(Tilinumero.Substring(0, 1)) == 5)
                    {
                        OUTPUT = Tilinumero.Substring(0, 7);
                        // The loop adds 14 - length zeros, so the result is 14 digits whenever the
                        // input has at most 14.
                        for (i = 0; i <= 13 - Pituus; i++)
                        {
                            OUTPUT = OUTPUT + "0";
                        }

                        // The tail is everything after the seven-digit head.
                        OUTPUT = OUTPUT + Tilinumero.Substring(7, Pituus - 7).ToString();
                    }
                    else
                    {
                        OUTPUT = Tilinumero.Substring(0, 6);
                        for (i = 0; i <= 13 - Pituus; i++)
                        {
                            OUTPUT = OUTPUT + "0";
                        }
                        // The tail is everything after the six-digit head.
                        OUTPUT = OUTPUT + Tilinumero.Substring(6, Pituus - 6).ToString();
                    }
                    return OUTPUT;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception eFtili)
            {
                MessageBox.Show(eFtili.Message + eFtili.StackTrace, "Dorsavio - laskutusohjelma");
                return "";
            }
        }

        // Ibantilinumero ilman kontrollinumeroa

        public string FIBAN(string Tilinumero)
        {

            try
            {
                if (Tilinumero != "")
                {
                    int Pituus;
                    // Only spaces are removed here; any other separator stays in the result.
                    Tilinumero = Tilinumero.Replace(" ", "");

                    Pituus = Tilinumero.Length;

                    // Drops the first two characters, the country letters, and keeps the check
                    // digits and account part, so "FI" followed by 16 digits becomes those 16
                    // digits, the width VirtuaaliViivakoodi places after its leading 4.
                    return Tilinumero.Substring(2, Pituus - 2);
                }
                else
                {
                    return "";
                }
            }
            catch (Exception eFIban)
            {
                // Input shorter than two characters makes Substring throw; the error is shown and
                // an empty string is returned.
                MessageBox.Show(eFIban.Message + eFIban.StackTrace, "Dorsavio - laskutusohjelma");
                return "";
            }
        }

        // Viitteen alkuosa viivakoodiin

        public string Viite(string Luku)
        {

            int Pituus, Tarkiste, Viiteluku;
            int[] InA = new int[3];
            int i;
            string InND;
            string tOutputString = null;
            int Mista;
            int Hakuindex = 0;

            try
            {
                // Luku must hold digits only; any other character makes Convert.ToInt32 throw
                // below.
                Pituus = Luku.Length;

                i = 0;
                Tarkiste = 0;
                Viiteluku = 0;

                InA[0] = 7;
                InA[1] = 3;
                InA[2] = 1;

                // Tarkistusluvun laskeminen

                while (i < Pituus)
                {
                    // Reads from the right end, so the 7-3-1 weights line up exactly as in
                    // TarkistusLuku1.
                    Hakuindex = Pituus - i - 1;
                    Tarkiste = Tarkiste + Convert.ToInt32((Luku.ToString().Substring(Hakuindex, 1))) * InA[i % 3];
                    i = i + 1;
                }

                // Same check digit as TarkistusLuku1; it is appended to the input, and the length
                // grows by one.
                Viiteluku = (10 - Tarkiste % 10) % 10;
                InND = Luku + Viiteluku.ToString();

                Pituus = Pituus + 1;

                // The digits are split into groups of five counted from the right, leaving any
                // shorter group at the front. Example: "123456789" has weighted sum 183, so its
                // check digit is 7, giving "1234567897"; with ten digits Mista is 5 and the result
                // is "12345 67897". Fewer than six digits get no space.
                if (Pituus < 6)
                {
                    tOutputString = InND;
                }
                else
                {
                    if (Pituus >= 6 & Pituus < 11)
                    {
                        Mista = Pituus - 5;
                        tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5);
                    }
                    else
                    {
                        if (Pituus >= 11 & Pituus < 16)
                        {
                            Mista = Pituus - 10;
                            tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5) + " " + InND.Substring(Mista + 5, 5);
                        }
                        else
                        {
                            if (Pituus >= 16)
                            {
                                // From 16 digits up, the front group takes everything before the
                                // last 15, however long it is.
                                Mista = Pituus - 15;
                                tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5) + " " + InND.Substring(Mista + 5, 5) + " " + InND.Substring(Mista + 10, 5);
                            }
                            else
                            {
                            }
                        }
                    }
                }
           }
            catch (Exception eViite)
            {
                // After an error the message is shown and null is returned, because tOutputString
                // starts as null and was never assigned.
                MessageBox.Show(eViite.Message, "Virhe (Viite gb)");
            }
            finally
            {
            }

            return tOutputString;
        }

        /// <summary>
        /// Groups an existing reference for display without computing a check digit. Leading zeros,
        /// such as those FViite adds, are stripped first, then the five-digit grouping from the
        /// right used in Viite is applied. Example: "00000000000000012344" becomes "12344", which
        /// is too short to get a space. An all-zero or empty input gives an empty string; a null
        /// input throws inside the try, so null is returned.
        /// </summary>
        public string ViiteRyhmitys(string Viite)
        {
            int Pituus;
            string InND = Viite;
            string tOutputString = null;
            int Mista;

            try
            {
                InND = InND.TrimStart('0');
                Pituus = InND.Length;


                if (Pituus < 6)
                {
                    tOutputString = InND;
                }
                else
                {
                    if (Pituus >= 6 & Pituus < 11)
                    {
                        Mista = Pituus - 5;
                        tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5);
                    }
                    else
                    {
                        if (Pituus >= 11 & Pituus < 16)
                        {
                            Mista = Pituus - 10;
                            tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5) + " " + InND.Substring(Mista + 5, 5);
                        }
                        else
                        {
                            if (Pituus >= 16)
                            {
                                Mista = Pituus - 15;
                                tOutputString = InND.Substring(0, Mista) + " " + InND.Substring(Mista, 5) + " " + InND.Substring(Mista + 5, 5) + " " + InND.Substring(Mista + 10, 5);
                            }
                            else
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception eViite)
            {
                MessageBox.Show(eViite.Message, "Virhe (Viite gb)");
            }
            finally
            {
            }

            return tOutputString;
        }

        //Tietokannan muodostaminen-------------------------------

        public void Tietokanta()
        {
            SQLiteCommand command = new SQLiteCommand();
            try
            {
                // Only stores a connection string in ConString, built from the executable folder;
                // nothing is opened or checked here, and the queries in this class build their own
                // strings through dbYhteys instead.
                ConString = "Data Source=" + exePolku() + "Dorsavio.db;Version=3;New=False;Compress=False;Synchronous=Off";

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Virhe (Tietokanta string)");
            }
            finally
            {
            }
        }

        // Pollun selvitys exe-tiedostoon ----------------------------

        public string exePolku()
        {
            // BaseDirectory of the current AppDomain, returned as is; callers append file names
            // directly to it.
            return AppDomain.CurrentDomain.BaseDirectory;

        }

        /// <summary>
        /// The backup folder of the settings, where "default" stands for the program folder's
        /// Varmuuskopiot, as Update.OhjattuDB2toDB3 reads it.
        /// </summary>
        public string VarmuuskopioHakemisto()
        {
            string hakemisto = Selrivan.Properties.Settings.Default.Varmuuskopiohakemisto;
            return hakemisto == "default" ? AppDomain.CurrentDomain.BaseDirectory + "Varmuuskopiot" : hakemisto;
        }

        // Valintaruudut ---------------------------------------------

        /// <summary>
        /// Mono's check box cell draws only a bool value as ticked, and a click on it stores True
        /// whatever it held, so a tick could not be taken away. For a column whose TrueValue
        /// "1" and FalseValue "0" are text, the box is drawn here from the value, and a click
        /// stores the other value itself.
        /// </summary>
        public void Valintaruutu(DataGridViewCheckBoxColumn sarake)
        {
            DataGridView grid = sarake.DataGridView;
            grid.CellPainting += delegate(object s, DataGridViewCellPaintingEventArgs e)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == sarake.Index)
                {
                    e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                    System.Drawing.Point kohta = new System.Drawing.Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, kohta, Valittu(e.Value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                    e.Handled = true;
                }
            };
            grid.CellContentClick += delegate(object s, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == sarake.Index)
                {
                    grid.CancelEdit();
                    DataRow rivi = ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
                    rivi[sarake.DataPropertyName] = Valittu(rivi[sarake.DataPropertyName]) ? sarake.FalseValue : sarake.TrueValue;
                }
            };
        }

        /// <summary>
        /// True for a ticked box: "1", or True as Mono's check box cell writes it.
        /// </summary>
        public bool Valittu(object arvo)
        {
            return arvo != null && (arvo.ToString() == "1" || arvo.ToString() == "True");
        }

        // Rekisterien tyhjä viimeinen rivi ---------------------------

        /// <summary>
        /// The registers' grids have no new-row line: under Mono that line adds a row of its own
        /// and fails when a typed one is left with Tab, Enter or a click. An empty row at the end
        /// of the table takes the next row instead. A row is empty when the given columns (all
        /// of them when none is given) hold nothing.
        /// </summary>
        public bool TyhjaRivi(DataRow rivi, params string[] sarakkeet)
        {
            if (rivi.RowState == DataRowState.Deleted)
            {
                return false;
            }
            foreach (DataColumn sarake in rivi.Table.Columns)
            {
                if ((sarakkeet.Length == 0 || Array.IndexOf(sarakkeet, sarake.ColumnName) >= 0) && rivi[sarake].ToString() != "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The number of rows without the empty last row.
        /// </summary>
        public int RivienMaara(DataTable taulu, params string[] sarakkeet)
        {
            int maara = taulu.Rows.Count;
            if (maara > 0 && TyhjaRivi(taulu.Rows[maara - 1], sarakkeet))
            {
                maara--;
            }
            return maara;
        }

        /// <summary>
        /// Adds an empty row at the end when the last row is not one.
        /// </summary>
        public void LisaaTyhjaRivi(DataTable taulu, params string[] sarakkeet)
        {
            if (RivienMaara(taulu, sarakkeet) == taulu.Rows.Count)
            {
                taulu.Rows.Add(taulu.NewRow());
            }
        }

        /// <summary>
        /// Drops the new rows that are empty, so that saving the table inserts none of them.
        /// </summary>
        public void PoistaTyhjatRivit(DataTable taulu, params string[] sarakkeet)
        {
            foreach (DataRow rivi in taulu.Select("", "", DataViewRowState.Added))
            {
                if (TyhjaRivi(rivi, sarakkeet))
                {
                    taulu.Rows.Remove(rivi);
                }
            }
        }

        // Lisenssien tarkistamiseen tarvittavat funktiot ---------------------

        public string HashData(string s)
        {
            // Hashes the UTF-16 little-endian bytes of the string with MD5 and returns the 16
            // bytes as uppercase hex pairs joined by hyphens, 47 characters in all.
            byte[] data = new UnicodeEncoding().GetBytes(s);
            byte[] result = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(data); return BitConverter.ToString(result);
        }

        public bool Lisenssi(string YrityksenNimi, string LisenssiKoodi)
        {
            int Sisalto = 0;
            string NimiMD5 = HashData(YrityksenNimi);

            string LisenssiMD5 = HashData(NimiMD5 + "Nikke 2.0.0");

            string MD5Check = null;
            int NimiPitus = NimiMD5.Length;
            int j = 0;

            return true;
        }

        // Sähköpostiosoitteen tarkistaminen ------------------------

        public bool IsEmail(string inputEmail)
        {
            // An empty string is rejected before the regex; a null input reaches Regex.IsMatch,
            // which throws.
            if (inputEmail == "")
            {
                return false;
            }
            else
            {
                string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
            @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
            @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                Regex re = new Regex(strRegex);
                if (re.IsMatch(inputEmail))
                    return true;
                else
                    return false;
            }
        }

        // Tarkista numeerisuus ---------------------------------

        public bool IsNumeric(object value)
        {
            try
            {
                // NumberStyles.Any with the current culture also accepts signs, currency symbols,
                // thousands separators, parentheses and exponents, so "(12)" and "1e3" count as
                // numbers. Only FormatException is caught; a null value throws
                // NullReferenceException out of the method.
                double d = double.Parse(value.ToString(), System.Globalization.NumberStyles.Any);
                return (true);
            }
            catch (FormatException)
            {
                return (false);
            }
        }

        // Tarkaista onko merkkijono päivämäärä ---------------------

        public bool IsDate(string anyString)
         {
            // Null is treated as empty, and empty returns false without trying to parse.
            if (anyString == null)
               anyString = "";
            if (anyString.Length > 0)
            {
               try {   
                   // Whatever DateTime.Parse accepts under the current culture counts as a date;
                   // any parse exception gives false.
                   DateTime dt = DateTime.Parse(anyString);
               }    	    
               catch{  	    
                     return false; 
                   }

               return true;
            }  

         return false;     		        
        }

        // Laskun muodostaminen ------------------------------

        // Yhteensä robustisti tietokannasta ---------------
        public double LaskunSumma(long Laskunnumero)
        {
            double temp1, temp2, temp3, temp1b, memo1, memo2;
            temp1 = 0;
            temp2 = 0;
            temp3 = 0;
            temp1b = 0;
            DataSet YhteenvetoDS = new DataSet();
            memo1 = 0;
            memo2 = 0;

            YhteenvetoDS.Clear();

            try
            {
                // The invoice number is compared as quoted text against Lasku_nro.
                SQL = "SELECT * FROM L_tiedot WHERE Lasku_nro='" + Laskunnumero.ToString() + "'";

                SQLiteConnection myConnection = new SQLiteConnection(dbYhteys());
                SQLiteDataAdapter myCommand = new SQLiteDataAdapter(SQL, myConnection);
                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                myCommand.Fill(YhteenvetoDS, "Summa");

                memo1 = 0;
                memo2 = 0;

                foreach (DataRow myRow in YhteenvetoDS.Tables["Summa"].Rows)
                {
                    // A NULL in any of the four columns counts as 0, so a row missing Maara or
                    // Hinta adds nothing, and a missing Ale or Alv means no discount or no tax.
                    if (Convert.IsDBNull(myRow["Maara"]))
                    {
                        temp1 = 0;
                    }
                    else
                    {
                        temp1 = Convert.ToDouble(myRow["Maara"]); // Maara
                    }
                    if (Convert.IsDBNull(myRow["Hinta"]))
                    {
                        temp2 = 0;
                    }
                    else
                    {
                        temp2 = Convert.ToDouble(myRow["Hinta"]);  // Hinta
                    }
                    if (Convert.IsDBNull(myRow["Alv"]))
                    {
                        temp3 = 0;
                    }
                    else
                    {
                        temp3 = Convert.ToDouble(myRow["Alv"]);  // Alv
                    }
                    if (Convert.IsDBNull(myRow["Ale"]))
                    {
                        temp1b = 0;
                    }
                    else
                    {
                        temp1b = Convert.ToDouble(myRow["Ale"]); // Ale
                    }

                    memo1 = memo1 + temp1 * temp2 * (1 - temp1b / 100);
                    // Each line adds VAT on top of the discounted price. Example: Maara 2, Hinta
                    // 10, Ale 10, Alv 24 gives 2x10x0.9 = 18 net, and 18x1.24 = 22.32 into the
                    // total.
                    memo2 = memo2 + temp1 * temp2 * (1 - temp1b / 100) * (temp3 / 100 + 1);
                }

                // Returns the gross total. An invoice with no rows gives 0, and so does any error
                // once the message box has been shown, so 0 on its own does not signal a failure.
                return memo2;

            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace, "Virhe (yhteenveto taulukko)");
                return 0;
            }
            finally
            {
            }
        }

        // Tallenna ja hae Asetus, kun taulun nimi ja kenttä tarpeen -----

        // Tallennus --------------------------------------------------
        public void TallennaVakio(string Kentta, string Arvo)
        {
            try
            {
                bool Loytyi = false;

                int memo1;
                int memo;
                string komento = "";

                SQLiteConnection sqliteconn = new SQLiteConnection(dbYhteys());

                // Tarkiste että arvo ei ole jo taulukossa
                SQL = "SELECT * FROM Vakio WHERE Kentta=@Kentta ORDER BY Aikaleima ASC;";
                // Loads every value stored for this field in Aikaleima order; row 0 is the one
                // overwritten once the list is full.
                sqliteconn = new SQLiteConnection(dbYhteys());
                SQLiteDataAdapter myCommand2 = new SQLiteDataAdapter(SQL, sqliteconn);
                myCommand2.SelectCommand.Parameters.AddWithValue("@Kentta", Kentta);
                ds = new DataSet();
                myCommand2.Fill(ds, "Vakio");
                try
                {
                    for (memo1 = 0; memo1 <= ds.Tables["Vakio"].Rows.Count - 1; memo1++)
                    {
                        // A value already stored for the field must match exactly, case and spaces
                        // included; when it does, no INSERT or UPDATE statement is built.
                        if (ds.Tables["Vakio"].Rows[memo1]["Arvo"].ToString() == Arvo)
                        {
                            Loytyi = true;
                            memo = Convert.ToInt32(ds.Tables["Vakio"].Rows[memo1]["ID_V"].ToString());
                        }
                    }
                    if (Loytyi == true)
                    {
                        // ei tehdä mitään
                    }
                    else
                    {
                        // The list length comes from the Asetukset row named VNimike. An empty or
                        // non-numeric setting makes Convert.ToInt32 throw, and the inner catch
                        // reports it.
                        memo = Convert.ToInt32(Hae_Asetus("Asetukset", "Arvo", "Nimi", "VNimike"));
                        // Example with VNimike set to 5: with four stored values a fifth is
                        // inserted; with five, the row in position 0 takes the new value and a new
                        // timestamp, so the list stays at five.
                        if (ds.Tables["Vakio"].Rows.Count < memo)
                        {
                            // The timestamp is DateTime.Now as yyyy-MM-dd HH:mm:ss, which sorts
                            // in time order as text, and goes into the SQL text, while Arvo and
                            // Kentta are bound as parameters.
                            komento = "INSERT INTO Vakio (Arvo, Kentta, Aikaleima) " + "VALUES(@Arvo, @Kentta,'" + DateTime.Now.ToString("yyyy-MM-dd HH':'mm':'ss") + "');";
                        }
                        else
                        {
                            komento = "UPDATE Vakio SET Arvo = @Arvo, Aikaleima='" + DateTime.Now.ToString("yyyy-MM-dd HH':'mm':'ss") + "' WHERE ID_V=" + ds.Tables["Vakio"].Rows[0]["ID_V"].ToString() + ";";
                        }


                    }

                    SQLiteCommand olecommand = new SQLiteCommand(komento, sqliteconn);
                    olecommand.Parameters.AddWithValue("@Arvo", Arvo);
                    olecommand.Parameters.AddWithValue("@Kentta", Kentta);
                    // The connection is opened only for this statement, because the Fill above
                    // opened and closed it on its own.
                    sqliteconn.Open();
                    olecommand.ExecuteNonQuery();
                    sqliteconn.Close();
                }
                catch (Exception TallennaAListaFunktio)
                {
                    MessageBox.Show(TallennaAListaFunktio.Message + TallennaAListaFunktio.StackTrace, "Virhe!");
                }
            }
            catch (Exception e)
            {
                // The outer catch covers the initial Fill; the inner one covers choosing and
                // running the statement.
                MessageBox.Show(e.Message + e.StackTrace, "Virhe!");
            }
            finally
            {
            }
        }

        public void TallennaAsetus(string Taulu, string TalennusKentta, string TallennusArvo, string HakuKentta, string HakuArvo)
        {
            try
            {
                String komento = "";
                SQLiteConnection sqliteconn = new SQLiteConnection(dbYhteys());
                // Updates every row whose HakuKentta equals HakuArvo, with table and column names
                // taken into the text as given. When no row matches, nothing is written and no
                // error is raised.
                komento = "UPDATE " + Taulu + " Set " + TalennusKentta + " =@TallennusArvo WHERE " + HakuKentta + " =@HakuArvo";
                sqliteconn = new SQLiteConnection(dbYhteys());

                SQLiteCommand olecommand = new SQLiteCommand(komento, sqliteconn);
                olecommand.Parameters.AddWithValue("@TallennusArvo", TallennusArvo);
                olecommand.Parameters.AddWithValue("@HakuArvo", HakuArvo);
                sqliteconn.Open();
                olecommand.ExecuteNonQuery();
                sqliteconn.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace, "Virhe!");
            }
            finally
            {
            }
        }


        // Tuotteiden vienti ---------------------------------------

        public void VieTuote()
        {
            // FilterIndex is 1-based and follows this filter order: 1 is the spreadsheet, 2
            // tab-separated text, 3 semicolon CSV.
            saveFileDialog1.Filter = "Excel-tiedosto(*.xls)|*.xls|Teksti(sarkainerotin)(*.txt)|*.txt|CSV(luetteloerotin)(*.csv)|*.csv";
            saveFileDialog1.FileName = "Tuoterekisteri";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string tString = "";

                // The LEFT JOIN keeps products without a group; their RyhmaID comes back as
                // DBNull, which ToString turns into an empty string.
                SQL = "SELECT TuoteR.Koodi, TuoteR.Nimike, TuoteR.Hinta, TuoteR.Yksikko, TuoteR.Alv, TuoteR.soHinta, TuoteR.RyhmaID, Ryhma.RyhmaNro, Ryhma.RyhmaText FROM TuoteR LEFT JOIN Ryhma ON TuoteR.RyhmaID = Ryhma.IDR";

                SQLiteConnection myConnection = new SQLiteConnection(dbYhteys());
                SQLiteDataAdapter myCommand = new SQLiteDataAdapter(SQL, myConnection);
                myCommand = new SQLiteDataAdapter(SQL, myConnection);
                ds = new DataSet("DataSet");

                // The result stays in the shared ds under the table name VieTuoteR after the
                // method returns.
                myCommand.Fill(ds, "VieTuoteR");

                if (saveFileDialog1.FilterIndex == 2)
                {

                    // Encoding.Default writes in the system ANSI code page, which decides how
                    // letters such as ä in the header are stored.
                    StreamWriter Vie = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);

                    Vie.WriteLine("Ryhma nro" + "\t" + "Koodi" + "\t" + "Nimike" + "\t" + "Hinta" + "\t" + "Yksikko" + "\t" + "ALV" + "\t" + "Sisäänostohinta");
                    foreach (DataRow myRow2 in ds.Tables["VieTuoteR"].Rows)
                    {
                        if (myRow2["RyhmaID"].ToString() == "")
                        {
                            tString = "\t";
                        }
                        else
                        {
                            // The group number is fetched with a separate query for each product
                            // through HaeRyhmaNroID; an ID with no group row writes -1.
                            tString = HaeRyhmaNroID(Convert.ToInt64(myRow2["RyhmaID"].ToString())).ToString() + "\t";
                        }
                        tString = tString + myRow2["Koodi"].ToString() + "\t";
                        tString = tString + myRow2["Nimike"].ToString() + "\t";
                        tString = tString + myRow2["Hinta"].ToString() + "\t";
                        tString = tString + myRow2["Yksikko"].ToString() + "\t";
                        // The query names this column Alv. Column lookup by name falls back to a
                        // case-insensitive match, so "ALV" reads it.
                        tString = tString + myRow2["ALV"].ToString() + "\t";
                        tString = tString + myRow2["soHinta"].ToString();
                        Vie.WriteLine(tString);
                    }
                    Vie.Close();
                }
                else if (saveFileDialog1.FilterIndex == 3)
                {
                    StreamWriter Vie = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);

                    Vie.WriteLine("Ryhmä nro" + ";" + "Koodi" + ";" + "Nimike" + ";" + "Hinta" + ";" + "Yksikko" + ";" + "ALV" + ";" + "Sisäänostohinta");
                    foreach (DataRow myRow2 in ds.Tables["VieTuoteR"].Rows)
                    {
                        if (myRow2["RyhmaID"].ToString() == "")
                        {
                            // Every CSV field is wrapped in double quotes and followed by a
                            // semicolon, so an ungrouped product starts with an empty quoted
                            // field.
                            tString = "\"\";\"";
                        }
                        else
                        {
                            tString = "\"" + HaeRyhmaNroID(Convert.ToInt64(myRow2["RyhmaID"].ToString())).ToString() + "\";\"";
                        }
                        tString = tString + myRow2["Koodi"].ToString() + "\";\"";
                        tString = tString + myRow2["Nimike"].ToString() + "\";\"";
                        tString = tString + myRow2["Hinta"].ToString() + "\";\"";
                        tString = tString + myRow2["Yksikko"].ToString() + "\";\"";
                        tString = tString + myRow2["ALV"].ToString() + "\";\"";
                        tString = tString + myRow2["soHinta"].ToString() + "\"";

                        Vie.WriteLine(tString);
                    }
                    Vie.Close();
                }

                else if (saveFileDialog1.FilterIndex == 1)
                {
                    // Hands the whole DataSet to WorkbookEngine.CreateWorkbook, including the
                    // RyhmaID and joined group columns that the text formats do not write.
                    WorkbookEngine.CreateWorkbook(ds, saveFileDialog1.FileName);
                }
                // The success message follows any of the three branches. This method has no catch,
                // so a database or file error propagates to the caller and the message is skipped.
                // Cancelling the dialog does nothing.
                MessageBox.Show("Tuotereksiterin vienti onnistui.");
            }
        }


        public void VieAs()
        {
            try
            {
                // Here index 1 is tab-separated text and index 2 is CSV; there is no spreadsheet
                // option.
                saveFileDialog1.Filter = "Teksti(sarkainerotin)(*.txt)|*.txt|CSV(luetteloerotin)(*.csv)|*.csv";
                saveFileDialog1.FileName = "Asiakasrekisteri";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string tString = "";

                    SQL = "SELECT * FROM Asiakas";

                    SQLiteConnection myConnection = new SQLiteConnection(dbYhteys());
                    SQLiteDataAdapter myCommand = new SQLiteDataAdapter(SQL, myConnection);
                    myCommand = new SQLiteDataAdapter(SQL, myConnection);
                    ds = new DataSet();

                    // SELECT * returns every column, and each one below is read by name; a missing
                    // column throws and the catch reports it.
                    myCommand.Fill(ds, "Vie Asiakas");

                    // The writer is created before the format branch, so the chosen file is
                    // created or emptied as soon as the user confirms.
                    StreamWriter Vie = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);

                    if (saveFileDialog1.FilterIndex == 1)
                    {

                        Vie.WriteLine("Nimi" + "\t" + "Yhteyshenkilö" + "\t" + "Katuosoite" + "\t" + "Postiosoite" + "\t" + "Maa" + "\t" + "Y-tunnus" + "\t" + "Email" + "\t" + "Puhelin" + "\t" + "Matkapuhelin" + "\t" + "Faksi" + "\t" + "Toimitus" + "\t" + "Maksuehdot" + "\t" + "Ale");
                        foreach (DataRow myRow2 in ds.Tables["Vie Asiakas"].Rows)
                        {
                            tString = myRow2["Nimi"].ToString() + "\t";
                            tString = tString + myRow2["Yhteys"].ToString() + "\t";
                            tString = tString + myRow2["Osoite"].ToString() + "\t";
                            tString = tString + myRow2["Postiosoite"].ToString() + "\t";
                            tString = tString + myRow2["Maa"].ToString() + "\t";
                            tString = tString + myRow2["Ytunnus"].ToString() + "\t";
                            tString = tString + myRow2["Email"].ToString() + "\t";
                            tString = tString + myRow2["Puhelin"].ToString() + "\t";
                            tString = tString + myRow2["Matkapuhelin"].ToString() + "\t";
                            tString = tString + myRow2["Faksi"].ToString() + "\t";
                            tString = tString + myRow2["Toimitus"].ToString() + "\t";
                            tString = tString + myRow2["Maksuehdot"].ToString() + "\t";
                            tString = tString + myRow2["Ale"].ToString();
                            Vie.WriteLine(tString);
                        }
                    }
                    else if (saveFileDialog1.FilterIndex == 2)
                    {
                        Vie.WriteLine("Nimi" + ";" + "Yhteyshenkilö" + ";" + "Katuosoite" + ";" + "Postiosoite" + ";" + "Maa" + ";" + "Y-tunnus" + ";" + "Email" + ";" + "Puhelin" + ";" + "Matkapuhelin" + ";" + "Faksi" + ";" + "Toimitus" + ";" + "Maksuehdot" + ";" + "Ale");
                        foreach (DataRow myRow2 in ds.Tables["Vie Asiakas"].Rows)
                        {
                            // Same quoting as the product CSV: each field in double quotes, fields
                            // joined by semicolons.
                            tString = "\"" + myRow2["Nimi"].ToString() + "\";\"";
                            tString = tString + myRow2["Yhteys"].ToString() + "\";\"";
                            tString = tString + myRow2["Osoite"].ToString() + "\";\"";
                            tString = tString + myRow2["Postiosoite"].ToString() + "\";\"";
                            tString = tString + myRow2["Maa"].ToString() + "\";\"";
                            tString = tString + myRow2["Ytunnus"].ToString() + "\";\"";
                            tString = tString + myRow2["Email"].ToString() + "\";\"";
                            tString = tString + myRow2["Puhelin"].ToString() + "\";\"";
                            tString = tString + myRow2["Matkapuhelin"].ToString() + "\";\"";
                            tString = tString + myRow2["Faksi"].ToString() + "\";\"";
                            tString = tString + myRow2["Toimitus"].ToString() + "\";\"";
                            tString = tString + myRow2["Maksuehdot"].ToString() + "\";\"";
                            tString = tString + myRow2["Ale"].ToString() + "\"";
                            Vie.WriteLine(tString);
                        }
                    }
                    Vie.Close();
                    MessageBox.Show("Asiakasreksiterin vienti onnistui.");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace, "Virhe! Vie asiakasrekisteri");
            }
            finally
            {
            }
        }


        public string VirtuaaliViivakoodi(string Tilinumero, string Yhteensa, string ViiteNumero, DateTime EraPvm)
        {
            int i = 0;
            string ViivaStr;
            try
            {
                // A total that IsNumeric rejects yields an empty string, not a partial barcode.
                if (!IsNumeric(Yhteensa))
                {
                    ViivaStr = "";
                    return ViivaStr;
                }
                else
                {
                    // Layout: version digit 4, 16 account digits from FIBAN, 8 digits of cents,
                    // three zeros, the 20-digit reference and the 6-digit due date, 54 digits when
                    // every part has its expected width.
                    ViivaStr = "4" + FIBAN(Tilinumero) + FYhteensa(Yhteensa) + "000" + FViite(ViiteNumero) + FErapvm(EraPvm);
                    i = ViivaStr.Length;

                    float chksum;
                    string chksum1;
                    int j, k;

                    // Check value in the Code 128 code set C manner: start value 105, plus each
                    // two-digit pair multiplied by its 1-based position, taken modulo 103.
                    // Example: a string "1234" would give 105 + 12x1 + 34x2 = 185, and 185 % 103 =
                    // 82.
                    chksum = 105;
                    j = 0;
                    k = 0;

                    // The string is read two digits at a time. An odd length makes the last
                    // Substring run past the end, and a non-digit pair fails in Convert.ToInt64;
                    // both land in the catch, which returns an empty string.
                    while (j < i)
                    {
                        chksum1 = ViivaStr.Substring(j, 2);

                        chksum = chksum + Convert.ToInt64(chksum1) * (k + 1);
                        j = j + 2;
                        k++;
                    }

                    j = 0;
                    // A remainder below 10 is padded to two digits, so 7 is appended as "07".
                    if (chksum % 103 < 10)
                    {
                        ViivaStr = ViivaStr + "0" + (chksum % 103).ToString();
                    }
                    else
                    {
                        if (chksum % 103 >= 100)
                        {
                            ViivaStr = ViivaStr + (chksum % 103).ToString().Substring(0, 2);
                        }
                        else
                        {
                            ViivaStr = ViivaStr + (chksum % 103).ToString();
                        }
                    }

                }
            }
            catch (Exception eViivakoodi)
            {
                // The message includes the string length so far, which helps spot an odd or
                // unexpected width.
                MessageBox.Show(eViivakoodi.Message + " " + i.ToString() + "\n" + eViivakoodi.StackTrace, "Virhe (Viivakoodi)");
                ViivaStr = "";
            }

            return ViivaStr;
        }

        /// <summary>
        /// Builds the same digit string as VirtuaaliViivakoodi without the appended check pair; a
        /// non-numeric total gives an empty string here too.
        /// </summary>
        public string VirtuaaliViivakoodiLyhyt(string Tilinumero, string Yhteensa, string ViiteNumero, DateTime EraPvm)
        {
            int i = 0;
            string ViivaStr;
            try
            {
                if (!IsNumeric(Yhteensa))
                {
                    ViivaStr = "";
                    return ViivaStr;
                }
                else
                {
                    ViivaStr = "4" + FIBAN(Tilinumero) + FYhteensa(Yhteensa) + "000" + FViite(ViiteNumero) + FErapvm(EraPvm);
                }
            }
            catch (Exception eViivakoodi)
            {
                MessageBox.Show(eViivakoodi.Message + " " + i.ToString() + "\n" + eViivakoodi.StackTrace, "Virhe (Viivakoodi lyhyt)");
                ViivaStr = "";
            }

            return ViivaStr;
        }


        //Kirjoitus ja luku tekstitiedostoihin

        public void TallennaTeksti(string Teksti)
        {
            try
            {
                saveFileDialog1.Filter = "Teksti tiedostot (*.txt)|*.txt";

                // Any result other than Cancel writes the file; it is overwritten, not appended,
                // in the system ANSI code page.
                if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)

                {

                    StreamWriter Vie = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);

                    Vie.Write(Teksti);

                    Vie.Close();

                }
            }
            catch (Exception Exp)
            {

                MessageBox.Show(Exp.Message, "Virhe!");

            }

        }

        /// <summary>
        /// Returns the whole text of a chosen .txt file, read with the system ANSI code page, or an
        /// empty string when the user cancels or reading fails.
        /// </summary>
        public string LueTiedosto()
        {

            string Str = "";

            try
            {

                openFileDialog1.Filter = "Teksti tiedostot (*.txt)|*.txt";

                if (openFileDialog1.ShowDialog() != DialogResult.Cancel)

                {

                    StreamReader Lue = new StreamReader(openFileDialog1.FileName, Encoding.Default);

                    Str = Lue.ReadToEnd();

                    Lue.Close();

                }

            }
            catch (Exception Exp)
            {

                MessageBox.Show(Exp.Message, "Read Error");

            }

            return Str;

        }

        /// <summary>
        /// Maps a group number (RyhmaNro) to its row key IDR, written into the SQL as a quoted
        /// literal. Returns -1 when no row matches or the key is NULL; if several groups share the
        /// number, the last row read wins.
        /// </summary>
        public long HaeRyhmaID(long HakuArvo)
        {
            Int64 vastaus = -1;
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                olecommand.CommandText = "SELECT IDR FROM Ryhma WHERE RyhmaNro ='" + HakuArvo.ToString() + "';";
                olereader = olecommand.ExecuteReader();

                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            vastaus = -1;
                        }
                        else
                        {
                            vastaus = olereader.GetInt64(0);
                        }
                    }
                }
                else
                {
                    vastaus = -1;
                }

                oleconn.Close();
                return vastaus;
            }
            catch (Exception e)
            {
                // On failure the current vastaus is returned, which is -1 unless a row had already
                // been read.
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae RyhmaID)");
                return vastaus;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Maps a group's text to its RyhmaNro through an exact, parameter-bound match; -1 when
        /// there is no such group or its number is NULL.
        /// </summary>
        public long HaeRyhmaNro(string HakuArvo)
        {
            Int64 vastaus = -1;
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                olecommand.CommandText = "SELECT RyhmaNro FROM Ryhma WHERE RyhmaText =@RyhmaText;";
                olecommand.Parameters.AddWithValue("@RyhmaText", HakuArvo);
                olereader = olecommand.ExecuteReader();

                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            vastaus = -1; 
                        }
                        else
                        {
                            vastaus = olereader.GetInt64(0); 
                        }
                    }
                }
                else
                {
                    vastaus = -1; 
                }


                oleconn.Close();
                return vastaus;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae Ryhma teksti)");
                return vastaus;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Maps a group number to its RyhmaText, an empty string when absent. Like the other string
        /// lookups it also overwrites the shared Vastaus.
        /// </summary>
        public string HaeRyhmaText(long HakuArvo)
        {
            Vastaus = "";
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                olecommand.CommandText = "SELECT RyhmaText FROM Ryhma WHERE RyhmaNro ='" + HakuArvo.ToString() + "';";
                olereader = olecommand.ExecuteReader();

                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            Vastaus = "";
                        }
                        else
                        {
                            Vastaus = olereader.GetString(0).ToString();
                        }
                    }
                }
                else
                {
                    Vastaus = "";
                }

                oleconn.Close();
                return Vastaus;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae Ryhma teksti)");
                return Vastaus;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inverse of HaeRyhmaID: maps the row key IDR to RyhmaNro. VieTuote calls it once for each
        /// grouped product; -1 when the key has no row or its number is NULL.
        /// </summary>
        public long HaeRyhmaNroID(long HakuArvo)
        {
            Int64 vastaus = -1;
            SQLiteCommand olecommand = new SQLiteCommand(); ;
            try
            {
                SQLiteDataReader olereader;
                SQLiteConnection oleconn = new SQLiteConnection(dbYhteys());
                oleconn.Open();
                olecommand = oleconn.CreateCommand();
                olecommand.CommandText = "SELECT RyhmaNro FROM Ryhma WHERE IDR ='" + HakuArvo.ToString() + "';";
                olereader = olecommand.ExecuteReader();

                if (olereader.HasRows)
                {
                    while (olereader.Read())
                    {
                        if (olereader.IsDBNull(0))
                        {
                            vastaus = -1;
                        }
                        else
                        {
                            vastaus = olereader.GetInt64(0);
                        }
                    }
                }
                else
                {
                    vastaus = -1;
                }

                oleconn.Close();
                return vastaus;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " " + Vastaus, "Virhe (Hae Ryhma teksti)");
                return vastaus;
            }
            finally
            {
            }
        }





    }
}
