/*
 * Brings a SQLite invoicing database up to the current schema and carries data between databases.
 * UpdateDB and UpdateDB3 are chains of if-blocks: each block matches one version string, runs its
 * SQL and then sets the string to the next version, so a single call runs every later step in
 * order. OhjattuDB2toDB3 upgrades a copy of an old database with UpdateDB, empties the current
 * database and refills it through the dbAsetus to dbYritys helpers, keeping every row ID.
 * CreateDatabase makes a new database already at the last version, and TarkistaBackUp decides when
 * AutoBackUp copies the file. Each public method shows its own errors in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

namespace Selrivan
{
    /// <summary>
    /// No connection stays open between calls. Each method builds its own SQLiteConnection from a
    /// connection string and opens it only around the commands it runs. The two fields below are
    /// the only state shared between methods.
    /// </summary>
    class Update
    {
        /// <summary>
        /// Scratch DataSet shared by UpdateDB and UpdateDB3. Every step that uses it first assigns
        /// a new DataSet, so no table left by an earlier step is carried into the next one.
        /// dbKorjaaAsiakas declares its own local ds and never touches this field.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Global instance that UpdateDB3 uses for SQL text and its connection string. UpdateDB,
        /// OhjattuDB2toDB3, TarkistaBackUp, AutoBackUp, dbIBAN and dbVALUUTTA each declare a local
        /// gb that hides this field, so whatever they write to gb.SQL never reaches it.
        /// </summary>
        Global gb = new Global();

        /// <summary>
        /// Runs the version-2 upgrade chain on the database named by YhteysVanha, which is a full
        /// connection string. Each block tests Versio for one exact string and ends by setting
        /// Versio to the next one. Called with "2.2.5", it therefore runs the 2.2.5, 2.2.6, 2.2.7
        /// and all later blocks up to 2.5.0 in one pass. A string that matches no block changes
        /// nothing. The first exception ends the chain. Steps that ran before it keep their
        /// changes, and the error appears in a message box.
        /// </summary>
        public void UpdateDB(string Versio, string YhteysVanha)
        {
            // This local Global supplies the SQL text for every step. It hides the class field, so
            // the field gb is left unchanged by this method.
            Global gb = new Global();
            SQLiteCommand cmd;
            // Despite its name, YhteysUusi starts out pointing at the database given by
            // YhteysVanha. Each step opens it just before its batch and closes it right after.
            SQLiteConnection YhteysUusi = new SQLiteConnection(YhteysVanha);

            try
            {
                // Beta databases get the Tyyppi and Lisenssi columns. This block and every block
                // up to 2.1.1 change only the local Versio, never the Versio row in Asetukset. The
                // stored version therefore first changes in the 2.1.1 step.
                if (Versio == "2.0.0 (beta)")
                {
                    gb.SQL = "";
                    gb.SQL = "ALTER TABLE Laskut ADD Tyyppi VARCHAR(64);";
                    gb.SQL = gb.SQL + "ALTER TABLE Yritys ADD Lisenssi VARCHAR(64)";
  
                    // System.Data.SQLite executes every semicolon-separated statement in the
                    // command text during one ExecuteNonQuery. Both ALTER TABLE statements
                    // therefore go through this single command.
                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
                    Versio = "2.0.0";
                }

                // Steps without schema changes only advance Versio, so the chain can reach the
                // next block that does real work.
                if (Versio == "2.0.0")
                {
                    Versio = "2.0.1";
                }
                else { }

                if (Versio == "2.0.1")
                {
                    Versio = "2.0.2";
                }
                else { }

                if (Versio == "2.0.2")
                {
                    // Adds the AsTall setting with the value True. The pair is inserted without a
                    // check, so the step assumes the key is not there yet.
                    gb.SQL = "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('AsTall', 'True')";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
                    Versio = "2.0.3";
                }
                else { }

                if (Versio == "2.0.3")
                {
                    // Adds Veroton and Verollinen as REAL columns on invoice lines. They stay null
                    // until the 2.3.1 step computes them from price, quantity, discount and VAT.
                    gb.SQL = "ALTER TABLE L_tiedot ADD Veroton REAL;";
                    gb.SQL = gb.SQL + " ALTER TABLE L_tiedot ADD Verollinen REAL;";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
                    Versio = "2.0.4";
                }
                else { }

                if (Versio == "2.0.4")
                {
                    Versio = "2.0.5";
                }
                else { }

                if (Versio == "2.0.5")
                {
                    
                    // One batch adds the unit, cost-allocation and gross-price columns, the Logo
                    // and Kustannus settings and the Kustannus table. The code after it then fills
                    // the new TuoteR.VHinta column for every product.
                    gb.SQL = "ALTER TABLE L_tiedot ADD Yksikko VARCHAR(64);";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Kustannus INTEGER;";
                    gb.SQL = gb.SQL + "ALTER TABLE TuoteR ADD Yksikko VARCHAR(64);";
                    gb.SQL = gb.SQL + "ALTER TABLE TuoteR ADD VHinta VARCHAR(64);";
                    gb.SQL = gb.SQL + "ALTER TABLE Yritys ADD Maa VARCHAR(64);";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Logo', 'False');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Kustannus', 'True');";
                    // Kustannus links two customers, each stored as an ID plus a name copy, with
                    // KP and Selitys texts. dbKustannus later copies these rows with their ID_KS
                    // values unchanged.
                    gb.SQL = gb.SQL + "CREATE TABLE Kustannus(ID_KS INTEGER PRIMARY KEY, [KAsiakas_ID] INTEGER, [KAsiakas] VARCHAR(256), [LAsiakas_ID] INTEGER, [LAsiakas] VARCHAR(256), [KP] TEXT, [Selitys] TEXT);";
                    

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
                    YhteysUusi.Dispose();
                    Versio = "2.1.0";


                    // Net price and VAT percent of the current product. A null column counts as 0.
                    double dblveroton = 0;
                    double dblalv = 0;
                    // Tuotteiden vahinnan laskenta
                    gb.SQL = "SELECT * FROM TuoteR";
                    // The product pass uses a new connection to the same YhteysVanha database, and
                    // every later block in this call goes on with it.
                    YhteysUusi = new SQLiteConnection(YhteysVanha);
                    SQLiteDataAdapter da = new SQLiteDataAdapter(gb.SQL, YhteysUusi);
                    ds = new DataSet();
                    // Fill opens the closed connection itself and closes it again, so no Open call
                    // is needed before it.
                    da.Fill(ds, "TuoteR");

                    // Visits every product row. With an empty TuoteR the loop is skipped, and
                    // Update has no changed rows to send.
                    for (int i = 0; i <= ds.Tables["TuoteR"].Rows.Count - 1; i++)
                    {
                        // A null Hinta gives a net price of 0, so such a product ends up with
                        // VHinta "0.000".
                        if (Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["Hinta"]))
                        { 
                            dblveroton = 0;
                        }
                        else
                        {
                            dblveroton = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["Hinta"]);
                        }

                        // A null Alv counts as 0 % VAT, so VHinta equals the net price.
                        if (Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["Alv"]))
                        {
                            dblalv = 0;
                        }
                        else
                        {
                            dblalv = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["Alv"]);
                        }
  
                        // Gross price = net * (1 + VAT / 100), stored as text with three decimals.
                        // Example: Hinta 10 and Alv 24 give 10 * 1.24 = 12.4, written as "12.400".
                        // The decimal separator follows the current culture, because the column is
                        // VARCHAR at this version.
                        ds.Tables["TuoteR"].Rows[i]["VHinta"] = ((dblveroton * (1 + (dblalv / 100)))).ToString("0.000");
                    }

                    // This explicit Open keeps the connection open during Update. The adapter
                    // closes nothing it did not open itself.
                    YhteysUusi.Open();
                    // The builder derives the UPDATE for TuoteR from the SELECT * query. It needs
                    // the ID_T primary key in the result set to build the WHERE clause, and it
                    // must exist before Update runs.
                    SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
                    // Writes back only the rows that the loop changed.
                    da.Update(ds, "TuoteR");
                    YhteysUusi.Close();
                    YhteysUusi.Dispose();
                    // The later steps open the connection again, so they get a new one.
                    YhteysUusi = new SQLiteConnection(YhteysVanha);
                    Versio = "2.1.0";
                }
                else { }

                if (Versio == "2.1.0")
                {
                    // Adds a text column named Bool to Laskut.
                    gb.SQL = "ALTER TABLE Laskut ADD Bool TEXT;";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
                    Versio = "2.1.1";
                }

                if (Versio == "2.1.1")
                {
                    // One batch adds the customer e-mail, invoice total, payment state, paid sum,
                    // payment date and reference-number columns. It also adds the two language
                    // settings and the net-price setting, then records version 2.1.2.
                    gb.SQL = "ALTER TABLE Asiakas ADD Email TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Yhteensa REAL;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Maksettu TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD MaksettuSumma TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Maksettupvm DATE;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Viitenumero TEXT;";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Kieli1', 'suomi');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Kieli1_lyhenne', 'fi');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Kieli2', 'ruotsi');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Kieli2_lyhenne', 'se');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Veroton_ahinta', 'false');";
                    // The extra ';' only produces an empty statement, and the UPDATE still runs.
                    // The version update comes last in the batch, so a batch that fails earlier
                    // leaves the stored version at its old value.
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.1.2' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.1.2";
                }

                if(Versio == "2.1.2")
                {
                    // Adds the cash-customer settings KateisASID and KateisTeksti, both empty.
                    // CreateDatabase later gives the same keys real default values.
                    gb.SQL = "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('KateisASID', '');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('KateisTeksti', '');";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.1.3' WHERE Nimi='Versio'";
                
                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.1.3";
                }

                // Päivitys versioon 2.2.0
                if (Versio == "2.1.3")
                {
                    // Adds phone, mobile, fax, delivery, payment-term, discount and memo columns
                    // to Asiakas. dbAsiakas later copies exactly these columns when it imports
                    // customers.
                    gb.SQL = "ALTER TABLE Asiakas ADD Puhelin TEXT;ALTER TABLE Asiakas ADD Matkapuhelin TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Asiakas ADD Faksi TEXT;ALTER TABLE Asiakas ADD Toimitus TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Asiakas ADD Maksuehdot TEXT;ALTER TABLE Asiakas ADD Ale TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Asiakas ADD Muistio TEXT;";
                    // Settings for barcode printing, showing the unit price and a free text,
                    // followed by the version update to 2.2.0.
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('TulostaViivakoodi', 'True');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Nayta_ahinta', 'False');";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('Vapaa', '');";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.2.0' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.0";
                }


                if (Versio == "2.2.0")
                {
                    // Version-only step: the stored version string is the only thing that changes.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.2.1' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.1";

                }
                if (Versio == "2.2.1")
                {
                    // Another version-only step, moving the stored version from 2.2.1 to 2.2.2.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.2.2' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.2";
                }

                if (Versio == "2.2.2")
                {
                    // Adds a country column to customers and two integer customer references to
                    // invoices, ToimitusAs and OstajaAs. dbLaskut later turns empty values in
                    // these two columns into 0.
                    gb.SQL = "ALTER TABLE Asiakas ADD Maa TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD ToimitusAs INTEGER;";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD OstajaAs INTEGER;";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.2.3' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.3";
                }

                if (Versio == "2.2.3")
                {
                    // Adds the price-format setting, which the rest of the program reads as a .NET
                    // number format string such as "0.000". The batch also adds the SWIFT column.
                    gb.SQL = "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('HintaFormat', '0.000');";

                    gb.SQL = gb.SQL + "ALTER TABLE Yritys ADD SWIFT VARCHAR(64);";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.2.4' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.4";
                }

                if (Versio == "2.2.4")
                {
                    // Adds the VakioALV setting. dbAsetus copies it as text during an import.
                    gb.SQL = "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('VakioALV', '22');";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.2.5' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.5";
                }

                if (Versio == "2.2.5")
                {
                    // Rebuilds TuoteR so that Hinta, Alv and VHinta get the REAL type, because
                    // SQLite's ALTER TABLE cannot change a column's type. The steps are: copy the
                    // seven columns into a temporary table, drop TuoteR, recreate it, copy the
                    // rows back, drop the copy, then add Bool and Varasto. ID_T values are copied
                    // as they are, so product numbers do not change.
                    gb.SQL = "BEGIN TRANSACTION;";
                    gb.SQL = gb.SQL + "CREATE TEMPORARY TABLE TuoteR_backup(ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta);";
                    gb.SQL = gb.SQL + "INSERT INTO TuoteR_backup SELECT ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta FROM TuoteR;";
                    gb.SQL = gb.SQL + "DROP TABLE TuoteR;";
                    // The new definition keeps the column order of the temporary table, so the
                    // positional INSERT ... SELECT below puts each value back into the same
                    // column.
                    gb.SQL = gb.SQL + "CREATE TABLE TuoteR(ID_T INTEGER PRIMARY KEY,Koodi TEXT, Nimike TEXT, Hinta REAL, Alv REAL, Yksikko TEXT, VHinta REAL);";
                    gb.SQL = gb.SQL + "INSERT INTO TuoteR SELECT ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta FROM TuoteR_backup;";
                    gb.SQL = gb.SQL + "DROP TABLE TuoteR_backup;";
                    gb.SQL = gb.SQL + "ALTER TABLE TuoteR ADD Bool TEXT;";
                    gb.SQL = gb.SQL + "ALTER TABLE TuoteR ADD Varasto REAL;";
                    // COMMIT ends the rebuild. The version update that follows runs outside the
                    // transaction as a statement of its own.
                    gb.SQL = gb.SQL + "COMMIT;";
                    gb.SQL = gb.SQL + "; UPDATE Asetukset SET Arvo='2.2.6' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.6";

                    // VHinta was text before the rebuild. This pass recalculates it as a number
                    // for every product, and a null Hinta or Alv again counts as 0.
                    double tdblveroton =0;
                    double tdblalv = 0;

                    // Tuotteiden vahinnan laskenta
                    gb.SQL = "SELECT * FROM TuoteR";
                    // Same connection target as the 2.0.5 pass, the database given by
                    // YhteysVanha.
                    YhteysUusi = new SQLiteConnection(YhteysVanha);
                    SQLiteDataAdapter da = new SQLiteDataAdapter(gb.SQL, YhteysUusi);
                    ds = new DataSet();
                    da.Fill(ds, "TuoteR");

                    for (int i = 0; i <= ds.Tables["TuoteR"].Rows.Count - 1; i++)
                    {
                        if (Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["Hinta"]))
                        {
                            tdblveroton = 0;
                        }
                        else
                        {
                            tdblveroton = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["Hinta"]);
                        }

                        if (Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["Alv"]))
                        {
                            tdblalv = 0;
                        }
                        else
                        {
                            tdblalv = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["Alv"]);
                        }

                        // Same formula as in the 2.0.5 step, but the value is stored as a double
                        // instead of formatted text. Example: Hinta 10 and Alv 24 give 12.4.
                        ds.Tables["TuoteR"].Rows[i]["VHinta"] = (tdblveroton * (1 + (tdblalv / 100)));
                    }

                    // This step writes the UPDATE by hand instead of using a command builder. Each
                    // parameter takes its value from the DataRow column named in its SourceColumn
                    // whenever the adapter updates a row.
                    SQLiteCommand cmd2 = new SQLiteCommand();
                    cmd2.Connection = YhteysUusi;
                    cmd2.CommandType = CommandType.Text;
                    // Koodi, Nimike, Hinta and Alv are written back unchanged next to the new
                    // VHinta. The row is matched on ID_T.
                    cmd2.CommandText = "UPDATE TuoteR SET Koodi=@Koodi, Nimike=@Nimike, Hinta=@Hinta, Alv=@Alv, VHinta=@VHinta where ID_T=@ID_T";

                    SQLiteParameter myUpdateKoodi = new SQLiteParameter("@Koodi", System.Data.DbType.String);
                    myUpdateKoodi.SourceColumn = "Koodi";

                    SQLiteParameter myUpdateNimike = new SQLiteParameter("@Nimike", System.Data.DbType.String);
                    myUpdateNimike.SourceColumn = "Nimike";

                    SQLiteParameter myUpdateHinta = new SQLiteParameter("@Hinta", System.Data.DbType.Double);
                    myUpdateHinta.SourceColumn = "Hinta";

                    SQLiteParameter myUpdateAlv = new SQLiteParameter("@Alv", System.Data.DbType.Double);
                    myUpdateAlv.SourceColumn = "Alv";

                    SQLiteParameter myUpdateVHinta = new SQLiteParameter("@VHinta", System.Data.DbType.Double);
                    myUpdateVHinta.SourceColumn = "VHinta";

                    SQLiteParameter myUpdateID = new SQLiteParameter("@ID_T", System.Data.DbType.Int16);
                    myUpdateID.SourceColumn = "ID_T";

                    cmd2.Parameters.Add(myUpdateKoodi);
                    cmd2.Parameters.Add(myUpdateNimike);
                    cmd2.Parameters.Add(myUpdateHinta);
                    cmd2.Parameters.Add(myUpdateAlv);
                    cmd2.Parameters.Add(myUpdateVHinta);
                    cmd2.Parameters.Add(myUpdateID);

                    // UpdateRowSource.None keeps the adapter from copying anything back into the
                    // DataRow after each UPDATE.
                    cmd2.UpdatedRowSource = UpdateRowSource.None;

                    da.UpdateCommand = cmd2;
                    da.UpdateCommand = cmd2;
                    // Sends the UPDATE once for every row the loop changed. Update opens and
                    // closes the connection itself.
                    da.Update(ds, "TuoteR");
                    YhteysUusi.Close();
                }

                if(Versio == "2.2.6")
                {
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.2.7' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.7";
                }

                // Muutokset versioon 2.2.8
                if (Versio == "2.2.7")
                {
                    // In this step the version update comes first in the batch, before the two new
                    // settings.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.2.8' WHERE Nimi='Versio'; ";
                    // Adds the VakioNumero and VNumero settings. dbAsetus reads VNumero as
                    // lower-case text.
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('VakioNumero', '2007'); ";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('VNumero', 'false'); ";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.8";
                }
                // Muutokset versioon 2.2.9
                if (Versio == "2.2.8")
                {
                    // Version-only step, moving from 2.2.8 to 2.2.9.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.2.9' WHERE Nimi='Versio'; ";


                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.2.9";
                }

                // Muutokset versioon 2.3
                if (Versio == "2.2.9")
                {
                    // Adds a second bank name and a second account column to Yritys. dbYritys
                    // later copies both through Pankki2 and Tili2.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.3.0' WHERE Nimi='Versio'; ";
                    gb.SQL = gb.SQL + "ALTER TABLE Yritys ADD Pankki2 VARCHAR(254); ";
                    gb.SQL = gb.SQL + "ALTER TABLE Yritys ADD Tili2 VARCHAR(254);";


                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.3.0";
                }

                // Muutokset versioon 2.3.1
                if (Versio == "2.3.0")
                {
                    // Adds the due-date text flag and the due-date text columns to Laskut.
                    // dbLaskut later reduces Eratxt to "0" or "1".
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.3.1' WHERE Nimi='Versio'; ";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Eratxt VARCHAR(254); ";
                    gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD ErapvmTeksti VARCHAR(254);";


                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "2.3.1";
                }

                // Päivitys versioon 2.5.0
                if (Versio == "2.3.1")
                {
                    // Runs in three passes. First, every Laskut.Maksettupvm is rewritten as
                    // yyyy-MM-dd. Second, L_tiedot gets VHinta and the column-visibility settings
                    // are added. Third, VHinta, Veroton and Verollinen are computed for every
                    // invoice line and version 2.5.0 is recorded. Each pass collects its UPDATE
                    // statements in one string while a reader is open and runs them only after
                    // that reader's connection is closed.
                    DateTime pvm;
                    
                    // Pakataan vanhat päivämäärät sarakkeeseen Maksettupvm
                    // ja tuntemattomat pakataan tähän päivään.
                    SQLiteCommand Komento = new SQLiteCommand();
                    SQLiteCommand Komento2 = new SQLiteCommand();
                    SQLiteCommand Komento3 = new SQLiteCommand();
                    SQLiteCommand Komento4 = new SQLiteCommand();
                    SQLiteDataReader Lukija;
                    string SQL3 = "";

                    // The reader and the later updates use the same connection object. The
                    // statements are therefore collected first and executed only after the
                    // connection is closed and opened again.
                    YhteysUusi.Open();
                    Komento = YhteysUusi.CreateCommand();
                    Komento.CommandText = "SELECT ID_L, Maksettupvm FROM Laskut";

                    // Goes through every invoice once. An invoice with no rows in Laskut is simply
                    // not visited.
                    Lukija = Komento.ExecuteReader();
                    while(Lukija.Read())
                    {
                        int ID_L = Lukija.GetInt32(0);

                        // A null or empty payment date becomes today's date.
                        if(Lukija.IsDBNull(1))
                        {
                            pvm = DateTime.Today;
                        }
                        else
                        {
                            if (Lukija.GetString(1) == "")
                            {
                                pvm = DateTime.Today;
                            }
                            else
                            {
                                // Convert.ToDateTime parses with the current culture. A value it
                                // cannot read throws, which ends the whole upgrade chain in the
                                // catch below.
                                pvm = Convert.ToDateTime(Lukija.GetString(1));
                            }
                        }

                        // Appends one statement per invoice in the form UPDATE Laskut SET
                        // Maksettupvm = 'yyyy-MM-dd' WHERE ID_L = n; so that every date goes to
                        // the database in a single command.
                        SQL3 = SQL3 + "UPDATE Laskut SET Maksettupvm = '" + pvm.ToString("yyyy-MM-dd") + "' WHERE ID_L = " + ID_L.ToString() + "; ";
                    }

                    YhteysUusi.Close();

                    // The date updates are bound to the same connection that later runs the ALTER
                    // TABLE batch.
                    Komento2 = new SQLiteCommand(SQL3, YhteysUusi);

                    // Adds the gross unit price column to invoice lines and turns both price
                    // columns on in the invoice settings.
                    gb.SQL = "ALTER TABLE L_tiedot ADD VHinta REAL; ";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('SarakeHinta', 'True'); ";
                    gb.SQL = gb.SQL + "INSERT INTO Asetukset ([Nimi], [Arvo]) VALUES('SarakeVHinta', 'True'); ";

                    cmd = new SQLiteCommand(gb.SQL, YhteysUusi);
                    YhteysUusi.Open();
                    // The date updates run before the ALTER TABLE, so they only touch columns that
                    // already exist.
                    Komento2.ExecuteNonQuery();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    YhteysUusi.Open();
                    Komento = YhteysUusi.CreateCommand();
                    // Second reader, loading the fields the line totals need.
                    Komento.CommandText = "SELECT ID_LT, Hinta, Maara, Ale, Alv FROM L_tiedot";

                    Lukija = Komento.ExecuteReader();
                    string SQL4 = "";
                    while (Lukija.Read())
                    {
                        int ID_LT = Lukija.GetInt32(0);
                        // Decimal arithmetic keeps values such as 0.1 exact. Totals therefore have
                        // no binary rounding tails before they are written.
                        decimal Hinta = 0;
                        decimal Maara = 0;
                        decimal dbAle = 0;
                        decimal dbAlv = 0;
                        // Lines with a null Hinta or a null Maara are skipped and keep whatever
                        // totals they had.
                        if(Lukija.IsDBNull(1))
                        {}
                        else
                        {
                            if (Lukija.IsDBNull(2))
                            { }
                            else
                            {
                                Hinta = Convert.ToDecimal(Lukija.GetValue(1));
                                Maara = Convert.ToDecimal(Lukija.GetValue(2));

                                // A null discount counts as 0 %, so Veroton becomes quantity *
                                // price.
                                if (Lukija.IsDBNull(3))
                                { }
                                else
                                {
                                    dbAle = Convert.ToDecimal(Lukija.GetValue(3));
                                }
                                // A null VAT counts as 0 %, so VHinta equals Hinta and Verollinen
                                // equals Veroton.
                                if (Lukija.IsDBNull(4))
                                { }
                                else
                                {
                                    dbAlv = Convert.ToDecimal(Lukija.GetValue(4));
                                }
  

                                // Example with Hinta 10, Maara 3, Ale 10 and Alv 24: VHinta = 10 *
                                // 1.24 = 12.4, Veroton = 3 * 10 * 0.9 = 27, Verollinen = 27 * 1.24
                                // = 33.48. The discount is applied before VAT, and VHinta ignores
                                // both quantity and discount.
                                decimal VHinta = Hinta * (1 + (dbAlv / 100));
                                decimal dbVeroton = Maara * Hinta * (1 - (dbAle / 100));
                                decimal dbVerollinen = Maara * Hinta * (1 - (dbAle / 100)) * (1 + (dbAlv / 100));

                                // decimal.ToString follows the current culture. A comma separator,
                                // as in "33,48", is therefore replaced by "." to give the valid
                                // SQL number "33.48".
                                SQL4 = SQL4 + "UPDATE L_tiedot SET VHinta = " + VHinta.ToString().Replace(",",".") + ", Veroton = " + dbVeroton.ToString().Replace(",", ".") + ", Verollinen = " + dbVerollinen.ToString().Replace(",", ".") + " WHERE ID_LT = " + ID_LT.ToString() + "; ";
                            }
                        }
                    }

                    YhteysUusi.Close();

                    // Runs all collected line updates as one command on the reopened connection.
                    Komento3 = new SQLiteCommand(SQL4, YhteysUusi);

                    // The version row is set to 2.5.0 only after the line values, by a separate
                    // command run right after them. OhjattuDB2toDB3 relies on this step to finish
                    // before it copies any tables.
                    gb.SQL = "UPDATE Asetukset SET Arvo='2.5.0' WHERE Nimi='Versio'; ";
                    Komento4 = new SQLiteCommand(gb.SQL, YhteysUusi);

                    YhteysUusi.Open();
                    Komento3.ExecuteNonQuery();
                    Komento4.ExecuteNonQuery();
                    YhteysUusi.Close();
                    YhteysUusi.Dispose();
                    Versio = "2.5.0";

                }
 
            }
            catch (Exception ex)
            {
                // Every step of the chain ends up here on failure. The stack trace is shown next
                // to the message, and Versio keeps the version of the step that failed.
                MessageBox.Show(ex.Message + ex.StackTrace, "Virhe!");
            }
            finally
            {

            }
        }

        // Updates version 3
        public void UpdateDB3(string Versio)
        {
            // Runs the version-3 upgrade chain against the database from gb.dbYhteys(). As in
            // UpdateDB, each block matches one version, does its work and sets Versio to the next
            // one, so later blocks run in the same call. Each step first calls AutoBackUp, which
            // names the file after the version still stored in Asetukset, so every backup carries
            // the version from before that step. A string that matches no block, for example
            // "3.3.0", changes nothing.
            string SQL = "";
            SQLiteCommand cmd;
            // Built from the class field gb. The field also provides the SQL text for the data
            // passes below.
            SQLiteConnection YhteysUusi = new SQLiteConnection(gb.dbYhteys());
            
            try
            {
                // Päivitys versiota 3.0.0
                if (Versio == "3.0.0")
                {
                    // The backup runs before the first change, so the copied file still holds the
                    // 3.0.0 schema. The user is told before the work starts.
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Rebuilds TuoteR and L_tiedot inside one transaction so that their price and
                    // quantity columns get the DOUBLE type. Temporary copies keep every ID and
                    // every column value, in the same order.
                    SQL = "BEGIN TRANSACTION;";
                    SQL += "CREATE TEMPORARY TABLE TuoteR_backup(ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta,Bool,Varasto);";
                    SQL += "INSERT INTO TuoteR_backup SELECT ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta,Bool,Varasto FROM TuoteR;";
                    SQL += "DROP TABLE TuoteR;";
                    SQL += "CREATE TABLE TuoteR(ID_T INTEGER PRIMARY KEY,Koodi TEXT, Nimike TEXT, Hinta DOUBLE, Alv DOUBLE, Yksikko TEXT, VHinta DOUBLE, Bool TEXT, Varasto DOUBLE);";
                    SQL += "INSERT INTO TuoteR SELECT ID_T,Koodi,Nimike,Hinta,Alv,Yksikko,VHinta,Bool,Varasto FROM TuoteR_backup;";
                    SQL += "DROP TABLE TuoteR_backup;";

                    // Same pattern for invoice lines: copy the twelve columns, drop the table,
                    // recreate it with DOUBLE types, copy the rows back.
                    SQL += "CREATE TEMPORARY TABLE L_tiedot_backup(ID_LT,Lasku_nro, Koodi,Nimeke, Maara, Yksikko, Hinta, VHinta,Ale, Alv, Veroton, Verollinen);";
                    SQL += "INSERT INTO L_tiedot_backup SELECT ID_LT,Lasku_nro, Koodi,Nimeke, Maara, Yksikko, Hinta, VHinta,Ale, Alv, Veroton, Verollinen FROM L_tiedot;";
                    SQL += "DROP TABLE L_tiedot;";
                    SQL += "CREATE TABLE L_tiedot(ID_LT INTEGER PRIMARY KEY,[Lasku_nro] INTEGER, [Koodi] VARCHAR(56), [Nimeke] VARCHAR(256), [Maara] DOUBLE, Yksikko VARCHAR(64), [Hinta] DOUBLE, VHinta DOUBLE, [Ale] DOUBLE, [Alv] DOUBLE, Veroton DOUBLE, Verollinen DOUBLE);";
                    SQL += "INSERT INTO L_tiedot SELECT ID_LT,Lasku_nro, Koodi,Nimeke, Maara, Yksikko, Hinta, VHinta,Ale, Alv, Veroton, Verollinen FROM L_tiedot_backup;";
                    SQL += "DROP TABLE L_tiedot_backup;COMMIT;";

                    // The version update follows COMMIT as its own statement.
                    SQL += "; UPDATE Asetukset SET Arvo='3.0.1' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);
                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.0.1";

                    // After the rebuild, prices are rounded to five decimals by formatting them as
                    // a string and parsing them back.
                    double dblHinta = 0;
                    double dblVHinta = 0;

                    string strHinta = "";
                    string strVHinta = "";


                    // Muutetaan TuoteR taulun arvot
                    gb.SQL = "SELECT ID_T, Hinta, VHinta FROM TuoteR";
                    // A new connection to the same database is used, because the rebuild's
                    // connection was closed.
                    YhteysUusi = new SQLiteConnection(gb.dbYhteys());
                    SQLiteDataAdapter da = new SQLiteDataAdapter(gb.SQL, YhteysUusi);
                    ds = new DataSet();
                    da.Fill(ds, "TuoteR");


                    for (int i = 0; i <= ds.Tables["TuoteR"].Rows.Count - 1; i++)
                    {
                        // Example: 12.4000000001 formats as "12.40000" and parses back as 12.4.
                        // Both conversions use the current culture, so the decimal separator
                        // matches. A null price is left as it is.
                        if (!Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["Hinta"]))
                        {
                            dblHinta = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["Hinta"]);
                            strHinta = dblHinta.ToString("0.00000");
                            dblHinta = Convert.ToDouble(strHinta);
                            ds.Tables["TuoteR"].Rows[i]["Hinta"] = dblHinta;
                        }

                        // VHinta gets the same five-decimal rounding as Hinta.
                        if (!Convert.IsDBNull(ds.Tables["TuoteR"].Rows[i]["VHinta"]))
                        {
                            dblVHinta = Convert.ToDouble(ds.Tables["TuoteR"].Rows[i]["VHinta"]);
                            strVHinta = dblVHinta.ToString("0.00000");
                            dblVHinta = Convert.ToDouble(strVHinta);

                            ds.Tables["TuoteR"].Rows[i]["VHinta"] = dblVHinta;
                        }
                    }


                    // Hand-written UPDATE keyed on ID_T. Only Hinta and VHinta are written, so the
                    // other product columns are not touched.
                    SQLiteCommand cmd2 = new SQLiteCommand();
                    cmd2.Connection = YhteysUusi;
                    cmd2.CommandType = CommandType.Text;
                    cmd2.CommandText = "UPDATE TuoteR SET Hinta=@Hinta, VHinta=@VHinta where ID_T=@ID_T";

                    SQLiteParameter myUpdateHinta = new SQLiteParameter("@Hinta", System.Data.DbType.Double);
                    myUpdateHinta.SourceColumn = "Hinta";
                    
                    SQLiteParameter myUpdateVHinta = new SQLiteParameter("@VHinta", System.Data.DbType.Double);
                    myUpdateVHinta.SourceColumn = "VHinta";

                    SQLiteParameter myUpdateID = new SQLiteParameter("@ID_T", System.Data.DbType.Int16);
                    myUpdateID.SourceColumn = "ID_T";

                    cmd2.Parameters.Add(myUpdateHinta);
                    cmd2.Parameters.Add(myUpdateVHinta);
                    cmd2.Parameters.Add(myUpdateID);

                    cmd2.UpdatedRowSource = UpdateRowSource.None;

                    da.UpdateCommand = cmd2;
                    da.UpdateCommand = cmd2;
                    // Writes back the rounded products. YhteysUusi is still the connection created
                    // above, and Update opens and closes it itself.
                    da.Update(ds, "TuoteR");


                    // Muutetaan L_tiedot taulun arvot
                    gb.SQL = "SELECT ID_LT, Maara, Hinta, VHinta, Veroton, Verollinen FROM L_tiedot";
                    // The same connection serves the L_tiedot pass. A new DataSet is assigned so
                    // that it holds only the L_tiedot table.
                    SQLiteDataAdapter da2 = new SQLiteDataAdapter(gb.SQL, YhteysUusi);
                    ds = new DataSet();
                    da2.Fill(ds, "L_tiedot");

                    double dblM = 0;
                    double dblL = 0;
                    double dblVL = 0;
                    double dblVR = 0;
                    string strM = "";
                    string strL = "";
                    string strVL = "";
                    string strVR = "";

                    for (int i = 0; i <= ds.Tables["L_tiedot"].Rows.Count - 1; i++)
                    {
                        if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[i]["Maara"]))
                        {
                            // Quantities are rounded to three decimals, so 2.3456 becomes 2.346.
                            // The price and total columns below are rounded to five.
                            dblM = Convert.ToDouble(ds.Tables["L_tiedot"].Rows[i]["Maara"]);
                            strM = dblM.ToString("0.000");
                            dblM = Convert.ToDouble(strM);
                            ds.Tables["L_tiedot"].Rows[i]["Maara"] = dblM;
                        }


                        if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[i]["Hinta"]))
                        {
                            dblL = Convert.ToDouble(ds.Tables["L_tiedot"].Rows[i]["Hinta"]);
                            strL = dblL.ToString("0.00000");
                            dblL = Convert.ToDouble(strL);

                            ds.Tables["L_tiedot"].Rows[i]["Hinta"] = dblL;
                        }

                        if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[i]["VHinta"]))
                        {
                            dblVL = Convert.ToDouble(ds.Tables["L_tiedot"].Rows[i]["VHinta"]);
                            strVL = dblVL.ToString("0.00000");
                            dblVL = Convert.ToDouble(strVL);
                            ds.Tables["L_tiedot"].Rows[i]["VHinta"] = dblVL;
                        }

                        if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[i]["Veroton"]))
                        {
                            dblVR = Convert.ToDouble(ds.Tables["L_tiedot"].Rows[i]["Veroton"]);
                            strVR = dblVR.ToString("0.00000");
                            dblVR = Convert.ToDouble(strVR);
                            ds.Tables["L_tiedot"].Rows[i]["Veroton"] = dblVR;
                        }

                        if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[i]["Verollinen"]))
                        {
                            // dblVL and strVL are reused here for Verollinen. VHinta was already
                            // stored in the row above, so reusing the variables leaves it
                            // unchanged.
                            dblVL = Convert.ToDouble(ds.Tables["L_tiedot"].Rows[i]["Verollinen"]);
                            strVL = dblVL.ToString("0.00000");
                            dblVL = Convert.ToDouble(strVL);
                            ds.Tables["L_tiedot"].Rows[i]["Verollinen"] = dblVL;

                        }


                    }

                    // UPDATE keyed on ID_LT for the five rounded columns. Every parameter is named
                    // and reads its DataRow column through SourceColumn, so the order of
                    // Parameters.Add does not affect which value goes where.
                    SQLiteCommand cmd3 = new SQLiteCommand();
                    cmd3.Connection = YhteysUusi;
                    cmd3.CommandType = CommandType.Text;
                    cmd3.CommandText = "UPDATE L_tiedot SET Maara=@Maara, Hinta=@Hinta, VHinta=@VHinta, Veroton=@Veroton, Verollinen=@Verollinen WHERE ID_LT=@ID_LT";

                    SQLiteParameter myUpdate4Veroton = new SQLiteParameter("@Veroton", System.Data.DbType.Double);
                    myUpdate4Veroton.SourceColumn = "Veroton";

                    SQLiteParameter myUpdate4Verollinen = new SQLiteParameter("@Verollinen", System.Data.DbType.Double);
                    myUpdate4Verollinen.SourceColumn = "Verollinen";

                    SQLiteParameter myUpdate4Hinta = new SQLiteParameter("@Hinta", System.Data.DbType.Double);
                    myUpdate4Hinta.SourceColumn = "Hinta";

                    SQLiteParameter myUpdate4Maara = new SQLiteParameter("@Maara", System.Data.DbType.Double);
                    myUpdate4Maara.SourceColumn = "Maara";

                    SQLiteParameter myUpdate4VHinta = new SQLiteParameter("@VHinta", System.Data.DbType.Double);
                    myUpdate4VHinta.SourceColumn = "VHinta";

                    SQLiteParameter myUpdateID2 = new SQLiteParameter("@ID_LT", System.Data.DbType.Int16);
                    myUpdateID2.SourceColumn = "ID_LT";


                    cmd3.Parameters.Add(myUpdate4Veroton);
                    cmd3.Parameters.Add(myUpdate4Verollinen);
                    cmd3.Parameters.Add(myUpdate4Hinta);
                    cmd3.Parameters.Add(myUpdate4Maara);
                    cmd3.Parameters.Add(myUpdate4VHinta);
                    cmd3.Parameters.Add(myUpdateID2);

                    cmd3.UpdatedRowSource = UpdateRowSource.None;

                    da2.UpdateCommand = cmd3;
                    // Sends one UPDATE for each invoice line changed by the loop.
                    da2.Update(ds, "L_tiedot");


                    // This message appears only when both passes ran without an exception, because
                    // any exception jumps to the catch.
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.0.1)", "Tietokannan päivitys");
                }


                // Päivitys versiota 3.0.2
                if (Versio == "3.0.1")
                {
                    // Gives every invoice with a null Valuutta the currency code EUR. Laskut must
                    // already have the Valuutta column, which dbVALUUTTA adds. Without that column
                    // the SELECT throws and the chain stops.
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    gb.SQL = "SELECT ID_L, Valuutta FROM Laskut";
                    YhteysUusi = new SQLiteConnection(gb.dbYhteys());
                    SQLiteDataAdapter da = new SQLiteDataAdapter(gb.SQL, YhteysUusi);
                    ds = new DataSet();
                    da.Fill(ds, "Laskut");


                    for (int i = 0; i <= ds.Tables["Laskut"].Rows.Count - 1; i++)
                    {
                        // Only nulls change. An empty string or any other code is kept as it is.
                        if (Convert.IsDBNull(ds.Tables["Laskut"].Rows[i]["Valuutta"]))
                        {
                            ds.Tables["Laskut"].Rows[i]["Valuutta"] = "EUR";
                        }
                   }


                    SQLiteCommand cmd2 = new SQLiteCommand();
                    cmd2.Connection = YhteysUusi;
                    cmd2.CommandType = CommandType.Text;
                    // Updates only Valuutta, matched on ID_L. Other invoice columns are left
                    // alone.
                    cmd2.CommandText = "UPDATE Laskut SET Valuutta=@Valuutta where ID_L=@ID_L";

                    SQLiteParameter myUpdateValuutta = new SQLiteParameter("@Valuutta", System.Data.DbType.String);
                    myUpdateValuutta.SourceColumn = "Valuutta";

                    SQLiteParameter myUpdateID = new SQLiteParameter("@ID_L", System.Data.DbType.Int16);
                    myUpdateID.SourceColumn = "ID_L";



                    cmd2.Parameters.Add(myUpdateValuutta);
                    cmd2.Parameters.Add(myUpdateID);

                    cmd2.UpdatedRowSource = UpdateRowSource.None;

                    da.UpdateCommand = cmd2;
                    da.UpdateCommand = cmd2;
                    da.Update(ds, "Laskut");


                    SQL = "";
                    // The stored version is raised only after the currency rows are saved.
                    SQL = "UPDATE Asetukset SET Arvo='3.0.2' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();
 
                    Versio = "3.0.2";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.0.2)", "Tietokannan päivitys");
                }


                // Päivitys versiota 3.0.3
                if (Versio == "3.0.2")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Adds the product-group column and the Ryhma table. RyhmaNro is UNIQUE, so
                    // two groups cannot share a number.
                    SQL = "ALTER TABLE TuoteR ADD RyhmaID INTEGER; ";
                    SQL = SQL + "CREATE TABLE Ryhma(IDR INTEGER PRIMARY KEY, RyhmaNro INTEGER UNIQUE, RyhmaText TEXT); ";
                    SQL = SQL + "; UPDATE Asetukset SET Arvo='3.0.3' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.0.3";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.0.3)", "Tietokannan päivitys");
                }




                // Päivitys versiota 3.0.4
                if (Versio == "3.0.3")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Adds the soHinta price column to products. CreateDatabase includes the same
                    // column.
                    SQL = "ALTER TABLE TuoteR ADD soHinta DOUBLE; ";
                    SQL = SQL + "; UPDATE Asetukset SET Arvo='3.0.4' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.0.4";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.0.4)", "Tietokannan päivitys");
                }


                // Päivitys versiota 3.0.5
                if (Versio == "3.0.4")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SQL = "";

                    // This step only changes the version row. The leading ';' gives an empty first
                    // statement.
                    SQL = SQL + "; UPDATE Asetukset SET Arvo='3.0.5' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.0.5";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.0.5)", "Tietokannan päivitys");
                }


                // Päivitys versiota 3.1.0

                if (Versio == "3.0.5")
                {
                    // Turns the old True/False payment flag into state text.
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";
                    // Only ID_L and Maksettu are loaded. The hand-written UPDATE below touches
                    // nothing else.
                    SQL = "SELECT ID_L, Maksettu FROM Laskut";
                    YhteysUusi = new SQLiteConnection(gb.dbYhteys());
                    SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, YhteysUusi);
                    ds = new DataSet();
                    da.Fill(ds, "Laskut");


                    for (int i = 0; i <= ds.Tables["Laskut"].Rows.Count - 1; i++)
                    {
                        // "False" and the empty string become "Laskutettu"; a null also gives ""
                        // through ToString. Every other value, "True" included, becomes
                        // "Maksettu". A second run would turn "Laskutettu" into "Maksettu". Only
                        // the Versio passed in decides whether this block runs.
                        if ((ds.Tables["Laskut"].Rows[i]["Maksettu"].ToString() == "False") | (ds.Tables["Laskut"].Rows[i]["Maksettu"].ToString() == ""))
                        {
                            ds.Tables["Laskut"].Rows[i]["Maksettu"] = "Laskutettu";
                        }
                        else
                        {
                            ds.Tables["Laskut"].Rows[i]["Maksettu"] = "Maksettu";
                        }
                    }


                    SQLiteCommand cmd2 = new SQLiteCommand();
                    cmd2.Connection = YhteysUusi;
                    cmd2.CommandType = CommandType.Text;
                    cmd2.CommandText = "UPDATE Laskut SET Maksettu=@Maksettu where ID_L=@ID_L";

                    SQLiteParameter myUpdateMAksettu = new SQLiteParameter("@Maksettu", System.Data.DbType.String);
                    myUpdateMAksettu.SourceColumn = "Maksettu";

                    SQLiteParameter myUpdateID = new SQLiteParameter("@ID_L", System.Data.DbType.Int16);
                    myUpdateID.SourceColumn = "ID_L";



                    cmd2.Parameters.Add(myUpdateMAksettu);
                    cmd2.Parameters.Add(myUpdateID);

                    cmd2.UpdatedRowSource = UpdateRowSource.None;

                    da.UpdateCommand = cmd2;
                    da.UpdateCommand = cmd2;
                    // Every row was assigned in the loop, so every invoice is sent to the UPDATE.
                    da.Update(ds, "Laskut");



                    SQL = "";
                    SQL = "; UPDATE Asetukset SET Arvo='3.1.0' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.0";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.0)", "Tietokannan päivitys");
                }


                if (Versio == "3.1.0")
                {
                    // Version-only step. It still takes a backup and shows both messages.
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";
                    SQL = "; UPDATE Asetukset SET Arvo='3.1.1' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.1";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.1)", "Tietokannan päivitys");
                }


                if (Versio == "3.1.1")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";
                    // Loads only invoices marked paid. Those with an empty MaksettuSumma, which
                    // also covers null through ToString, go back to "Laskutettu", so a paid state
                    // always comes with a paid sum.
                    SQL = "SELECT ID_L, Maksettu, MaksettuSumma FROM Laskut WHERE Maksettu='Maksettu'";
                    YhteysUusi = new SQLiteConnection(gb.dbYhteys());
                    SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, YhteysUusi);
                    ds = new DataSet();
                    da.Fill(ds, "Laskut");


                    for (int i = 0; i <= ds.Tables["Laskut"].Rows.Count - 1; i++ )
                    {
                        if(ds.Tables["Laskut"].Rows[i]["MaksettuSumma"].ToString() == "")
                        {
                            ds.Tables["Laskut"].Rows[i]["Maksettu"] = "Laskutettu";
                        }
                    }


                    SQLiteCommand cmd2 = new SQLiteCommand();
                    cmd2.Connection = YhteysUusi;
                    cmd2.CommandType = CommandType.Text;
                    cmd2.CommandText = "UPDATE Laskut SET Maksettu=@Maksettu where ID_L=@ID_L";

                    SQLiteParameter myUpdateMAksettu = new SQLiteParameter("@Maksettu", System.Data.DbType.String);
                    myUpdateMAksettu.SourceColumn = "Maksettu";

                    SQLiteParameter myUpdateID = new SQLiteParameter("@ID_L", System.Data.DbType.Int16);
                    myUpdateID.SourceColumn = "ID_L";

                    cmd2.Parameters.Add(myUpdateMAksettu);
                    cmd2.Parameters.Add(myUpdateID);

                    cmd2.UpdatedRowSource = UpdateRowSource.None;

                    da.UpdateCommand = cmd2;
                    da.UpdateCommand = cmd2;
                    // Sends an UPDATE for each row changed by the loop. Paid invoices that have a
                    // sum are left as they are.
                    da.Update(ds, "Laskut");



                    SQL = "";
                    SQL = "; UPDATE Asetukset SET Arvo='3.1.2' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.2";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.2)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.1.5
                if (Versio == "3.1.2")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Adds e-invoice address and operator columns to both Asiakas and Yritys. The
                    // version update is the first statement of this batch.
                    SQL = "UPDATE Asetukset SET Arvo='3.1.5' WHERE Nimi='Versio'";
                    SQL += "; ALTER TABLE Asiakas ADD VerkkoLO TEXT; ";
                    SQL += "ALTER TABLE Asiakas ADD Valittaja TEXT; ";
                    SQL += "ALTER TABLE Yritys ADD Valittaja TEXT; ";
                    SQL += "ALTER TABLE Yritys ADD VerkkoLO TEXT; ";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.5";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.5)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.1.6
                if (Versio == "3.1.5")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    SQL = "UPDATE Asetukset SET Arvo='3.1.6' WHERE Nimi='Versio'";
                    // Adds the logo file setting with a fixed path. The INSERT has no column list,
                    // so the two values fill Nimi and Arvo in table order.
                    SQL += "; INSERT INTO Asetukset VALUES('LogoFile','C:\\Dorsavio\\Logo.jpg'); ";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.6";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.6)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.1.7
                if (Versio == "3.1.6")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // From here up to 3.3.0, each step only raises the stored version, and each
                    // still takes a backup first.
                    SQL = "UPDATE Asetukset SET Arvo='3.1.7' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.1.7";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.1.7)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.2.0
                if (Versio == "3.1.7")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Version-only step to 3.2.0.
                    SQL = "UPDATE Asetukset SET Arvo='3.2.0' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.2.0";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.2.0)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.2.1
                if (Versio == "3.2.0")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Version-only step to 3.2.1.
                    SQL = "UPDATE Asetukset SET Arvo='3.2.1' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.2.1";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.2.1)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.2.2
                if (Versio == "3.2.1")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Version-only step to 3.2.2.
                    SQL = "UPDATE Asetukset SET Arvo='3.2.2' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.2.2";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.2.2)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.2.3
                if (Versio == "3.2.2")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Version-only step to 3.2.3.
                    SQL = "UPDATE Asetukset SET Arvo='3.2.3' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.2.3";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.2.3)", "Tietokannan päivitys");
                }

                // Päivitys versiota 3.3.0
                if(Versio == "3.2.3")
                {
                    AutoBackUp();
                    MessageBox.Show("Tietokanta päivitetään!", "Päivitys", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    SQL = "";

                    // Last step of the chain. Its target version is the one CreateDatabase writes
                    // into new databases.
                    SQL = "UPDATE Asetukset SET Arvo='3.3.0' WHERE Nimi='Versio'";

                    cmd = new SQLiteCommand(SQL, YhteysUusi);

                    YhteysUusi.Open();
                    cmd.ExecuteNonQuery();
                    YhteysUusi.Close();

                    Versio = "3.3.0";
                    MessageBox.Show("Tietokantan päivitys onnistui. (Versio 3.3.0)", "Tietokannan päivitys");
                }
            }
            catch (Exception ex)
            {
                // A failure stops the chain at the failing step. If the copy at the start of that
                // step succeeded, that backup holds the database as it was before the step.
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // A batch that threw leaves the connection open; it is released here.
                YhteysUusi.Dispose();
            }
        }
        
        // Avataan tietokannan valinta
    
        public void DB2toDB3()
        {
            // Asks for a *.db file. When the dialog is not confirmed, it reports that the import
            // was stopped.
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();


                // The filter offers only files ending in .db.
                openFileDialog1.Filter = "Tietokanta (*.db)|*.db";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    OhjattuDB2toDB3(openFileDialog1.FileName, Path.GetFileNameWithoutExtension(openFileDialog1.FileName));
                }
                else
                {
                    MessageBox.Show("Tietokannan tuonti keskeytettiin!", "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                
            }
        }

        // Tietokanta versio 2 -> versio 3

        public void OhjattuDB2toDB3(string VanhaTietokanta, string UusiTietokanta)
        {
            // Imports a version-2 database into the current one. After a warning, the chosen file
            // is copied to the backup folder under a fixed temporary name, and all later work
            // reads and changes only that copy, not the file the user picked. Only a copy whose
            // stored version is exactly 2.3.1 is imported; any other version gets a message
            // instead. The import upgrades the copy to 2.5.0 with UpdateDB, empties the current
            // database and copies the tables one by one.
            Global gb = new Global();
            string UusiDb = UusiTietokanta + ".db3";
            // The import target is the database the program currently uses, given by
            // gb.dbYhteys().
            string UusiTietokantaYhteys = gb.dbYhteys();
            string VanhaTietokantaYhteys;
            string versio = "";
            
            try
            {
                 DialogResult pvast;
                 // The default button is Cancel, so pressing Enter does not start the import. Only
                 // Yes continues, and No or Cancel end the method without doing anything.
                 pvast = MessageBox.Show("Vanhan tietokannan tuonti tyhjentää uudesta tietokannasta kaiken tiedon. \nHaluatko jatkaa?", "Tietokannan tuonti!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                 if (pvast == DialogResult.Yes)
                 {
                     // Fixed name for the working copy in the backup folder.
                     string tempVanhaTietokanta = "Dorsavio_2_temp.db";
                     string VarmuuskopioHakemisto;
                     // The literal "default" in the settings means the Varmuuskopiot folder under
                     // the program directory. Any other value is used as the folder path.
                     if(Selrivan.Properties.Settings.Default.Varmuuskopiohakemisto == "default" )
                     {
                         VarmuuskopioHakemisto = AppDomain.CurrentDomain.BaseDirectory + "Varmuuskopiot"; 
                     }
                     else
                     {
                         VarmuuskopioHakemisto = Selrivan.Properties.Settings.Default.Varmuuskopiohakemisto;
                     }
                     

                     DirectoryInfo di = new DirectoryInfo(VarmuuskopioHakemisto);
                     

                     // Creates the backup folder on first use so that the copy below has a place
                     // to go.
                     if (!di.Exists)
                     {
                         DirectoryInfo diHakemisto = Directory.CreateDirectory(VarmuuskopioHakemisto);
                     }


                     // An earlier working copy with the same name is deleted before the copy.
                     if (System.IO.File.Exists(VarmuuskopioHakemisto + "\\" + tempVanhaTietokanta))
                     {
                         System.IO.File.Delete(VarmuuskopioHakemisto + "\\" + tempVanhaTietokanta);
                     }
                     // Valitun tietokannan "nimeäminen" Dorsavio_2_temp.db - nimellä 
                     System.IO.File.Copy(VanhaTietokanta, VarmuuskopioHakemisto + "\\" + tempVanhaTietokanta, true);

                     // Connection string for the working copy. Both UpdateDB and the copy helpers
                     // read from this copy.
                     VanhaTietokantaYhteys = "Data Source=" + VarmuuskopioHakemisto + "\\" + tempVanhaTietokanta + ";Version=3;New=False;Compress=False;Synchronous=Off;";

                     SQLiteCommand cmd = new SQLiteCommand();
                     SQLiteConnection Yhteys = new SQLiteConnection(VanhaTietokantaYhteys);

                     Yhteys.Open();
                     cmd = Yhteys.CreateCommand();
                     // Reads the Versio setting from the copy.
                     cmd.CommandText = @"SELECT Arvo FROM ASETUKSET WHERE Nimi='Versio'";
                     SQLiteDataReader Lukija = cmd.ExecuteReader();

                     // If several Versio rows exist, the last one read wins. With none, versio
                     // stays empty and the version check below refuses the import.
                     if (Lukija.HasRows)
                     {
                         while (Lukija.Read())
                         {
                             versio = Lukija.GetString(0);
                         }
                     }
                     // The copy's connection is closed before UpdateDB opens its own connection to
                     // the same file.
                     Yhteys.Close();
                     Yhteys.Dispose();

                     // Tarkistetaan, että vaanhan tietokannan versio on 2.3.1
                     if (versio == "2.3.1")
                     {
                         // Shown before the long-running steps start.
                         MessageBox.Show("Tietokannan tuonti aloitetaan.\nTietokannan muunnoksessa saattaa mennä useita minuutteja.", "Tietokannan tuonti", MessageBoxButtons.OK, MessageBoxIcon.Information);

                         // Päivitetään vanha tietokanta versiosta 2.3.1 versioon 2.5.0. The copy is
                         // upgraded before the target is emptied, and a copy that did not reach
                         // 2.5.0 (UpdateDB has shown its error) is not imported.
                         UpdateDB(versio, VanhaTietokantaYhteys);
                         if (gb.HaeAsetusVanha(VanhaTietokantaYhteys, "Asetukset", "Arvo", "Nimi", "Versio") != "2.5.0")
                         {
                             return;
                         }

                         // Ensin tyhjennetään uusi tietokanta.
                         gb.SQL = "";
                         // Empties the data tables of the target. Asetukset and Yritys keep their
                         // rows, because dbAsetus and dbYritys later change them with UPDATE
                         // statements, which need existing rows to match.
                         gb.SQL = "DELETE FROM TuoteR;";
                         gb.SQL = gb.SQL + "DELETE FROM Asiakas;";
                         gb.SQL = gb.SQL + "DELETE FROM Kustannus;";
                         gb.SQL = gb.SQL + "DELETE FROM L_tiedot;";
                         gb.SQL = gb.SQL + "DELETE FROM Laskut;";
                         gb.SQL = gb.SQL + "DELETE FROM TuoteR";
                         
                         // Uses its own connection to the target. It is opened only for the DELETE
                         // batch.
                         SQLiteConnection Yhteys1 = new SQLiteConnection(gb.dbYhteys());
                         SQLiteCommand cmd1 = new SQLiteCommand();
                         Yhteys1.Open();
                         cmd1 = new SQLiteCommand(gb.SQL, Yhteys1);
                         cmd1.ExecuteNonQuery();
                         Yhteys1.Close();


                         // Every helper keeps the source IDs, so invoices, lines and cost rows
                         // still point at the same customer and invoice numbers after the import.
                         // Each helper catches its own errors, so a failure in one is shown and
                         // the next one still runs.
                         dbAsetus(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         dbAsiakas(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         dbKustannus(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         dbLtiedot(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         // Invoices are copied after their lines. The lines refer to Lasku_nro,
                         // and nothing in the target enforces that link during the copy.
                         dbLaskut(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         dbTuote(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                         // Company details are copied last, from row ID_Y 1 of the copy into row 1
                         // of the target.
                         dbYritys(UusiTietokantaYhteys, VanhaTietokantaYhteys);
                     }
                     else
                     {
                         // versio is empty here when the copy had no Versio row.
                         MessageBox.Show("Päivitä ensin Dorsavio laskutusohjelma " + versio + " versioon 2.3.1");
                     }
                     

                 }
                 else if (pvast == DialogResult.No)
                 {

                 }
                 else if (pvast == DialogResult.Cancel)
                 {

                 } 
             }
            catch (Exception ex)
            {
                 // Errors from the file copy, the version read or the DELETE batch end up here.
                 // The copy helpers report their own errors.
                 MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }
        }
        
        // Poistetaan tiedosto

        public void PoistaTiedosto(string Tiedosto)
        {
            try
            {
                // Deletes the given file when it exists. A missing file is not an error. A locked
                // or protected file produces a message box instead of an exception.
                if (System.IO.File.Exists(Tiedosto))
                {
                    System.IO.File.Delete(Tiedosto);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }
        }
        
        // Asetukset tietokannan päivitys Vanha db2 -> vanha db3
        public void dbAsetus(string yhteys, string Vanhayhteys)
        {
            try
            {
                // Copies settings from the old database (Vanhayhteys) to the current one (yhteys).
                // Old Asetukset rows are read as name/value pairs, flag values are reduced to
                // exactly "True" or "False", and all values go into one batch of parameterized
                // UPDATEs keyed on Nimi. UPDATE changes only rows that exist, so a setting missing
                // from the target is not created. A setting missing from the source is written as
                // an empty string.
                string SQL = "";
                // Each holder starts empty. That empty string is what gets written when the old
                // table lacks the matching key.
                string Siemen = "";
                string Maksu1 = "";
                string Maksu2 = "";
                string Maksu3 = "";
                string s_TulostaAlaosa = "";
                string s_Astall = "";
                string s_SarakeKoodi = "";
                string s_SarakeAle = "";
                string s_SarakeVeroton = "";
                string s_SarakeHinta = "";
                string s_SarakeVHinta = "";
                string s_Logo = "";
                string s_Kustannus = "";
                string s_Kieli1 = "";
                string s_Kieli2 = "";
                string s_Kieli1_lyhenne = "";
                string s_Kieli2_lyhenne = "";
                string s_Vapaa = "";
                string s_KateisTeksti = "";
                string s_KateisASID = "";
                string s_TulostaViivakoodi = "";
                string s_HintaFormat = "";
                string s_VakioALV = "";
                string s_VNumero = "";
                string s_VakioNumero = "";

                
                SQLiteCommand cmd = new SQLiteCommand();
                SQLiteCommand cmd2 = new SQLiteCommand();
                SQLiteDataReader SQLreader;

                // Despite the similar names, YhteysUusi is the target built from yhteys, and
                // YhteysVanha is the source built from Vanhayhteys.
                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);
                
                YhteysVanha.Open();
                cmd = YhteysVanha.CreateCommand();
                // Every setting is read. Keys not handled in the chain below are ignored.
                cmd.CommandText = @"SELECT * FROM Asetukset;";
                SQLreader = cmd.ExecuteReader();

                if (SQLreader.HasRows)
                {
                    while (SQLreader.Read())
                    {
                        // Column 0 is read as the name and column 1 as the value, so the old
                        // Asetukset must have Nimi first and Arvo second.
                        if (SQLreader.GetString(0) == "Siemen")
                        {
                            Siemen = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Maksu1")
                        {
                            Maksu1 = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Maksu2")
                        {
                            Maksu2 = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Maksu3")
                        {
                            Maksu3 = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "TulostaAlaosa")
                        {
                            // Any value other than the exact text "True", for example "true" or
                            // "1", becomes "False".
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_TulostaAlaosa = "True";
                            }
                            else { s_TulostaAlaosa = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "AsTall")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_Astall = "True";
                            }
                            else { s_Astall = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "SarakeKoodi")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_SarakeKoodi = "True";
                            }
                            else { s_SarakeKoodi = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "SarakeAle")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_SarakeAle = "True";
                            }
                            else { s_SarakeAle = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "SarakeVeroton")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_SarakeVeroton = "True";
                            }
                            else { s_SarakeVeroton = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "SarakeHinta")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_SarakeHinta = "True";
                            }
                            else { s_SarakeHinta = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "SarakeVHinta")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_SarakeVHinta = "True";
                            }
                            else { s_SarakeVHinta = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "Logo")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_Logo = "True";
                            }
                            else { s_Logo = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "Kustannus")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_Kustannus = "True";
                            }
                            else { s_Kustannus = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "Kieli1")
                        {
                            // Text settings such as the language names are copied exactly as
                            // stored.
                            s_Kieli1 = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Kieli2")
                        {
                            s_Kieli2 = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Kieli1_lyhenne")
                        {
                            s_Kieli1_lyhenne = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Kieli2_lyhenne")
                        {
                            s_Kieli2_lyhenne = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "Vapaa")
                        {
                            s_Vapaa = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "KateisTeksti")
                        {
                            s_KateisTeksti = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "KateisASID")
                        {
                            s_KateisASID = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "TulostaViivakoodi")
                        {
                            if (SQLreader.GetString(1) == "True")
                            {
                                s_TulostaViivakoodi = "True";
                            }
                            else { s_TulostaViivakoodi = "False"; }
                        }
                        else if (SQLreader.GetString(0) == "HintaFormat")
                        {
                            // The price format is copied as text, for example "0.000".
                            s_HintaFormat = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "VakioALV")
                        {
                            s_VakioALV = SQLreader.GetString(1);
                        }
                        else if (SQLreader.GetString(0) == "VNumero")
                        {
                            // VNumero works the other way round and in lower case: only the exact
                            // text "false" stays "false", and any other value becomes "true".
                            if (SQLreader.GetString(1) == "false")
                            {
                                s_VNumero = "false";
                            }
                            else { s_VNumero = "true"; }
                        }
                        else if (SQLreader.GetString(0) == "VakioNumero")
                        {
                            s_VakioNumero = SQLreader.GetString(1);
                        }

                    }

                    // The statement list is built only when the old table had rows.
                    SQL = "UPDATE Asetukset SET Arvo=@Maksu1 WHERE Nimi='Maksu1'";
                    SQL += "; UPDATE Asetukset SET Arvo=@Maksu2 WHERE Nimi='Maksu2'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Maksu3 WHERE Nimi='Maksu3'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Siemen WHERE Nimi='Siemen'";
                    SQL += "; UPDATE Asetukset SET Arvo=@Kieli1 WHERE Nimi='Kieli1'";
                    SQL += "; UPDATE Asetukset SET Arvo=@Kieli1_lyhenne WHERE Nimi='Kieli1_lyhenne'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Kieli2 WHERE Nimi='Kieli2'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Kieli2_lyhenne WHERE Nimi='Kieli2_lyhenne'";
                    SQL += "; UPDATE Asetukset Set Arvo=@TulostaAlaosa WHERE Nimi='TulostaAlaosa'";
                    SQL += "; UPDATE Asetukset Set Arvo=@AsTall WHERE Nimi='AsTall'";
                    SQL += "; UPDATE Asetukset Set Arvo=@SarakeKoodi WHERE Nimi='SarakeKoodi'";
                    SQL += "; UPDATE Asetukset Set Arvo=@SarakeAle WHERE Nimi='SarakeAle'";
                    SQL += "; UPDATE Asetukset Set Arvo=@SarakeVeroton WHERE Nimi='SarakeVeroton'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Logo WHERE Nimi='Logo'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Kustannus WHERE Nimi='Kustannus'";
                    SQL += "; UPDATE Asetukset Set Arvo=@SarakeHinta WHERE Nimi='SarakeHinta'";
                    SQL += "; UPDATE Asetukset Set Arvo=@SarakeVHinta WHERE Nimi='SarakeVHinta'";
                    SQL += "; UPDATE Asetukset Set Arvo=@KateisASID WHERE Nimi='KateisASID'";
                    SQL += "; UPDATE Asetukset Set Arvo=@KateisTeksti WHERE Nimi='KateisTeksti'";
                    SQL += "; UPDATE Asetukset Set Arvo=@TulostaViivakoodi WHERE Nimi='TulostaViivakoodi'";
                    SQL += "; UPDATE Asetukset Set Arvo=@Vapaa WHERE Nimi='Vapaa'";
                    SQL += "; UPDATE Asetukset Set Arvo=@HintaFormat WHERE Nimi='HintaFormat'";
                    SQL += "; UPDATE Asetukset Set Arvo=@VakioALV WHERE Nimi='VakioALV'";
                    SQL += "; UPDATE Asetukset Set Arvo=@VNumero WHERE Nimi='VNumero'";
                    SQL += "; UPDATE Asetukset Set Arvo=@VakioNumero WHERE Nimi='VakioNumero'";
                }

                // The source connection is closed before the target is written, so the two
                // databases are never open here at the same time.
                YhteysVanha.Close();
                YhteysVanha.Dispose();

                // Values are bound as parameters instead of being pasted into the SQL text. A
                // quote inside a value, such as a payment-term text, therefore needs no escaping.
                cmd2 = new SQLiteCommand(SQL, YhteysUusi);
                cmd2.Parameters.AddWithValue("@Maksu1", Maksu1);
                cmd2.Parameters.AddWithValue("@Maksu2", Maksu2);
                cmd2.Parameters.AddWithValue("@Maksu3", Maksu3);
                cmd2.Parameters.AddWithValue("@Siemen", Siemen);
                cmd2.Parameters.AddWithValue("@Kieli1", s_Kieli1);
                cmd2.Parameters.AddWithValue("@Kieli1_lyhenne", s_Kieli1_lyhenne);
                cmd2.Parameters.AddWithValue("@Kieli2", s_Kieli2);
                cmd2.Parameters.AddWithValue("@Kieli2_lyhenne", s_Kieli2_lyhenne);
                cmd2.Parameters.AddWithValue("@TulostaAlaosa", s_TulostaAlaosa);
                cmd2.Parameters.AddWithValue("@AsTall", s_Astall);
                cmd2.Parameters.AddWithValue("@SarakeKoodi", s_SarakeKoodi);
                cmd2.Parameters.AddWithValue("@SarakeAle", s_SarakeAle);
                cmd2.Parameters.AddWithValue("@SarakeVeroton", s_SarakeVeroton);
                cmd2.Parameters.AddWithValue("@Logo", s_Logo);
                cmd2.Parameters.AddWithValue("@Kustannus", s_Kustannus);
                cmd2.Parameters.AddWithValue("@SarakeHinta", s_SarakeHinta);
                cmd2.Parameters.AddWithValue("@SarakeVHinta", s_SarakeVHinta);
                cmd2.Parameters.AddWithValue("@KateisASID", s_KateisASID);
                cmd2.Parameters.AddWithValue("@KateisTeksti", s_KateisTeksti);
                cmd2.Parameters.AddWithValue("@TulostaViivakoodi", s_TulostaViivakoodi);
                cmd2.Parameters.AddWithValue("@Vapaa", s_Vapaa);
                cmd2.Parameters.AddWithValue("@HintaFormat", s_HintaFormat);
                cmd2.Parameters.AddWithValue("@VakioALV", s_VakioALV);
                cmd2.Parameters.AddWithValue("@VNumero", s_VNumero);
                cmd2.Parameters.AddWithValue("@VakioNumero", s_VakioNumero);
                // All twenty-five UPDATEs run in this one ExecuteNonQuery.
                YhteysUusi.Open();
                cmd2.ExecuteNonQuery();
                YhteysUusi.Close();



            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }


        // Asiakas tiedon päivitys vanha db2 -> db3
        public void dbAsiakas(string yhteys, string Vanhayhteys)
        {
            try
            {
                // Copies every customer row from the old database into the current one and keeps
                // each ID, so invoices that refer to a customer number still find that customer.
                // Target rows come from NewRow on a table filled from the target, so every column
                // named below must exist in both databases; a missing one makes the indexer throw.
                // ID is the primary key, so the target must not already hold those IDs;
                // OhjattuDB2toDB3 empties the table first.
                DataSet dsUusiAsiakas = new DataSet();
                DataSet dsVanhaAsiakas = new DataSet();

                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);
                
                string sqlUusi = "SELECT * FROM Asiakas";
                string sqlVanha = "SELECT * FROM Asiakas";
                
                SQLiteDataAdapter dataAdapterUusi = new SQLiteDataAdapter(sqlUusi, YhteysUusi);
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha, YhteysVanha);

                // Filling the target table gives NewRow its schema. The table is empty after the
                // DELETE in OhjattuDB2toDB3.
                dataAdapterUusi.Fill(dsUusiAsiakas, "AsiakasUusi");
                dataAdapterVanha.Fill(dsVanhaAsiakas, "AsiakasVanha");
                DataRow dr;

                foreach (DataRow row in dsVanhaAsiakas.Tables["AsiakasVanha"].Rows)
                {


                        dr = dsUusiAsiakas.Tables["AsiakasUusi"].NewRow();
                        // The ID is copied on purpose instead of letting SQLite assign one, so
                        // invoice references stay valid.
                        dr["ID"] = row["ID"];
                        dr["Nimi"] = row["Nimi"];
                        dr["Yhteys"] = row["Yhteys"];
                        dr["Osoite"] = row["Osoite"];
                        dr["Postiosoite"] = row["Postiosoite"];
                        dr["Maa"] = row["Maa"];
                        dr["Ytunnus"] = row["Ytunnus"];
                        dr["Email"] = row["Email"];
                        dr["Puhelin"] = row["Puhelin"];
                        dr["Matkapuhelin"] = row["Matkapuhelin"];
                        dr["Faksi"] = row["Faksi"];
                        dr["Toimitus"] = row["Toimitus"];
                        dr["Maksuehdot"] = row["Maksuehdot"];
                        dr["Ale"] = row["Ale"];
                        // VerkkoLO and Valittaja are not copied and stay null for imported
                        // customers.
                        dr["Muistio"] = row["Muistio"];
                                               
                        // Rows added this way have RowState Added, so Update below sends an INSERT
                        // for each of them.
                        dsUusiAsiakas.Tables["AsiakasUusi"].Rows.Add(dr);
                       
                }
               

                // The builder generates the INSERT from the SELECT * query. It has to exist before
                // Update is called.
                SQLiteCommandBuilder cb = new SQLiteCommandBuilder(dataAdapterUusi);

                dataAdapterUusi.Update(dsUusiAsiakas, "AsiakasUusi");
                YhteysVanha.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }
        // Kustannus tiedon päivitys vanha db2 -> db3
        public void dbKustannus(string yhteys, string Vanhayhteys)
        {
            try
            {
                // Same copy pattern as dbAsiakas, applied to the Kustannus table. ID_KS and both
                // customer references are kept, so the links still match the imported customer
                // IDs.
                DataSet dsUusiKustannus = new DataSet();
                DataSet dsVanhaKustannus = new DataSet();

                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);

                string sqlUusi = "SELECT * FROM Kustannus";
                string sqlVanha = "SELECT * FROM Kustannus";

                SQLiteDataAdapter dataAdapterUusi = new SQLiteDataAdapter(sqlUusi, YhteysUusi);
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha, YhteysVanha);

                dataAdapterUusi.Fill(dsUusiKustannus, "KustannusUusi");
                dataAdapterVanha.Fill(dsVanhaKustannus, "KustannusVanha");
                DataRow dr;

                foreach (DataRow row in dsVanhaKustannus.Tables["KustannusVanha"].Rows)
                {


                    dr = dsUusiKustannus.Tables["KustannusUusi"].NewRow();
                    // The key is copied, so the rows keep the numbers they had in the old
                    // database.
                    dr["ID_KS"] = row["ID_KS"];
                    dr["KAsiakas_ID"] = row["KAsiakas_ID"];
                    dr["KAsiakas"] = row["KAsiakas"];
                    dr["LAsiakas_ID"] = row["LAsiakas_ID"];
                    dr["LAsiakas"] = row["LAsiakas"];
                    dr["KP"] = row["KP"];
                    dr["Selitys"] = row["Selitys"];


                    dsUusiKustannus.Tables["KustannusUusi"].Rows.Add(dr);

                }


                SQLiteCommandBuilder cb = new SQLiteCommandBuilder(dataAdapterUusi);

                // One INSERT per copied row. Rows already in the target are not touched.
                dataAdapterUusi.Update(dsUusiKustannus, "KustannusUusi");
                YhteysVanha.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }

        // L_tiedot tiedon päivitys vanha db2 -> db3
        public void dbLtiedot(string yhteys, string Vanhayhteys)    
        {
            try
            {
                // Copies invoice lines with ID_LT and Lasku_nro unchanged, so each line stays tied
                // to its invoice number. By the time this runs, the old database has been through
                // the 2.5.0 step, which filled VHinta, Veroton and Verollinen.
                DataSet dsUusiLtiedot = new DataSet();
                DataSet dsVanhaLtiedot = new DataSet();

                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);

                string sqlUusi = "SELECT * FROM L_tiedot";
                string sqlVanha = "SELECT * FROM L_tiedot";

                SQLiteDataAdapter dataAdapterUusi = new SQLiteDataAdapter(sqlUusi, YhteysUusi);
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha, YhteysVanha);

                // Target table loaded only for its schema. After the DELETE it has no rows.
                dataAdapterUusi.Fill(dsUusiLtiedot, "LtiedotUusi");
                dataAdapterVanha.Fill(dsVanhaLtiedot, "LtiedotVanha");
                DataRow dr;

                foreach (DataRow row in dsVanhaLtiedot.Tables["LtiedotVanha"].Rows)
                {


                    dr = dsUusiLtiedot.Tables["LtiedotUusi"].NewRow();
                    dr["ID_LT"] = row["ID_LT"];
                    dr["Lasku_nro"] = row["Lasku_nro"];
                    dr["Koodi"] = row["Koodi"];
                    dr["Nimeke"] = row["Nimeke"];
                    dr["Maara"] = row["Maara"];
                    dr["Yksikko"] = row["Yksikko"];
                    dr["Hinta"] = row["Hinta"];
                    dr["VHinta"] = row["VHinta"];
                    dr["Ale"] = row["Ale"];
                    dr["Alv"] = row["Alv"];
                    dr["Veroton"] = row["Veroton"];
                    dr["Verollinen"] = row["Verollinen"];


                    dsUusiLtiedot.Tables["LtiedotUusi"].Rows.Add(dr);

                }


                SQLiteCommandBuilder cb = new SQLiteCommandBuilder(dataAdapterUusi);

                // Sends one INSERT for each imported line.
                dataAdapterUusi.Update(dsUusiLtiedot, "LtiedotUusi");
                YhteysVanha.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }

        // Laskut tiedon päivitys vanha db2 -> db3
        public void dbLaskut(string yhteys, string Vanhayhteys)    
        {
            try
            {
                // Copies invoices and rewrites the fields that the current schema stores
                // differently: type, integer customer references, payment state, due-date flag and
                // currency. The invoice ID and number are kept.
                DataSet dsUusiLaskut = new DataSet();
                DataSet dsVanhaLaskut = new DataSet();

                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);

                string sqlUusi = "SELECT * FROM Laskut";
                string sqlVanha = "SELECT * FROM Laskut";

                SQLiteDataAdapter dataAdapterUusi = new SQLiteDataAdapter(sqlUusi, YhteysUusi);
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha, YhteysVanha);

                dataAdapterUusi.Fill(dsUusiLaskut, "LaskutUusi");
                dataAdapterVanha.Fill(dsVanhaLaskut, "LaskutVanha");
                DataRow dr;

                foreach (DataRow row in dsVanhaLaskut.Tables["LaskutVanha"].Rows)
                {


                    dr = dsUusiLaskut.Tables["LaskutUusi"].NewRow();
                    // ID_L is kept, so the ID-based UPDATEs in UpdateDB3 and elsewhere still find
                    // the same invoice.
                    dr["ID_L"] = row["ID_L"];
                    // The customer reference is copied as it is. dbKorjaaAsiakas adds placeholders
                    // when that customer no longer exists.
                    dr["Asiakas"] = row["Asiakas"];
                    dr["LaskuNro"] = row["LaskuNro"];
                    dr["Toimitus"] = row["Toimitus"];
                    dr["Vkorko"] = row["Vkorko"];
                    dr["pvm"] = row["pvm"];
                    dr["Erapvm"] = row["Erapvm"];
                    dr["Huomautus"] = row["Huomautus"];
                    dr["Maksuehdot"] = row["Maksuehdot"];
                    dr["Viitteemme"] = row["Viitteemme"];
                    dr["Viitteenne"] = row["Viitteenne"];
                    dr["Teksti"] = row["Teksti"];
                    if (Convert.IsDBNull(row["Tyyppi"]))
                    {
                        // An invoice with no type becomes "Lasku".
                        dr["Tyyppi"] = "Lasku";
                    }
                    else
                    {
                        dr["Tyyppi"] = row["Tyyppi"];
                    }
                    
                    // Newer empty strings as part of Kustannus column. 
                    // Dorsavio 3 does not understand empty strings as INTEGER
                    if (Convert.IsDBNull(row["Kustannus"]) | row["Kustannus"].ToString() == "")
                    {
                        // For example, null or "" gives 0, while "12" is copied unchanged.
                        dr["Kustannus"] = 0;
                    }
                    else
                    {
                        dr["Kustannus"] = row["Kustannus"];
                    }

                    // Bool and Yhteensa are copied without change.
                    dr["Bool"] = row["Bool"];
                    dr["Yhteensa"] = row["Yhteensa"];

                    // When "Maksettu" is empty string it will be converted to "Laskutettu"
                    dr["Maksettu"] = row["Maksettu"];
                    // Null, the empty string and "False" all become "Laskutettu". Every other
                    // value, "True" included, becomes "Maksettu". Every branch overwrites the
                    // plain copy made just above.
                    if (Convert.IsDBNull(row["Maksettu"]) | row["Maksettu"].ToString() == "")
                    {
                        dr["Maksettu"] = "Laskutettu";
                    }
                    else if (row["Maksettu"].ToString() == "False")
                    {
                        dr["Maksettu"] = "Laskutettu";
                    }
                    else 
                    {
                        dr["Maksettu"] = "Maksettu";
                    }

                    // The paid sum and the payment date are copied as they are. The 2.5.0 step
                    // already rewrote every date as yyyy-MM-dd.
                    dr["MaksettuSumma"] = row["MaksettuSumma"];
                    dr["Maksettupvm"] = row["Maksettupvm"];
                    dr["Viitenumero"] = row["Viitenumero"];
                    
                    // Newer empty strings as part of ToimitusAs column. 
                    // Dorsavio 3 does not understand empty strings as INTEGER
                    if (Convert.IsDBNull(row["ToimitusAs"])| row["ToimitusAs"].ToString() == "")
                    {
                        // Same null-or-empty rule as Kustannus: with no delivery customer the
                        // value becomes 0.
                        dr["ToimitusAs"] = 0;
                    }
                    else
                    {
                        dr["ToimitusAs"] = row["ToimitusAs"];
                    }

                    // Newer empty strings as part of OstajaAs column.
                    // Dorsavio 3 does not understand empty strings as INTEGER
                    if (Convert.IsDBNull(row["OstajaAs"]) | row["OstajaAs"].ToString() == "")
                    {
                        // With no buyer customer the value also becomes 0.
                        dr["OstajaAs"] = 0;
                    }
                    else
                    {
                        dr["OstajaAs"] = row["OstajaAs"];
                    }

                    // The due-date text flag is reduced to "0" or "1". Null, "" and "0" give "0",
                    // and any other value, for example "abc", gives "1".
                    if (Convert.IsDBNull(row["Eratxt"]) | row["Eratxt"].ToString() == "" | row["Eratxt"].ToString() == "0")
                    {
                        dr["Eratxt"] = "0";
                    }
                    else { dr["Eratxt"] = "1"; }
                    // SQLite column names ignore case, so the lower-case erapvmTeksti matches the
                    // ErapvmTeksti column.
                    dr["erapvmTeksti"] = row["erapvmTeksti"];
                    // Every imported invoice gets EUR, whatever the old row held. The old schema
                    // has no Valuutta column.
                    dr["Valuutta"] = "EUR";

                    dsUusiLaskut.Tables["LaskutUusi"].Rows.Add(dr);

                }


                SQLiteCommandBuilder cb = new SQLiteCommandBuilder(dataAdapterUusi);

                // Sends one INSERT for each invoice.
                dataAdapterUusi.Update(dsUusiLaskut, "LaskutUusi");
                YhteysVanha.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }

        // TuoteR tiedon päivitys vanha db2 -> db3
        public void dbTuote(string yhteys, string Vanhayhteys)    
        {
            try
            {
                // Copies products with their ID_T. Only seven columns are copied, so RyhmaID,
                // Bool, Varasto and soHinta stay null for imported products.
                DataSet dsUusiTuoteR = new DataSet();
                DataSet dsVanhaTuoteR = new DataSet();

                SQLiteConnection YhteysUusi = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysVanha = new SQLiteConnection(Vanhayhteys);

                string sqlUusi = "SELECT * FROM TuoteR";
                string sqlVanha = "SELECT * FROM TuoteR";

                SQLiteDataAdapter dataAdapterUusi = new SQLiteDataAdapter(sqlUusi, YhteysUusi);
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha, YhteysVanha);

                // Loads the target only for its schema. Its rows were deleted in OhjattuDB2toDB3.
                dataAdapterUusi.Fill(dsUusiTuoteR, "TuoteUusi");
                dataAdapterVanha.Fill(dsVanhaTuoteR, "TuoteVanha");
                DataRow dr;

                foreach (DataRow row in dsVanhaTuoteR.Tables["TuoteVanha"].Rows)
                {


                    dr = dsUusiTuoteR.Tables["TuoteUusi"].NewRow();
                    dr["ID_T"] = row["ID_T"];
                    dr["Koodi"] = row["Koodi"];
                    dr["Nimike"] = row["Nimike"];
                    dr["Hinta"] = row["Hinta"];
                    dr["Alv"] = row["Alv"];
                    dr["Yksikko"] = row["Yksikko"];
                    dr["VHinta"] = row["VHinta"];


                    dsUusiTuoteR.Tables["TuoteUusi"].Rows.Add(dr);

                }


                SQLiteCommandBuilder cb = new SQLiteCommandBuilder(dataAdapterUusi);

                // One INSERT per product. ID_T is the primary key, so an ID already in the target
                // makes Update throw.
                dataAdapterUusi.Update(dsUusiTuoteR, "TuoteUusi");
                YhteysVanha.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }

        // Yritys tiedon päivitys vanha db2 -> db3
        public void dbYritys(string yhteys, string Vanhayhteys)
        {
            try
            {
                // Copies the company details of row ID_Y 1 from the old database into row 1 of the
                // current one.
                DataSet dsVanhaYritys = new DataSet();

                // The local names do not match their sources. YhteysVanha is built from yhteys and
                // is the one written. YhteysUusi is built from Vanhayhteys and is only read.
                SQLiteConnection YhteysVanha = new SQLiteConnection(yhteys);
                SQLiteConnection YhteysUusi = new SQLiteConnection(Vanhayhteys);


                string sqlVanha2 = "";
                sqlVanha2 = "SELECT * FROM Yritys WHERE ID_Y = 1";
                // Reads the company row from the Vanhayhteys database.
                SQLiteDataAdapter dataAdapterVanha = new SQLiteDataAdapter(sqlVanha2, YhteysUusi);

                
                

                dataAdapterVanha.Fill(dsVanhaYritys, "YritysVanha");
                sqlVanha2 = "";

                // Rows[0] expects the source to contain a company row with ID_Y 1. If it has none,
                // this throws and the error is shown.
                DataRow rowVanha = dsVanhaYritys.Tables["YritysVanha"].Rows[0];
                // Each column name is also the name of a parameter, so this list and the SET
                // clause below must stay in step. IBAN2, SWIFT2, Valittaja and VerkkoLO are not
                // copied.
                string[] sarakkeet = { "Nimi", "Osoite", "PostiOsoite", "Ytunnus", "Koti", "www", "email", "puh1", "puh2", "Faksi", "Pankki", "Tili", "IBAN", "Lisenssi", "Maa", "SWIFT", "Pankki2", "Tili2" };

                    // The leading "; " only creates an empty first statement. The WHERE clause
                    // limits the UPDATE to company row 1.
                    sqlVanha2 = sqlVanha2 + "; UPDATE Yritys Set Nimi=@Nimi, Osoite = @Osoite" +
                                                     ", PostiOsoite = @PostiOsoite" +
                                                     ", Ytunnus = @Ytunnus" +
                                                     ", Koti = @Koti" +
                                                     ", www = @www" +
                                                     ", email = @email" +
                                                     ", puh1 = @puh1" +
                                                     ", puh2 = @puh2" +
                                                     ", Faksi = @Faksi" +
                                                     ", Pankki = @Pankki" +
                                                     ", Tili = @Tili" +
                                                     ", IBAN = @IBAN" +
                                                     ", Lisenssi = @Lisenssi" +
                                                     ", Maa = @Maa" +
                                                     ", SWIFT = @SWIFT" +
                                                     ", Pankki2 = @Pankki2" +
                                                     ", Tili2 = @Tili2" +
                                                     " WHERE ID_Y='1'";
           



                SQLiteCommand cmd2 = new SQLiteCommand(sqlVanha2, YhteysVanha);
                foreach (string sarake in sarakkeet)
                {
                    // ToString turns a null column into an empty string, so every parameter gets a
                    // value.
                    cmd2.Parameters.AddWithValue("@" + sarake, rowVanha[sarake].ToString());
                }

                // Writes into the yhteys database through the connection named YhteysVanha.
                YhteysVanha.Open();
                cmd2.ExecuteNonQuery();
                YhteysVanha.Close();

                YhteysUusi.Dispose();
 

            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }
        // Create new database for Dorsavio version 3.0 or higher
        public void CreateDatabase(string dbNimi)
        {
            try
            {
                // Creates the SQLite file at dbNimi and builds every table with its default rows
                // in one batch. The stored version is 3.3.0, the same as the last UpdateDB3 step,
                // so a new database needs no upgrade.
                SQLiteConnection.CreateFile(dbNimi);
                string database;
                string SQL;
                SQLiteCommand cmd;

                // Bare Data Source connection string for the new file.
                database = "Data Source=" + dbNimi;
                SQLiteConnection yhteys = new SQLiteConnection(database);
                
                // Nimi is UNIQUE, so each setting has exactly one row. The UPDATE ... WHERE Nimi=
                // statements in this class rely on that.
                SQL = "CREATE TABLE Asetukset([Nimi] TEXT UNIQUE, [Arvo] TEXT);";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Siemen',6000);INSERT INTO Asetukset VALUES('Toimitus','');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Huomautus','');INSERT INTO Asetukset VALUES('Maksu1','14 pv netto');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Maksu2','7 pv netto');INSERT INTO Asetukset VALUES('Maksu3','käteinen');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('ALV1',25.5);INSERT INTO Asetukset VALUES('ALV2',13.5);";
                SQL = SQL + "INSERT INTO Asetukset VALUES('ALV3',10);INSERT INTO Asetukset VALUES('ALV4',0);";
                // The version written here must follow the newest UpdateDB3 target, or the next
                // start would run steps that do not fit the new schema.
                SQL = SQL + "INSERT INTO Asetukset VALUES('Versio','3.3.0');INSERT INTO Asetukset VALUES('SarakeKoodi','False');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('SarakeAle','True');INSERT INTO Asetukset VALUES('SarakeVeroton','True');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('VKorko','9,5 %');INSERT INTO Asetukset VALUES('TulostaAlaosa','True');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Logo','False');INSERT INTO Asetukset VALUES('Kustannus','True');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Kieli1','suomi');INSERT INTO Asetukset VALUES('Kieli1_lyhenne','fi');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Kieli2','ruotsi');INSERT INTO Asetukset VALUES('Kieli2_lyhenne','se');";
                // KateisASID 1 matches the cash customer inserted below. That customer is the
                // first row in an empty Asiakas table with an INTEGER PRIMARY KEY, so SQLite gives
                // it ID 1.
                SQL = SQL + "INSERT INTO Asetukset VALUES('Veroton_ahinta','false');INSERT INTO Asetukset VALUES('KateisASID','1');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('KateisTeksti','Käteisasiakas');INSERT INTO Asetukset VALUES('TulostaViivakoodi','True');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Nayta_ahinta','false');INSERT INTO Asetukset VALUES('Vapaa','');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('HintaFormat','0.00');INSERT INTO Asetukset VALUES('VakioALV','25,5');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('VakioNumero',2026);INSERT INTO Asetukset VALUES('VNumero','false');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('SarakeHinta','True');INSERT INTO Asetukset VALUES('SarakeVHinta','True');";
                // These set up TarkistaBackUp: automatic backups are on, the interval is 30 days,
                // and the last-backup date is empty, so the first check asks the user.
                SQL = SQL + "INSERT INTO Asetukset VALUES('AutoVarmuus','True');INSERT INTO Asetukset VALUES('VarmuusVali','30');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Varmuuspvm','');INSERT INTO Asetukset VALUES('VarmuusSelitys','');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Viesti','');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('Ohjattualoitus','True');";
                SQL = SQL + "INSERT INTO Asetukset VALUES('TulostaAsNro','True');";
                // The logo setting holds a bare file name here, not a full path.
                SQL = SQL + "INSERT INTO Asetukset VALUES('LogoFile','Logo.jpg');";
                SQL = SQL + "CREATE TABLE Vakiot(ID_V INTEGER PRIMARY KEY, [Luokka] VARCHAR(256), [Nimi] TEXT, [Teksti] TEXT);";
                SQL = SQL + "CREATE TABLE Asiakas(ID INTEGER PRIMARY KEY, [Nimi] VARCHAR(256), [Yhteys] VARCHAR(256), [Osoite] VARCHAR(256), [Postiosoite] VARCHAR(256), Maa TEXT, [Ytunnus] VARCHAR(24), Email TEXT, Puhelin TEXT, Matkapuhelin TEXT, Faksi TEXT, Toimitus TEXT, Maksuehdot TEXT, Ale TEXT, Muistio TEXT, VerkkoLO TEXT, Valittaja TEXT);";                
                SQL = SQL + "CREATE TABLE Kustannus(ID_KS INTEGER PRIMARY KEY, [KAsiakas_ID] INTEGER, [KAsiakas] VARCHAR(256), [LAsiakas_ID] INTEGER, [LAsiakas] VARCHAR(256), [KP] TEXT, [Selitys] TEXT);";
                SQL = SQL + "CREATE TABLE L_tiedot(ID_LT INTEGER PRIMARY KEY,[Lasku_nro] INTEGER, [Koodi] VARCHAR(56), [Nimeke] VARCHAR(256), [Maara] DOUBLE, Yksikko VARCHAR(64), [Hinta] DOUBLE, VHinta DOUBLE, [Ale] DOUBLE, [Alv] DOUBLE, Veroton DOUBLE, Verollinen DOUBLE);";
                // Laskut already contains every column that the version-2 and version-3 steps add,
                // including Valuutta.
                SQL = SQL + "CREATE TABLE Laskut(ID_L INTEGER PRIMARY KEY,[Asiakas] INTEGER, [LaskuNro] INTEGER, [Toimitus] VARCHAR(64), [Vkorko] VARCHAR(24), [pvm] DATE, [Erapvm] DATE, [Huomautus] VARCHAR(64), [Maksuehdot] VARCHAR(64), [Viitteenne] VARCHAR(64), [Viitteemme] VARCHAR(64), [Teksti] TEXT, Tyyppi VARCHAR(64), Kustannus INTEGER, Bool TEXT, Yhteensa REAL, Maksettu TEXT, MaksettuSumma TEXT, Maksettupvm DATE, Viitenumero TEXT, ToimitusAs INTEGER, OstajaAs INTEGER, Eratxt VARCHAR(254), ErapvmTeksti VARCHAR(254), Valuutta TEXT);";
                // TuoteR already contains RyhmaID and soHinta, which the 3.0.3 and 3.0.4 steps add
                // to older databases.
                SQL = SQL + "CREATE TABLE TuoteR(ID_T INTEGER PRIMARY KEY, RyhmaID INTEGER, Koodi TEXT, Nimike TEXT, Hinta DOUBLE, Alv DOUBLE, Yksikko TEXT, VHinta DOUBLE, Bool TEXT, Varasto DOUBLE, soHinta DOUBLE);";
                SQL = SQL + "CREATE TABLE Yritys(ID_Y INTEGER PRIMARY KEY,[Nimi] VARCHAR(254), [Osoite] VARCHAR(254), [PostiOsoite] VARCHAR(254), [Ytunnus] VARCHAR(64), [Koti] VARCHAR(254), [www] VARCHAR(254), [email] VARCHAR(254), [puh1] VARCHAR(254), [puh2] VARCHAR(254), [Faksi] VARCHAR(254), [Pankki] VARCHAR(254), [Tili] VARCHAR(254), [IBAN] VARCHAR(254), Lisenssi VARCHAR(64), Maa VARCHAR(64), SWIFT VARCHAR(64), Pankki2 VARCHAR(254), Tili2 VARCHAR(254), [IBAN2] VARCHAR(254), [SWIFT2] VARCHAR(254), Valittaja TEXT, VerkkoLO TEXT);";
                // The single company row with ID_Y 1, which dbYritys updates in place. Its 23
                // values line up with the 23 columns, and the only non-empty one goes into
                // Lisenssi.
                SQL = SQL + "INSERT INTO Yritys VALUES(1,'','','','','','','','','','','','','','DEMO--DEMO--DEMO--DEMO','','','','','','','','');";
                SQL = SQL + "INSERT INTO Asiakas ([Nimi]) VALUES('Käteisasiakas');";
                // Same currency list as dbVALUUTTA. Kurssi is left null.
                SQL = SQL + "CREATE TABLE Valuutta(ID_VA INTEGER PRIMARY KEY,[Lyhenne] TEXT, [Maa] TEXT, [Valuutta] TEXT, [Kurssi] REAL);";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('EUR','Eurooppa','euro');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('DKK','Tanska','kruunu');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('EEK','Viro','kruunu');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('GBP','Iso-Britannia','punta');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('ISK','Islanta','kruunu');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('LTL','Liettua','liti');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('LVL','Latvia','lati');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('NOK','Norja','kruunu');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('RUB','Venäjä','rupla');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('SEK','Ruotsi','kruunu');";
                SQL = SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('USD','Yhdysvallat','dollari');";
                // Ryhma has the same definition as in the 3.0.3 step.
                SQL = SQL + "CREATE TABLE Ryhma(IDR INTEGER PRIMARY KEY, RyhmaNro INTEGER UNIQUE, RyhmaText TEXT);";
                // The whole batch runs in one ExecuteNonQuery. A failing statement stops the rest
                // of the batch, and the error goes to the message box.
                cmd = new SQLiteCommand(SQL, yhteys);
                yhteys.Open();
                cmd.ExecuteNonQuery();
                yhteys.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }
        // Tarkastetetaan tietokanta automaattista varmuuskopiota varten.
        // Jos tiedosto on tarkistuspäivää vanhempi, tehdään varmuskopio
        public void TarkistaBackUp()
        {
            try
            {

                // Decides whether an automatic backup is due. When AutoVarmuus is exactly "True",
                // the last backup date plus VarmuusVali days is compared with now; for example, a
                // last backup 30 days back with an interval of 30 makes one due. With no backup
                // date yet, the user is asked instead. At most one backup runs per call: after
                // AutoBackUp stores a date, the second check no longer sees an empty value, and
                // when the date was empty, the first check had been skipped.
                Global gb = new Global();
                DateTime PaivitysPVM;
                PaivitysPVM = DateTime.Now;

                if (gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "AutoVarmuus") == "True")
                {
                    // Convert.ToInt16 caps the interval at 32767 days and throws on text that is
                    // not a whole number, for example "30 pv".
                    int intVali = Convert.ToInt16(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "VarmuusVali"));

                    if (gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Varmuuspvm") != "")
                    {
                        // AutoBackUp writes Varmuuspvm as dd.MM.yyyy, and it is parsed here with
                        // the current culture.
                        DateTime VarmuuspPVM = Convert.ToDateTime(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Varmuuspvm"));
                        VarmuuspPVM = VarmuuspPVM.AddDays(intVali);

                        // The comparison uses DateTime.Now against a midnight date, so on the due
                        // day the backup runs at the first check of that day.
                        if (PaivitysPVM >= VarmuuspPVM)
                        {
                            
                            AutoBackUp();
                        }
                    }

                    if (gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Varmuuspvm") == "") 
                    {
                        // Only Yes makes a backup. With No, the date stays empty and the same
                        // question comes back at the next check.
                        DialogResult dr = MessageBox.Show("Varmuuskopiota ei ole tehty. Tehdäänkö varmuuskopio nyt?", "Varmuuskopio", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            AutoBackUp();
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }
        }


        // BackUp tietokannasta
        public void AutoBackUp()
        {
            try
            {
                // Copies the database file to the backup folder under a name built from the stored
                // version and today's date. The date and a description are saved as settings
                // before the copy. Example: version "3.3.0" becomes "3_3_0" and dd.MM.yyyy becomes
                // dd_MM_yyyy, giving a name ending in _3_3_0_pvm_dd_MM_yyyy.db3. A second backup
                // on the same day with the same version replaces the first.
                string strPaiva;
                string strVersio;
                string destFile = "";
                string strSource = "";
                Global gb = new Global();
                
                strPaiva = DateTime.Today.ToString("dd.MM.yyyy");
                // Varmuuspvm is stored before the copy, so TarkistaBackUp counts the interval from
                // today even if the copy fails.
                gb.TallennaAsetus("Asetukset", "Arvo", strPaiva, "Nimi", "Varmuuspvm");
                gb.TallennaAsetus("Asetukset", "Arvo", "Automaatti varmuuskopio", "Nimi", "VarmuusSelitys");
                strPaiva = strPaiva.Replace(".", "_");
                // The version comes from Asetukset, so a backup taken at the start of an UpdateDB3
                // step carries the version from before that step.
                strVersio = gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio");
                strVersio = strVersio.Replace(".", "_");
                
                // The default database uses a fixed file name. A custom name loses its last four
                // characters, such as ".db3", before the suffix is added, so "Oma.db3" becomes
                // "Oma_3_3_0_pvm_dd_MM_yyyy.db3".
                if (Selrivan.Properties.Settings.Default.Tietokanta == "default")
                {
                    strSource = "Selrivan.db3";
                    destFile = "Selrivan_" + strVersio +"_pvm_" + strPaiva + ".db3";
                }
                else
                {
                    strSource = Selrivan.Properties.Settings.Default.Tietokanta;
                    destFile = strSource.Remove(strSource.Length - 4, 4) + "_" + strVersio + "_pvm_" + strPaiva + ".db3";
                } 

                // With the default database folder, the source is read from the program directory
                // and the copy goes to its Varmuuskopiot subfolder. Otherwise the source comes
                // from the configured database folder and the copy goes to the configured backup
                // folder.
                if (Selrivan.Properties.Settings.Default.TietokantaHakemisto == "default")
                {
                    DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Varmuuskopiot");

                    if (!di.Exists)
                    {
                        DirectoryInfo diHakemisto = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\Varmuuskopiot");
                    }
                    // File.Copy without overwrite throws when the target exists, so an earlier
                    // backup with the same name is deleted first.
                    if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Varmuuskopiot\\" + destFile))
                    {
                        System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "\\Varmuuskopiot\\" + destFile);
                    }
                    System.IO.File.Copy(AppDomain.CurrentDomain.BaseDirectory + "\\" + strSource, AppDomain.CurrentDomain.BaseDirectory + "\\Varmuuskopiot\\" + destFile);
                }
                else
                {
                    // Creates the configured backup folder when it does not exist yet.
                    DirectoryInfo di = new DirectoryInfo(gb.VarmuuskopioHakemisto());

                    if (!di.Exists)
                    {
                        DirectoryInfo diHakemisto = Directory.CreateDirectory(gb.VarmuuskopioHakemisto());
                    }
                    if (System.IO.File.Exists(gb.VarmuuskopioHakemisto() + "\\" + destFile))
                    {
                        System.IO.File.Delete(gb.VarmuuskopioHakemisto() + "\\" + destFile);
                    }
                    System.IO.File.Copy(Selrivan.Properties.Settings.Default.TietokantaHakemisto + "\\" + strSource, gb.VarmuuskopioHakemisto() + "\\" + destFile);
                }
                // Told only once the copy is made; a failed copy shows its error instead.
                MessageBox.Show("Tietokanta on varmuuskopioitu.", "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
            }
        }

        //Päivitys IBAN ja SWIFT2
        public void dbIBAN()
        {
            try
            {
                // Rebuilds Yritys through a temporary table. All rows are copied into t1_backup,
                // Yritys is dropped, Yritys is created again with the column list ending in IBAN2
                // and SWIFT2, the rows are copied back and t1_backup is dropped. Both INSERT ...
                // SELECT statements match columns by position: the first adds the two new columns,
                // empty, to the 19 columns of the Yritys that this update is for.
                Global gb = new Global();
                SQLiteConnection YhteysVanha = new SQLiteConnection(gb.dbYhteys());

                gb.SQL = "CREATE TEMPORARY TABLE t1_backup(ID_Y INTEGER PRIMARY KEY,[Nimi] VARCHAR(254), [Osoite] VARCHAR(254), [PostiOsoite] VARCHAR(254), [Ytunnus] VARCHAR(64), [Koti] VARCHAR(254), [www] VARCHAR(254), [email] VARCHAR(254), [puh1] VARCHAR(254), [puh2] VARCHAR(254), [Faksi] VARCHAR(254), [Pankki] VARCHAR(254), [Tili] VARCHAR(254), [IBAN] VARCHAR(254), Lisenssi VARCHAR(64), Maa VARCHAR(64), SWIFT VARCHAR(64), Pankki2 VARCHAR(254), Tili2 VARCHAR(254), [IBAN2] VARCHAR(254), [SWIFT2] VARCHAR(254));";
                // Copies by position: the n-th column of Yritys goes into the n-th column of
                // t1_backup, and IBAN2 and SWIFT2 stay empty.
                gb.SQL = gb.SQL + "INSERT INTO t1_backup SELECT *, NULL, NULL FROM Yritys;";
                gb.SQL = gb.SQL + "DROP TABLE Yritys;";
                gb.SQL = gb.SQL + "CREATE TABLE Yritys(ID_Y INTEGER PRIMARY KEY,[Nimi] VARCHAR(254), [Osoite] VARCHAR(254), [PostiOsoite] VARCHAR(254), [Ytunnus] VARCHAR(64), [Koti] VARCHAR(254), [www] VARCHAR(254), [email] VARCHAR(254), [puh1] VARCHAR(254), [puh2] VARCHAR(254), [Faksi] VARCHAR(254), [Pankki] VARCHAR(254), [Tili] VARCHAR(254), [IBAN] VARCHAR(254), Lisenssi VARCHAR(64), Maa VARCHAR(64), SWIFT VARCHAR(64), Pankki2 VARCHAR(254), Tili2 VARCHAR(254), [IBAN2] VARCHAR(254), [SWIFT2] VARCHAR(254));";
                // Company IDs are copied back unchanged, so row ID_Y 1 keeps its number.
                gb.SQL = gb.SQL + "INSERT INTO Yritys SELECT * FROM t1_backup;";
                gb.SQL = gb.SQL + "DROP TABLE t1_backup;";

                SQLiteCommand cmd = new SQLiteCommand(gb.SQL, YhteysVanha);

                YhteysVanha.Open();
                cmd.ExecuteNonQuery();
                YhteysVanha.Close();

                YhteysVanha.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }

        }

        // Päivitetään valuutat
        public void dbVALUUTTA()
        {
            try
            {
                // Adds currency support: the Valuutta table with its currency list and a Valuutta
                // column on Laskut, then sets every invoice to EUR. CREATE TABLE fails when the
                // table already exists, so this can run only once per database. On that failure
                // the error is shown and the rest of the batch does not run.
                Global gb = new Global();
                SQLiteConnection YhteysVanha = new SQLiteConnection(gb.dbYhteys());

                gb.SQL = "CREATE TABLE Valuutta(ID_VA INTEGER PRIMARY KEY,[Lyhenne] TEXT, [Maa] TEXT, [Valuutta] TEXT, [Kurssi] REAL);";
                // New invoice column. It stays null until the UPDATE below.
                gb.SQL = gb.SQL + "ALTER TABLE Laskut ADD Valuutta TEXT;";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta([Lyhenne],[Maa],[Valuutta]) VALUES('EUR','Eurooppa','euro');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('DKK','Tanska','kruunu');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('EEK','Viro','kruunu');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('GBP','Iso-Britannia','punta');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('ISK','Islanta','kruunu');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('LTL','Liettua','liti');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('LVL','Latvia','lati');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('NOK','Norja','kruunu');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('RUB','Venäjä','rupla');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('SEK','Ruotsi','kruunu');";
                gb.SQL = gb.SQL + "INSERT INTO Valuutta ([Lyhenne],[Maa],[Valuutta]) VALUES('USD','Yhdysvallat','dollari');";

                SQLiteCommand cmd = new SQLiteCommand(gb.SQL, YhteysVanha);

                YhteysVanha.Open();
                cmd.ExecuteNonQuery();
                YhteysVanha.Close();

                YhteysVanha.Dispose();
                YhteysVanha = new SQLiteConnection(gb.dbYhteys());

                // Kaikille laskuille valuutaksi euro
                gb.SQL = "UPDATE Laskut SET Valuutta='EUR';";
                // Every invoice is set to EUR, including any that already had a currency.
                SQLiteCommand cmd2 = new SQLiteCommand(gb.SQL, YhteysVanha);

                YhteysVanha.Open();
                cmd2.ExecuteNonQuery();
                YhteysVanha.Close();

                YhteysVanha.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }
        }
        
        // Tarkastetetaan asiakkaita
        public void dbKorjaaAsiakas(string yhteys)
        {
            // Makes sure every customer number used by an invoice exists in Asiakas. For each
            // invoice, the customer table is reloaded and searched for a matching ID, and a
            // missing ID gets a placeholder row with that ID. Because the table is reloaded, a
            // placeholder added for one invoice is found for the next: with invoices pointing at
            // customers 1, 5 and 5 and only customer 1 present, customer 5 is inserted once, as
            // the primary key requires.
            DataSet ds;
            DataSet ds2;
            SQLiteConnection YhteysUusi;
            string sql;
            string sql2;
            SQLiteDataAdapter dataAdapter;
            SQLiteDataAdapter dataAdapter2;
            bool lOk;

            try
            {

                ds = new DataSet();
                ds2 = new DataSet();
                // The same connection serves both adapters and the inserts. The adapters open and
                // close it themselves for Fill.
                YhteysUusi = new SQLiteConnection(yhteys);   
                
                sql = "SELECT * FROM Asiakas";
                // Only the customer reference of each invoice is needed.
                sql2 = "SELECT Asiakas FROM Laskut";

                
                dataAdapter = new SQLiteDataAdapter(sql, YhteysUusi);              
                dataAdapter2 = new SQLiteDataAdapter(sql2, YhteysUusi);
                
                // Invoices are loaded once. Customers are loaded again for every invoice inside
                // the loop.
                dataAdapter2.Fill(ds2, "Laskut");

                lOk = false;
                // Haetaan Laskut taulusta asiakasID jokaisen laskun kohdalta
                foreach (DataRow row2 in ds2.Tables["Laskut"].Rows)
                {
                    lOk = false;
                    // Clear empties the table before Fill, so the customer rows are not appended a
                    // second time on each pass.
                    ds.Clear();
                    
                    dataAdapter.Fill(ds, "Asiakas");
                    
                    
                    // IDs are compared as strings: the integer 5 and "5" match, but a stored "05"
                    // would not.
                    string strAsiakas = row2["Asiakas"].ToString();
                    foreach (DataRow row in ds.Tables["Asiakas"].Rows)
                    {
                        string strAsiakasID = row["ID"].ToString();
                        if(strAsiakasID == strAsiakas)
                        {
                            lOk = true;
                        }
                        else
                        { }
                    }

                    // Adds a placeholder only when no customer row matched.
                    if (!lOk)
                    {
                        // The placeholder name marks the customer as deleted. The ID parameter is
                        // the customer number taken from the invoice.
                        string SQL2 = "INSERT INTO Asiakas(ID, Nimi) VALUES(@ID, '---POISTETTU ASIAKAS---');";
                        SQLiteCommand cmd = new SQLiteCommand(SQL2, YhteysUusi);
                        cmd.Parameters.AddWithValue("@ID", strAsiakas);

                        // The connection is opened only for this insert and closed right after,
                        // before the next Fill.
                        YhteysUusi.Open();
                        cmd.ExecuteNonQuery();
                        YhteysUusi.Close();
                    }
                    
                    
                    
                }

            }
            catch (Exception ex)
            {
                // Any failure, including an insert that breaks the primary key, ends the whole
                // check. Invoices not visited yet are not checked.
                MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {

            }
        }
    }
}
