namespace EvaGrup
{
    partial class Grupos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grupos));
            this.ComboModo = new System.Windows.Forms.ComboBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.OpcAus = new System.Windows.Forms.CheckBox();
            this.verCompelta = new System.Windows.Forms.Button();
            this.btnModificarAlumno = new System.Windows.Forms.Button();
            this.btnEliminarAlumno = new System.Windows.Forms.Button();
            this.btnAgregarAlumno = new System.Windows.Forms.Button();
            this.btnEliminarCurso = new System.Windows.Forms.Button();
            this.btnModificarCurso = new System.Windows.Forms.Button();
            this.btnAgregarCurso = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridAlumnos = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridCursos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlumnos)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCursos)).BeginInit();
            this.SuspendLayout();
            // 
            // ComboModo
            // 
            this.ComboModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboModo.FormattingEnabled = true;
            this.ComboModo.Items.AddRange(new object[] {
            "MODO COMPLETO",
            "MODO IDENTIFICACIÓN",
            "MODO ANTROPOMÉTRICO"});
            this.ComboModo.Location = new System.Drawing.Point(12, 12);
            this.ComboModo.Name = "ComboModo";
            this.ComboModo.Size = new System.Drawing.Size(360, 28);
            this.ComboModo.TabIndex = 22;
            this.ComboModo.SelectedIndexChanged += new System.EventHandler(this.ComboModo_SelectedIndexChanged);
            // 
            // imgAyuda
            // 
            this.imgAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgAyuda.Image = global::EvaGrup.Properties.Resources.question;
            this.imgAyuda.Location = new System.Drawing.Point(378, 18);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(16, 16);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 21;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.Click += new System.EventHandler(this.imgAyuda_Click);
            // 
            // OpcAus
            // 
            this.OpcAus.AutoSize = true;
            this.OpcAus.Checked = true;
            this.OpcAus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OpcAus.Location = new System.Drawing.Point(427, 264);
            this.OpcAus.Name = "OpcAus";
            this.OpcAus.Size = new System.Drawing.Size(213, 24);
            this.OpcAus.TabIndex = 20;
            this.OpcAus.Text = "Incluir pacientes ausentes";
            this.OpcAus.UseVisualStyleBackColor = true;
            // 
            // verCompelta
            // 
            this.verCompelta.Location = new System.Drawing.Point(425, 232);
            this.verCompelta.Name = "verCompelta";
            this.verCompelta.Size = new System.Drawing.Size(372, 30);
            this.verCompelta.TabIndex = 19;
            this.verCompelta.Text = "Ver lista completa del grupo";
            this.verCompelta.UseVisualStyleBackColor = true;
            this.verCompelta.Click += new System.EventHandler(this.verCompelta_Click);
            // 
            // btnModificarAlumno
            // 
            this.btnModificarAlumno.Location = new System.Drawing.Point(553, 289);
            this.btnModificarAlumno.Name = "btnModificarAlumno";
            this.btnModificarAlumno.Size = new System.Drawing.Size(120, 30);
            this.btnModificarAlumno.TabIndex = 17;
            this.btnModificarAlumno.Text = "Modificar";
            this.btnModificarAlumno.UseVisualStyleBackColor = true;
            this.btnModificarAlumno.Click += new System.EventHandler(this.btnModificarAlumno_Click);
            // 
            // btnEliminarAlumno
            // 
            this.btnEliminarAlumno.Location = new System.Drawing.Point(679, 289);
            this.btnEliminarAlumno.Name = "btnEliminarAlumno";
            this.btnEliminarAlumno.Size = new System.Drawing.Size(120, 30);
            this.btnEliminarAlumno.TabIndex = 18;
            this.btnEliminarAlumno.Text = "Eliminar";
            this.btnEliminarAlumno.UseVisualStyleBackColor = true;
            this.btnEliminarAlumno.Click += new System.EventHandler(this.btnEliminarAlumno_Click);
            // 
            // btnAgregarAlumno
            // 
            this.btnAgregarAlumno.Location = new System.Drawing.Point(427, 289);
            this.btnAgregarAlumno.Name = "btnAgregarAlumno";
            this.btnAgregarAlumno.Size = new System.Drawing.Size(120, 30);
            this.btnAgregarAlumno.TabIndex = 16;
            this.btnAgregarAlumno.Text = "Agregar";
            this.btnAgregarAlumno.UseVisualStyleBackColor = true;
            this.btnAgregarAlumno.Click += new System.EventHandler(this.btnAgregarAlumno_Click);
            // 
            // btnEliminarCurso
            // 
            this.btnEliminarCurso.Location = new System.Drawing.Point(270, 289);
            this.btnEliminarCurso.Name = "btnEliminarCurso";
            this.btnEliminarCurso.Size = new System.Drawing.Size(120, 30);
            this.btnEliminarCurso.TabIndex = 15;
            this.btnEliminarCurso.Text = "Eliminar";
            this.btnEliminarCurso.UseVisualStyleBackColor = true;
            this.btnEliminarCurso.Click += new System.EventHandler(this.btnEliminarCurso_Click);
            // 
            // btnModificarCurso
            // 
            this.btnModificarCurso.Location = new System.Drawing.Point(144, 289);
            this.btnModificarCurso.Name = "btnModificarCurso";
            this.btnModificarCurso.Size = new System.Drawing.Size(120, 30);
            this.btnModificarCurso.TabIndex = 14;
            this.btnModificarCurso.Text = "Modificar";
            this.btnModificarCurso.UseVisualStyleBackColor = true;
            this.btnModificarCurso.Click += new System.EventHandler(this.btnModificarCurso_Click);
            // 
            // btnAgregarCurso
            // 
            this.btnAgregarCurso.Location = new System.Drawing.Point(18, 289);
            this.btnAgregarCurso.Name = "btnAgregarCurso";
            this.btnAgregarCurso.Size = new System.Drawing.Size(120, 30);
            this.btnAgregarCurso.TabIndex = 13;
            this.btnAgregarCurso.Text = "Agregar";
            this.btnAgregarCurso.UseVisualStyleBackColor = true;
            this.btnAgregarCurso.Click += new System.EventHandler(this.btnAgregarCurso_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridAlumnos);
            this.groupBox2.Location = new System.Drawing.Point(422, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 214);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lista de pacientes";
            // 
            // gridAlumnos
            // 
            this.gridAlumnos.AllowUserToAddRows = false;
            this.gridAlumnos.AllowUserToDeleteRows = false;
            this.gridAlumnos.AllowUserToOrderColumns = true;
            this.gridAlumnos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlumnos.Location = new System.Drawing.Point(3, 22);
            this.gridAlumnos.Name = "gridAlumnos";
            this.gridAlumnos.ReadOnly = true;
            this.gridAlumnos.Size = new System.Drawing.Size(384, 189);
            this.gridAlumnos.TabIndex = 0;
            this.gridAlumnos.DoubleClick += new System.EventHandler(this.gridAlumnos_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridCursos);
            this.groupBox1.Location = new System.Drawing.Point(12, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 237);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lista de grupos";
            // 
            // gridCursos
            // 
            this.gridCursos.AllowUserToAddRows = false;
            this.gridCursos.AllowUserToDeleteRows = false;
            this.gridCursos.AllowUserToOrderColumns = true;
            this.gridCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCursos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCursos.Location = new System.Drawing.Point(3, 22);
            this.gridCursos.Name = "gridCursos";
            this.gridCursos.ReadOnly = true;
            this.gridCursos.Size = new System.Drawing.Size(384, 212);
            this.gridCursos.TabIndex = 0;
            this.gridCursos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCursos_CellClick);
            // 
            // Grupos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(824, 336);
            this.Controls.Add(this.ComboModo);
            this.Controls.Add(this.imgAyuda);
            this.Controls.Add(this.OpcAus);
            this.Controls.Add(this.verCompelta);
            this.Controls.Add(this.btnModificarAlumno);
            this.Controls.Add(this.btnEliminarAlumno);
            this.Controls.Add(this.btnAgregarAlumno);
            this.Controls.Add(this.btnEliminarCurso);
            this.Controls.Add(this.btnModificarCurso);
            this.Controls.Add(this.btnAgregarCurso);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(840, 375);
            this.MinimumSize = new System.Drawing.Size(840, 375);
            this.Name = "Grupos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupos";
            this.Load += new System.EventHandler(this.Grupos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAlumnos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCursos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox ComboModo;
        private System.Windows.Forms.PictureBox imgAyuda;
        private System.Windows.Forms.CheckBox OpcAus;
        private System.Windows.Forms.Button verCompelta;
        private System.Windows.Forms.Button btnModificarAlumno;
        private System.Windows.Forms.Button btnEliminarAlumno;
        private System.Windows.Forms.Button btnAgregarAlumno;
        private System.Windows.Forms.Button btnEliminarCurso;
        private System.Windows.Forms.Button btnModificarCurso;
        private System.Windows.Forms.Button btnAgregarCurso;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView gridAlumnos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridCursos;
    }
}
