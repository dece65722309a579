// Stand-in for iAnywhere.Data.AsaClient, the ADO.NET provider of the SQL Anywhere engine that ETS
// databases need, which can't be had here. Only the members eibdbConnection and Form1 call; the
// work is handed on to SQLite through Mono.Data.Sqlite, so the database is an SQLite file.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace iAnywhere.Data.AsaClient
{
	public class AsaException : Exception
	{
		public AsaException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Takes the file from DBF= of the connection string; DBS=-r opens it read-only.
	/// </summary>
	public class AsaConnection
	{
		private string fichero = "";
		private bool soloLectura;
		internal SqliteConnection conexion;

		public AsaConnection(string connectionString)
		{
			foreach (string parte in connectionString.Split(';'))
			{
				int igual = parte.IndexOf('=');
				if (igual < 0)
					continue;
				string clave = parte.Substring(0, igual).Trim().ToUpperInvariant();
				string valor = parte.Substring(igual + 1).Trim();
				if (clave == "DBF")
					fichero = valor;
				else if (clave == "DBS")
					soloLectura = valor.Contains("-r");
			}
		}

		public void Open()
		{
			conexion = new SqliteConnection("Data Source=" + fichero + ";FailIfMissing=True" + (soloLectura ? ";Read Only=True" : ""));
			try
			{
				conexion.Open();
				// SQLite reads the file only at the first statement, so a file that is not a
				// database fails here and not later.
				new AsaCommand("SELECT count(*) FROM sqlite_master", this).ExecuteReader().Close();
			}
			catch (SqliteException e)
			{
				Close();
				throw new AsaException(e.Message);
			}
		}

		public void Close()
		{
			if (conexion != null)
			{
				conexion.Dispose();
				conexion = null;
			}
		}
	}

	/// <summary>
	/// The name only documents the call: parameters bind by position.
	/// </summary>
	public class AsaParameter
	{
		private object valor;

		public AsaParameter(string parameterName, object value)
		{
			valor = value;
		}

		public object Value
		{
			get { return valor; }
		}
	}

	public class AsaParameterCollection : List<AsaParameter>
	{
	}

	/// <summary>
	/// Parameters are bound in order to the ? markers of the statement.
	/// </summary>
	public class AsaCommand
	{
		private string sql;
		private AsaConnection conexion;
		private AsaParameterCollection parametros = new AsaParameterCollection();

		public AsaCommand(string commandText, AsaConnection connection)
		{
			sql = commandText;
			conexion = connection;
		}

		public AsaParameterCollection Parameters
		{
			get { return parametros; }
		}

		public AsaDataReader ExecuteReader()
		{
			if (conexion == null || conexion.conexion == null)
				throw new AsaException("Not connected to a database");
			SqliteCommand cmd = new SqliteCommand(sql, conexion.conexion);
			foreach (AsaParameter p in parametros)
				cmd.Parameters.Add(new SqliteParameter { Value = p.Value });
			try
			{
				return new AsaDataReader(cmd.ExecuteReader());
			}
			catch (SqliteException e)
			{
				throw new AsaException(e.Message);
			}
		}
	}

	public class AsaDataReader
	{
		private SqliteDataReader reader;

		internal AsaDataReader(SqliteDataReader _reader)
		{
			reader = _reader;
		}

		public bool Read()
		{
			try
			{
				return reader.Read();
			}
			catch (SqliteException e)
			{
				throw new AsaException(e.Message);
			}
		}

		public int GetInt32(int i)
		{
			return reader.GetInt32(i);
		}

		public string GetString(int i)
		{
			return reader.GetString(i);
		}

		public void Close()
		{
			reader.Close();
		}
	}
}
