/*
 * Tests of database upgrades, backups and restores. Each test makes a fresh database with
 * Tietokanta.Uusi and points the settings at it, and some build an older database beside it with
 * raw SQL through Aja. Each runs an Update or PalautaVarmuuskopio step inside a Viestit scope,
 * then reads values back through Global or an SQLiteDataAdapter. Versio231 builds the 2.3.1
 * database that both the import test and the failed-upgrade test start from. A test that expects a
 * dialog registers a Viestit.Vastaa handler before the step and stops its timer afterwards.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Selrivan.Tests
{
    public class VarmuusTests
    {
        /// <summary>
        /// Opens a separate connection for each call and runs the whole text as one command, so a
        /// string of several semicolon-separated statements runs in one go. The connection is
        /// closed when the using block ends.
        /// </summary>
        static void Aja(string yhteys, string sql)
        {
            using (SQLiteConnection cn = new SQLiteConnection(yhteys))
            {
                cn.Open();
                new SQLiteCommand(sql, cn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A version 2.3.1 database as the 2.x program left it: three invoices, four lines, one
        /// payment date in the Finnish form.
        /// </summary>
        static string Versio231(string kansio)
        {
            // The file sits in the test's own folder beside Testi.db3, and opening the connection
            // creates it.
            string tiedosto = Path.Combine(kansio, "Vanha.db");
            // Maksettu holds 'True', 'False' and NULL, and the one payment date is written
            // day.month.year. L_tiedot has no VHinta column, which the 2.5.0 step adds.
            Aja("Data Source=" + tiedosto, "CREATE TABLE Asetukset(Nimi TEXT, Arvo TEXT);"
                + "INSERT INTO Asetukset VALUES('Versio','2.3.1'),('Siemen','1000'),('Maksu1','30 pv netto');"
                + "CREATE TABLE Asiakas(ID INTEGER PRIMARY KEY, Nimi TEXT, Yhteys TEXT, Osoite TEXT, Postiosoite TEXT, Maa TEXT, Ytunnus TEXT, Email TEXT, Puhelin TEXT, Matkapuhelin TEXT, Faksi TEXT, Toimitus TEXT, Maksuehdot TEXT, Ale TEXT, Muistio TEXT);"
                + "INSERT INTO Asiakas (ID, Nimi) VALUES(5,'Vanha Oy');"
                + "CREATE TABLE Kustannus(ID_KS INTEGER PRIMARY KEY, KAsiakas_ID INTEGER, KAsiakas TEXT, LAsiakas_ID INTEGER, LAsiakas TEXT, KP TEXT, Selitys TEXT);"
                + "CREATE TABLE L_tiedot(ID_LT INTEGER PRIMARY KEY, Lasku_nro INTEGER, Koodi TEXT, Nimeke TEXT, Maara DOUBLE, Hinta DOUBLE, Ale DOUBLE, Alv DOUBLE, Veroton REAL, Verollinen REAL, Yksikko TEXT);"
                + "INSERT INTO L_tiedot (Lasku_nro, Koodi, Nimeke, Maara, Hinta, Ale, Alv, Yksikko) VALUES"
                + "(1000,'A','Työ',3,10,10,24,'h'),(1000,'B','Osa',1,5,0,24,'kpl'),(1001,'C','Matka',2,0.5,0,0,'km'),(1002,'D','Kirja',1,20,0,8,'kpl');"
                + "CREATE TABLE Laskut(ID_L INTEGER PRIMARY KEY, Asiakas INTEGER, LaskuNro INTEGER, Toimitus TEXT, Vkorko TEXT, pvm DATE, Erapvm DATE, Huomautus TEXT, Maksuehdot TEXT, Viitteenne TEXT, Viitteemme TEXT, Teksti TEXT, Tyyppi VARCHAR(64), Kustannus INTEGER, Bool TEXT, Yhteensa REAL, Maksettu TEXT, MaksettuSumma TEXT, Maksettupvm DATE, Viitenumero TEXT, ToimitusAs INTEGER, OstajaAs INTEGER, Eratxt VARCHAR(254), ErapvmTeksti VARCHAR(254));"
                + "INSERT INTO Laskut (Asiakas, LaskuNro, pvm, Erapvm, Maksettu, Maksettupvm) VALUES"
                + "(5,1000,'2009-03-01','2009-03-15','True','15.3.2009'),(5,1001,'2009-03-02','2009-03-16','False',''),(5,1002,'2009-03-03','2009-03-17',NULL,NULL);"
                + "CREATE TABLE TuoteR(ID_T INTEGER PRIMARY KEY, Koodi TEXT, Nimike TEXT, Hinta DOUBLE, Alv DOUBLE, Yksikko TEXT, VHinta VARCHAR(64));"
                + "CREATE TABLE Yritys(ID_Y INTEGER PRIMARY KEY, Nimi TEXT, Osoite TEXT, PostiOsoite TEXT, Ytunnus TEXT, Koti TEXT, www TEXT, email TEXT, puh1 TEXT, puh2 TEXT, Faksi TEXT, Pankki TEXT, Tili TEXT, IBAN TEXT, Lisenssi TEXT, Maa TEXT, SWIFT TEXT, Pankki2 TEXT, Tili2 TEXT);"
                + "INSERT INTO Yritys (ID_Y, Nimi) VALUES(1,'Myyjä Oy');");
            // The file path is returned rather than a connection string, because OhjattuDB2toDB3
            // takes a path.
            return tiedosto;
        }

        [Fact]
        public void Versio2TietokannanLaskutJaRivitTuodaan()
        {
            string kansio = Tietokanta.Uusi();
            string vanha = Versio231(kansio);
            Global gb = new Global();

            using (new Viestit())
            {
                // The old file is read and its data lands in the current database, as the reads
                // through gb.dbYhteys show.
                new Update().OhjattuDB2toDB3(vanha, "Vanha");
            }

            DataSet ds = new DataSet();
            new SQLiteDataAdapter("SELECT LaskuNro, Maksettu, Maksettupvm FROM Laskut ORDER BY LaskuNro", gb.dbYhteys()).Fill(ds, "Laskut");
            new SQLiteDataAdapter("SELECT Koodi, VHinta, Veroton, Verollinen FROM L_tiedot ORDER BY ID_LT", gb.dbYhteys()).Fill(ds, "L_tiedot");
            DataTable laskut = ds.Tables["Laskut"];
            Assert.Equal(3, laskut.Rows.Count);
            // 'True' becomes "Maksettu", and the date '15.3.2009' is read day first.
            Assert.Equal("Maksettu", laskut.Rows[0]["Maksettu"]);
            Assert.Equal(new DateTime(2009, 3, 15), laskut.Rows[0]["Maksettupvm"]);
            // 'False' and NULL both end up as "Laskutettu".
            Assert.Equal("Laskutettu", laskut.Rows[1]["Maksettu"]);
            Assert.Equal("Laskutettu", laskut.Rows[2]["Maksettu"]);

            DataTable rivit = ds.Tables["L_tiedot"];
            Assert.Equal(4, rivit.Rows.Count);
            // Hinta 10, Maara 3, Ale 10 %, Alv 24 %, as the 2.5.0 step computes it.
            Assert.Equal(new object[] { "A", 12.4, 27.0, 33.48 }, rivit.Rows[0].ItemArray);
            // Line C: 2 × 0.5 with no Ale and 0 % Alv gives 1.0 with and without tax, while VHinta
            // stays the unit price 0.5.
            Assert.Equal(new object[] { "C", 0.5, 1.0, 1.0 }, rivit.Rows[2].ItemArray);
            // The customer keeps its old ID 5.
            Assert.Equal("Vanha Oy", gb.Hae_Asetus("Asiakas", "Nimi", "ID", "5"));
        }

        [Fact]
        public void KaynnistyksenVarmuuskopioListataanJaPalautetaan()
        {
            // The database lies in a folder of its own and the backup folder is "default".
            Tietokanta.Uusi();
            Global gb = new Global();
            // AutoBackUp names the copy after the database, its version and today's date, in this
            // pattern.
            string nimi = "Testi_3_3_0_pvm_" + DateTime.Today.ToString("dd_MM_yyyy") + ".db3";
            // A copy of the same name left from an earlier run that day is removed, so the listed
            // item is the one made here. File.Delete does nothing if the file is missing.
            File.Delete(Path.Combine(gb.VarmuuskopioHakemisto(), nimi));
            ListViewItem kopio = null;
            // The restore dialog of the main window's menu: the backup is chosen and restored.
            Timer vastaa = null;
            Dorsavio lasku = new Dorsavio();
            using (new Viestit())
            {
                // The backup is taken while the database is still at 3.3.0. The two writes after
                // it change the live database, so the restore can be seen to undo them.
                new Update().AutoBackUp();
                gb.TallennaAsetus("Asetukset", "Arvo", "4.0.0", "Nimi", "Versio");
                gb.TallennaAsetus("Asetukset", "Arvo", "21 pv netto", "Nimi", "Maksu1");
                // The invoice form is filled from the changed database before the restore. The
                // last assertion shows it holds the restored payment terms, not the 21-day ones
                // written here.
                lasku.AlustaLasku();
                vastaa = Viestit.Vastaa<PalautaVarmuuskopio>(palauta =>
                {
                    kopio = AsiakasTests.Osa<ListView>(palauta, "listView1").FindItemWithText(nimi);
                    kopio.Selected = true;
                    AsiakasTests.Osa<ToolStripButton>(palauta, "tsbtnPalauta").PerformClick();
                    palauta.Close();
                });
                // The handler is private, so reflection calls it with a null sender and null
                // arguments, as the menu would call it.
                typeof(Dorsavio).GetMethod("mnuPalauta_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(lasku, new object[] { null, null });
            }
            vastaa.Stop();
            // The list shows the backup's date as dd.MM.yyyy and the version stored in the copy.
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), kopio.SubItems[1].Text);
            Assert.Equal("3.3.0", kopio.SubItems[2].Text);
            // The 4.0.0 written above is gone after the restore.
            Assert.Equal("3.3.0", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio"));
            // The invoice form offers the restored database's payment terms.
            Assert.Equal("14 pv netto", lasku.cmbMaksuehdot.Items[0]);
        }

        [Fact]
        public void Versio205PaivitetaanAnnettuunTietokantaan()
        {
            string kansio = Tietokanta.Uusi();
            // A connection string, since both Aja and UpdateDB take one. The file is not the
            // database named in the settings.
            string vanha = "Data Source=" + Path.Combine(kansio, "V205.db");
            // The tables as they stood at 2.0.5, before the columns of the later steps.
            Aja(vanha, "CREATE TABLE Asetukset(Nimi TEXT, Arvo TEXT); INSERT INTO Asetukset VALUES('Versio','2.0.5');"
                + "CREATE TABLE Asiakas(ID INTEGER PRIMARY KEY, Nimi TEXT, Yhteys TEXT, Osoite TEXT, Postiosoite TEXT, Ytunnus TEXT);"
                + "CREATE TABLE Laskut(ID_L INTEGER PRIMARY KEY, Asiakas INTEGER, LaskuNro INTEGER, Toimitus TEXT, Vkorko TEXT, pvm DATE, Erapvm DATE, Huomautus TEXT, Maksuehdot TEXT, Viitteenne TEXT, Viitteemme TEXT, Teksti TEXT, Tyyppi VARCHAR(64));"
                + "CREATE TABLE L_tiedot(ID_LT INTEGER PRIMARY KEY, Lasku_nro INTEGER, Koodi TEXT, Nimeke TEXT, Maara DOUBLE, Hinta DOUBLE, Ale DOUBLE, Alv DOUBLE, Veroton REAL, Verollinen REAL);"
                + "INSERT INTO L_tiedot (Lasku_nro, Koodi, Maara, Hinta, Ale, Alv) VALUES(1000, 'A', 2, 10, 0, 24);"
                + "CREATE TABLE TuoteR(ID_T INTEGER PRIMARY KEY, Koodi TEXT, Nimike TEXT, Hinta DOUBLE, Alv DOUBLE); INSERT INTO TuoteR (Koodi, Hinta, Alv) VALUES('T', 10, 24);"
                + "CREATE TABLE Yritys(ID_Y INTEGER PRIMARY KEY, Nimi TEXT, Osoite TEXT, PostiOsoite TEXT, Ytunnus TEXT, Koti TEXT, www TEXT, email TEXT, puh1 TEXT, puh2 TEXT, Faksi TEXT, Pankki TEXT, Tili TEXT, IBAN TEXT, Lisenssi TEXT);");
            Global gb = new Global();
            using (new Viestit())
            {
                // UpdateDB is given the version to start from and works on the database it is
                // handed.
                new Update().UpdateDB("2.0.5", vanha);
            }
            // The upgrade stops at 2.5.0.
            Assert.Equal("2.5.0", gb.HaeAsetusVanha(vanha, "Asetukset", "Arvo", "Nimi", "Versio"));
            // VHinta = Hinta × (1 + Alv / 100) = 10 × 1.24 = 12.4. The CAST gives the stored value
            // as text for an exact comparison.
            Assert.Equal("12.4", gb.HaeAsetusVanha(vanha, "TuoteR", "CAST(VHinta AS TEXT)", "Koodi", "T"));
            // Verollinen = Maara × Hinta × 1.24 = 2 × 10 × 1.24 = 24.8.
            Assert.Equal("24.8", gb.HaeAsetusVanha(vanha, "L_tiedot", "CAST(Verollinen AS TEXT)", "Koodi", "A"));
            // The program's own database is left as it was.
            Assert.Equal("3.3.0", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio"));
        }

        [Fact]
        public void PalautusTuoKopionPuuttuvanTilalleEikaNykyinenKatoa()
        {
            string kansio = Tietokanta.Uusi();
            string nykyinen = Path.Combine(kansio, "Testi.db3");
            string kopio = Path.Combine(kansio, "Kopio.db3");
            // The copy starts equal to the fresh database. The update below gives it its own
            // VarmuusSelitys, so data from it can be told apart.
            File.Copy(nykyinen, kopio);
            Aja("Data Source=" + kopio, "UPDATE Asetukset SET Arvo='Kopion selitys' WHERE Nimi='VarmuusSelitys'");
            PalautaVarmuuskopio palauta = new PalautaVarmuuskopio();
            // Had the copy not been made, the settings dialog would come and be pointed at the copy.
            Timer asetukset = Viestit.Vastaa<DBAsetukset>(db =>
            {
                // If this handler ran, the settings would end up naming Kopio.db3 and the name
                // assertion at the end would fail.
                Selrivan.Properties.Settings.Default.Tietokanta = "Kopio.db3";
                db.Close();
            });
            using (new Viestit())
            {
                // The current file chosen as the backup keeps its data.
                palauta.PalautaVarmuus(nykyinen);
                // The customer with ID 1 in the new database is still readable after the file is
                // restored onto itself.
                Assert.Equal("Käteisasiakas", new Global().Hae_Asetus("Asiakas", "Nimi", "ID", "1"));

                // The live file is removed, so the next restore has no current database to
                // replace.
                File.Delete(nykyinen);
                palauta.PalautaVarmuus(kopio);
            }
            asetukset.Stop();
            // The settings still name Testi.db3, so the copy was brought in under the current
            // name.
            Assert.Equal("Testi.db3", Selrivan.Properties.Settings.Default.Tietokanta);
            // The data read through the current name is the copy's.
            Assert.Equal("Kopion selitys", new Global().Hae_Asetus("Asetukset", "Arvo", "Nimi", "VarmuusSelitys"));
        }

        [Fact]
        public void EpaonnistunutPaivitysEiTyhjennaNykyistaTietokantaa()
        {
            string kansio = Tietokanta.Uusi();
            string vanha = Versio231(kansio);
            // A copy the 2.5.0 step cannot upgrade: its invoice lines have VHinta already.
            Aja("Data Source=" + vanha, "ALTER TABLE L_tiedot ADD VHinta REAL;");
            using (new Viestit())
            {
                // The step fails on the extra VHinta column, with the error answered inside the
                // Viestit scope.
                new Update().OhjattuDB2toDB3(vanha, "Vanha");
            }
            // The current database still holds its customer after the failed step.
            Assert.Equal("Käteisasiakas", new Global().Hae_Asetus("Asiakas", "Nimi", "ID", "1"));
        }

        [Fact]
        public void VanhaanTietokantaanLisataanIbanJaValuutta()
        {
            Tietokanta.Uusi();
            Global gb = new Global();
            // The company and invoice tables as they were before the two updates.
            Aja(gb.dbYhteys(), "ALTER TABLE Yritys DROP COLUMN IBAN2; ALTER TABLE Yritys DROP COLUMN SWIFT2; ALTER TABLE Yritys DROP COLUMN Valittaja; ALTER TABLE Yritys DROP COLUMN VerkkoLO;"
                + "DROP TABLE Valuutta; ALTER TABLE Laskut DROP COLUMN Valuutta; INSERT INTO Laskut (LaskuNro) VALUES (6000);"
                + "UPDATE Yritys SET Nimi = 'Myyjä Oy', Tili2 = 'FI21' WHERE ID_Y = 1;");
            using (new Viestit())
            {
                // Neither step takes a path, so both work on the database named in the settings.
                new Update().dbIBAN();
                new Update().dbVALUUTTA();
                // Nimi and Tili2 keep their values and IBAN2 comes back as NULL. In SQLite, ||
                // with NULL gives NULL, so IFNULL shows the NULL as '-'.
                Assert.Equal("Myyjä Oy FI21 -", gb.Hae_Asetus("Yritys", "Nimi || ' ' || Tili2 || ' ' || IFNULL(IBAN2, '-')", "ID_Y", "1"));
                // The invoice inserted before the Valuutta column existed gets EUR.
                Assert.Equal("EUR", gb.Hae_Asetus("Laskut", "Valuutta", "LaskuNro", "6000"));
            }
        }
    }
}
