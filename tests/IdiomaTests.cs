/*
 * Checks that the language chosen in the dialog sets the thread UI culture, the application
 * culture and the Form1 title. An unknown language index in config.xml leaves the culture
 * unchanged. The chart language combo sets the view's lenguaje attribute.
 */
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using graficaFWCreator;
using Xunit;

namespace tests
{
	public class IdiomaTests
	{
		[Theory]
		[InlineData(0, "de-DE", "NK-FW-Graphic Grafikerstellung")]
		[InlineData(1, "es-ES", "Creador de gráficas NK-FW-Graphic")]
		[InlineData(2, "en-GB", "NK-FW-Graphic chart creator")]
		public void ElIdiomaElegidoDaLaCulturaYLosTextos(int idioma, string cultura, string titulo)
		{
			Form1 form = Programa.NuevoForm1(idioma);
			Assert.Equal(cultura, Thread.CurrentThread.CurrentUICulture.Name);
			Assert.Equal(cultura, Application.CurrentCulture.Name);
			// The title is followed by " V." and a version, so only the start is compared.
			Assert.StartsWith(titulo + " V.", form.Text);
			form.Dispose();
		}

		[Fact]
		public void UnIdiomaFueraDeLosCasosNoCambiaLaCultura()
		{
			// Both cultures are set to fr-FR first, so any change made by Form1 would show up in
			// the asserts.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
			DataSet ds = new DataSet();
			// config.xml is written directly with an idioma value of 7, skipping the dialog, to
			// feed Form1 an index outside the handled cases.
			ds.Tables.Add("config").Columns.Add("idioma", typeof(int));
			ds.Tables[0].Rows.Add(7);
			ds.WriteXml(Programa.Config);
			try
			{
				new Form1().Dispose();
			}
			finally
			{
				// The file is deleted even if Form1 throws, so later tests do not start from this
				// config.
				File.Delete(Programa.Config);
			}
			Assert.Equal("fr-FR", Thread.CurrentThread.CurrentCulture.Name);
			Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
		}

		[Theory]
		[InlineData(0, "1031")]
		[InlineData(1, "1034")]
		[InlineData(2, "2049")]
		public void ElIdiomaDeLasGraficasDaElLenguaje(int indice, string lenguaje)
		{
			Form1 form = Programa.ConProyecto("Office building");
			((ComboBox)Programa.Campo(form, "comboIdiomas")).SelectedIndex = indice;
			XmlDocument xml = Programa.CrearXML(form);
			form.Dispose();
			// Combo indexes 0, 1 and 2 give the codes in the InlineData rows, in that order.
			Assert.Equal(lenguaje, ((XmlElement)xml.SelectSingleNode("/views/view")).GetAttribute("lenguaje"));
		}
	}
}
