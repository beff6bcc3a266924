/*
 * Runs the module's SQL through whatever ADO.NET provider the "TransportDB" connection string
 * names, and also streams a grid to the browser as an Excel file. Every call opens its own
 * connection through Open and closes it when the using block ends, so no connection or transaction
 * is shared between calls. Command builds the statement: a type of "StoredProcedure" runs a
 * procedure, and anything else runs text, with Hashtable entries bound as named parameters.
 * select_method fills a DataSet, insert_method runs a non-query, and the other data methods route
 * into these two.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Web;
using FarPoint.Web.Spread;

namespace DravanoDataAccess
{
    /// <summary>
    /// The module's data access: runs SQL through the ADO.NET provider named with the "TransportDB"
    /// connection string in web.config.
    /// </summary>
    public class DAccess2
    {
        private static ConnectionStringSettings Setting
        {
            // ConfigurationManager gives null for a name that is not configured, so a missing
            // "TransportDB" entry makes the first use of Setting throw a NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["TransportDB"]; }
        }

        private static DbProviderFactory Factory
        {
            // GetFactory throws unless the provider named in the connection string is registered.
            // Factory is looked up again on each use, so Open and the adapter in select_method
            // each fetch it.
            get { return DbProviderFactories.GetFactory(Setting.ProviderName); }
        }

        private static DbCommand Command(DbConnection connection, string query, Hashtable parameters, string type)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = query;
            // The comparison ignores case and a null type is allowed, so "storedprocedure" gives
            // StoredProcedure, while "Text", "" or null give Text.
            command.CommandType = string.Equals(type, "StoredProcedure", StringComparison.OrdinalIgnoreCase) ? CommandType.StoredProcedure : CommandType.Text;
            if (parameters != null)
            {
                // A Hashtable has no fixed order, so the SQL must refer to parameters by name, as
                // "@settings" does in GlobalVariables.
                foreach (DictionaryEntry entry in parameters)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = Convert.ToString(entry.Key);
                    // ADO.NET providers treat a parameter whose Value is null as not supplied, so
                    // a null entry is sent as DBNull to reach the database as SQL NULL.
                    parameter.Value = entry.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        private static DbConnection Open()
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = Setting.ConnectionString;
            connection.Open();
            return connection;
        }

        public DataSet select_method(string query, Hashtable parameters, string type)
        {
            DataSet ds = new DataSet();
            using (DbConnection connection = Open())
            {
                DbDataAdapter adapter = Factory.CreateDataAdapter();
                adapter.SelectCommand = Command(connection, query, parameters, type);
                // Fill adds one table for each result set the query returns. A statement that
                // returns none leaves Tables empty, which is why GetFunction checks Count.
                adapter.Fill(ds);
            }
            return ds;
        }

        public DataSet select_method_wo_parameter(string query, string type)
        {
            return select_method(query, null, type);
        }

        public int insert_method(string query, Hashtable parameters, string type)
        {
            using (DbConnection connection = Open())
                return Command(connection, query, parameters, type).ExecuteNonQuery();
        }

        public int insert_method(string query, string parameters, string type)
        {
            return insert_method(query, (Hashtable)null, type);
        }

        public int update_method_wo_parameter(string query, string type)
        {
            return insert_method(query, (Hashtable)null, type);
        }

        public int sudentboinsert(string query, string parameters)
        {
            return insert_method(query, (Hashtable)null, "Text");
        }

        /// <summary>The first value of the first row, or "0" when the query finds none.</summary>
        public string GetFunction(string query)
        {
            DataSet ds = select_method(query, null, "Text");
            // For example, "select max(fare) from t" on an empty table gives one row holding
            // DBNull, so the result is "0". A value of 12 gives "12".
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                return Convert.ToString(ds.Tables[0].Rows[0][0]);
            return "0";
        }

        /// <summary>
        /// Sends the browser the grid's first sheet as an Excel (XML spreadsheet) file: the header
        /// lines, split at '@' with the empty ones left out, then the visible columns' headers and
        /// every row.
        /// </summary>
        public void printexcelreportgrid(FpSpread grid, string header)
        {
            SheetView sheet = grid.Sheets[0];
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\"?>\r\n<?mso-application progid=\"Excel.Sheet\"?>\r\n"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">"
                + "<Worksheet ss:Name=\"Report\"><Table>");
            // For example, "College@ @Report" gives two rows, "College" and "Report", because a
            // part that is only blanks is skipped.
            foreach (string line in header.Split('@'))
            {
                if (line.Trim() != "")
                    xml.Append("<Row>").Append(ExcelCell(line)).Append("</Row>");
            }
            // r starts below zero so that the header rows come first. With two header rows, r = -2
            // and -1 read header rows 0 and 1, and then r = 0 up to RowCount - 1 read the data
            // rows.
            for (int r = -sheet.ColumnHeader.RowCount; r < sheet.RowCount; r++)
            {
                xml.Append("<Row>");
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    // Hidden columns are skipped in header and data rows alike, so the two stay
                    // aligned.
                    if (sheet.Columns[c].Visible)
                        xml.Append(ExcelCell(r < 0 ? sheet.ColumnHeader.Cells[r + sheet.ColumnHeader.RowCount, c].Text : sheet.Cells[r, c].Text));
                }
                xml.Append("</Row>");
            }
            xml.Append("</Table></Worksheet></Workbook>");
            HttpResponse response = HttpContext.Current.Response;
            // Clear drops any page markup that is already buffered, so the download holds only the
            // workbook.
            response.Clear();
            response.ContentType = "application/vnd.ms-excel";
            response.AddHeader("Content-Disposition", "attachment; filename=Report.xls");
            response.Write(xml.ToString());
            response.Flush();
            // SuppressContent keeps the page's own output out of the file after the flush, and
            // CompleteRequest ends the request without the ThreadAbortException that Response.End
            // raises.
            response.SuppressContent = true;
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }

        private static string ExcelCell(string text)
        {
            // HtmlEncode escapes &, < and >, so cell text cannot break the XML. Every cell is
            // typed String, so numbers open in Excel as text.
            return "<Cell><Data ss:Type=\"String\">" + HttpUtility.HtmlEncode(text ?? "") + "</Data></Cell>";
        }
    }
}
