namespace EvaGrup
{
    partial class Alumnos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alumnos));
            this.label0 = new System.Windows.Forms.Label();
            this.numNumero = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRut = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSexo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpNacimiento = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpEvaluacion = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTalla = new System.Windows.Forms.TextBox();
            this.lblEdad = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNumero)).BeginInit();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(20, 23);
            this.label0.Text = "Número de lista";
            // 
            // numNumero
            // 
            this.numNumero.Location = new System.Drawing.Point(190, 20);
            this.numNumero.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numNumero.Size = new System.Drawing.Size(300, 26);
            this.numNumero.Name = "numNumero";
            this.numNumero.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 61);
            this.label1.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(190, 58);
            this.txtNombre.Size = new System.Drawing.Size(300, 26);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 99);
            this.label2.Text = "RUT";
            // 
            // txtRut
            // 
            this.txtRut.Location = new System.Drawing.Point(190, 96);
            this.txtRut.Size = new System.Drawing.Size(300, 26);
            this.txtRut.Name = "txtRut";
            this.txtRut.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 137);
            this.label3.Text = "Sexo";
            // 
            // cboSexo
            // 
            this.cboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexo.Items.AddRange(new object[] { "Masculino", "Femenino" });
            this.cboSexo.Location = new System.Drawing.Point(190, 134);
            this.cboSexo.Size = new System.Drawing.Size(300, 28);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 175);
            this.label4.Text = "Nacimiento";
            // 
            // dtpNacimiento
            // 
            this.dtpNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNacimiento.Location = new System.Drawing.Point(190, 172);
            this.dtpNacimiento.Size = new System.Drawing.Size(300, 26);
            this.dtpNacimiento.ValueChanged += new System.EventHandler(this.Fechas_ValueChanged);
            this.dtpNacimiento.Name = "dtpNacimiento";
            this.dtpNacimiento.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 213);
            this.label5.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(190, 210);
            this.txtCodigo.Size = new System.Drawing.Size(300, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 251);
            this.label6.Text = "Correo";
            // 
            // txtCorreo
            // 
            this.txtCorreo.Location = new System.Drawing.Point(190, 248);
            this.txtCorreo.Size = new System.Drawing.Size(300, 26);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 289);
            this.label7.Text = "Clave del correo";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(190, 286);
            this.txtClave.Size = new System.Drawing.Size(300, 26);
            this.txtClave.Name = "txtClave";
            this.txtClave.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 327);
            this.label8.Text = "Evaluación";
            // 
            // dtpEvaluacion
            // 
            this.dtpEvaluacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEvaluacion.Location = new System.Drawing.Point(190, 324);
            this.dtpEvaluacion.Size = new System.Drawing.Size(300, 26);
            this.dtpEvaluacion.ShowCheckBox = true;
            this.dtpEvaluacion.ValueChanged += new System.EventHandler(this.Fechas_ValueChanged);
            this.dtpEvaluacion.Name = "dtpEvaluacion";
            this.dtpEvaluacion.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 365);
            this.label9.Text = "Peso (kg)";
            // 
            // txtPeso
            // 
            this.txtPeso.Location = new System.Drawing.Point(190, 362);
            this.txtPeso.Size = new System.Drawing.Size(300, 26);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 403);
            this.label10.Text = "Talla (cm)";
            // 
            // txtTalla
            // 
            this.txtTalla.Location = new System.Drawing.Point(190, 400);
            this.txtTalla.Size = new System.Drawing.Size(300, 26);
            this.txtTalla.Name = "txtTalla";
            this.txtTalla.TabIndex = 21;
            // 
            // lblEdad
            // 
            this.lblEdad.AutoSize = true;
            this.lblEdad.Location = new System.Drawing.Point(20, 441);
            this.lblEdad.Text = "Edad:";
            this.lblEdad.Name = "lblEdad";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(246, 480);
            this.btnGuardar.Size = new System.Drawing.Size(119, 37);
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.TabIndex = 23;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(371, 480);
            this.btnCancelar.Size = new System.Drawing.Size(119, 37);
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.TabIndex = 24;
            // 
            // Alumnos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(510, 530);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.numNumero);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRut);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSexo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpNacimiento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtpEvaluacion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPeso);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTalla);
            this.Controls.Add(this.lblEdad);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Alumnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alumnos";
            ((System.ComponentModel.ISupportInitialize)(this.numNumero)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.NumericUpDown numNumero;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSexo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpNacimiento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCorreo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpEvaluacion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPeso;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTalla;
        private System.Windows.Forms.Label lblEdad;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
