// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not implement and this
// machine cannot have. It holds only the members that BudgetApp calls and does their work on
// the SQLite file that the connection string's Data Source names, through Debian's
// Mono.Data.Sqlite. Values come back typed as Jet hands them to BudgetApp: INT as int, DOUBLE
// as double, DATETIME as DateTime, text as string, NULL as DBNull. As Jet does, amounts and
// dates that the SQL writes as text are converted in the culture of the write and kept as values,
// so a book reads the same under any culture.
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection sqlite;

		public OleDbConnection(string connectionString)
		{
			string file = connectionString.Substring(connectionString.IndexOf("Data Source=") + 12);
			sqlite = new SqliteConnection("Data Source=" + file);
		}

		public void Open()
		{
			sqlite.Open();
		}

		public void Close()
		{
			sqlite.Close();
		}

		public OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(sqlite.BeginTransaction());
		}
	}

	public class OleDbTransaction
	{
		private SqliteTransaction transaction;

		internal OleDbTransaction(SqliteTransaction transaction)
		{
			this.transaction = transaction;
		}

		public void Commit()
		{
			transaction.Commit();
		}
	}

	public class OleDbParameterCollection
	{
		internal ArrayList values = new ArrayList();

		/// <summary>
		/// Jet binds parameters by position, to the ? marks in order; the name is not used.
		/// </summary>
		public void AddWithValue(string name, object value)
		{
			values.Add(value);
		}
	}

	public class OleDbCommand
	{
		private string sql;
		private OleDbConnection connection;
		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand(string sql)
		{
			this.sql = sql;
		}

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			this.sql = sql;
			this.connection = connection;
		}

		public string CommandText
		{
			get { return sql; }
		}

		public OleDbConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		private SqliteCommand Create()
		{
			SqliteCommand cmd = new SqliteCommand(sql, connection.sqlite);
			foreach (object value in parameters.values)
				cmd.Parameters.Add(new SqliteParameter(DbType.Object, value));
			return cmd;
		}

		public int ExecuteNonQuery()
		{
			int rows;
			using (SqliteCommand cmd = Create())
				rows = cmd.ExecuteNonQuery();
			Match m = Regex.Match(sql, @"^\s*(INSERT\s+INTO|UPDATE)\s+(\w+)", RegexOptions.IgnoreCase);
			if (m.Success)
				ConvertText(m.Groups[2].Value);
			return rows;
		}

		/// <summary>
		/// Converts the text that a write left in the table's DOUBLE and DATETIME columns in the
		/// current culture: an amount becomes a number, a date the ISO text that SQLite keeps
		/// dates in. Text that SQLite already reads as a date (ISO) stays, and text such as
		/// '12.5' SQLite itself already stored as a number.
		/// </summary>
		private void ConvertText(string table)
		{
			ArrayList columns = new ArrayList();
			using (SqliteCommand pragma = new SqliteCommand("PRAGMA table_info(" + table + ")", connection.sqlite))
			using (SqliteDataReader info = pragma.ExecuteReader())
				while (info.Read())
					if ((string)info["type"] == "DOUBLE" || (string)info["type"] == "DATETIME")
						columns.Add(new string[] { (string)info["name"], (string)info["type"] });
			foreach (string[] column in columns)
			{
				ArrayList updates = new ArrayList();
				using (SqliteCommand select = new SqliteCommand("SELECT rowid, " + column[0] + " FROM " + table
					+ " WHERE typeof(" + column[0] + ") = 'text' AND datetime(" + column[0] + ") IS NULL", connection.sqlite))
				using (SqliteDataReader reader = select.ExecuteReader())
					while (reader.Read())
					{
						OleDbCommand update = new OleDbCommand("UPDATE " + table + " SET " + column[0] + " = ? WHERE rowid = ?", connection);
						if (column[1] == "DOUBLE")
							update.Parameters.AddWithValue(column[0], double.Parse(reader.GetString(1), CultureInfo.CurrentCulture));
						else
							update.Parameters.AddWithValue(column[0], DateTime.Parse(reader.GetString(1), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss"));
						update.Parameters.AddWithValue("rowid", reader.GetInt64(0));
						updates.Add(update);
					}
				foreach (OleDbCommand update in updates)
					using (SqliteCommand cmd = update.Create())
						cmd.ExecuteNonQuery();
			}
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Create());
		}
	}

	public class OleDbDataReader
	{
		private SqliteCommand command;
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteCommand command)
		{
			this.command = command;
			reader = command.ExecuteReader();
		}

		public bool Read()
		{
			return reader.Read();
		}

		/// <summary>
		/// Also ends the command, so that closing the connection closes the book file.
		/// </summary>
		public void Close()
		{
			reader.Close();
			command.Dispose();
		}

		public object this[string name]
		{
			get
			{
				int i = reader.GetOrdinal(name);
				if (reader.IsDBNull(i))
					return DBNull.Value;
				string typ = reader.GetDataTypeName(i).ToUpperInvariant();
				if (typ == "DATETIME")
					return DateTime.Parse(reader.GetString(i), CultureInfo.InvariantCulture);
				if (typ == "DOUBLE")
					return Convert.ToDouble(reader.GetValue(i));
				if (typ == "INT")
					return Convert.ToInt32(reader.GetValue(i));
				return reader.GetValue(i);
			}
		}
	}
}
