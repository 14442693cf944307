/*
 * Static helpers over Npgsql that create a connection and, from SQL text plus a flat parameter
 * array, build commands, adapters, tables, single rows, scalar results and non-query executions.
 * Each method that takes SQL routes through NpgsqlCommand, so all of them share its
 * parameter-triple convention. GetValue, ExecSQL and NpgsqlTransaction open a closed connection
 * and leave it open, so closing it is the caller's job.
 */
using Npgsql;
using System.Data;

namespace eqLibraryData {
    public static class eqDataNpgsql {

        public static NpgsqlConnection NpgsqlConnection(string xServerName, string xDatabase, string xUserName, string xPassword, int xPort) {
            // Values are concatenated unescaped; for example ("localhost","db","u","p",5432)
            // yields "Server=localhost;Port=5432;Database=db;...". With pooling off, each Open
            // makes a new physical connection.
            return new NpgsqlConnection("Server=" + xServerName + ";Port=" + xPort + ";Database=" + xDatabase + ";User Id=" + xUserName + ";Password = " + xPassword + ";Pooling=false; ");
        }

        public static DataTable DataTable(NpgsqlConnection xConnection, CommandType xCommandType, string xSQL, params object[] xParams) {
            DataTable LReturn = new DataTable();

            NpgsqlDataAdapter LAdapter = NpgsqlDataAdapter(xConnection, xCommandType, false, xSQL, xParams);
            // Fill opens a closed connection itself and closes it again afterwards, so no Open
            // call is needed here.
            LAdapter.Fill(LReturn);

            return LReturn;
        }

        public static DataTable DataTable(NpgsqlDataAdapter xAdapter) {
            DataTable LReturn = new DataTable();
            xAdapter.Fill(LReturn);

            return LReturn;
        }

        public static DataRow DataRow(NpgsqlConnection xConnection, CommandType xCommandType, string xSQL, params object[] xParams) {
            DataRow LReturn = null;

            var LDataTable = DataTable(xConnection, xCommandType, xSQL, xParams);
            // Only the first row is kept; an empty result gives null rather than an exception.
            if (LDataTable != null && LDataTable.Rows.Count > 0) {
                LReturn = LDataTable.Rows[0];
            }

            return LReturn;
        }

        public static NpgsqlDataAdapter NpgsqlDataAdapter(NpgsqlConnection xConnection, CommandType xCommandType, bool xAllowUpdateData, string xSQL, params object[] xParams) {
            NpgsqlDataAdapter LReturn = new NpgsqlDataAdapter(NpgsqlCommand(xConnection, xCommandType, xSQL, xParams));
            if (xAllowUpdateData) {

                // The builder derives delete, insert and update statements from the select
                // command's result metadata, so the adapter can write changes back with Update.
                var LCmdBuilder = new NpgsqlCommandBuilder(LReturn);
                LReturn.DeleteCommand = LCmdBuilder.GetDeleteCommand();
                LReturn.InsertCommand = LCmdBuilder.GetInsertCommand();
                LReturn.UpdateCommand = LCmdBuilder.GetUpdateCommand();
            }

            return LReturn;

        }

        public static NpgsqlCommand NpgsqlCommand(NpgsqlConnection xConnection, CommandType xCommandType, string xSQL, params object[] xParams) {
            NpgsqlCommand LReturn = new NpgsqlCommand(xSQL, xConnection);
            LReturn.CommandType = xCommandType;

            // xParams is read as consecutive triples of name, value and direction, so its length
            // must be a multiple of three; ("@id", 5, ParameterDirection.Input) adds one input
            // parameter.
            for (int i = 0; i < xParams.Length; i += 3) {
                LReturn.Parameters.AddWithValue(string.Concat(xParams[i]), xParams[i + 1]).Direction = (ParameterDirection)xParams[i + 2];
            }

            return LReturn;
        }

        public static object GetValue(NpgsqlConnection xConnection, CommandType xCommandType, string xSQL, params object[] xParams) {
            object LReturn = null;
            var LCommand = eqLibraryData.eqDataNpgsql.NpgsqlCommand(xConnection, xCommandType, xSQL, xParams);
            // ExecuteScalar, unlike Fill, needs an already open connection.
            if (xConnection.State == ConnectionState.Closed) {
                xConnection.Open();
            }
            // Returns the first column of the first row, or null when the query yields no rows.
            LReturn = LCommand.ExecuteScalar();
            LCommand.Dispose();
            return LReturn;
        }

        public static NpgsqlTransaction NpgsqlTransaction (NpgsqlConnection xConnection) {
            if (xConnection.State == ConnectionState.Closed) {
                xConnection.Open();
            }
            // The connection stays open; the caller must commit or roll back the returned
            // transaction.
            return xConnection.BeginTransaction();
        }

        public static void ExecSQL(NpgsqlConnection xConnection, CommandType xCommandType, string xSQL, params object[] xParams) {
            NpgsqlCommand LCommand = eqLibraryData.eqDataNpgsql.NpgsqlCommand(xConnection, xCommandType, xSQL, xParams);
            if (xConnection.State == ConnectionState.Closed) {
                xConnection.Open();
            }
            LCommand.ExecuteNonQuery();
            LCommand.Dispose();
        }


    }


}
