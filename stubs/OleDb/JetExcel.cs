// Stand-in for Jet/OLE DB under Mono, handing on to SQLite: the Excel ISAM. The workbook (.xls, written with NPOI)
// is read into the connection's in-memory SQLite database on Open, one table per sheet with the first row as
// column names, and written back the same way on Close. As with Jet, every cell is written as text.
using System.IO;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    /// <summary>
    /// Copies an .xls workbook into the connection's SQLite database and back: Load makes one table
    /// per sheet from its first row and inserts each later row as text, with a missing row or cell
    /// as null; Save rebuilds the whole file from every table in creation order, leaving null cells
    /// empty. Load needs a fresh database, since CREATE TABLE fails on an existing name.
    /// </summary>
    internal static class JetExcel
    {
        internal static void Load(OleDbConnection conn, string file)
        {
            if (!File.Exists(file))
                return;
            IWorkbook book;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                book = new HSSFWorkbook(fs);
            for (int s = 0; s < book.NumberOfSheets; s++)
            {
                ISheet sheet = book.GetSheetAt(s);
                IRow head = sheet.GetRow(0);
                if (head == null)
                    continue;
                string columns = "", values = "";
                for (int c = 0; c < head.LastCellNum; c++)
                {
                    columns += (c > 0 ? "," : "") + Quote(Convert.ToString(head.GetCell(c)));
                    values += (c > 0 ? "," : "") + "?";
                }
                Run(conn, "CREATE TABLE " + Quote(sheet.SheetName) + " (" + columns + ")");
                for (int r = 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    object[] cells = new object[head.LastCellNum];
                    for (int c = 0; c < cells.Length; c++)
                        cells[c] = row == null || row.GetCell(c) == null ? (object)DBNull.Value : row.GetCell(c).ToString();
                    Run(conn, "INSERT INTO " + Quote(sheet.SheetName) + " VALUES (" + values + ")", cells);
                }
            }
        }

        internal static void Save(OleDbConnection conn, string file)
        {
            IWorkbook book = new HSSFWorkbook();
            using (SqliteCommand tables = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' ORDER BY rowid", conn.Inner))
            using (SqliteDataReader names = tables.ExecuteReader())
            {
                while (names.Read())
                {
                    ISheet sheet = book.CreateSheet(names.GetString(0));
                    using (SqliteCommand select = new SqliteCommand("SELECT * FROM " + Quote(names.GetString(0)), conn.Inner))
                    using (SqliteDataReader rows = select.ExecuteReader())
                    {
                        IRow head = sheet.CreateRow(0);
                        for (int c = 0; c < rows.FieldCount; c++)
                            head.CreateCell(c).SetCellValue(rows.GetName(c));
                        for (int r = 1; rows.Read(); r++)
                        {
                            IRow row = sheet.CreateRow(r);
                            for (int c = 0; c < rows.FieldCount; c++)
                            {
                                if (!rows.IsDBNull(c))
                                    row.CreateCell(c).SetCellValue(Convert.ToString(rows.GetValue(c)));
                            }
                        }
                    }
                }
            }
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static void Run(OleDbConnection conn, string sql, params object[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn.Inner))
            {
                foreach (object v in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = v });
                cmd.ExecuteNonQuery();
            }
        }
    }
}
