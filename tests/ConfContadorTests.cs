/*
 * Checks the first meter's settings dialog on a form bound to the sample project. Closing it
 * without OK puts back its kept values. Values confirmed with OK then reach the view and pod
 * attributes that crearXML writes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using graficaFWCreator;
using Xunit;

namespace tests
{
	public class ConfContadorTests
	{
		[Fact]
		public void LoQueSeGuardaConOKLlegaAlXML()
		{
			Form1 form = Programa.ConProyecto("Office building");
			// The dialogs sit in the form's private confContadores list, and index 0 belongs to
			// the first meter.
			confContador conf = (confContador)((ArrayList)Programa.Campo(form, "confContadores"))[0];
			TextBox txtTitulo = (TextBox)Programa.Campo(conf, "txtTitulo");

			// Closing without OK puts the kept values back.
			txtTitulo.Text = "Discarded";
			// The closing handler is invoked directly with null event args, so no window ever has
			// to be shown.
			Programa.Llamar(conf, "confContador_FormClosing", conf, null);
			Assert.Equal("Energy meter ground floor", txtTitulo.Text);

			txtTitulo.Text = "Ground floor";
			((NumericUpDown)Programa.Campo(conf, "numLecturas")).Value = 5;
			((NumericUpDown)Programa.Campo(conf, "numReload")).Value = 30;
			((NumericUpDown)Programa.Campo(conf, "numVisibles")).Value = 12;
			((CheckBox[])Programa.Campo(conf, "chkMostrar"))[1].Checked = false;
			((ComboBox[])Programa.Campo(conf, "cmbViewIndex"))[2].SelectedIndex = 1;
			((ComboBox[])Programa.Campo(conf, "cmbUnitLabel"))[2].SelectedIndex = 2;
			// The OK handler keeps the edited values, and crearXML reads those kept values.
			Programa.Llamar(conf, "btoOK_Click", conf, EventArgs.Empty);

			XmlDocument xml = Programa.CrearXML(form);
			form.Dispose();
			XmlElement vista = (XmlElement)xml.SelectSingleNode("/views/view");
			Assert.Equal("Ground floor", vista.GetAttribute("label"));
			// The attribute names differ from the controls: numLecturas feeds telp, numReload
			// feeds terlp, and numVisibles feeds numLecturas.
			Assert.Equal("5", vista.GetAttribute("telp"));
			Assert.Equal("30", vista.GetAttribute("terlp"));
			Assert.Equal("12", vista.GetAttribute("numLecturas"));
			XmlNodeList pods = vista.SelectNodes("pod");
			// With chart 1 hidden, only two pods are written, and their ids keep the chart index
			// (0 and 2) rather than their position.
			Assert.Equal(new[] { "pod0_0", "pod0_2" }, new[] { ((XmlElement)pods[0]).GetAttribute("id"), ((XmlElement)pods[1]).GetAttribute("id") });
			// pods[1] is chart 2, so the combo choices made for index 2 show up here.
			Assert.Equal("lines", ((XmlElement)pods[1]).GetAttribute("seltectedViewIndex"));
			Assert.Equal("*w", ((XmlElement)pods[1]).GetAttribute("dataTipUnitLabel"));
		}
	}
}
