using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using graficaFWCreator;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
	/// <summary>
	/// Drives the program's own classes as the program joins them: Form1 started on a config.xml
	/// written by the language dialog, bound to the sample database as btoExaminar_Click binds it.
	/// </summary>
	static class Programa
	{
		public static readonly string Carpeta = Path.GetDirectoryName(typeof(Programa).Assembly.Location);
		public static readonly string Config = Path.Combine(Application.StartupPath, "config.xml");
		static string baseDeDatos;

		/// <summary>
		/// The sample ETS database, built once from stubs/sample.sql.
		/// </summary>
		public static string BaseDeDatos()
		{
			if (baseDeDatos == null)
			{
				baseDeDatos = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid() + ".db");
				using (SqliteConnection c = new SqliteConnection("Data Source=" + baseDeDatos))
				{
					c.Open();
					new SqliteCommand(File.ReadAllText(Path.Combine(Carpeta, "sample.sql")), c).ExecuteNonQuery();
				}
			}
			return baseDeDatos;
		}

		public static object Campo(object o, string nombre)
		{
			return o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		public static void FijarCampo(object o, string nombre, object valor)
		{
			o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, valor);
		}

		public static object Llamar(object o, string metodo, params object[] args)
		{
			return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
		}

		/// <summary>
		/// The document Form1.crearXML writes.
		/// </summary>
		public static System.Xml.XmlDocument CrearXML(Form1 form)
		{
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load((string)Llamar(form, "crearXML"));
			return xml;
		}

		/// <summary>
		/// Chooses the language in the language dialog, which writes config.xml, then starts Form1.
		/// </summary>
		public static Form1 NuevoForm1(int idioma)
		{
			seleccionarIdioma dialogo = new seleccionarIdioma();
			((ListBox)Campo(dialogo, "lstIdiomas")).SelectedIndex = idioma;
			Llamar(dialogo, "btoOK_Click", dialogo, EventArgs.Empty);
			try
			{
				return new Form1();
			}
			finally
			{
				File.Delete(Config);
			}
		}

		/// <summary>
		/// Form1 connected to the sample, with the named project selected.
		/// </summary>
		public static Form1 ConProyecto(string proyecto)
		{
			Form1 form = NuevoForm1(2);
			eibdbConnection.eibdbConnection conn = new eibdbConnection.eibdbConnection(BaseDeDatos(), true);
			conn.Conectar();
			FijarCampo(form, "conn", conn);
			ComboBox cmbProyectos = (ComboBox)Campo(form, "cmbProyectos");
			cmbProyectos.DisplayMember = "NombreProyecto";
			cmbProyectos.ValueMember = "IDProyecto";
			cmbProyectos.DataSource = conn.getProyectos();
			cmbProyectos.SelectedIndex = cmbProyectos.FindStringExact(proyecto);
			return form;
		}

		/// <summary>
		/// Runs an action and closes each message box it shows, returning their texts.
		/// </summary>
		public static List<string> Mensajes(Action accion)
		{
			List<string> mensajes = new List<string>();
			bool fin = false;
			Thread cerrador = new Thread(delegate ()
			{
				while (!fin)
				{
					Thread.Sleep(100);
					foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
					{
						FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						if (texto != null && f.Visible)
						{
							lock (mensajes)
								mensajes.Add((string)texto.GetValue(f));
							f.Invoke((MethodInvoker)f.Close);
						}
					}
				}
			});
			cerrador.Start();
			try
			{
				accion();
			}
			finally
			{
				fin = true;
				cerrador.Join();
			}
			return mensajes;
		}
	}

	/// <summary>
	/// The gateway stand-in, stubs/gateway.py, rooted at a new folder.
	/// </summary>
	class Pasarela : IDisposable
	{
		public readonly string Raiz = Path.Combine(Path.GetTempPath(), "gateway-" + Guid.NewGuid());
		Process proceso;

		public Pasarela(int puertoFTP, int puertoHTTP, bool otroDispositivo)
		{
			proceso = Process.Start(new ProcessStartInfo("/usr/bin/python3",
				string.Format("\"{0}\" --ftp-port {1} --http-port {2} --root \"{3}\"{4}", Path.Combine(Programa.Carpeta, "gateway.py"),
					puertoFTP, puertoHTTP, Raiz, otroDispositivo ? " --other-device" : "")) { UseShellExecute = false });
			for (int i = 0; i < 100 && !proceso.HasExited; i++)
			{
				try
				{
					new TcpClient("127.0.0.1", puertoFTP).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			throw new Exception("The gateway stand-in did not start.");
		}

		public void Dispose()
		{
			proceso.Kill();
			proceso.WaitForExit();
			Directory.Delete(Raiz, true);
		}
	}
}
