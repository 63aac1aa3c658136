using System.Windows.Forms;
namespace EvaGrup
{
    partial class Config
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridInstituciones = new System.Windows.Forms.DataGridView();
            this.grupoProfesionales = new System.Windows.Forms.GroupBox();
            this.gridProfesionales = new System.Windows.Forms.DataGridView();
            this.btnAddI = new System.Windows.Forms.Button();
            this.btnModI = new System.Windows.Forms.Button();
            this.btnDelI = new System.Windows.Forms.Button();
            this.btnDelP = new System.Windows.Forms.Button();
            this.btnModP = new System.Windows.Forms.Button();
            this.btnAddP = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstituciones)).BeginInit();
            this.grupoProfesionales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProfesionales)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridInstituciones);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(696, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listado de instituciones";
            // 
            // gridInstituciones
            // 
            this.gridInstituciones.AllowUserToAddRows = false;
            this.gridInstituciones.AllowUserToDeleteRows = false;
            this.gridInstituciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInstituciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstituciones.Location = new System.Drawing.Point(3, 22);
            this.gridInstituciones.Name = "gridInstituciones";
            this.gridInstituciones.ReadOnly = true;
            this.gridInstituciones.Size = new System.Drawing.Size(690, 196);
            this.gridInstituciones.TabIndex = 0;
            this.gridInstituciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInstituciones_CellDoubleClick);
            this.gridInstituciones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridInstituciones_CellFormatting);
            // 
            // grupoProfesionales
            // 
            this.grupoProfesionales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grupoProfesionales.Controls.Add(this.gridProfesionales);
            this.grupoProfesionales.Location = new System.Drawing.Point(16, 240);
            this.grupoProfesionales.Name = "grupoProfesionales";
            this.grupoProfesionales.Size = new System.Drawing.Size(696, 221);
            this.grupoProfesionales.TabIndex = 1;
            this.grupoProfesionales.TabStop = false;
            this.grupoProfesionales.Text = "Listado de profesionales";
            // 
            // gridProfesionales
            // 
            this.gridProfesionales.AllowUserToAddRows = false;
            this.gridProfesionales.AllowUserToDeleteRows = false;
            this.gridProfesionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProfesionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProfesionales.Location = new System.Drawing.Point(3, 22);
            this.gridProfesionales.Name = "gridProfesionales";
            this.gridProfesionales.ReadOnly = true;
            this.gridProfesionales.Size = new System.Drawing.Size(690, 196);
            this.gridProfesionales.TabIndex = 0;
            this.gridProfesionales.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridProfesionales_CellFormatting);
            // 
            // btnAddI
            // 
            this.btnAddI.Location = new System.Drawing.Point(12, 505);
            this.btnAddI.Name = "btnAddI";
            this.btnAddI.Size = new System.Drawing.Size(187, 30);
            this.btnAddI.TabIndex = 2;
            this.btnAddI.Text = "Agregar Institución";
            this.btnAddI.UseVisualStyleBackColor = true;
            this.btnAddI.Visible = false;
            this.btnAddI.Click += new System.EventHandler(this.btnAddI_Click);
            // 
            // btnModI
            // 
            this.btnModI.Location = new System.Drawing.Point(522, 505);
            this.btnModI.Name = "btnModI";
            this.btnModI.Size = new System.Drawing.Size(187, 30);
            this.btnModI.TabIndex = 3;
            this.btnModI.Text = "Editar Institución";
            this.btnModI.UseVisualStyleBackColor = true;
            this.btnModI.Click += new System.EventHandler(this.btnModI_Click);
            // 
            // btnDelI
            // 
            this.btnDelI.Location = new System.Drawing.Point(205, 505);
            this.btnDelI.Name = "btnDelI";
            this.btnDelI.Size = new System.Drawing.Size(187, 30);
            this.btnDelI.TabIndex = 4;
            this.btnDelI.Text = "Borrar Institución";
            this.btnDelI.UseVisualStyleBackColor = true;
            this.btnDelI.Visible = false;
            this.btnDelI.Click += new System.EventHandler(this.btnDelI_Click);
            // 
            // btnDelP
            // 
            this.btnDelP.Location = new System.Drawing.Point(205, 541);
            this.btnDelP.Name = "btnDelP";
            this.btnDelP.Size = new System.Drawing.Size(187, 30);
            this.btnDelP.TabIndex = 7;
            this.btnDelP.Text = "Borrar Profesional";
            this.btnDelP.UseVisualStyleBackColor = true;
            this.btnDelP.Visible = false;
            this.btnDelP.Click += new System.EventHandler(this.btnDelP_Click);
            // 
            // btnModP
            // 
            this.btnModP.Location = new System.Drawing.Point(522, 541);
            this.btnModP.Name = "btnModP";
            this.btnModP.Size = new System.Drawing.Size(187, 30);
            this.btnModP.TabIndex = 6;
            this.btnModP.Text = "Editar Profesional";
            this.btnModP.UseVisualStyleBackColor = true;
            this.btnModP.Click += new System.EventHandler(this.btnModP_Click);
            // 
            // btnAddP
            // 
            this.btnAddP.Location = new System.Drawing.Point(12, 541);
            this.btnAddP.Name = "btnAddP";
            this.btnAddP.Size = new System.Drawing.Size(187, 30);
            this.btnAddP.TabIndex = 5;
            this.btnAddP.Text = "Agregar Profesional";
            this.btnAddP.UseVisualStyleBackColor = true;
            this.btnAddP.Visible = false;
            this.btnAddP.Click += new System.EventHandler(this.btnAddP_Click);
            // 
            // Config
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(721, 583);
            this.Controls.Add(this.btnDelP);
            this.Controls.Add(this.btnModP);
            this.Controls.Add(this.btnAddP);
            this.Controls.Add(this.btnDelI);
            this.Controls.Add(this.btnModI);
            this.Controls.Add(this.btnAddI);
            this.Controls.Add(this.grupoProfesionales);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(737, 622);
            this.MinimumSize = new System.Drawing.Size(737, 622);
            this.Name = "Config";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuración de EvaGrup";
            this.Load += new System.EventHandler(this.Config_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInstituciones)).EndInit();
            this.grupoProfesionales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProfesionales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridInstituciones;
        private System.Windows.Forms.GroupBox grupoProfesionales;
        private System.Windows.Forms.DataGridView gridProfesionales;
        private System.Windows.Forms.Button btnAddI;
        private System.Windows.Forms.Button btnModI;
        private System.Windows.Forms.Button btnDelI;
        private System.Windows.Forms.Button btnDelP;
        private System.Windows.Forms.Button btnModP;
        private System.Windows.Forms.Button btnAddP;
    }
}
