/*
 * Stand-in for the System.Data.OleDb provider with the Microsoft Jet 4.0 Excel driver, which only
 * exists on Windows. It holds just the members that tuoteksti calls and reads the .xls file named
 * by "Data Source" in the connection string through NPOI: the schema table lists the sheets as
 * TABLE_NAME "<sheet>$" in workbook order, and "SELECT * FROM [<sheet>$];" fills a table with every
 * row of that sheet as data (HDR=No) in columns named F1, F2, ... as the Jet driver names them.
 * Compiled into the program, these types take the place of the framework's own OleDb types.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        string tiedosto;

        public OleDbConnection(string connectionString)
        {
            tiedosto = Lahde(connectionString);
        }

        /// <summary>
        /// The value of "Data Source" in a connection string.
        /// </summary>
        internal static string Lahde(string connectionString)
        {
            foreach (string osa in connectionString.Split(';'))
            {
                string[] pari = osa.Split(new char[] { '=' }, 2);
                if (pari.Length == 2 && pari[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return pari[1].Trim();
                }
            }
            throw new ArgumentException("Data Source puuttuu yhteysmerkkijonosta.");
        }

        internal static IWorkbook Avaa(string tiedosto)
        {
            using (FileStream fs = new FileStream(tiedosto, FileMode.Open, FileAccess.Read))
            {
                return WorkbookFactory.Create(fs);
            }
        }

        public void Open()
        {
            if (!File.Exists(tiedosto))
            {
                throw new FileNotFoundException("Tiedostoa ei löytynyt.", tiedosto);
            }
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            IWorkbook kirja = Avaa(tiedosto);
            DataTable taulu = new DataTable("Tables");
            taulu.Columns.Add("TABLE_NAME", typeof(string));
            for (int i = 0; i < kirja.NumberOfSheets; i++)
            {
                taulu.Rows.Add(kirja.GetSheetName(i) + "$");
            }
            return taulu;
        }
    }

    public class OleDbDataAdapter
    {
        string sql;
        string yhteys;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            sql = selectCommandText;
            yhteys = selectConnectionString;
        }

        /// <summary>
        /// Fills srcTable with the sheet named in brackets in the SELECT; cells come as text, and
        /// a row shorter than the widest one gets NULLs.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            int alku = sql.IndexOf('[');
            int loppu = sql.IndexOf(']', alku + 1);
            string nimi = sql.Substring(alku + 1, loppu - alku - 1).TrimEnd('$');

            IWorkbook kirja = OleDbConnection.Avaa(OleDbConnection.Lahde(yhteys));
            ISheet sivu = kirja.GetSheet(nimi);
            if (sivu == null)
            {
                throw new ArgumentException("Taulukkoa " + nimi + " ei löytynyt.");
            }

            DataTable taulu = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            DataFormatter muotoilu = new DataFormatter();
            int rivit = 0;
            for (int r = sivu.FirstRowNum; r <= sivu.LastRowNum; r++)
            {
                IRow xRivi = sivu.GetRow(r);
                if (xRivi == null || xRivi.LastCellNum <= 0)
                {
                    continue;
                }
                while (taulu.Columns.Count < xRivi.LastCellNum)
                {
                    taulu.Columns.Add("F" + (taulu.Columns.Count + 1).ToString(), typeof(string));
                }
                DataRow rivi = taulu.NewRow();
                for (int c = 0; c < xRivi.LastCellNum; c++)
                {
                    ICell solu = xRivi.GetCell(c);
                    if (solu == null || solu.CellType == CellType.Blank)
                    {
                        continue;
                    }
                    // Numbers are written with the current culture, as the program reads them back.
                    rivi[c] = solu.CellType == CellType.Numeric ? solu.NumericCellValue.ToString() : muotoilu.FormatCellValue(solu);
                }
                taulu.Rows.Add(rivi);
                rivit++;
            }
            return rivit;
        }
    }
}
