/*
 * Checks the database reader and Form1 against the database from Programa.BaseDeDatos. The tests
 * cover project order, the gateway's settings, which devices count as meters, the exceptions for
 * bad files, and how choosing a project fills and clears the form.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using eibdbConnection;
using graficaFWCreator;
using iAnywhere.Data.AsaClient;
using Xunit;

namespace tests
{
	public class BaseDeDatosTests
	{
		static eibdbConnection.eibdbConnection Conectada()
		{
			// The database is opened read-only, so the tests leave it as it is.
			eibdbConnection.eibdbConnection conn = new eibdbConnection.eibdbConnection(Programa.BaseDeDatos(), true);
			Assert.True(conn.Conectar());
			return conn;
		}

		[Fact]
		public void ListaLosProyectosPorNombre()
		{
			eibdbConnection.eibdbConnection conn = Conectada();
			ArrayList proyectos = conn.getProyectos();
			conn.Desconectar();
			Assert.Equal(new[] { "Apartment", "Office building", "Warehouse" },
				new[] { ((TProyecto)proyectos[0]).NombreProyecto, ((TProyecto)proyectos[1]).NombreProyecto, ((TProyecto)proyectos[2]).NombreProyecto });
			// Sorting is by name, so the project with id 1 comes second.
			Assert.Equal(1, ((TProyecto)proyectos[1]).IDProyecto);
		}

		[Fact]
		public void PasarelasConSusParametrosYContadoresDelProyecto()
		{
			eibdbConnection.eibdbConnection conn = Conectada();
			ArrayList nkfws = conn.getNKFWs(1);
			ArrayList contadores = conn.getMeters(1);
			// Project 3 has one meter but no gateway, so its gateway list must be empty.
			int contadoresSinPasarela = conn.getMeters(3).Count;
			Assert.Empty(conn.getNKFWs(3));
			conn.Desconectar();

			// Assert.Single also fails if the project has more than one gateway.
			TNK nk = (TNK)Assert.Single(nkfws);
			Assert.Equal("1.1.1 NK-FW-Graphic", nk.DisplayText);
			Assert.Equal("127.0.0.1", nk.IP);
			Assert.Equal(8081, nk.PuertoHTTP);
			Assert.Equal(2121, nk.PuertoFTP);
			Assert.Equal("admin", nk.Usuario);
			Assert.Equal("nkfw", nk.Password);
			// The switch actuator (type NULL) and the gateway are not meters.
			Assert.Equal(3, contadores.Count);
			Assert.Equal("1.1.4", ((TDevice)contadores[2]).DireccionFisica);
			Assert.Equal(2, ((TDevice)contadores[2]).Tipo);
			Assert.Equal("Water meter", ((TDevice)contadores[2]).Nombre);
			Assert.Equal(1, contadoresSinPasarela);
		}

		[Fact]
		public void UnFicheroQueFaltaOQueNoEsBaseDeDatosDaAsaException()
		{
			string texto = Path.GetTempFileName();
			File.WriteAllText(texto, "not a database, just some text to fill the first page of the file");
			// Both a missing file and a text file must fail as AsaException and not as another
			// exception type.
			Assert.Throws<AsaException>(() => new eibdbConnection.eibdbConnection(texto + ".missing", true).Conectar());
			AsaException e = Assert.Throws<AsaException>(() => new eibdbConnection.eibdbConnection(texto, true).Conectar());
			Assert.Contains("not a database", e.Message);
			File.Delete(texto);
		}

		[Fact]
		public void ElProyectoLlenaPasarelasYContadoresMarcados()
		{
			Form1 form = Programa.ConProyecto("Office building");
			ComboBox cmbNKFW = (ComboBox)Programa.Campo(form, "cmbNKFW");
			CheckedListBox lista = (CheckedListBox)Programa.Campo(form, "chkListContadores");
			Assert.Equal("1.1.1 NK-FW-Graphic", cmbNKFW.Text);
			Assert.Equal("127.0.0.1", ((TextBox)Programa.Campo(form, "txtIP")).Text);
			Assert.Equal(3, lista.Items.Count);
			// Every meter of the project starts checked, and Finish is enabled.
			Assert.Equal(3, lista.CheckedItems.Count);
			Assert.Equal("1.1.2 Energy meter ground floor", lista.Items[0].ToString());
			Assert.True(((Button)Programa.Campo(form, "btoFinish")).Enabled);

			((ComboBox)Programa.Campo(form, "cmbProyectos")).SelectedIndex = 0;
			Assert.Equal(0, lista.Items.Count);
			Assert.False(((Button)Programa.Campo(form, "btoFinish")).Enabled);
			form.Dispose();
		}
	}
}
