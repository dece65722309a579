/*
 * Runs a Windows Forms wizard that opens a database file, lists its projects, then the devices and
 * meters of the selected project, and turns up to ten checked meters into an XML description of
 * views and graphs. The selected device supplies the IP, ports and credentials, and the user can
 * change the IP in a text box. On confirmation a BackgroundWorker writes the XML to the TEMP
 * folder, opens a TCP socket on the HTTP port and an FTP session, and checks the SITE TYPE reply.
 * It then uploads pods.xml and the player files found beside the executable, reporting progress to
 * the bar. The culture comes from config.xml, or from a dialog, before the controls are built, and
 * most messages pick their language from that culture.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using eibdbConnection;
using Jelovic.FtpLib;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using ShellLib;

namespace graficaFWCreator
{
	/// <summary>
	/// Keeps the loaded lists and the selected device's connection values in fields that both the
	/// UI handlers and the worker thread read.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
	        #region Constants
        /// <summary>
        /// Only the region-qualified names (en-GB, de-DE, es-ES) are passed to CultureInfo in
        /// cambiarIdioma.
        /// </summary>
        const string kIngles = "en";
        const string kInglesGB = "en-GB";
        const string kInglesUS = "en-US";
        const string kAleman = "de";
        const string kAlemanDE = "de-DE";
        const string kEspanyol = "es";
        const string kEspanyolES = "es-ES";
        /// <summary>
        /// btoFinish_Click refuses an upload with more checked meters than this, and crearXML also
        /// stops its loop at this count.
        /// </summary>
        const int kLimiteContadores = 10;
        #endregion
	        
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button btoExaminar;
		private System.Windows.Forms.Button btoFinish;
		private System.Windows.Forms.Button btoCancelar;
		private System.Windows.Forms.Panel panelSeletcDB;
		private System.Windows.Forms.Panel panelContadores;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ComboBox cmbProyectos;
		private System.Windows.Forms.CheckedListBox chkListContadores;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbNKFW;
		private System.Windows.Forms.CheckBox chkConf;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ComboBox comboIdiomas;
		
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		
		private bool cargando;
		/// <summary>
		/// proyectos, nkfws and contadores hold what the database returned. confContadores holds
		/// one confContador per meter at the same index, so the Id in each checked-list item
		/// indexes both contadores and confContadores.
		/// </summary>
		private System.Collections.ArrayList proyectos;
		private System.Collections.ArrayList contadores;
		private System.Collections.ArrayList nkfws;
		private System.Collections.ArrayList confContadores;
		/// <summary>
		/// Replaced each time a file is picked, after the previous connection is disconnected, and
		/// disconnected again when the form closes.
		/// </summary>
		private eibdbConnection.eibdbConnection conn;
		/// <summary>
		/// Set by subirGrafica when an upload fails. It is read and cleared in
		/// backgroundWorker1_RunWorkerCompleted.
		/// </summary>
		private bool error;
		
		/// <summary>
		/// conectar compares the SITE TYPE reply with this exact text, trailing CRLF included, and
		/// rejects the device on any other reply.
		/// </summary>
		private string kRespuestaNkFWGraphic = "219 NK-FW-GRAPHIC\r\n";
		
		
		/// <summary>
		/// Directories, relative to the executable's folder, that are created on the device before
		/// the files are uploaded.
		/// </summary>
		private string[] urlDirFlash = {"history"};
		/// <summary>
		/// Uploaded in this order under the same relative path on the device. Entries missing
		/// beside the executable are skipped but still advance the progress bar.
		/// </summary>
		private string[] urlFileFlash = { "main.swf", "graphics.htm", "playerProductInstall.swf", "history\\history.css", "history\\historyFrame.html"};
		
		/// <summary>
		/// cmbNKFW_SelectedIndexChanged copies these from the selected TNK item, and
		/// btoFinish_Click overwrites IP with the text box. Until a device is selected they keep
		/// these initial values.
		/// </summary>
		string IP = "";
		int PuertoHTTP = -1;
		int PuertoFTP = -1;
		string Usuario = "";
		string Password = "";
		/// <summary>
		/// Read from the TEMP environment variable while the form is constructed;
		/// GetEnvironmentVariable returns null when TEMP is unset, and the ToString call then
		/// throws during construction.
		/// </summary>
		string kRutaTemp  = Environment.GetEnvironmentVariable("TEMP").ToString() + "\\";
		
		/// <summary>
		/// State of one upload: conectar fills ia and ftpConn, openSocket fills address, Ep and
		/// socket, and desconectar and closeSocket release them.
		/// </summary>
		InternetAccess ia = new InternetAccess();
		FtpConnection ftpConn;
		Socket socket;
		IPHostEntry address;
		IPEndPoint Ep;
		private System.Windows.Forms.TextBox txtIP;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Language index read from config.xml or chosen in the dialog; cambiarIdioma compares it
		/// with the EnumIdiomas values.
		/// </summary>
		int idioma;
		IContainer components;

		[Browsable(false)]
		public Form1()
		{
		    // The lists start empty, so the Clear calls in the handlers can run before any file
		    // has been loaded.
		    proyectos = new System.Collections.ArrayList();
		    contadores = new System.Collections.ArrayList();
		    nkfws = new System.Collections.ArrayList();
		    confContadores = new System.Collections.ArrayList();	
		    
		    // The culture has to be set before InitializeComponent, because ApplyResources loads
		    // the localized texts for the current UI culture as each control is built.
		    cambiarIdioma();
			InitializeComponent();
			// Appends the product version to the title that ApplyResources has just set.
			this.Text += " V." + System.Windows.Forms.Application.ProductVersion;
			
			// Associates Work Events procedures Background
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            
            // The match is a substring test on the IETF tag, so de-DE matches "DE" through its
            // region part and es-ES matches "ES". Any other tag, such as en-GB, falls through to
            // English.
            if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){
                comboIdiomas.DataSource = System.Enum.GetValues(typeof(EnumIdiomasDE));
                // SelectedIndex is an EnumIdiomas value cast to int, so each language enum must
                // list its languages at the same positions as EnumIdiomas.
                comboIdiomas.SelectedIndex = (int)EnumIdiomas.De;
            } else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                comboIdiomas.DataSource = System.Enum.GetValues(typeof(EnumIdiomasES));
                // The indices must match the EnumIdiomas values tested in crearXML.
                comboIdiomas.SelectedIndex = (int)EnumIdiomas.Es;
            } else{
                comboIdiomas.DataSource = System.Enum.GetValues(typeof(EnumIdiomas));
                comboIdiomas.SelectedIndex = (int)EnumIdiomas.En;
            }
		}
		
		/// <summary>
		/// Lets the user pick a database file, reconnects to it and binds its projects to
		/// cmbProyectos. The device combo and meter list are then filled through
		/// cmbProyectos_SelectedIndexChanged.
		/// </summary>
		void btoExaminar_Click(object sender, EventArgs e)
		{
		    openFileDialog1.DefaultExt ="db";
		    openFileDialog1.Filter = "ETS DataBase file (*.db)|*.db";
			openFileDialog1.Title="Select a DataBase";
			openFileDialog1.FileName="";
			openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\ets\\database";
			DialogResult result = openFileDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				this.BringToFront();
				if(openFileDialog1.FileName!= null && openFileDialog1.FileName!="")
				{
				    // The previous connection is closed before a new one is made. Any exception
				    // while closing is swallowed so that it does not block opening the new file.
				    if(conn!=null){
				        try{
				            conn.Desconectar();
				        }catch{
				        }
				    }
				    textBox1.Text = openFileDialog1.FileName;
				    conn = new eibdbConnection.eibdbConnection(openFileDialog1.FileName,true);
				    try{
				        if(conn.Conectar()){
				            proyectos = new ArrayList(conn.getProyectos());

					        // Each data source is detached before Items.Clear, because a ComboBox
					        // throws when its Items are changed while DataSource is set.
					        if(cmbProyectos.Items!= null){
					            cmbProyectos.DataSource = null;
					            cmbProyectos.Items.Clear();
					        }
					        if(cmbNKFW.Items!= null){
					            cmbNKFW.DataSource = null;
					            cmbNKFW.Items.Clear();
					        }
					        if(chkListContadores.Items!= null){
					            chkListContadores.Items.Clear();
					        }
					        
					        // With no projects, every control that needs a selection is disabled
					        // and all cached lists are emptied, so nothing from a previously
					        // opened file remains.
					        if (proyectos != null && proyectos.Count > 0)
					        {
					            cmbProyectos.DisplayMember = "NombreProyecto";
					            cmbProyectos.ValueMember = "IDProyecto";
					            cmbProyectos.DataSource = proyectos;
					            btoFinish.Enabled = true;
					            cmbProyectos.Enabled = true;
					            cmbNKFW.Enabled = true;
					            chkListContadores.Enabled = true;
					        }
					        else
					        {
					            btoFinish.Enabled = false;
					            cmbProyectos.Enabled = false;
					            cmbNKFW.Enabled = false;
					            chkListContadores.Enabled = false;
                                confContadores.Clear();
                                contadores.Clear();
                                nkfws.Clear();
					            proyectos.Clear();
                                cmbNKFW.Items.Clear();
                                cmbProyectos.Items.Clear();
                                chkListContadores.Items.Clear();
                            }
				        }
				    }catch(iAnywhere.Data.AsaClient.AsaException ac){
				        // A database file in use by another program is recognized only by this
				        // English text inside the exception message. Any other database error
				        // shows its own message unchanged.
				        if(ac.Message.IndexOf("Specified database file already in use")!=-1){
				            if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                                System.Windows.Forms.MessageBox.Show("Angegebenen Datenbank-Datei bereits im Einsatz. Schließen Sie die ETS und versuchen Sie es erneut.","Error.");
                            } else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                                System.Windows.Forms.MessageBox.Show("La base de datos seleccionada esta en uso. Cierra el ETS y vuelve a intentarlo.","Error.");
                            }else{
				                System.Windows.Forms.MessageBox.Show("Specified database file already in use. Close ETS and try again.","Error.");
					        }
					    }else{
				            System.Windows.Forms.MessageBox.Show(ac.Message);
				        }
				        
					}catch(System.AccessViolationException){ 
				        // An access violation from the database layer is shown as a localized
				        // message, in the same way as a database error.
				        if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){
                            System.Windows.Forms.MessageBox.Show("Angegebenen Datenbank-Datei bereits im Einsatz. Schließen Sie die ETS und versuchen Sie es erneut.","Error.");
                        } else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                            System.Windows.Forms.MessageBox.Show("Problema al acceder a la base de datos del ETS. Asegúrese de que el ETS esta cerrado. Si el problema persiste reinice la aplicación.","Error.");
                        }else{
					        System.Windows.Forms.MessageBox.Show("Problem with ETS Database. Please, close ETS and restart application.","Error.");
					    }
				    }
				}
			}
		}
		
		/// <summary>
		/// Loads the devices and meters of the selected project. The guard runs the body only while
		/// a data source is bound, so clearing the combo in btoExaminar_Click does not query the
		/// database.
		/// </summary>
		void cmbProyectos_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if(cmbProyectos.DataSource !=null && cmbProyectos.Items != null){
                try{
                    nkfws = new System.Collections.ArrayList(conn.getNKFWs(((TProyecto)cmbProyectos.SelectedItem).IDProyecto));
                    // Meters are loaded only when the project has at least one device.
                    if(nkfws!= null && nkfws.Count >0){
                        cmbNKFW.DisplayMember = "DisplayText";
                        cmbNKFW.ValueMember = "DeviceID";
                        cmbNKFW.DataSource = nkfws;
                        btoFinish.Enabled = true;
                        cmbNKFW.Enabled = true;
                        chkListContadores.Enabled = true;
                        // Each project change builds fresh confContador objects, so settings made
                        // earlier in the meter dialogs are replaced.
                        contadores = new System.Collections.ArrayList(conn.getMeters(((TProyecto)cmbProyectos.SelectedItem).IDProyecto));
                        confContadores = new System.Collections.ArrayList();
                        chkListContadores.Items.Clear();
                        if(contadores.Count > 0){
                            // Index c links the meter in contadores, its confContador (IdContador
                            // = c) and the list item's Id. Every meter is added already checked.
                            for(int c=0;c<contadores.Count;c++){
                                confContador conf = new confContador((TDevice)contadores[c]);
                                conf.IdContador = c;
                                confContadores.Add(conf);
                                itemCheckedListBox itemChkList = new itemCheckedListBox(c,((TDevice)contadores[c]).DisplayText);
                                chkListContadores.Items.Add(itemChkList,true);
                            }
                            btoFinish.Enabled = true;
                            chkListContadores.Enabled = true;
                        }else{
                            // A project with devices but no meters disables the upload and empties
                            // the meter list.
                            btoFinish.Enabled = false;
                            nkfws.Clear();
                            chkListContadores.Items.Clear();
                            chkListContadores.Enabled = false;
                        }
                    }else{
                        // With no devices, everything downstream is disabled and emptied.
                        // DataSource is reset before Items.Clear for the same binding reason as in
                        // btoExaminar_Click.
                        btoFinish.Enabled = false;
                        cmbNKFW.Enabled = false;
                        chkListContadores.Enabled = false;
                        confContadores.Clear();
                        contadores.Clear();
                        nkfws.Clear();;
		                cmbNKFW.DataSource = null;
                        cmbNKFW.Items.Clear();
                        chkListContadores.Items.Clear();
                    }
                }catch (iAnywhere.Data.AsaClient.AsaException ac){
				        if(ac.Message.IndexOf("Specified database file already in use")!=-1){
				            if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                                System.Windows.Forms.MessageBox.Show("Angegebenen Datenbank-Datei bereits im Einsatz. Schließen Sie die ETS und versuchen Sie es erneut.","Error.");
                            } else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                                System.Windows.Forms.MessageBox.Show("La base de datos seleccionada esta en uso. Cierra el ETS y vuelve a intentarlo.","Error.");
                            }else{
				                System.Windows.Forms.MessageBox.Show("Specified database file already in use. Close ETS and try again.","Error.");
					        }
					    }else{
				            System.Windows.Forms.MessageBox.Show(ac.Message);
				        }
				        
					}catch(System.AccessViolationException){ 
				        if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){
                            System.Windows.Forms.MessageBox.Show("Angegebenen Datenbank-Datei bereits im Einsatz. Schließen Sie die ETS und versuchen Sie es erneut.","Error.");
                        } else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                            System.Windows.Forms.MessageBox.Show("Problema al acceder a la base de datos del ETS. Asegúrese de que el ETS esta cerrado. Si el problema persiste reinice la aplicación.","Error.");
                        }else{
					        System.Windows.Forms.MessageBox.Show("Problem with ETS Database. Please, close ETS and restart application.","Error.");
					    }
				    }
            }
		}
		
		/// <summary>
		/// Copies the selected device's address, ports and credentials into the fields that
		/// conectar and openSocket use. The IP is also shown in txtIP, where the user can edit it
		/// before uploading.
		/// </summary>
		void cmbNKFW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNKFW.DataSource != null && cmbNKFW.Items != null)
            {
                IP = ((TNK)cmbNKFW.SelectedItem).IP;
                PuertoHTTP = ((TNK)cmbNKFW.SelectedItem).PuertoHTTP;
                PuertoFTP = ((TNK)cmbNKFW.SelectedItem).PuertoFTP;
                Usuario = ((TNK)cmbNKFW.SelectedItem).Usuario;
                Password = ((TNK)cmbNKFW.SelectedItem).Password;
                txtIP.Text = IP;
            }
        }
		
		/// <summary>
		/// Releases the database connection when the window closes.
		/// </summary>
		void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
		    if(conn!= null){
				conn.Desconectar();
			}
	    }
		
		void btoCancelar_Click(object sender, EventArgs e)
		{
		    // Asks the worker to cancel, then closes the form.
		    backgroundWorker1.CancelAsync();
			Close();
		}
		
		/// <summary>
		/// Checks the number of checked meters and the typed IP, asks for confirmation, then
		/// disables the button and starts the worker; RunWorkerCompleted enables the button again.
		/// Example: with 11 meters checked, only the error message is shown and nothing starts.
		/// </summary>
		void btoFinish_Click(object sender, EventArgs e)
		{
		    if(chkListContadores.CheckedItems.Count > kLimiteContadores){
		        if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){
                    System.Windows.Forms.MessageBox.Show("Nur zehn Zählern per NK-FW-Graphic.","Error.");
                }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                    System.Windows.Forms.MessageBox.Show("Solo 10 contadores por NK-FW-Graphic.","Error.");
                }else{
                    System.Windows.Forms.MessageBox.Show("Only ten meters per NK-FW-Graphic.","Error.");
                }
		    }else{
                // ValidaIP accepts whatever IPAddress.Parse accepts. The typed text then replaces
                // the IP taken from the selected device.
                if (ValidaIP(txtIP.Text))
                {
                    IP = txtIP.Text;
                    string titulo_msg = "Upload configuration in the NKFW?";
                    string boton = "Upload";
                    if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){
                        titulo_msg = "Konfiguration in den NK-FW laden?";
                    }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                        titulo_msg = "¿Cargar la configuración en el NKFW Graphic?";
                        boton = "Cargar";
                    }
                    if(System.Windows.Forms.MessageBox.Show(titulo_msg,boton,MessageBoxButtons.YesNo)==DialogResult.Yes){
                        // With the button disabled the user cannot start a second RunWorkerAsync
                        // while the worker is busy, which BackgroundWorker would reject with
                        // InvalidOperationException.
                        btoFinish.Enabled = false;
                        backgroundWorker1.RunWorkerAsync();
                    }
                }else{
                    if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                        System.Windows.Forms.MessageBox.Show("Bitte IP-Adresse prüfen!","Error.");
                    }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                        System.Windows.Forms.MessageBox.Show("La IP del NK-FW-Graphic no es correcta.","Error.");
                    }else
                        System.Windows.Forms.MessageBox.Show("Wrong IP.","Error.");
                }
		    }   
		}
		
		/// <summary>
		/// Builds the upload XML in TEMP\tmpXML.xml and returns that path. It writes a file
		/// containing only an empty views root, loads it into an XmlDocument, appends one view per
		/// checked meter and saves over the same file. It runs on the worker thread and reads the
		/// language through GetComboIdiomasIndex.
		/// </summary>
		private string crearXML()
        {
		    string nombreFichero = Environment.GetEnvironmentVariable("TEMP").ToString() + "\\tmpXML.xml";
			XmlDocument xmlDoc = new XmlDocument();
			XmlTextWriter writer = new XmlTextWriter(nombreFichero,Encoding.UTF8);
			// The writer produces only the declaration and the root start tag. Close completes the
			// open element, so the file holds an empty views element that Load can parse.
			writer.WriteProcessingInstruction("xml","version='1.0' encoding='UTF-8'");
			writer.WriteStartElement("views");
			writer.Close();
			xmlDoc.Load(nombreFichero);
			XmlNode docNode = xmlDoc.DocumentElement;
			
			// Views are numbered by their position among the checked items, not by meter index.
			// For example, checking only meters 2 and 5 gives view0 and view1, and each item's Id
			// selects its confContador.
			for(int e=0;e<chkListContadores.CheckedItems.Count && e<kLimiteContadores;e++){
			    XmlElement view = xmlDoc.CreateElement("view");
			    view.SetAttribute("id", "view"+e.ToString());
			    view.SetAttribute("label", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).TituloContador);
			    // The same code is written for every view, as decimal text: German gives "1031",
			    // Spanish "1034" and any other index "2049".
			    int idioma = 0x801;
			    switch(GetComboIdiomasIndex()){
			           case (int)EnumIdiomas.De:
			                idioma = 0x407;   
			                break;
			           case (int)EnumIdiomas.Es:
			                idioma = 0x40a;   
			                break;
			           default:
			                idioma = 0x801;   
			                break;
			    }
			    view.SetAttribute("lenguaje", idioma.ToString());
			    // The meter's physical address is the data source both for the view and for each
			    // of its graphs.
			    view.SetAttribute("dataSource", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Contador.DireccionFisica);
			    view.SetAttribute("telp", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).TiempoLecturas.ToString());
			    view.SetAttribute("terlp", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).TiempoReload.ToString());
			    view.SetAttribute("disp", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Contador.Tipo.ToString());
                view.SetAttribute("numLecturas", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).NumLecturasVisibles.ToString());
                
                // Only graphs with Mostrar set become pods. The pod id keeps the graph index g, so
                // a hidden graph leaves a gap, for example pod0_0 followed by pod0_2.
                for(int g=0;g<((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas.Count;g++){
                    if(((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).Mostrar){
                        XmlElement pod = xmlDoc.CreateElement("pod");
                        pod.SetAttribute("id", "pod"+e.ToString()+"_"+g.ToString());
                        pod.SetAttribute("dataSource", ((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Contador.DireccionFisica);
                        // A value outside the listed cases writes no attribute. The same holds for
                        // the value, category and label switches below.
                        switch(((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).Tipo){
                            case TGrafica.EnumType.compareDay:
                                pod.SetAttribute("type", "comparedays");   
                                break;
                            case TGrafica.EnumType.day: 
                                pod.SetAttribute("type", "day");   
                                break;
                            case TGrafica.EnumType.allday: 
                                pod.SetAttribute("type", "allday");   
                                break;
                        }
                        pod.SetAttribute("title", ((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).Titulo);
                        pod.SetAttribute("seltectedViewIndex", ((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).ViewIndex.ToString());
                        switch(((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).ValueField){
                            case TGrafica.EnumValueField.meter: 
                                pod.SetAttribute("valueField", "meterReading"); 
                                break;
                            case TGrafica.EnumValueField.diff: 
                                pod.SetAttribute("valueField","hDiff"); 
                                break;
                            case TGrafica.EnumValueField.power: 
                                pod.SetAttribute("valueField","power"); 
                                break;
                        }
                        switch(((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).CategoryField){
                            case TGrafica.EnumCategoryField.fecha:
                                pod.SetAttribute("categoryField","fecha");
                                break;
                        }
                        // The unit label gets a leading asterisk, so kWh is written as *kWh.
                        pod.SetAttribute("dataTipUnitLabel", "*"+((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).UnitLabel);
                        switch(((TGrafica)((confContador)confContadores[((itemCheckedListBox)chkListContadores.CheckedItems[e]).Id]).Graficas[g]).LabelField){
                            case TGrafica.EnumLabelField.fecha:
                                pod.SetAttribute("dataTipLabelField","fecha");
                                break;
                        }
                        view.AppendChild(pod);
                    }
                }
                docNode.AppendChild(view);
			}
			xmlDoc.Save(nombreFichero);
			return nombreFichero;
        }
        
        /// <summary>
        /// Opens an FTP session with the selected device's address, port and credentials, and keeps
        /// it only if SITE TYPE returns kRespuestaNkFWGraphic. A failed login or a wrong reply
        /// disposes what was opened and throws FtpException with a localized message, which the
        /// catch in subirGrafica shows.
        /// </summary>
        private bool conectar()
        {
            ia = new InternetAccess();
            try{
                // The port is converted to text and parsed as ushort, so a value outside 0..65535,
                // such as the initial -1, throws OverflowException rather than FtpException and is
                // not handled by this catch.
                ftpConn = ia.FtpConnect(IP, ushort.Parse(PuertoFTP.ToString()), Usuario, Password, false);
            }catch (FtpException)
            {
                ia.Dispose();
                string msglog = "Connection Error.";
                if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                    msglog = "Upload fehlgeschlagen!";
                }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                    msglog = "Error de conexión.";
                }
                throw new FtpException(msglog);
            }
            // Exact string comparison: a reply that differs only in case or line ending is still
            // rejected.
            if (ftpConn.Command("SITE TYPE",0) == kRespuestaNkFWGraphic)
            {
                return true;
            }
            else
            {
                ftpConn.Dispose();
                ia.Dispose();
                string msglog = "The device you are trying to connect to is not an NK-FW-Graphic.";
                if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                    msglog = "Das ausgewählte Gerät ist kein NK-FW-graphic.";
                }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                    msglog = "El dispositivo al que intenta conectar no es un NK-FW-Graphic.";
                }
                throw new FtpException(msglog);
                
            }
        }

        /// <summary>
        /// Disposes the FTP session and the InternetAccess object when they are set, and returns
        /// true in every case.
        /// </summary>
        private bool desconectar()
        {
            if (ftpConn != null)
            {
                ftpConn.Dispose();
            }
            if (ia != null)
            {
                ia.Dispose();
            }
            
            return true;
        }
        
        /// <summary>
        /// Deletes one file through a shell file operation, with no confirmation and no progress
        /// window. The result is only written to the console and is never thrown.
        /// </summary>
        private void BorrarFichero(string url)
        {
            ShellFileOperation FileOp = new ShellFileOperation();
            string[] SourceFiles = new string[1];
            //Source Files Section
            SourceFiles[0]  = url;
            //Checking for Flags
            FileOp.OperationFlags = ShellFileOperation.ShellFileOperationFlags.FOF_NOCONFIRMATION | ShellFileOperation.ShellFileOperationFlags.FOF_SILENT;
            //Setting the Operation flags. 
            FileOp.Operation = ShellFileOperation.FileOperations.FO_DELETE;
            FileOp.SourceFiles = SourceFiles;
            //perform the operation
            if (FileOp.DoOperation())
            {
                Console.WriteLine("Delete Complete without errors!");
            }
            else
            {
                Console.WriteLine("Delete Complete with errors!");
            }
        }

        /// <summary>
        /// Resolves IP and connects a TCP socket to the first resolved address on the HTTP port. A
        /// failed Connect is only logged, while a failed lookup throws to the caller.
        /// </summary>
        private void openSocket()
        {
            address = Dns.GetHostEntry(IP);
            Ep = new IPEndPoint(address.AddressList[0], PuertoHTTP);
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(Ep);
            }
            catch (Exception e)
            {
                Console.WriteLine("Se produció el siguiente error: " + e);
            }
        }

        /// <summary>
        /// A failure while closing, including a null socket, is only logged, so this can run on the
        /// error path of subirGrafica.
        /// </summary>
        private void closeSocket()
        {
            try
            {
                socket.Close();
            }
            catch
            {
                Console.WriteLine("Error al cerrar el socket.");
            }
        }
		
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Culture settings belong to a thread, so they are set again on the worker's thread.
            // conectar and the messages it builds choose their language on this thread.
            cambiarIdioma();
            BackgroundWorker worker = sender as BackgroundWorker;
            this.subirGrafica(worker, e);
        }

        /// <summary>
        /// Runs on the UI thread after subirGrafica. subirGrafica catches exceptions inside its try
        /// and sets error itself, so e.Error holds only exceptions from outside that try, such as
        /// from crearXML. The success message appears only when error is false, and error is reset
        /// for the next run.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                error = false;
            }
            else if (e.Cancelled)
            {
            }
            else
            {
                if (!error)
                {
                    string msglog = "Upload ok!";
                    if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("DE")!=-1){     
                        msglog = "Upload erfolgreich!";
                    }else if(System.Windows.Forms.Application.CurrentCulture.IetfLanguageTag.IndexOf("ES")!=-1){
                        msglog = "Carga completada.";
                    }
                    MessageBox.Show(msglog);
                }
                else
                {
                    error = false;
                }

            }

            // Re-enables the button that btoFinish_Click disabled, whatever the outcome.
            btoFinish.Enabled = true;

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // subirGrafica caps each reported value at 100.
            progressBar1.Value = e.ProgressPercentage;
        }
		
		/// <summary>
		/// Builds the XML, opens the socket and the FTP session, uploads pods.xml, creates the
		/// directories and uploads the files, then uploads an empty file under the name .x1z3av and
		/// deletes its local copy. Afterwards it closes the FTP session and the socket. Any
		/// exception inside the try sets error, releases both connections and shows the message, so
		/// the worker still completes normally.
		/// </summary>
		private void subirGrafica(BackgroundWorker worker,DoWorkEventArgs e)
        {
            // Progress starts at 0.
            worker.ReportProgress(0);
            // Creación fichero XML
            string nombreFichero = crearXML();
            // Progress at 10% after XML is recreated.
            worker.ReportProgress(10);
            try
            {
                // The socket is opened before the FTP session and closed after the last upload, or
                // in the catch below when a step fails.
                openSocket();
                conectar();

                // The generated XML is always stored on the device as pods.xml, whatever its local
                // name.
                ftpConn.UploadFile(nombreFichero, "pods.xml");
                worker.ReportProgress(15);

                for (int i = 0; i < urlDirFlash.Length; i++)
                {
                    // A directory is created only if it exists beside the executable. An
                    // FtpException from CreateDirectory, for example for a directory that already
                    // exists, is logged and the upload continues.
                    if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + urlDirFlash[i]))
                    {
                        try
                        {
                            ftpConn.CreateDirectory(urlDirFlash[i]);
                        }
                        catch (FtpException ef)
                        {

                            Console.WriteLine("Directorio ya existe. " + ef.Message);
                        }
                    }

                }

                worker.ReportProgress(20);
                // The step is an integer division. With five files, 80 / 5 = 16 and progress runs
                // 36, 52, 68, 84, 100. With three files the step is 26 and the bar stops at 98
                // until the final ReportProgress(100).
                int prog = 80 / urlFileFlash.Length;
                int progreso = 20;
                for (int i = 0; i < urlFileFlash.Length; i++)
                {
                    progreso = progreso + prog;
                    // A missing local file is skipped, but progreso was already advanced above, so
                    // the bar still moves.
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + urlFileFlash[i]))
                    {
                        ftpConn.UploadFile(System.Windows.Forms.Application.StartupPath + "\\" + urlFileFlash[i], urlFileFlash[i]);
                    }

                    worker.ReportProgress(progreso > 100 ? 100 : progreso);
                }
                StreamWriter sw = null;
                try
                {
                    // false means an existing file is overwritten, giving an empty file that is
                    // closed before it is uploaded.
                    sw = new StreamWriter(kRutaTemp + "temporal1", false, Encoding.Default);
                }
                catch (IOException)
                {
                    // The new IOException is caught by the outer catch, which shows its message.
                    throw new IOException("Error while creating a temporal file.");
                }
                sw.Close();
                try
                {
                    ftpConn.UploadFile(kRutaTemp + "temporal1", ".x1z3av");
                }
                catch (FtpException fe)
                {
                    throw fe;
                }
                // The local file is deleted only after its upload succeeds; if the upload fails,
                // the catch is entered first and the file stays in the temp folder.
                BorrarFichero(kRutaTemp + "temporal1");
                desconectar();
                closeSocket();
                worker.ReportProgress(100);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                error = true;
                desconectar();
                closeSocket();
                // This message appears before RunWorkerCompleted, which then skips the success
                // message because error is set.
                MessageBox.Show(ex.Message);
            }
        }
		
		void chkListContadores_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // When chkConf is checked, selecting a checked meter opens its confContador dialog,
		    // whose settings crearXML reads later. An unchecked or unselected item opens nothing,
		    // because IndexOf returns -1.
		    if(chkConf.Checked && ((CheckedListBox)sender).CheckedItems.IndexOf(((CheckedListBox)sender).SelectedItem)!=-1){
                ((confContador)confContadores[((itemCheckedListBox)((CheckedListBox)sender).SelectedItem).Id]).ShowDialog();
		    }
		}
		
		private void cambiarIdioma(Control cont,float inc)
	    {
			try
			{
				foreach (Control c in cont.Controls)
				{ 
				    try
				    { 
					    string txt = "";

					    if (txt != "")
					    {
						    c.Text = txt;
					    }
					    Console.WriteLine(c.Name);
				    }
				    catch (Exception e)
				    {
					    Console.WriteLine("Error al asignar texto a " + c.Name.ToString() + " " + c.Text.ToString() + " " + e.ToString());
				    }
				}
			}
			catch
			{
				Console.WriteLine("Termina Recursividad");
			}
	    }
		
		void pictureBox1_Click()
		{
		    
		}

		private void traducir()
		{
		}
		
		void comboIdiomas_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Culture is applied only at start-up, before InitializeComponent, so a new choice shows
		/// only after a restart. The cases follow the EnumIdiomas order used by the constructor.
		/// </summary>
		void label6_Click(object sender, EventArgs e)
		{
		    seleccionarIdioma form = new seleccionarIdioma();
			form.ShowDialog();
			// Any other value of Idioma shows no message.
			switch(form.Idioma){
			    case (int)EnumIdiomas.De:
			        MessageBox.Show("Das Program musst neu gestartet werden, damit die Änderung übernommen werden.");
                    break;
			    case (int)EnumIdiomas.Es:
			        MessageBox.Show("Para que el cambio surta efecto debe reiniciar la aplicación.");
                    break;
			    case (int)EnumIdiomas.En:
			        MessageBox.Show("You must initialize the application for the changes to apply.");
			        break;
			}
			this.Refresh();
		}
		
		/// <summary>
		/// Returns the language combo's SelectedIndex from any thread. Off the UI thread it calls
		/// itself through Invoke, which runs it on the UI thread and blocks until the result comes
		/// back.
		/// </summary>
		private int GetComboIdiomasIndex(){
		    int indice = 0;
            if (this.comboIdiomas.InvokeRequired) {
                GetComboIdiomasIndexCallback d = new GetComboIdiomasIndexCallback(GetComboIdiomasIndex);
                indice = (int)this.Invoke(d, null);
            } else {
                return comboIdiomas.SelectedIndex;
            }
            return indice;
        }
		
		/// <summary>
		/// Sets the thread and application culture from the idioma value in the first row of
		/// config.xml beside the executable. A missing or unreadable file, or a value that is not
		/// an integer (such as "x"), shows the language dialog instead and uses its choice. A value
		/// matching none of the three cases leaves the culture unchanged.
		/// </summary>
		void cambiarIdioma(){
		    try {
                DataSet ds = new System.Data.DataSet();
			    ds.ReadXml(System.Windows.Forms.Application.StartupPath + "\\config.xml");
			    
			    idioma = Int32.Parse(ds.Tables[0].Rows[0]["idioma"].ToString()); 
			    switch (idioma)
			    {
					case (int)EnumIdiomas.De:
					    // CurrentUICulture decides which resources ApplyResources loads.
					    // CurrentCulture and Application.CurrentCulture drive the IetfLanguageTag
					    // checks that choose the message language.
					    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kAlemanDE);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kAlemanDE);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kAlemanDE);
						break;
					case (int)EnumIdiomas.Es:
						System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kEspanyolES);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kEspanyolES);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kEspanyolES);
						break;
					case (int)EnumIdiomas.En:
						System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kInglesGB);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kInglesGB);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kInglesGB);
						break;
			    }
			} catch {	
				seleccionarIdioma sI = new seleccionarIdioma();
				sI.ShowDialog();
				idioma = sI.Idioma;
				switch (idioma)
			    {
					case (int)EnumIdiomas.De:
					    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kAlemanDE);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kAlemanDE);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kAlemanDE);
						break;
					case (int)EnumIdiomas.Es:
						System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kEspanyolES);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kEspanyolES);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kEspanyolES);
						break;
					case (int)EnumIdiomas.En:
						System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(kInglesGB);
						System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(kInglesGB);
						System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo(kInglesGB);
						break;
			    }
			} 
		}
		
		private static bool ValidaIP(string sIP)
        {
            try
            {
                IPAddress.Parse(sIP);
            }
            catch
            {
                return false;
            }
            return true;
        }
		
        /// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    this.label1 = new System.Windows.Forms.Label();
		    this.textBox1 = new System.Windows.Forms.TextBox();
		    this.btoExaminar = new System.Windows.Forms.Button();
		    this.btoFinish = new System.Windows.Forms.Button();
		    this.btoCancelar = new System.Windows.Forms.Button();
		    this.panelSeletcDB = new System.Windows.Forms.Panel();
		    this.label6 = new System.Windows.Forms.Label();
		    this.panelContadores = new System.Windows.Forms.Panel();
		    this.txtIP = new System.Windows.Forms.TextBox();
		    this.comboIdiomas = new System.Windows.Forms.ComboBox();
		    this.label7 = new System.Windows.Forms.Label();
		    this.label5 = new System.Windows.Forms.Label();
		    this.chkListContadores = new System.Windows.Forms.CheckedListBox();
		    this.label4 = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.label2 = new System.Windows.Forms.Label();
		    this.cmbNKFW = new System.Windows.Forms.ComboBox();
		    this.cmbProyectos = new System.Windows.Forms.ComboBox();
		    this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		    this.chkConf = new System.Windows.Forms.CheckBox();
		    this.progressBar1 = new System.Windows.Forms.ProgressBar();
		    this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
		    this.panelSeletcDB.SuspendLayout();
		    this.panelContadores.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // label1
		    // 
		    resources.ApplyResources(this.label1, "label1");
		    this.label1.Name = "label1";
		    // 
		    // textBox1
		    // 
		    resources.ApplyResources(this.textBox1, "textBox1");
		    this.textBox1.Name = "textBox1";
		    // 
		    // btoExaminar
		    // 
		    resources.ApplyResources(this.btoExaminar, "btoExaminar");
		    this.btoExaminar.Name = "btoExaminar";
		    this.btoExaminar.UseVisualStyleBackColor = true;
		    this.btoExaminar.Click += new System.EventHandler(this.btoExaminar_Click);
		    // 
		    // btoFinish
		    // 
		    resources.ApplyResources(this.btoFinish, "btoFinish");
		    this.btoFinish.Name = "btoFinish";
		    this.btoFinish.UseVisualStyleBackColor = true;
		    this.btoFinish.Click += new System.EventHandler(this.btoFinish_Click);
		    // 
		    // btoCancelar
		    // 
		    resources.ApplyResources(this.btoCancelar, "btoCancelar");
		    this.btoCancelar.Name = "btoCancelar";
		    this.btoCancelar.UseVisualStyleBackColor = true;
		    this.btoCancelar.Click += new System.EventHandler(this.btoCancelar_Click);
		    // 
		    // panelSeletcDB
		    // 
		    this.panelSeletcDB.Controls.Add(this.label1);
		    this.panelSeletcDB.Controls.Add(this.textBox1);
		    this.panelSeletcDB.Controls.Add(this.btoExaminar);
		    resources.ApplyResources(this.panelSeletcDB, "panelSeletcDB");
		    this.panelSeletcDB.Name = "panelSeletcDB";
		    // 
		    // label6
		    // 
		    resources.ApplyResources(this.label6, "label6");
		    this.label6.ForeColor = System.Drawing.Color.Navy;
		    this.label6.Name = "label6";
		    this.label6.Click += new System.EventHandler(this.label6_Click);
		    // 
		    // panelContadores
		    // 
		    this.panelContadores.Controls.Add(this.txtIP);
		    this.panelContadores.Controls.Add(this.comboIdiomas);
		    this.panelContadores.Controls.Add(this.label7);
		    this.panelContadores.Controls.Add(this.label5);
		    this.panelContadores.Controls.Add(this.chkListContadores);
		    this.panelContadores.Controls.Add(this.label4);
		    this.panelContadores.Controls.Add(this.label3);
		    this.panelContadores.Controls.Add(this.label2);
		    this.panelContadores.Controls.Add(this.cmbNKFW);
		    this.panelContadores.Controls.Add(this.cmbProyectos);
		    resources.ApplyResources(this.panelContadores, "panelContadores");
		    this.panelContadores.Name = "panelContadores";
		    // 
		    // txtIP
		    // 
		    resources.ApplyResources(this.txtIP, "txtIP");
		    this.txtIP.Name = "txtIP";
		    // 
		    // comboIdiomas
		    // 
		    this.comboIdiomas.FormattingEnabled = true;
		    this.comboIdiomas.Items.AddRange(new object[] {
            resources.GetString("comboIdiomas.Items"),
            resources.GetString("comboIdiomas.Items1"),
            resources.GetString("comboIdiomas.Items2")});
		    resources.ApplyResources(this.comboIdiomas, "comboIdiomas");
		    this.comboIdiomas.Name = "comboIdiomas";
		    this.comboIdiomas.SelectedIndexChanged += new System.EventHandler(this.comboIdiomas_SelectedIndexChanged);
		    // 
		    // label7
		    // 
		    resources.ApplyResources(this.label7, "label7");
		    this.label7.Name = "label7";
		    // 
		    // label5
		    // 
		    resources.ApplyResources(this.label5, "label5");
		    this.label5.Name = "label5";
		    // 
		    // chkListContadores
		    // 
		    this.chkListContadores.FormattingEnabled = true;
		    resources.ApplyResources(this.chkListContadores, "chkListContadores");
		    this.chkListContadores.Name = "chkListContadores";
		    this.chkListContadores.SelectedIndexChanged += new System.EventHandler(this.chkListContadores_SelectedIndexChanged);
		    // 
		    // label4
		    // 
		    resources.ApplyResources(this.label4, "label4");
		    this.label4.Name = "label4";
		    // 
		    // label3
		    // 
		    resources.ApplyResources(this.label3, "label3");
		    this.label3.Name = "label3";
		    // 
		    // label2
		    // 
		    resources.ApplyResources(this.label2, "label2");
		    this.label2.Name = "label2";
		    // 
		    // cmbNKFW
		    // 
		    this.cmbNKFW.FormattingEnabled = true;
		    resources.ApplyResources(this.cmbNKFW, "cmbNKFW");
		    this.cmbNKFW.Name = "cmbNKFW";
		    this.cmbNKFW.SelectedIndexChanged += new System.EventHandler(this.cmbNKFW_SelectedIndexChanged);
		    // 
		    // cmbProyectos
		    // 
		    this.cmbProyectos.FormattingEnabled = true;
		    resources.ApplyResources(this.cmbProyectos, "cmbProyectos");
		    this.cmbProyectos.Name = "cmbProyectos";
		    this.cmbProyectos.SelectedIndexChanged += new System.EventHandler(this.cmbProyectos_SelectedIndexChanged);
		    // 
		    // openFileDialog1
		    // 
		    this.openFileDialog1.FileName = "openFileDialog1";
		    // 
		    // chkConf
		    // 
		    resources.ApplyResources(this.chkConf, "chkConf");
		    this.chkConf.Name = "chkConf";
		    this.chkConf.UseVisualStyleBackColor = true;
		    // 
		    // progressBar1
		    // 
		    resources.ApplyResources(this.progressBar1, "progressBar1");
		    this.progressBar1.Name = "progressBar1";
		    // 
		    // backgroundWorker1
		    // 
		    this.backgroundWorker1.WorkerReportsProgress = true;
		    this.backgroundWorker1.WorkerSupportsCancellation = true;
		    // 
		    // Form1
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.label6);
		    this.Controls.Add(this.progressBar1);
		    this.Controls.Add(this.chkConf);
		    this.Controls.Add(this.panelContadores);
		    this.Controls.Add(this.panelSeletcDB);
		    this.Controls.Add(this.btoCancelar);
		    this.Controls.Add(this.btoFinish);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		    this.HelpButton = true;
		    this.Name = "Form1";
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
		    this.panelSeletcDB.ResumeLayout(false);
		    this.panelSeletcDB.PerformLayout();
		    this.panelContadores.ResumeLayout(false);
		    this.panelContadores.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
        /// <summary>
        /// Signature that GetComboIdiomasIndex uses to call itself through Invoke on the UI thread.
        /// </summary>
        private delegate int GetComboIdiomasIndexCallback();
	}
}
