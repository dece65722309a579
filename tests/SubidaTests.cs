/*
 * Checks the upload path. crearXML writes one view per checked meter with one pod per chart.
 * subirGrafica sends the result to a local gateway process started by Pasarela. A gateway that
 * reports another device receives nothing and causes one message. btoFinish_Click checks the meter
 * count before the IP. Each gateway test uses its own FTP and HTTP ports, and the assembly runs
 * tests one at a time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using graficaFWCreator;
using Xunit;

namespace tests
{
	public class SubidaTests
	{
		static void Subir(Form1 form)
		{
			// subirGrafica runs on the test thread with a fresh worker that allows progress
			// reports, so the upload has finished when the call returns.
			Programa.Llamar(form, "subirGrafica", new BackgroundWorker { WorkerReportsProgress = true }, null);
		}

		[Fact]
		public void UnaVistaPorContadorMarcadoYUnPodPorGrafica()
		{
			Form1 form = Programa.ConProyecto("Office building");
			((CheckedListBox)Programa.Campo(form, "chkListContadores")).SetItemChecked(1, false);
			XmlNodeList vistas = Programa.CrearXML(form).SelectNodes("/views/view");
			form.Dispose();

			Assert.Equal(2, vistas.Count);
			XmlElement agua = (XmlElement)vistas[1];
			Assert.Equal("view1", agua.GetAttribute("id"));
			Assert.Equal("Water meter", agua.GetAttribute("label"));
			Assert.Equal("1.1.4", agua.GetAttribute("dataSource"));
			Assert.Equal("15", agua.GetAttribute("telp"));
			Assert.Equal("60", agua.GetAttribute("terlp"));
			Assert.Equal("2", agua.GetAttribute("disp"));
			Assert.Equal("24", agua.GetAttribute("numLecturas"));
			XmlNodeList pods = agua.SelectNodes("pod");
			Assert.Equal(3, pods.Count);
			XmlElement pod = (XmlElement)pods[1];
			Assert.Equal("pod1_1", pod.GetAttribute("id"));
			Assert.Equal("1.1.4", pod.GetAttribute("dataSource"));
			Assert.Equal("comparedays", pod.GetAttribute("type"));
			Assert.Equal("bars", pod.GetAttribute("seltectedViewIndex"));
			Assert.Equal("hDiff", pod.GetAttribute("valueField"));
			Assert.Equal("fecha", pod.GetAttribute("categoryField"));
			Assert.Equal("*kwh", pod.GetAttribute("dataTipUnitLabel"));
			Assert.Equal("fecha", pod.GetAttribute("dataTipLabelField"));
		}

		[Fact]
		public void SubeLaConfiguracionALaPasarela()
		{
			// This test does not set the form's ports, so it relies on 2121 and 8081 matching the
			// form's own PuertoFTP and PuertoHTTP values.
			using (Pasarela pasarela = new Pasarela(2121, 8081, false))
			{
				Form1 form = Programa.ConProyecto("Office building");
				Subir(form);
				// The form's error field stays false only if every upload step succeeded.
				Assert.False((bool)Programa.Campo(form, "error"));
				form.Dispose();
				XmlDocument pods = new XmlDocument();
				pods.Load(Path.Combine(pasarela.Raiz, "pods.xml"));
				// All meters of this project remain checked, so three views arrive at the gateway.
				Assert.Equal(3, pods.SelectNodes("/views/view").Count);
				Assert.True(File.Exists(Path.Combine(pasarela.Raiz, ".x1z3av")));
				// The local temporary file must be gone after the upload.
				Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "temporal1")));
			}
		}

		[Fact]
		public void OtroDispositivoNoRecibeNada()
		{
			// The other-device flag makes the gateway answer as a different kind of device.
			using (Pasarela pasarela = new Pasarela(2122, 8082, true))
			{
				Form1 form = Programa.ConProyecto("Office building");
				Programa.FijarCampo(form, "PuertoFTP", 2122);
				Programa.FijarCampo(form, "PuertoHTTP", 8082);
				// Mensajes closes the message box from another thread, so subirGrafica does not
				// block waiting for a click.
				List<string> mensajes = Programa.Mensajes(() => Subir(form));
				Assert.True((bool)Programa.Campo(form, "error"));
				form.Dispose();
				Assert.Equal(new[] { "The device you are trying to connect to is not an NK-FW-Graphic." }, mensajes);
				// An empty root shows that no file reached the gateway.
				Assert.Empty(Directory.GetFileSystemEntries(pasarela.Raiz));
			}
		}

		[Fact]
		public void FinalizarCompruebaContadoresEIP()
		{
			Form1 form = Programa.ConProyecto("Warehouse");
			TextBox txtIP = (TextBox)Programa.Campo(form, "txtIP");
			// The Warehouse project starts with more than ten meters checked, and exactly one
			// message is expected, so the IP check is not reached yet.
			Assert.Equal(new[] { "Only ten meters per NK-FW-Graphic." },
				Programa.Mensajes(() => Programa.Llamar(form, "btoFinish_Click", form, System.EventArgs.Empty)));
			((CheckedListBox)Programa.Campo(form, "chkListContadores")).SetItemChecked(10, false);
			txtIP.Text = "abc";
			Assert.Equal(new[] { "Wrong IP." },
				Programa.Mensajes(() => Programa.Llamar(form, "btoFinish_Click", form, System.EventArgs.Empty)));
			form.Dispose();
		}
	}
}
