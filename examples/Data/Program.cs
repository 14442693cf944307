/*
 * Reads its PostgreSQL settings from BACKEND_PG_* environment variables, falling back to local
 * defaults, then runs the drop, create, inserts and select over one connection in that order.
 */
using System;
using System.Data;
using eqLibraryData;

// A caller of eqLibraryData: creates a table, writes rows with parameters and prints them back.
string Setting(string xName, string xDefault) => Environment.GetEnvironmentVariable(xName) ?? xDefault;

using var LConnection = eqDataNpgsql.NpgsqlConnection(Setting("BACKEND_PG_HOST", "localhost"), Setting("BACKEND_PG_DATABASE", "backend"),
    Setting("BACKEND_PG_USER", "backend"), Setting("BACKEND_PG_PASSWORD", "backend"), int.Parse(Setting("BACKEND_PG_PORT", "5432")));

// Dropping first lets the program run again, since CREATE TABLE would fail on a table left by an
// earlier run.
eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "DROP TABLE IF EXISTS example_products");
eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "CREATE TABLE example_products (id int PRIMARY KEY, name text, price numeric)");
string[] LNames = { "Bread", "Cheese", "Apples" };
decimal[] LPrices = { 2.10m, 7.45m, 3.99m };
for (int i = 0; i < LNames.Length; i++)
{
    // Parameters go as name, value, direction triples; ids count from i + 1, so Bread is 1 and
    // Apples is 3.
    eqDataNpgsql.ExecSQL(LConnection, CommandType.Text, "INSERT INTO example_products VALUES (@id, @name, @price)",
        "id", i + 1, ParameterDirection.Input, "name", LNames[i], ParameterDirection.Input, "price", LPrices[i], ParameterDirection.Input);
}
LConnection.Close();

// ORDER BY id prints the rows in the order they were inserted.
foreach (DataRow LRow in eqDataNpgsql.DataTable(LConnection, CommandType.Text, "SELECT id, name, price FROM example_products ORDER BY id").Rows)
{
    Console.WriteLine(LRow["id"] + " " + LRow["name"] + " " + LRow["price"]);
}
