// Replacement for the SQLite kit the client was built with (SQLiteDB, SQLiteQuery), over Microsoft.Data.Sqlite.
using System;
using Microsoft.Data.Sqlite;

public class SQLiteDB
{
	internal SqliteConnection connection;

	public void Open(string path)
	{
		connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
		connection.Open();
	}

	// The bundled SQLite has no encryption: the pragma is ignored, as an unencrypted engine does.
	public void Rekey(string password)
	{
		using (SqliteCommand command = connection.CreateCommand())
		{
			command.CommandText = "PRAGMA rekey = '" + (password ?? "").Replace("'", "''") + "'";
			command.ExecuteNonQuery();
		}
	}

	public void Close()
	{
		connection.Close();
		connection.Dispose();
		connection = null;
	}
}

// A statement whose values are bound by name: Bind("@StarId", 6) fills "@StarId" in the SQL text.
public class SQLiteQuery
{
	private readonly SqliteCommand command;
	private SqliteDataReader reader;

	public SQLiteQuery(SQLiteDB db, string sql)
	{
		command = db.connection.CreateCommand();
		command.CommandText = sql;
	}

	public void Bind(string name, object value)
	{
		command.Parameters.AddWithValue(name, value ?? DBNull.Value);
	}

	public bool Step()
	{
		if (reader == null)
		{
			reader = command.ExecuteReader();
		}
		return reader.Read();
	}

	public int GetInteger(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? 0 : Convert.ToInt32(reader.GetValue(i));
	}

	public double GetDouble(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? 0 : Convert.ToDouble(reader.GetValue(i));
	}

	public string GetString(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
	}

	public void Release()
	{
		if (reader != null)
		{
			reader.Dispose();
		}
		command.Dispose();
	}
}
