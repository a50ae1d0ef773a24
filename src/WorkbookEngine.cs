/*
 * Writes a DataSet to an Excel 97-2003 (.xls) file through NPOI: each table becomes a sheet named
 * after it, with a header row of column names followed by one row per data row. Global.VieTuote
 * uses it for the product register's spreadsheet export.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Selrivan
{
    class WorkbookEngine
    {
        public static void CreateWorkbook(DataSet ds, string Tiedosto)
        {
            HSSFWorkbook kirja = new HSSFWorkbook();

            foreach (DataTable taulu in ds.Tables)
            {
                ISheet sivu = kirja.CreateSheet(taulu.TableName);
                IRow otsikko = sivu.CreateRow(0);
                for (int i = 0; i < taulu.Columns.Count; i++)
                {
                    otsikko.CreateCell(i).SetCellValue(taulu.Columns[i].ColumnName);
                }

                int r = 1;
                foreach (DataRow rivi in taulu.Rows)
                {
                    IRow xRivi = sivu.CreateRow(r++);
                    for (int i = 0; i < taulu.Columns.Count; i++)
                    {
                        // Numbers go in as numeric cells, everything else as text; a NULL leaves
                        // the cell empty.
                        object arvo = rivi[i];
                        if (arvo == DBNull.Value)
                        {
                            continue;
                        }
                        if (arvo is double || arvo is float || arvo is decimal || arvo is int || arvo is long || arvo is short)
                        {
                            xRivi.CreateCell(i).SetCellValue(Convert.ToDouble(arvo));
                        }
                        else
                        {
                            xRivi.CreateCell(i).SetCellValue(arvo.ToString());
                        }
                    }
                }
            }

            using (FileStream fs = new FileStream(Tiedosto, FileMode.Create, FileAccess.Write))
            {
                kirja.Write(fs);
            }
        }
    }
}
