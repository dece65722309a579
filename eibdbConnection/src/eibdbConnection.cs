/*
 * Turns the project and device rows of an ETS database file into TProyecto, TNK and TDevice lists.
 * Conectar must run first, since every query uses the connection it keeps, and Desconectar closes
 * that connection. Both device queries go through leerDispositivos and differ only in the type
 * condition; getNKFWs then queries each gateway's parameters.
 */
using System;
using System.Collections;
using iAnywhere.Data.AsaClient;

namespace eibdbConnection
{
	/// <summary>
	/// Reads the projects, NK-FW-Graphic gateways and meters of an ETS project database. The
	/// engine's errors reach the caller as AsaException.
	/// </summary>
	public class eibdbConnection
	{
		private string fichero;
		private bool soloLectura;
		private AsaConnection conexion;

		/// <summary>
		/// soloLectura opens the database read-only.
		/// </summary>
		public eibdbConnection(string _fichero, bool _soloLectura)
		{
			fichero = _fichero;
			soloLectura = _soloLectura;
		}

		public bool Conectar()
		{
			// With soloLectura set, file a.db gives "DBF=a.db;DBS=-r". A failing Open throws, so
			// the result is always true.
			conexion = new AsaConnection("DBF=" + fichero + (soloLectura ? ";DBS=-r" : ""));
			conexion.Open();
			return true;
		}

		public void Desconectar()
		{
			if (conexion != null)
			{
				conexion.Close();
				conexion = null;
			}
		}

		public ArrayList getProyectos()
		{
			ArrayList proyectos = new ArrayList();
			// Sorted by name, so list indexes follow the names and not the ids.
			AsaCommand cmd = new AsaCommand("SELECT project_id, project_name FROM project ORDER BY project_name", conexion);
			AsaDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				proyectos.Add(new TProyecto(reader.GetInt32(0), reader.GetString(1)));
			}
			reader.Close();
			return proyectos;
		}

		/// <summary>
		/// The gateways of a project (device type 0), each with the settings of its device
		/// parameters.
		/// </summary>
		public ArrayList getNKFWs(int idProyecto)
		{
			ArrayList nkfws = new ArrayList();
			AsaDataReader reader = leerDispositivos(idProyecto, "device_type = 0");
			while (reader.Read())
			{
				nkfws.Add(new TNK(reader.GetInt32(0), reader.GetString(1), reader.GetString(2)));
			}
			reader.Close();
			// The device reader is closed first, so only one reader is open at a time. Unknown
			// parameter names are skipped, and a name repeated for one device keeps its last
			// value.
			foreach (TNK nk in nkfws)
			{
				AsaCommand cmd = new AsaCommand("SELECT parameter_name, parameter_value FROM device_parameter WHERE device_id = ?", conexion);
				cmd.Parameters.Add(new AsaParameter("device_id", nk.DeviceID));
				reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					switch (reader.GetString(0))
					{
						case "ip":
							nk.IP = reader.GetString(1);
							break;
						case "http_port":
							// A port that is not a whole number makes Int32.Parse throw, which
							// ends the whole call.
							nk.PuertoHTTP = Int32.Parse(reader.GetString(1));
							break;
						case "ftp_port":
							nk.PuertoFTP = Int32.Parse(reader.GetString(1));
							break;
						case "user":
							nk.Usuario = reader.GetString(1);
							break;
						case "password":
							nk.Password = reader.GetString(1);
							break;
					}
				}
				reader.Close();
			}
			return nkfws;
		}

		/// <summary>
		/// The meters of a project: devices whose type is above 0.
		/// </summary>
		public ArrayList getMeters(int idProyecto)
		{
			ArrayList meters = new ArrayList();
			// A NULL device_type fails the comparison, so such devices are left out.
			AsaDataReader reader = leerDispositivos(idProyecto, "device_type > 0");
			while (reader.Read())
			{
				meters.Add(new TDevice(reader.GetInt32(0), reader.GetString(1), reader.GetString(2), reader.GetInt32(3)));
			}
			reader.Close();
			return meters;
		}

		private AsaDataReader leerDispositivos(int idProyecto, string condicionTipo)
		{
			// Callers read the columns by position: id, name, address, type.
			AsaCommand cmd = new AsaCommand("SELECT device_id, device_name, device_address, device_type FROM device WHERE project_id = ? AND " + condicionTipo + " ORDER BY device_address", conexion);
			cmd.Parameters.Add(new AsaParameter("project_id", idProyecto));
			return cmd.ExecuteReader();
		}
	}
}
