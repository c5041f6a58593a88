/*
 * Writes a DataTable into an Excel 8.0 workbook through the Jet OLE DB provider, treating the
 * workbook as a database. DataTableToExcel first runs a CREATE TABLE whose columns are all
 * varchar(255), then builds one parameterized INSERT and reruns it per row, committing in batches.
 * Table and column names pass through QuoteName before entering SQL. Returns 1 on success, -1 for
 * a null table, -2 for no rows, -3 when opening or creating fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace Galvovo
{
    public class JExcel
    {
         public static int DataTableToExcel(System.Data.DataTable dt, string filepath)  
         {
             if (dt == null) return -1;
             int Rows = dt.Rows.Count;
             int Cols = dt.Columns.Count;
             // An empty table returns -2 before any connection is opened, so no sheet is created.
             if (Rows == 0) return -2;
             OleDbCommand cmd = new OleDbCommand();
             StringBuilder strSql = new StringBuilder();

             string connstr = @"Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=Excel 8.0;data source=" + filepath;
             strSql.Append(@"CREATE TABLE ");
             strSql.Append(QuoteName(dt.TableName) + @" ( ");
             int i;
             for (i = 0; i < Cols; i++)
             {
                 if (i < Cols - 1)
                     strSql.Append(QuoteName(dt.Columns[i].ColumnName) + @" varchar(255),");
                 else
                     strSql.Append(QuoteName(dt.Columns[i].ColumnName) + @" varchar(255))");
             }
             using (OleDbConnection conn = new OleDbConnection(connstr))
             {
                 cmd.Connection = conn;
                 cmd.CommandText = strSql.ToString();
                 try
                 {
                     conn.Open(); cmd.ExecuteNonQuery();
                 }
                 catch (System.Exception)
                 {
                     // -3 covers both a failed open and a failed CREATE TABLE; exceptions from the
                     // inserts below are not caught here and propagate to the caller.
                     return -3;
                 }
                 strSql.Remove(0, strSql.Length);
                 strSql.Append(@"INSERT INTO ");
                 strSql.Append(QuoteName(dt.TableName) + @" ( ");
                 for (i = 0; i < Cols; i++)
                 {
                     if (i < Cols - 1)
                         strSql.Append(QuoteName(dt.Columns[i].ColumnName) + @",");
                     else
                         strSql.Append(QuoteName(dt.Columns[i].ColumnName) + @") values (");
                 }
                 string str;
                 for (i = 0; i < Cols; i++)
                 {
                     str = "param" + i.ToString();
                     if (i < Cols - 1)
                         strSql.Append(@"@" + str + @",");
                     else
                         strSql.Append(@"@" + str + @")");
                 }
                 cmd.CommandText = strSql.ToString();
                 OleDbParameterCollection pc = cmd.Parameters;
                 for (i = 0; i < Cols; i++)
                 {
                     str = "param" + i.ToString();
                     pc.Add(new OleDbParameter(@"@" + str, OleDbType.VarChar));
                 }
                 cmd.Transaction = conn.BeginTransaction();
                 for (int j = 0; j < dt.Rows.Count; j++)
                 {
                     // At rows 0, 100, 200 and so on the current transaction is committed and a
                     // new one begun, so each holds at most 100 inserts; the commit at row 0
                     // closes an empty transaction.
                     if (j % 100 == 0)
                     {
                         if (cmd.Transaction != null)
                         {
                             cmd.Transaction.Commit();
                             cmd.Transaction = conn.BeginTransaction();
                         }
                     }
                     for (i = 0; i < pc.Count; i++)
                     {
                         pc[i].Value = dt.Rows[j][i];
                     }
                     cmd.ExecuteNonQuery();
                 }
                 if (cmd.Transaction != null) cmd.Transaction.Commit();
                 return 1;
             }
         }

         private static string QuoteName(string name)
         {
             // Strips all square brackets and wraps the rest in brackets, e.g. "a]b" becomes
             // "[ab]"; a null name becomes "[]".
             return "[" + (name ?? "").Replace("[", "").Replace("]", "") + "]";
         }
    }
}
