namespace EvaGrup
{
    partial class Modo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modo));
            this.lblTexto = new System.Windows.Forms.Label();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTexto
            // 
            this.lblTexto.Location = new System.Drawing.Point(20, 20);
            this.lblTexto.Size = new System.Drawing.Size(560, 250);
            this.lblTexto.Text = "MODO COMPLETO: para ingresar o modificar todos los datos de un integrante: número de lista, nombre, RUT, sexo, fecha de nacimiento, código, correo y su clave, fecha de evaluación, peso y talla.\r\n\r\nMODO IDENTIFICACIÓN: para ingresar o modificar sólo los datos que identifican al integrante: número de lista, nombre, RUT, sexo y fecha de nacimiento. Sirve para cargar la lista del grupo antes de medir.\r\n\r\nMODO ANTROPOMÉTRICO: con el botón CONTINUAR recorre a los integrantes del grupo en el orden de la lista, uno a uno, para registrar la fecha de evaluación, el peso y la talla. Quien queda sin peso ni talla se omite (ausente).";
            this.lblTexto.Name = "lblTexto";
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(461, 280);
            this.btnCerrar.Size = new System.Drawing.Size(119, 37);
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.TabIndex = 1;
            // 
            // Modo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(600, 330);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.btnCerrar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Modo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modos de ingreso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTexto;
        private System.Windows.Forms.Button btnCerrar;
    }
}
