/*
 * Shows a list of three languages. On OK with one selected, it records the index and writes it to
 * config.xml as a one-row "config" table with an int "idioma" column, then closes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace graficaFWCreator
{
	/// <summary>
	/// The language dialog. Idioma is the index chosen (0 German, 1 Spanish, 2 English, as in
	/// EnumIdiomas), -1 when closed without a choice. OK saves the choice in config.xml beside the
	/// executable, where Form1.cambiarIdioma reads it.
	/// </summary>
	public class seleccionarIdioma : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstIdiomas;
		private System.Windows.Forms.Button btoOK;
		private int idioma = -1;

		public seleccionarIdioma()
		{
			InitializeComponent();
		}

		public int Idioma
		{
			get { return idioma; }
		}

		void btoOK_Click(object sender, EventArgs e)
		{
			// With nothing selected, OK does nothing and the dialog stays open.
			if (lstIdiomas.SelectedIndex == -1)
				return;
			idioma = lstIdiomas.SelectedIndex;
			DataSet ds = new DataSet();
			DataTable config = ds.Tables.Add("config");
			config.Columns.Add("idioma", typeof(int));
			config.Rows.Add(idioma);
			// Any earlier config.xml is overwritten.
			ds.WriteXml(Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml"));
			Close();
		}

		private void InitializeComponent()
		{
			this.lstIdiomas = new System.Windows.Forms.ListBox();
			this.btoOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstIdiomas
			// 
			this.lstIdiomas.Items.AddRange(new object[] {"Deutsch", "Español", "English"});
			this.lstIdiomas.Location = new System.Drawing.Point(12, 12);
			this.lstIdiomas.Name = "lstIdiomas";
			this.lstIdiomas.Size = new System.Drawing.Size(200, 60);
			// 
			// btoOK
			// 
			this.btoOK.Location = new System.Drawing.Point(137, 82);
			this.btoOK.Name = "btoOK";
			this.btoOK.Size = new System.Drawing.Size(75, 25);
			this.btoOK.Text = "OK";
			this.btoOK.Click += new System.EventHandler(this.btoOK_Click);
			// 
			// seleccionarIdioma
			// 
			this.AcceptButton = this.btoOK;
			this.ClientSize = new System.Drawing.Size(224, 119);
			this.Controls.Add(this.lstIdiomas);
			this.Controls.Add(this.btoOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "seleccionarIdioma";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sprache / Idioma / Language";
			this.ResumeLayout(false);
		}
	}
}
