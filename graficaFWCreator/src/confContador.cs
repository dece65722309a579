/*
 * Edits one meter's view settings in a dialog whose fields hold the kept values and whose controls
 * hold the edits. The constructor makes one TGrafica for each EnumType value and builds a row of
 * controls for each graph, and cargar copies the kept values into those controls. OK copies the
 * controls back into the fields and the graphs. Every close then runs cargar again, so cancelled
 * edits vanish from the controls.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using eibdbConnection;

namespace graficaFWCreator
{
	/// <summary>
	/// The configuration of one meter's view: its label, reading and reload periods, number of
	/// visible readings and one graph for each TGrafica.EnumType. OK keeps the edits; closing the
	/// dialog otherwise puts the kept values back in the controls.
	/// </summary>
	public class confContador : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.TextBox txtTitulo;
		private System.Windows.Forms.Label lblLecturas;
		private System.Windows.Forms.NumericUpDown numLecturas;
		private System.Windows.Forms.Label lblReload;
		private System.Windows.Forms.NumericUpDown numReload;
		private System.Windows.Forms.Label lblVisibles;
		private System.Windows.Forms.NumericUpDown numVisibles;
		private System.Windows.Forms.Label[] lblColumnas;
		private System.Windows.Forms.CheckBox[] chkMostrar;
		private System.Windows.Forms.TextBox[] txtTituloGrafica;
		private System.Windows.Forms.ComboBox[] cmbTipo;
		private System.Windows.Forms.ComboBox[] cmbViewIndex;
		private System.Windows.Forms.ComboBox[] cmbValueField;
		private System.Windows.Forms.ComboBox[] cmbUnitLabel;
		private System.Windows.Forms.Button btoOK;
		private System.Windows.Forms.Button btoCancelar;

		private TDevice contador;
		private int idContador;
		private string tituloContador;
		/// <summary>
		/// The defaults are 15 between readings, 60 for reload and 24 visible readings. Each value
		/// must stay within the controls' range of 0 to 100000, or cargar throws when it sets
		/// Value.
		/// </summary>
		private int tiempoLecturas = 15;
		private int tiempoReload = 60;
		private int numLecturasVisibles = 24;
		private ArrayList graficas = new ArrayList();

		public confContador(TDevice _contador)
		{
			contador = _contador;
			tituloContador = contador.Nombre;
			// The graphs must exist before InitializeComponent runs, because it sizes its row
			// arrays from graficas.Count.
			foreach (TGrafica.EnumType tipo in Enum.GetValues(typeof(TGrafica.EnumType)))
			{
				TGrafica grafica = new TGrafica();
				grafica.Tipo = tipo;
				graficas.Add(grafica);
			}
			InitializeComponent();
			cargar();
		}

		public TDevice Contador
		{
			get { return contador; }
		}
		public int IdContador
		{
			set { idContador = value; }
			get { return idContador; }
		}
		public string TituloContador
		{
			set { tituloContador = value; }
			get { return tituloContador; }
		}
		public int TiempoLecturas
		{
			set { tiempoLecturas = value; }
			get { return tiempoLecturas; }
		}
		public int TiempoReload
		{
			set { tiempoReload = value; }
			get { return tiempoReload; }
		}
		public int NumLecturasVisibles
		{
			set { numLecturasVisibles = value; }
			get { return numLecturasVisibles; }
		}
		public ArrayList Graficas
		{
			get { return graficas; }
		}

		/// <summary>
		/// Puts the kept values in the controls.
		/// </summary>
		private void cargar()
		{
			txtTitulo.Text = tituloContador;
			numLecturas.Value = tiempoLecturas;
			numReload.Value = tiempoReload;
			numVisibles.Value = numLecturasVisibles;
			// Each combo's SelectedIndex is set to the enum's integer value. This matches only
			// while the values run 0, 1, 2 in the order nuevoCombo adds them.
			for (int g = 0; g < graficas.Count; g++)
			{
				TGrafica grafica = (TGrafica)graficas[g];
				chkMostrar[g].Checked = grafica.Mostrar;
				txtTituloGrafica[g].Text = grafica.Titulo;
				cmbTipo[g].SelectedIndex = (int)grafica.Tipo;
				cmbViewIndex[g].SelectedIndex = (int)grafica.ViewIndex;
				cmbValueField[g].SelectedIndex = (int)grafica.ValueField;
				cmbUnitLabel[g].SelectedIndex = (int)grafica.UnitLabel;
			}
		}

		void btoOK_Click(object sender, EventArgs e)
		{
			tituloContador = txtTitulo.Text;
			tiempoLecturas = (int)numLecturas.Value;
			tiempoReload = (int)numReload.Value;
			numLecturasVisibles = (int)numVisibles.Value;
			for (int g = 0; g < graficas.Count; g++)
			{
				TGrafica grafica = (TGrafica)graficas[g];
				grafica.Mostrar = chkMostrar[g].Checked;
				grafica.Titulo = txtTituloGrafica[g].Text;
				grafica.Tipo = (TGrafica.EnumType)cmbTipo[g].SelectedIndex;
				// The German names of EnumSelectViewIndexDE have the same values, so the index casts.
				grafica.ViewIndex = (TGrafica.EnumSelectViewIndex)cmbViewIndex[g].SelectedIndex;
				grafica.ValueField = (TGrafica.EnumValueField)cmbValueField[g].SelectedIndex;
				grafica.UnitLabel = (TGrafica.EnumUnitLabel)cmbUnitLabel[g].SelectedIndex;
			}
			// Close raises FormClosing, whose cargar reloads the values just kept.
			Close();
		}

		void btoCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs on every close, whether by OK, Cancel or the window's close box, so after any close
		/// the controls show the kept values.
		/// </summary>
		void confContador_FormClosing(object sender, FormClosingEventArgs e)
		{
			cargar();
		}

		/// <summary>
		/// The text in the UI language, checked as Form1 checks it.
		/// </summary>
		private static string texto(string de, string es, string en)
		{
			// German is checked first, and the match needs the uppercase region part: "de-DE"
			// gives German, "es-ES" gives Spanish and "en-US" gives English.
			if (System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE") != -1)
				return de;
			if (System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES") != -1)
				return es;
			return en;
		}

		private static System.Windows.Forms.ComboBox nuevoCombo(Type enumerado, int x, int y)
		{
			System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
			// DropDownList lets the user pick only the listed enum values, which are shown by
			// name.
			combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			foreach (object valor in Enum.GetValues(enumerado))
				combo.Items.Add(valor);
			combo.Location = new System.Drawing.Point(x, y);
			combo.Size = new System.Drawing.Size(95, 21);
			return combo;
		}

		/// <summary>
		/// The column labels sit at x 12 and then 80 + 100c, giving 180, 280, 380, 480 and 580 to
		/// match the row controls. With 4 graphs, the last row sits at y 245, the buttons at y 280
		/// and the client height is 320.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitulo = new System.Windows.Forms.Label();
			this.txtTitulo = new System.Windows.Forms.TextBox();
			this.lblLecturas = new System.Windows.Forms.Label();
			this.numLecturas = new System.Windows.Forms.NumericUpDown();
			this.lblReload = new System.Windows.Forms.Label();
			this.numReload = new System.Windows.Forms.NumericUpDown();
			this.lblVisibles = new System.Windows.Forms.Label();
			this.numVisibles = new System.Windows.Forms.NumericUpDown();
			this.btoOK = new System.Windows.Forms.Button();
			this.btoCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// title, periods and visible readings
			// 
			this.lblTitulo.Location = new System.Drawing.Point(12, 15);
			this.lblTitulo.Size = new System.Drawing.Size(160, 20);
			this.lblTitulo.Text = texto("Titel:", "Título:", "Title:");
			this.txtTitulo.Location = new System.Drawing.Point(180, 12);
			this.txtTitulo.Size = new System.Drawing.Size(300, 20);
			this.lblLecturas.Location = new System.Drawing.Point(12, 43);
			this.lblLecturas.Size = new System.Drawing.Size(160, 20);
			this.lblLecturas.Text = texto("Zeit zwischen Ablesungen:", "Tiempo entre lecturas:", "Time between readings:");
			this.numLecturas.Location = new System.Drawing.Point(180, 40);
			this.numLecturas.Maximum = 100000;
			this.lblReload.Location = new System.Drawing.Point(12, 71);
			this.lblReload.Size = new System.Drawing.Size(160, 20);
			this.lblReload.Text = texto("Aktualisierungszeit:", "Tiempo de recarga:", "Reload time:");
			this.numReload.Location = new System.Drawing.Point(180, 68);
			this.numReload.Maximum = 100000;
			this.lblVisibles.Location = new System.Drawing.Point(12, 99);
			this.lblVisibles.Size = new System.Drawing.Size(160, 20);
			this.lblVisibles.Text = texto("Sichtbare Ablesungen:", "Lecturas visibles:", "Visible readings:");
			this.numVisibles.Location = new System.Drawing.Point(180, 96);
			this.numVisibles.Maximum = 100000;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblTitulo, this.txtTitulo, this.lblLecturas, this.numLecturas,
				this.lblReload, this.numReload, this.lblVisibles, this.numVisibles});
			// 
			// one row for each graph under a row of column labels
			// 
			string[] columnas = {
				texto("Anzeigen", "Mostrar", "Show"), texto("Titel", "Título", "Title"), texto("Typ", "Tipo", "Type"),
				texto("Ansicht", "Vista", "View"), texto("Wert", "Valor", "Value"), texto("Einheit", "Unidad", "Unit")};
			this.lblColumnas = new System.Windows.Forms.Label[columnas.Length];
			for (int c = 0; c < columnas.Length; c++)
			{
				this.lblColumnas[c] = new System.Windows.Forms.Label();
				this.lblColumnas[c].Location = new System.Drawing.Point(c == 0 ? 12 : 80 + 100 * c, 130);
				this.lblColumnas[c].Size = new System.Drawing.Size(95, 20);
				this.lblColumnas[c].Text = columnas[c];
				this.Controls.Add(this.lblColumnas[c]);
			}
			int n = graficas.Count;
			this.chkMostrar = new System.Windows.Forms.CheckBox[n];
			this.txtTituloGrafica = new System.Windows.Forms.TextBox[n];
			this.cmbTipo = new System.Windows.Forms.ComboBox[n];
			this.cmbViewIndex = new System.Windows.Forms.ComboBox[n];
			this.cmbValueField = new System.Windows.Forms.ComboBox[n];
			this.cmbUnitLabel = new System.Windows.Forms.ComboBox[n];
			bool aleman = System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE") != -1;
			for (int g = 0; g < n; g++)
			{
				int y = 155 + 30 * g;
				this.chkMostrar[g] = new System.Windows.Forms.CheckBox();
				this.chkMostrar[g].Location = new System.Drawing.Point(12, y);
				this.chkMostrar[g].Size = new System.Drawing.Size(150, 21);
				this.chkMostrar[g].Text = texto("Grafik ", "Gráfica ", "Chart ") + (g + 1);
				this.txtTituloGrafica[g] = new System.Windows.Forms.TextBox();
				this.txtTituloGrafica[g].Location = new System.Drawing.Point(180, y);
				this.txtTituloGrafica[g].Size = new System.Drawing.Size(95, 20);
				this.cmbTipo[g] = nuevoCombo(typeof(TGrafica.EnumType), 280, y);
				this.cmbViewIndex[g] = nuevoCombo(aleman ? typeof(TGrafica.EnumSelectViewIndexDE) : typeof(TGrafica.EnumSelectViewIndex), 380, y);
				this.cmbValueField[g] = nuevoCombo(typeof(TGrafica.EnumValueField), 480, y);
				this.cmbUnitLabel[g] = nuevoCombo(typeof(TGrafica.EnumUnitLabel), 580, y);
				this.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.chkMostrar[g], this.txtTituloGrafica[g], this.cmbTipo[g],
					this.cmbViewIndex[g], this.cmbValueField[g], this.cmbUnitLabel[g]});
			}
			// 
			// btoOK, btoCancelar
			// 
			this.btoOK.Location = new System.Drawing.Point(500, 160 + 30 * n);
			this.btoOK.Size = new System.Drawing.Size(80, 25);
			this.btoOK.Text = "OK";
			this.btoOK.Click += new System.EventHandler(this.btoOK_Click);
			this.btoCancelar.Location = new System.Drawing.Point(595, 160 + 30 * n);
			this.btoCancelar.Size = new System.Drawing.Size(80, 25);
			this.btoCancelar.Text = texto("Abbrechen", "Cancelar", "Cancel");
			this.btoCancelar.Click += new System.EventHandler(this.btoCancelar_Click);
			this.Controls.Add(this.btoOK);
			this.Controls.Add(this.btoCancelar);
			// 
			// confContador
			// 
			this.AcceptButton = this.btoOK;
			this.CancelButton = this.btoCancelar;
			this.ClientSize = new System.Drawing.Size(690, 200 + 30 * n);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "confContador";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = contador.DisplayText;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.confContador_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
