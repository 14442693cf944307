/*
 * Runs the eqDataNpgsql helpers against a live PostgreSQL server. xUnit builds a new instance for
 * each test, so the constructor gives every test its own table holding one row (id 1, "first"),
 * and Dispose drops that table afterwards. Query parameters go to the helpers as flat name, value,
 * direction triples. The tests cover reading into a DataTable or DataRow, writing with ExecSQL,
 * scalar and OUT results through GetValue, malformed triples, transactions on a shared connection,
 * and an adapter that writes changes back.
 */
using System;
using System.Data;
using eqLibraryData;
using Npgsql;
using Xunit;

namespace Net10Tests
{
    public class EqLibraryDataTests : IDisposable
    {
        /// <summary>
        /// The N format gives 32 hex digits with no hyphens, so the name is a valid unquoted
        /// identifier. It is spliced into the SQL text because a table name cannot be a query
        /// parameter.
        /// </summary>
        private readonly string Table = "t_" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Only an unset variable falls back to the default; a variable set to an empty string is
        /// returned as it is.
        /// </summary>
        private static string Setting(string xName, string xDefault) => Environment.GetEnvironmentVariable(xName) ?? xDefault;

        // The server, database, user, password and port come from the environment, as README names them.
        private static NpgsqlConnection Connection() => eqDataNpgsql.NpgsqlConnection(Setting("BACKEND_PG_HOST", "localhost"),
            Setting("BACKEND_PG_DATABASE", "backend"), Setting("BACKEND_PG_USER", "backend"), Setting("BACKEND_PG_PASSWORD", "backend"),
            int.Parse(Setting("BACKEND_PG_PORT", "5432")));

        public EqLibraryDataTests()
        {
            using var LConnection = Connection();
            eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "CREATE TABLE " + Table + " (id int PRIMARY KEY, name text)");
            // The two triples bind @id to 1 and @name to "first", which is the row every test
            // starts from.
            eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "INSERT INTO " + Table + " VALUES (@id, @name)",
                "id", 1, ParameterDirection.Input, "name", "first", ParameterDirection.Input);
        }

        public void Dispose()
        {
            using var LConnection = Connection();
            eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "DROP TABLE " + Table);
        }

        [Fact]
        public void DataTableAndDataRowReadTheTable()
        {
            using var LConnection = Connection();
            DataTable LTable = eqDataNpgsql.DataTable(LConnection, CommandType.Text, "SELECT id, name FROM " + Table);
            // The test requires DataTable to leave the connection it was handed closed after
            // reading.
            Assert.Equal(ConnectionState.Closed, LConnection.State);
            Assert.Single(LTable.Rows);
            Assert.Equal("first", LTable.Rows[0]["name"]);
            DataRow LRow = eqDataNpgsql.DataRow(LConnection, CommandType.Text, "SELECT name FROM " + Table + " WHERE id = @id", "id", 1, ParameterDirection.Input);
            Assert.Equal("first", LRow["name"]);
            // No row has id 2 at this point, and the test expects null rather than an exception
            // for an empty result.
            Assert.Null(eqDataNpgsql.DataRow(LConnection, CommandType.Text, "SELECT name FROM " + Table + " WHERE id = @id", "id", 2, ParameterDirection.Input));
        }

        [Fact]
        public void ExecSQLAndGetValueTakeParameterTriples()
        {
            using var LConnection = Connection();
            eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "UPDATE " + Table + " SET name = @name WHERE id = @id",
                "name", "renamed", ParameterDirection.Input, "id", 1, ParameterDirection.Input);
            Assert.Equal("renamed", eqDataNpgsql.GetValue(LConnection, CommandType.Text, "SELECT name FROM " + Table + " WHERE id = @id", "id", 1, ParameterDirection.Input));

            string LFunction = "f_" + Table;
            // The function returns the sum in its OUT parameter total, so with a = 2 and b = 3 the
            // calls below must yield 5.
            eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "CREATE FUNCTION " + LFunction + "(a int, b int, OUT total int) AS 'SELECT a + b' LANGUAGE sql");
            try
            {
                // The output triple carries null as its value, and its name matches the function's
                // OUT parameter.
                object[] LParams = { "a", 2, ParameterDirection.Input, "b", 3, ParameterDirection.Input, "total", null, ParameterDirection.Output };
                Assert.Equal(5, eqDataNpgsql.GetValue(LConnection, CommandType.StoredProcedure, LFunction, LParams));
                // NpgsqlCommand only builds the command from the same triples; the output value is
                // read from its Parameters after it runs.
                using var LCommand = eqDataNpgsql.NpgsqlCommand(LConnection, CommandType.StoredProcedure, LFunction, LParams);
                LCommand.ExecuteNonQuery();
                Assert.Equal(5, LCommand.Parameters["total"].Value);
            }
            finally
            {
                // Dispose drops only the table, so the function is dropped here even when an
                // assertion above fails.
                eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "DROP FUNCTION " + LFunction);
            }
        }

        [Fact]
        public void ParametersAreReadInTriples()
        {
            using var LConnection = Connection();
            // The third element of each triple is cast to ParameterDirection, so a direction given
            // as the string "Input" raises InvalidCastException.
            Assert.Throws<InvalidCastException>(() => eqDataNpgsql.NpgsqlCommand(LConnection, CommandType.Text, "SELECT @id", "id", 1, "Input"));
            // With the direction missing, the last triple is read past the end of the array.
            Assert.Throws<IndexOutOfRangeException>(() => eqDataNpgsql.NpgsqlCommand(LConnection, CommandType.Text, "SELECT @id", "id", 1));
        }

        [Fact]
        public void TransactionsCommitAndRollBack()
        {
            using var LConnection = Connection();
            // The transaction is opened on LConnection, and ExecSQL gets that same connection, so
            // its insert runs inside the transaction.
            using (var LTransaction = eqDataNpgsql.NpgsqlTransaction(LConnection))
            {
                eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "INSERT INTO " + Table + " VALUES (2, 'kept')");
                LTransaction.Commit();
            }
            using (var LTransaction = eqDataNpgsql.NpgsqlTransaction(LConnection))
            {
                eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "INSERT INTO " + Table + " VALUES (3, 'dropped')");
                LTransaction.Rollback();
            }
            LConnection.Close();
            // The expected rows are id 1 from the constructor plus the committed id 2, since id 3
            // was rolled back. PostgreSQL's count(*) is bigint, hence the long 2L.
            Assert.Equal(2L, eqDataNpgsql.GetValue(Connection(), CommandType.Text, "SELECT count(*) FROM " + Table));
        }

        [Fact]
        public void UpdatableAdapterInsertsChangesAndDeletes()
        {
            using var LConnection = Connection();
            // The test relies on the true argument for an adapter whose Update writes inserts,
            // changes and deletes.
            NpgsqlDataAdapter LAdapter = eqDataNpgsql.NpgsqlDataAdapter(LConnection, CommandType.Text, true, "SELECT id, name FROM " + Table);
            DataTable LTable = eqDataNpgsql.DataTable(LAdapter);
            LTable.Rows.Add(2, "second");
            LTable.Rows.Add(3, "third");
            LTable.Rows[0]["name"] = "changed";
            // This Update sends the two added rows as inserts and the edited id 1 row as an
            // update, then accepts the changes.
            LAdapter.Update(LTable);
            // Row index 2 is the added id 3, so the second Update deletes only that row.
            LTable.Rows[2].Delete();
            LAdapter.Update(LTable);

            DataTable LBack = eqDataNpgsql.DataTable(LConnection, CommandType.Text, "SELECT id, name FROM " + Table + " ORDER BY id");
            Assert.Equal(2, LBack.Rows.Count);
            Assert.Equal("changed", LBack.Rows[0]["name"]);
            Assert.Equal("second", LBack.Rows[1]["name"]);
        }
    }
}
