/*
 * Main window of a desktop app that opens an .mdb database file, shows a summary of the
 * establishment stored in it, and starts reports, exports and electronic-key tasks from its menus.
 * When the form loads it shows default settings and starts a background check for a newer version.
 * Opening a database stores its path in the shared Conexion object; every database-dependent
 * handler treats a null RutaExterna as "nothing loaded" and offers to open one. PDF, Excel and
 * export actions run only when Dongle.DongleCheck(true) returns 3. Export work runs on worker
 * threads, which read the Destino field and update the progress bar through the Invoke-based
 * methods.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace EvaGrup
{
    /// <summary>
    /// Form whose menu handlers share one Conexion instance, so a database opened from one menu is
    /// the one every other menu uses.
    /// </summary>
    public class Principal : Form
    {
        /// <summary>
        /// Shared data access for the whole form; its RutaExterna stays null until
        /// MenuCapturar_Click accepts a file.
        /// </summary>
        private Conexion con = new Conexion();
        /// <summary>
        /// Set by CargarInformacion from field 1 of the establishment record and reused in export
        /// file names; it stays null until a record with six fields is read.
        /// </summary>
        private string Nombre_Establecimiento;
        private System.ComponentModel.IContainer components;
        private MenuStrip Navegacion;
        private ToolStripMenuItem MenuArchivo;
        private ToolStripMenuItem MenuCapturar;
        private ToolStripMenuItem MenuLimpiar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuConfig;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MenuSalir;
        private ToolStripMenuItem MenuInformes;
        private ToolStripMenuItem aYUDAToolStripMenuItem;
        private ToolStripMenuItem MenuAbout;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuPagina;
        private GroupBox GrupoResumen;
        private Label lblDefault2;
        private Label lblDefault1;
        private PictureBox ImgConfig;
        private GroupBox GrupoExterno;
        private Label lblTelefono;
        private Label lblDireccion;
        private Label lblDirector;
        private Label lblNombre;
        private Label lblVersion;
        private Label lblProfesores;
        private Label lblGrupos;
        private Label lblAlumnos;
        private ToolStripMenuItem MenuPDF;
        private ToolStripMenuItem MenuExcel;
        private ToolStripMenuItem MenuDatos;
        private ToolStripMenuItem MenuGrupos;
        private ToolStripMenuItem MenuEncargados;
        private ProgressBar progressBar1;
        private Label lblBarra;
        /// <summary>
        /// Output path chosen in a save dialog; it must be set before the worker thread starts,
        /// because CrearExcel and CrearExcel2 read it from that thread.
        /// </summary>
        private string Destino = "";
        private ToolStripMenuItem menuEvaGrupWeb;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem informaciónLlaveToolStripMenuItem;
        private ToolStripMenuItem actualizarLlaveToolStripMenuItem;

        public Principal()
        {
            InitializeComponent();
        }

        //ini app
        private void Principal_Load(object sender, EventArgs e)
        {
            // Fills the default institution and professional labels before anything else is shown.
            CargarConfiguracion();
            lblVersion.Text += ": " + Application.ProductVersion;
            // Runs the network check off the UI thread so loading is not delayed; IsBackground
            // lets the process exit even if the request is still pending.
            Thread Actualizacion = new Thread(BuscarActualizacion)
            {
                IsBackground = true
            };
            Actualizacion.Start();
        }

        /// <summary>
        /// Downloads the published version as JSON and compares it with the running ProductVersion.
        /// For example, a published "1.3.0" against a running "1.2.9" gives CompareTo &gt; 0, so
        /// the update window opens with the version and link. Equal or older versions do nothing. A
        /// malformed version string, a failed request or a null result throws, and the catch only
        /// writes to the console.
        /// </summary>
        public void BuscarActualizacion()
        {
            try
            {
                const string link = "https://belvoza.com/rest/api/versiones/read_single.php?id=4";
                API Consulta = new API();
                Versiones Resultado = JsonConvert.DeserializeObject<Versiones>(Consulta.ObtenerJson(link));
                Version j = new Version(Resultado.Version);
                Version a = new Version(Application.ProductVersion);
                Console.WriteLine("VERSION SUBIDA: " + j.ToString());
                if (j.CompareTo(a) > 0)
                {
                    Actualizar Ventana = new Actualizar(Resultado.Version, Resultado.Enlace);
                    Ventana.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("API ERROR: " + ex.Message);
                Console.WriteLine("/===========/");
                Console.WriteLine(ex.StackTrace);
                Console.WriteLine("/===========/");
            }
        }

        /// <summary>
        /// Reads the default institution and, if found, its professional, and writes their names in
        /// upper case to the two summary labels. The institution record must have exactly five
        /// fields (id at index 0, name at 1) and the professional record exactly six (name at 1).
        /// With any other count the labels keep their previous text. All exceptions are swallowed,
        /// including a non-numeric id from Int32.Parse.
        /// </summary>
        private void CargarConfiguracion()
        {
            try
            {
                con.GetInstitucion();
                string[] i = con.Institucion;
                if (i.Length == 5)
                {
                    int IdInsitucion = Int32.Parse(i[0]);
                    string NombreInstitucion = i[1];
                    // Looks up the professional by the institution id just parsed, so it depends
                    // on the institution read above.
                    con.GetProfesional(IdInsitucion);
                    string[] p = con.Profesional;
                    lblDefault1.Text = "Institución por defecto: " + NombreInstitucion.ToUpper();
                    if (p.Length == 6)
                    {
                        string NombreProfesional = p[1];
                        lblDefault2.Text = "Profesional por defecto: " + NombreProfesional.ToUpper();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Refreshes the establishment panel from the loaded database and makes it visible. It has
        /// no try block, so errors propagate to the calling menu handler.
        /// </summary>
        private void CargarInformacion()
        {
            con.GetEstablecimiento();
            string[] e = con.Establecimiento;
            // Only a six-field record is shown: name, director, two address parts joined by a
            // comma, and phone.
            if (e.Length == 6)
            {
                Nombre_Establecimiento = e[1];
                lblNombre.Text = e[1].ToUpper();
                lblDirector.Text = "Director: " + e[2].ToUpper();
                lblDireccion.Text = "Dirección: " + e[3].ToUpper() + ", " + e[4].ToUpper();
                // A phone of three characters or fewer is treated as empty, so "123" clears the
                // label and "5551234" is shown.
                if (e[5].Length > 3)
                {
                    lblTelefono.Text = "Teléfono: " + e[5];
                }
                else
                {
                    lblTelefono.Text = "";
                }
            }
            // Counts are read even when the establishment record was rejected; the code expects at
            // least three entries, in the order individuals, groups, people in charge.
            int[] nums = con.GetCantidad();
            lblAlumnos.Text = "Cantidad de individuos: " + nums[0];
            lblGrupos.Text = "Cantidad de grupos: " + nums[1];
            lblProfesores.Text = "Cantidad de encargados: " + nums[2];
            GrupoExterno.Visible = true;
        }

        /// <summary>
        /// Lets the user pick an .mdb file and loads it only if CompruebaDatos accepts it. A
        /// rejected file leaves the previous database and window title unchanged.
        /// </summary>
        private void MenuCapturar_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialogo = new OpenFileDialog();
            Dialogo.Filter = "Archivos de base de datos (*.mdb)|*.mdb";
            Dialogo.Title = "Abrir base de datos para EvaGrup";
            Dialogo.FileName = "";
            if (Dialogo.ShowDialog(this) == DialogResult.OK)
            {
                if (Dialogo.FileName != "")
                {
                    if (con.CompruebaDatos(Dialogo.FileName))
                    {
                        // Takes the last path segment and keeps the text before its first dot, so
                        // "C:\datos\mi.base.mdb" gives "mi".
                        string[] NombreSplit = Dialogo.FileName.Split('\\');
                        string nombrec = NombreSplit[NombreSplit.Length - 1].Split('.')[0];
                        con.RutaExterna = Dialogo.FileName;
                        Text = "EvaGrup© v. " + Application.ProductVersion + " - " + nombrec;
                        CargarInformacion();
                    }
                }
            }
        }

        /// <summary>
        /// Without a database, Retry reopens the file dialog. With one, all data is cleared only
        /// after the user answers Yes.
        /// </summary>
        private void MenuLimpiar_Click(object sender, EventArgs e)
        {
            if (con.RutaExterna == null)
            {
                if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    MenuCapturar_Click(sender, e);
                }
            }
            else
            {
                string[] NombreSplit = con.RutaExterna.Split('\\');
                string nombrec = NombreSplit[NombreSplit.Length - 1].Split('.')[0];
                // Because && short-circuits, LimpiarDatos runs only after a Yes, and the panel is
                // refreshed only if it returns true.
                if (MessageBox.Show("¿Desea eliminar todos los datos guardados en la base de datos '" + nombrec + "'? Esta operación no se puede deshacer.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && con.LimpiarDatos())
                {
                    CargarInformacion();
                }
            }
        }

        private void MenuConfig_Click(object sender, EventArgs e)
        {
            Config Ventana = new Config();
            Ventana.ShowDialog();
            // Reloads after the modal dialog closes, so the summary labels show any change made in
            // it.
            CargarConfiguracion();
        }

        private void MenuSalir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea salir de EvaGrup?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The picture in the summary box opens the same configuration dialog as the menu item.
        /// </summary>
        private void ImgConfig_Click(object sender, EventArgs e)
        {
            MenuConfig_Click(sender, e);
        }

        private void MenuAbout_Click(object sender, EventArgs e)
        {
            Acerca Ventana = new Acerca();
            Ventana.ShowDialog();
        }

        /// <summary>
        /// Opens the report selector for the loaded database, gated by the key check. CerrarDongle
        /// runs only inside the accepted branch.
        /// </summary>
        private void MenuPDF_Click(object sender, EventArgs e)
        {
            Dongle dongle = new Dongle();
            // Any return value other than 3 skips the whole action without a message from this
            // code.
            if (dongle.DongleCheck(true) == 3)
            {
                if (con.RutaExterna == null)
                {
                    if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                    {
                        MenuCapturar_Click(sender, e);
                    }
                }
                else
                {
                    Selector Ventana = new Selector(Nombre_Establecimiento, con.RutaExterna, this);
                    Ventana.ShowDialog();
                }
                dongle.CerrarDongle();
            }
        }

        private void MenuPagina_Click(object sender, EventArgs e)
        {
            Process.Start("https://belvoza.com/");
        }

        /// <summary>
        /// Asks for an output file, then builds the spreadsheet on a background thread so the
        /// window stays responsive. If Nombre_Establecimiento is still null, ToUpper throws and the
        /// catch shows the error.
        /// </summary>
        private void MenuExcel_Click(object sender, EventArgs e)
        {
            Dongle dongle = new Dongle();
            if (dongle.DongleCheck(true) == 3)
            {
                try
                {
                    if (con.RutaExterna == null)
                    {
                        if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                        {
                            MenuCapturar_Click(sender, e);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The file name ends with the date with dashes, as slashes would be
                            // taken for folders.
                            string NombreCompleto = "EXCEL PARA " + Nombre_Establecimiento.ToUpper() + " " + DateTime.Now.ToString("dd-MM-yyyy");
                            SaveFileDialog Dialogo = new SaveFileDialog();
                            Dialogo.Filter = "Archivos Excel (*.xls)|*.xlsx";
                            Dialogo.Title = "Guardar excel";
                            Dialogo.FileName = NombreCompleto;
                            if (Dialogo.ShowDialog(this) == DialogResult.OK)
                            {
                                // Stored in the shared field before the thread starts, because the
                                // thread has no other way to receive the path.
                                Destino = Path.GetFullPath(Dialogo.FileName);
                                Thread Excel = new Thread(CrearExcel)
                                {
                                    IsBackground = true
                                };
                                Excel.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error al generar archivo Excel: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al generar archivo Excel: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                dongle.CerrarDongle();
            }
        }

        /// <summary>
        /// Thread entry for the spreadsheet export; it passes the current database path and
        /// Destino, and does not keep the created object.
        /// </summary>
        private void CrearExcel()
        {
            new EXCEL(this, con.RutaExterna, Destino, 0, 0, 0, 0, 0, true);
        }
        /// <summary>
        /// Thread entry for the backup export, started by menuEvaGrupWeb_Click with the same
        /// Destino handoff.
        /// </summary>
        private void CrearExcel2()
        {
            new EXCEL2(this, con.RutaExterna, Destino);
        }

        /// <summary>
        /// Public progress helpers for code that holds this form. Invoke runs each change on the UI
        /// thread and blocks the caller until it is done, so worker threads can call them.
        /// </summary>
        public void CambiarTexto(string txt)
        {
            this.Invoke((MethodInvoker)delegate
            {
                lblBarra.Text = txt;
            });
        }

        /// <summary>
        /// Switches the bar to a moving marquee and shows the status label; Finalizar undoes both.
        /// </summary>
        public void Comenzar()
        {
            this.Invoke((MethodInvoker)delegate
            {
                progressBar1.Style = ProgressBarStyle.Marquee;
                lblBarra.Visible = true;
            });
        }
        public void Finalizar()
        {
            this.Invoke((MethodInvoker)delegate
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
                lblBarra.Visible = false;
            });
        }

        private void MenuGrupos_Click(object sender, EventArgs e)
        {
            if (con.RutaExterna == null)
            {
                if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    MenuCapturar_Click(sender, e);
                }
            }
            else
            {
                Grupos Ventana = new Grupos(con.RutaExterna);
                Ventana.ShowDialog();
            }
        }

        private void MenuEncargados_Click(object sender, EventArgs e)
        {
            if (con.RutaExterna == null)
            {
                if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    MenuCapturar_Click(sender, e);
                }
            }
            else
            {
                Profesores Ventana = new Profesores(con.RutaExterna);
                Ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Saves a .evadat backup on a background thread after the same key and database checks as
        /// the Excel export. The outer catch also covers errors from the key check itself.
        /// </summary>
        private void menuEvaGrupWeb_Click(object sender, EventArgs e)
        {
            try
            {
                Dongle dongle = new Dongle();
                if (dongle.DongleCheck(true) == 3)
                {
                    if (con.RutaExterna == null)
                    {
                        if (MessageBox.Show("No hay una base de datos cargada", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                        {
                            MenuCapturar_Click(sender, e);
                        }
                    }
                    else
                    {
                        try
                        {
                            string NombreCompleto = "RESPALDO " + Nombre_Establecimiento.ToUpper();
                            SaveFileDialog Dialogo = new SaveFileDialog();
                            Dialogo.Filter = "EvaDat (*.evadat)|*.evadat";
                            Dialogo.Title = "Guardar archivo";
                            Dialogo.FileName = NombreCompleto;
                            if (Dialogo.ShowDialog(this) == DialogResult.OK)
                            {
                                Destino = Path.GetFullPath(Dialogo.FileName);
                                Thread Excel = new Thread(CrearExcel2)
                                {
                                    IsBackground = true
                                };
                                Excel.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error al generar archivo de respaldo: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    dongle.CerrarDongle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al generar archivo de respaldo: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the key's expiry date and serial. The date is padded to two digits, so day 5 of
        /// month 3 prints as "05-03-" followed by the year, with the remaining-time text appended
        /// right after it. CerrarDongle runs whether or not the check passed.
        /// </summary>
        private void informaciónLlaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dongle dongle = new Dongle();
            if (dongle.DongleCheck(true) == 3)
            {
                string resto = dongle.getTiempoRestante();
                string serie = dongle.getSerial();
                DateTime t = dongle.getFechaVencimiento();
                MessageBox.Show("Su llave expira el " + t.Day.ToString("00") + "-" + t.Month.ToString("00") + "-" + t.Year + resto + "\n\nSu id de llave electrónica # " + serie, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            dongle.CerrarDongle();
        }

        /// <summary>
        /// Applies a comma-separated renewal file to the connected key. It accepts check results 2,
        /// 3 or 4 from DongleCheck(false). The file must split into exactly nine fields. Decrypted
        /// field 4 must equal the key's serial and field 5 must equal "3"; fields 6, 7 and 8 give
        /// day, month and year. An impossible date such as day 31 of month 2 makes the DateTime
        /// constructor throw, and the outer catch shows the message.
        /// </summary>
        private void actualizarLlaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Dongle dongle = new Dongle();
                int val = dongle.DongleCheck(false);
                if (val == 2 || val == 3 || val == 4)
                {
                    string serial = dongle.getSerial();
                    OpenFileDialog Dialogo = new OpenFileDialog();
                    Dialogo.Filter = "Actualización BelvoZa (*.nts)|*.nts";
                    Dialogo.Title = "Buscar archivo";
                    Dialogo.FileName = "";
                    if (Dialogo.ShowDialog(this) == DialogResult.OK)
                    {
                        if (Dialogo.FileName != "")
                        {
                            string[] info = File.ReadAllText(Dialogo.FileName).Split(',');
                            // Fields 0 to 3 are not read here; only the count is checked before
                            // fields 4 to 8 are used.
                            if (info.Length != 9)
                            {
                                MessageBox.Show("El archivo que intenta utilizar no es válido o esta dañado.", "Error de lectura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string SerialDonglePrev = Crypt.DesEncriptar(info[4].Replace(',', ' '));
                                if (serial != SerialDonglePrev)
                                {
                                    MessageBox.Show("El archivo de actualización que intenta utilizar no es válido para la llave electrónica conectada.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string FlagApp = Crypt.DesEncriptar(info[5].Replace(',', ' '));
                                    if (FlagApp != "3")
                                    {
                                        MessageBox.Show("El archivo de actualización que intenta utilizar no es válido para EvaGrup©.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        string Dia = Crypt.DesEncriptar(info[6].Replace(',', ' '));
                                        string Mes = Crypt.DesEncriptar(info[7].Replace(',', ' '));
                                        string Anno = Crypt.DesEncriptar(info[8].Replace(',', ' '));
                                        // Reaching this point requires FlagApp to be "3", so the
                                        // code passed to SetVencimiento is always 3.
                                        ushort codError = UInt16.Parse(FlagApp);
                                        int d = Int32.Parse(Dia);
                                        int m = Int32.Parse(Mes);
                                        int a = Int32.Parse(Anno);
                                        DateTime NuevaFecha = new DateTime(a, m, d);
                                        dongle.SetVencimiento(codError, NuevaFecha);
                                    }
                                }
                            }
                        }
                    }
                }
                dongle.CerrarDongle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error inesperado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Standard form disposal: releases the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus and labels and wires each click handler. The establishment panel and
        /// the status label start hidden, and only CargarInformacion and Comenzar make them
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.Navegacion = new System.Windows.Forms.MenuStrip();
            this.MenuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCapturar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLimpiar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEvaGrupWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGrupos = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEncargados = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInformes = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.informaciónLlaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarLlaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aYUDAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuPagina = new System.Windows.Forms.ToolStripMenuItem();
            this.GrupoResumen = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.ImgConfig = new System.Windows.Forms.PictureBox();
            this.lblDefault2 = new System.Windows.Forms.Label();
            this.lblDefault1 = new System.Windows.Forms.Label();
            this.GrupoExterno = new System.Windows.Forms.GroupBox();
            this.lblProfesores = new System.Windows.Forms.Label();
            this.lblGrupos = new System.Windows.Forms.Label();
            this.lblAlumnos = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblDirector = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblBarra = new System.Windows.Forms.Label();
            this.Navegacion.SuspendLayout();
            this.GrupoResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConfig)).BeginInit();
            this.GrupoExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // Navegacion
            // 
            this.Navegacion.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Navegacion.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Navegacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuArchivo,
            this.MenuDatos,
            this.MenuInformes,
            this.toolStripMenuItem1,
            this.aYUDAToolStripMenuItem});
            this.Navegacion.Location = new System.Drawing.Point(0, 0);
            this.Navegacion.Name = "Navegacion";
            this.Navegacion.Size = new System.Drawing.Size(741, 31);
            this.Navegacion.TabIndex = 0;
            this.Navegacion.Text = "Menú de navegación";
            // 
            // MenuArchivo
            // 
            this.MenuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCapturar,
            this.MenuLimpiar,
            this.menuEvaGrupWeb,
            this.toolStripSeparator1,
            this.MenuConfig,
            this.toolStripSeparator2,
            this.MenuSalir});
            this.MenuArchivo.Name = "MenuArchivo";
            this.MenuArchivo.Size = new System.Drawing.Size(95, 27);
            this.MenuArchivo.Text = "&ARCHIVO";
            // 
            // MenuCapturar
            // 
            this.MenuCapturar.Name = "MenuCapturar";
            this.MenuCapturar.Size = new System.Drawing.Size(242, 28);
            this.MenuCapturar.Text = "Capturar datos";
            this.MenuCapturar.Click += new System.EventHandler(this.MenuCapturar_Click);
            // 
            // MenuLimpiar
            // 
            this.MenuLimpiar.Name = "MenuLimpiar";
            this.MenuLimpiar.Size = new System.Drawing.Size(242, 28);
            this.MenuLimpiar.Text = "Limpiar datos";
            this.MenuLimpiar.Click += new System.EventHandler(this.MenuLimpiar_Click);
            // 
            // menuEvaGrupWeb
            // 
            this.menuEvaGrupWeb.Name = "menuEvaGrupWeb";
            this.menuEvaGrupWeb.Size = new System.Drawing.Size(242, 28);
            this.menuEvaGrupWeb.Text = "Exportar EvaDatWeb";
            this.menuEvaGrupWeb.Click += new System.EventHandler(this.menuEvaGrupWeb_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(239, 6);
            // 
            // MenuConfig
            // 
            this.MenuConfig.Name = "MenuConfig";
            this.MenuConfig.Size = new System.Drawing.Size(242, 28);
            this.MenuConfig.Text = "Configuración";
            this.MenuConfig.Click += new System.EventHandler(this.MenuConfig_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(239, 6);
            // 
            // MenuSalir
            // 
            this.MenuSalir.Name = "MenuSalir";
            this.MenuSalir.Size = new System.Drawing.Size(242, 28);
            this.MenuSalir.Text = "Salir";
            this.MenuSalir.Click += new System.EventHandler(this.MenuSalir_Click);
            // 
            // MenuDatos
            // 
            this.MenuDatos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuGrupos,
            this.MenuEncargados});
            this.MenuDatos.Name = "MenuDatos";
            this.MenuDatos.Size = new System.Drawing.Size(74, 27);
            this.MenuDatos.Text = "&DATOS";
            // 
            // MenuGrupos
            // 
            this.MenuGrupos.Name = "MenuGrupos";
            this.MenuGrupos.Size = new System.Drawing.Size(174, 28);
            this.MenuGrupos.Text = "Grupos";
            this.MenuGrupos.Click += new System.EventHandler(this.MenuGrupos_Click);
            // 
            // MenuEncargados
            // 
            this.MenuEncargados.Name = "MenuEncargados";
            this.MenuEncargados.Size = new System.Drawing.Size(174, 28);
            this.MenuEncargados.Text = "Encargados";
            this.MenuEncargados.Click += new System.EventHandler(this.MenuEncargados_Click);
            // 
            // MenuInformes
            // 
            this.MenuInformes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPDF,
            this.MenuExcel});
            this.MenuInformes.Name = "MenuInformes";
            this.MenuInformes.Size = new System.Drawing.Size(104, 27);
            this.MenuInformes.Text = "&INFORMES";
            // 
            // MenuPDF
            // 
            this.MenuPDF.Name = "MenuPDF";
            this.MenuPDF.Size = new System.Drawing.Size(260, 28);
            this.MenuPDF.Text = "Generar reporte PDF";
            this.MenuPDF.Click += new System.EventHandler(this.MenuPDF_Click);
            // 
            // MenuExcel
            // 
            this.MenuExcel.Name = "MenuExcel";
            this.MenuExcel.Size = new System.Drawing.Size(260, 28);
            this.MenuExcel.Text = "Generar reporte EXCEL";
            this.MenuExcel.Click += new System.EventHandler(this.MenuExcel_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informaciónLlaveToolStripMenuItem,
            this.actualizarLlaveToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(114, 27);
            this.toolStripMenuItem1.Text = "&UTILIDADES";
            // 
            // informaciónLlaveToolStripMenuItem
            // 
            this.informaciónLlaveToolStripMenuItem.Name = "informaciónLlaveToolStripMenuItem";
            this.informaciónLlaveToolStripMenuItem.Size = new System.Drawing.Size(292, 28);
            this.informaciónLlaveToolStripMenuItem.Text = "Información Llave";
            this.informaciónLlaveToolStripMenuItem.Click += new System.EventHandler(this.informaciónLlaveToolStripMenuItem_Click);
            // 
            // actualizarLlaveToolStripMenuItem
            // 
            this.actualizarLlaveToolStripMenuItem.Name = "actualizarLlaveToolStripMenuItem";
            this.actualizarLlaveToolStripMenuItem.Size = new System.Drawing.Size(292, 28);
            this.actualizarLlaveToolStripMenuItem.Text = "Actualizar Llave Electrónica";
            this.actualizarLlaveToolStripMenuItem.Click += new System.EventHandler(this.actualizarLlaveToolStripMenuItem_Click);
            // 
            // aYUDAToolStripMenuItem
            // 
            this.aYUDAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAbout,
            this.toolStripSeparator3,
            this.MenuPagina});
            this.aYUDAToolStripMenuItem.Name = "aYUDAToolStripMenuItem";
            this.aYUDAToolStripMenuItem.Size = new System.Drawing.Size(76, 27);
            this.aYUDAToolStripMenuItem.Text = "A&YUDA";
            // 
            // MenuAbout
            // 
            this.MenuAbout.Name = "MenuAbout";
            this.MenuAbout.Size = new System.Drawing.Size(176, 28);
            this.MenuAbout.Text = "Acerca de";
            this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            // 
            // MenuPagina
            // 
            this.MenuPagina.Name = "MenuPagina";
            this.MenuPagina.Size = new System.Drawing.Size(176, 28);
            this.MenuPagina.Text = "Página Web";
            this.MenuPagina.Click += new System.EventHandler(this.MenuPagina_Click);
            // 
            // GrupoResumen
            // 
            this.GrupoResumen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupoResumen.Controls.Add(this.lblVersion);
            this.GrupoResumen.Controls.Add(this.ImgConfig);
            this.GrupoResumen.Controls.Add(this.lblDefault2);
            this.GrupoResumen.Controls.Add(this.lblDefault1);
            this.GrupoResumen.Location = new System.Drawing.Point(12, 265);
            this.GrupoResumen.Name = "GrupoResumen";
            this.GrupoResumen.Size = new System.Drawing.Size(717, 75);
            this.GrupoResumen.TabIndex = 1;
            this.GrupoResumen.TabStop = false;
            this.GrupoResumen.Text = "Resumen configuración";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(625, 56);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(66, 20);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Versión";
            // 
            // ImgConfig
            // 
            this.ImgConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgConfig.Image = global::EvaGrup.Properties.Resources.config_32x32;
            this.ImgConfig.Location = new System.Drawing.Point(679, 14);
            this.ImgConfig.Name = "ImgConfig";
            this.ImgConfig.Size = new System.Drawing.Size(32, 32);
            this.ImgConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgConfig.TabIndex = 2;
            this.ImgConfig.TabStop = false;
            this.ImgConfig.Click += new System.EventHandler(this.ImgConfig_Click);
            // 
            // lblDefault2
            // 
            this.lblDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDefault2.AutoSize = true;
            this.lblDefault2.Location = new System.Drawing.Point(12, 50);
            this.lblDefault2.Name = "lblDefault2";
            this.lblDefault2.Size = new System.Drawing.Size(187, 20);
            this.lblDefault2.TabIndex = 1;
            this.lblDefault2.Text = "Profesional por defecto:";
            // 
            // lblDefault1
            // 
            this.lblDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDefault1.AutoSize = true;
            this.lblDefault1.Location = new System.Drawing.Point(12, 29);
            this.lblDefault1.Name = "lblDefault1";
            this.lblDefault1.Size = new System.Drawing.Size(179, 20);
            this.lblDefault1.TabIndex = 0;
            this.lblDefault1.Text = "Institución por defecto:";
            // 
            // GrupoExterno
            // 
            this.GrupoExterno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupoExterno.Controls.Add(this.lblProfesores);
            this.GrupoExterno.Controls.Add(this.lblGrupos);
            this.GrupoExterno.Controls.Add(this.lblAlumnos);
            this.GrupoExterno.Controls.Add(this.lblTelefono);
            this.GrupoExterno.Controls.Add(this.lblDireccion);
            this.GrupoExterno.Controls.Add(this.lblDirector);
            this.GrupoExterno.Controls.Add(this.lblNombre);
            this.GrupoExterno.Location = new System.Drawing.Point(12, 30);
            this.GrupoExterno.Name = "GrupoExterno";
            this.GrupoExterno.Size = new System.Drawing.Size(717, 229);
            this.GrupoExterno.TabIndex = 2;
            this.GrupoExterno.TabStop = false;
            this.GrupoExterno.Text = "Información del establecimiento";
            this.GrupoExterno.Visible = false;
            // 
            // lblProfesores
            // 
            this.lblProfesores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProfesores.AutoSize = true;
            this.lblProfesores.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfesores.Location = new System.Drawing.Point(17, 188);
            this.lblProfesores.Name = "lblProfesores";
            this.lblProfesores.Size = new System.Drawing.Size(159, 31);
            this.lblProfesores.TabIndex = 6;
            this.lblProfesores.Text = "Encargados";
            // 
            // lblGrupos
            // 
            this.lblGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrupos.AutoSize = true;
            this.lblGrupos.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupos.Location = new System.Drawing.Point(17, 163);
            this.lblGrupos.Name = "lblGrupos";
            this.lblGrupos.Size = new System.Drawing.Size(103, 31);
            this.lblGrupos.TabIndex = 5;
            this.lblGrupos.Text = "Grupos";
            // 
            // lblAlumnos
            // 
            this.lblAlumnos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAlumnos.AutoSize = true;
            this.lblAlumnos.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlumnos.Location = new System.Drawing.Point(17, 138);
            this.lblAlumnos.Name = "lblAlumnos";
            this.lblAlumnos.Size = new System.Drawing.Size(135, 31);
            this.lblAlumnos.TabIndex = 4;
            this.lblAlumnos.Text = "individuos";
            // 
            // lblTelefono
            // 
            this.lblTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.Location = new System.Drawing.Point(17, 113);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(120, 31);
            this.lblTelefono.TabIndex = 3;
            this.lblTelefono.Text = "Teléfono";
            // 
            // lblDireccion
            // 
            this.lblDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccion.Location = new System.Drawing.Point(17, 88);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(128, 31);
            this.lblDireccion.TabIndex = 2;
            this.lblDireccion.Text = "Dirección";
            // 
            // lblDirector
            // 
            this.lblDirector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDirector.AutoSize = true;
            this.lblDirector.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirector.Location = new System.Drawing.Point(17, 63);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(110, 31);
            this.lblDirector.TabIndex = 1;
            this.lblDirector.Text = "Director";
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(17, 32);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(384, 39);
            this.lblNombre.TabIndex = 0;
            this.lblNombre.Text = "Nombre establecimiento";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 362);
            this.progressBar1.MarqueeAnimationSpeed = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(717, 22);
            this.progressBar1.TabIndex = 3;
            this.progressBar1.UseWaitCursor = true;
            // 
            // lblBarra
            // 
            this.lblBarra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBarra.AutoSize = true;
            this.lblBarra.Location = new System.Drawing.Point(12, 343);
            this.lblBarra.Name = "lblBarra";
            this.lblBarra.Size = new System.Drawing.Size(45, 20);
            this.lblBarra.TabIndex = 7;
            this.lblBarra.Text = "texto";
            this.lblBarra.Visible = false;
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(741, 388);
            this.Controls.Add(this.lblBarra);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.GrupoExterno);
            this.Controls.Add(this.GrupoResumen);
            this.Controls.Add(this.Navegacion);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Navegacion;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(757, 427);
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvaGrup";
            this.Load += new System.EventHandler(this.Principal_Load);
            this.Navegacion.ResumeLayout(false);
            this.Navegacion.PerformLayout();
            this.GrupoResumen.ResumeLayout(false);
            this.GrupoResumen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgConfig)).EndInit();
            this.GrupoExterno.ResumeLayout(false);
            this.GrupoExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
