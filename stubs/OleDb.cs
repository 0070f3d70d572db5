// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not implement and this
// machine cannot have. It holds only the members that BudgetApp calls and does their work on
// the SQLite file that the connection string's Data Source names, through Debian's
// Mono.Data.Sqlite. Values come back typed as Jet hands them to BudgetApp: INT as int, DOUBLE
// as double, DATETIME as DateTime, text as string, NULL as DBNull; amounts and dates that the
// SQL wrote as text in the current culture are read in that culture.
using System.Collections;
using System.Globalization;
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
			return Create().ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Create().ExecuteReader());
		}
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public void Close()
		{
			reader.Close();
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
					return DateTime.Parse(reader.GetString(i), CultureInfo.CurrentCulture);
				if (typ == "DOUBLE")
				{
					// Text that the SQL wrote in the current culture, such as '12,5', is read in
					// that culture; a stored number comes back as it is.
					try
					{
						return double.Parse(reader.GetString(i), CultureInfo.CurrentCulture);
					}
					catch (InvalidCastException)
					{
						return Convert.ToDouble(reader.GetValue(i));
					}
				}
				if (typ == "INT")
					return Convert.ToInt32(reader.GetValue(i));
				return reader.GetValue(i);
			}
		}
	}
}
