using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvaGrup
{
    public class Grafico : Form
    {
        /// <summary>
        /// Counts per nutritional category. Which ones are filled depends on the constructor: the
        /// five-count form uses Riesgo, the six-count form uses Bajo_Peso and Obesidad_Severa, and
        /// any count a constructor does not set stays at zero and is never drawn.
        /// </summary>
        private int Desnutricion;
        private int Riesgo;
        private int Bajo_Peso;
        private int Normal;
        private int Sobrepeso;
        private int Obesidad;
        private int Obesidad_Severa;

        private bool Adol;
        private bool Todos;

        /// <summary>
        /// Counts for the sex summary, set only by the two-count constructor.
        /// </summary>
        private int Masculino;
        private int Femenino;

        IContainer components = null;
        /// <summary>
        /// Created and configured in InitializeComponent, and public so code outside the form can
        /// reach the chart.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart grafo;

        public Grafico(int H, int M)
        {
            InitializeComponent();

            Masculino = H;
            Femenino = M;

            Todos = true;

        }

        /// <summary>
        /// Five-category summary. Bajo_Peso and Obesidad_Severa stay zero and are not drawn.
        /// </summary>
        public Grafico(int desnutricion, int riesgo, int normal, int sobrepeso, int obesidad)
        {
            InitializeComponent();

            Desnutricion = desnutricion;
            Riesgo = riesgo;
            Normal = normal;
            Sobrepeso = sobrepeso;
            Obesidad = obesidad;
            Adol = false;
        }

        /// <summary>
        /// Six-category summary, which has Bajo_Peso where the five-category form has Riesgo, and
        /// adds Obesidad_Severa.
        /// </summary>
        public Grafico(int desnutricion, int bajo_peso, int normal, int sobrepeso, int obesidad, int obesidad_severa)
        {
            InitializeComponent();

            Desnutricion = desnutricion;
            Bajo_Peso = bajo_peso;
            Normal = normal;
            Sobrepeso = sobrepeso;
            Obesidad = obesidad;
            Obesidad_Severa = obesidad_severa;
            Adol = true;
        }

        /// <summary>
        /// Runs when the form first loads. Each branch sums its counts into tot, gets each share
        /// from Util.ObtenerPorcentaje, adds the points in a fixed order and then addresses them by
        /// index. This relies on the series being empty at this point, as InitializeComponent
        /// leaves it.
        /// </summary>
        private void Grafico_Load(object sender, EventArgs e)
        {
            // Only this branch replaces the title; the other branches keep the one set in
            // InitializeComponent.
            if (Todos)
            {
                // El caso de todos los pacientes sin evaluación
                this.grafo.Titles[0].Text = "Gráfico Resumen Sin Evaluación";

                // Volvemos a calcular el total de niñ@s
                int tot = Masculino + Femenino;

                // Calculo los porcentajes de cada accion
                double femenino = Util.ObtenerPorcentaje(Femenino, tot);
                double masculino = Util.ObtenerPorcentaje(Masculino, tot);

                // Explicit point colors override the SemiTransparent palette set on the chart.
                // Points[0] is women and Points[1] is men only because of the order of these AddXY
                // calls.
                this.grafo.Series["Datos"].Points.AddXY("Mujeres", Femenino);
                this.grafo.Series["Datos"].Points[0].Color = Color.FromArgb(237, 2, 140);
                this.grafo.Series["Datos"].Points.AddXY("Hombres", Masculino);
                this.grafo.Series["Datos"].Points[1].Color = Color.FromArgb(0, 174, 239);

                // A zero count gets a single-space label instead of a percentage, so an empty
                // slice shows no figure. The legend text is set in both cases, so the entry keeps
                // its name either way.
                if (Femenino > 0)
                {
                    // The double is joined to "%" through its default string form, so the digits
                    // and the decimal separator follow whatever Util.ObtenerPorcentaje returns and
                    // the current culture. For example, if it returns 37.5, the label reads
                    // "37.5%" where the culture uses a point.
                    this.grafo.Series["Datos"].Points[0].Label = femenino + "%";
                    this.grafo.Series["Datos"].Points[0].LegendText = "Mujeres";
                }
                else
                {
                    this.grafo.Series["Datos"].Points[0].Label = " ";
                    this.grafo.Series["Datos"].Points[0].LegendText = "Mujeres";
                }

                if (Masculino > 0)
                {
                    this.grafo.Series["Datos"].Points[1].Label = masculino + "%";
                    this.grafo.Series["Datos"].Points[1].LegendText = "Hombres";
                   
                }
                else
                {
                    this.grafo.Series["Datos"].Points[1].Label = " ";
                    this.grafo.Series["Datos"].Points[1].LegendText = "Hombres";
                }

         
            }
            else
            {
                // Los casos normales
                if (!Adol)
                {
                    // El caso de 0 a 5 años
                    // Volvemos a calcular el total de niñ@s
                    int tot = Desnutricion + Riesgo + Normal + Sobrepeso + Obesidad;

                    // Calculo los porcentajes de cada accion
                    double desnutricion = Util.ObtenerPorcentaje(Desnutricion, tot);
                    // Every share uses the same tot; with counts 2, 1, 5, 1 and 1, each call
                    // receives 10 as the total.
                    double riesgo = Util.ObtenerPorcentaje(Riesgo, tot);
                    double normal = Util.ObtenerPorcentaje(Normal, tot);
                    double sobrepeso = Util.ObtenerPorcentaje(Sobrepeso, tot);
                    double obesidad = Util.ObtenerPorcentaje(Obesidad, tot);

                    // Indices 0 to 4 follow this AddXY order, and the labeling blocks below use
                    // the same indices, so reordering or inserting a category means shifting both.
                    this.grafo.Series["Datos"].Points.AddXY("Desnutrición", Desnutricion);
                    this.grafo.Series["Datos"].Points[0].Color = Color.FromArgb(237, 2, 140);
                    this.grafo.Series["Datos"].Points.AddXY("Riesgo Desnutrición", Riesgo);
                    this.grafo.Series["Datos"].Points[1].Color = Color.FromArgb(245, 130, 32);
                    this.grafo.Series["Datos"].Points.AddXY("Normal", Normal);
                    this.grafo.Series["Datos"].Points[2].Color = Color.FromArgb(0, 166, 110);
                    this.grafo.Series["Datos"].Points.AddXY("Sobrepeso", Sobrepeso);
                    this.grafo.Series["Datos"].Points[3].Color = Color.FromArgb(0, 174, 239);
                    this.grafo.Series["Datos"].Points.AddXY("Obesidad", Obesidad);
                    this.grafo.Series["Datos"].Points[4].Color = Color.FromArgb(133, 78, 155);
                    // Same zero rule as in the sex summary: empty categories get a blank label but
                    // keep their legend text.
                    if (Desnutricion > 0)
                    {
                        this.grafo.Series["Datos"].Points[0].Label = desnutricion + "%";
                        this.grafo.Series["Datos"].Points[0].LegendText = "Desnutrición";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[0].Label = " ";
                        this.grafo.Series["Datos"].Points[0].LegendText = "Desnutrición";
                    }

                    if (Riesgo > 0)
                    {
                        this.grafo.Series["Datos"].Points[1].Label = riesgo + "%";
                        this.grafo.Series["Datos"].Points[1].LegendText = "Riesgo Desnutrición";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[1].Label = " ";
                        this.grafo.Series["Datos"].Points[1].LegendText = "Riesgo Desnutrición";
                    }

                    if (Normal > 0)
                    {
                        this.grafo.Series["Datos"].Points[2].Label = normal + "%";
                        this.grafo.Series["Datos"].Points[2].LegendText = "Normal";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[2].Label = " ";
                        this.grafo.Series["Datos"].Points[2].LegendText = "Normal";
                    }

                    if (Sobrepeso > 0)
                    {
                        this.grafo.Series["Datos"].Points[3].Label = sobrepeso + "%";
                        this.grafo.Series["Datos"].Points[3].LegendText = "Sobrepeso";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[3].Label = " ";
                        this.grafo.Series["Datos"].Points[3].LegendText = "Sobrepeso";
                    }

                    if (Obesidad > 0)
                    {
                        this.grafo.Series["Datos"].Points[4].Label = obesidad + "%";
                        this.grafo.Series["Datos"].Points[4].LegendText = "Obesidad";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[4].Label = " ";
                        this.grafo.Series["Datos"].Points[4].LegendText = "Obesidad";
                    }
                }
                else
                {
                    // El caso de los adolescentes
                    // Volvemos a calcular el total de niñ@s
                    int tot = Desnutricion + Bajo_Peso + Normal + Sobrepeso + Obesidad + Obesidad_Severa;

                    // Calculo los porcentajes de cada accion
                    double desnutricion = Util.ObtenerPorcentaje(Desnutricion, tot);
                    double bajo_peso = Util.ObtenerPorcentaje(Bajo_Peso, tot);
                    double normal = Util.ObtenerPorcentaje(Normal, tot);
                    double sobrepeso = Util.ObtenerPorcentaje(Sobrepeso, tot);
                    double obesidad = Util.ObtenerPorcentaje(Obesidad, tot);
                    double obesidad_severa = Util.ObtenerPorcentaje(Obesidad_Severa, tot);

                    // The first five colors match the under-five branch position by position, and
                    // Obesidad Severa at index 5 gets a sixth color of its own.
                    this.grafo.Series["Datos"].Points.AddXY("Desnutrición", Desnutricion);
                    this.grafo.Series["Datos"].Points[0].Color = Color.FromArgb(237, 2, 140);
                    this.grafo.Series["Datos"].Points.AddXY("Bajo Peso", Bajo_Peso);
                    this.grafo.Series["Datos"].Points[1].Color = Color.FromArgb(245, 130, 32);
                    this.grafo.Series["Datos"].Points.AddXY("Normal", Normal);
                    this.grafo.Series["Datos"].Points[2].Color = Color.FromArgb(0, 166, 110);
                    this.grafo.Series["Datos"].Points.AddXY("Sobrepeso", Sobrepeso);
                    this.grafo.Series["Datos"].Points[3].Color = Color.FromArgb(0, 174, 239);
                    this.grafo.Series["Datos"].Points.AddXY("Obesidad", Obesidad);
                    this.grafo.Series["Datos"].Points[4].Color = Color.FromArgb(133, 78, 155);
                    this.grafo.Series["Datos"].Points.AddXY("Obesidad Severa", Obesidad_Severa);
                    this.grafo.Series["Datos"].Points[5].Color = Color.FromArgb(0, 0, 127);
                    if (Desnutricion > 0)
                    {
                        this.grafo.Series["Datos"].Points[0].Label = desnutricion + "%";
                        this.grafo.Series["Datos"].Points[0].LegendText = "Desnutrición";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[0].Label = " ";
                        this.grafo.Series["Datos"].Points[0].LegendText = "Desnutrición";
                    }

                    if (Bajo_Peso > 0)
                    {
                        this.grafo.Series["Datos"].Points[1].Label = bajo_peso + "%";
                        this.grafo.Series["Datos"].Points[1].LegendText = "Bajo Peso";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[1].Label = " ";
                        this.grafo.Series["Datos"].Points[1].LegendText = "Bajo Peso";
                    }

                    if (Normal > 0)
                    {
                        this.grafo.Series["Datos"].Points[2].Label = normal + "%";
                        this.grafo.Series["Datos"].Points[2].LegendText = "Normal";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[2].Label = " ";
                        this.grafo.Series["Datos"].Points[2].LegendText = "Normal";
                    }

                    if (Sobrepeso > 0)
                    {
                        this.grafo.Series["Datos"].Points[3].Label = sobrepeso + "%";
                        this.grafo.Series["Datos"].Points[3].LegendText = "Sobrepeso";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[3].Label = " ";
                        this.grafo.Series["Datos"].Points[3].LegendText = "Sobrepeso";
                    }

                    if (Obesidad > 0)
                    {
                        this.grafo.Series["Datos"].Points[4].Label = obesidad + "%";
                        this.grafo.Series["Datos"].Points[4].LegendText = "Obesidad";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[4].Label = " ";
                        this.grafo.Series["Datos"].Points[4].LegendText = "Obesidad";
                    }

                    // Index 5 exists only in this branch, since only the six-count constructor
                    // supplies Obesidad_Severa.
                    if (Obesidad_Severa > 0)
                    {
                        this.grafo.Series["Datos"].Points[5].Label = obesidad_severa + "%";
                        this.grafo.Series["Datos"].Points[5].LegendText = "Obesidad Severa";
                    }
                    else
                    {
                        this.grafo.Series["Datos"].Points[5].Label = " ";
                        this.grafo.Series["Datos"].Points[5].LegendText = "Obesidad Severa";
                    }
                }
            }
            // Closes the form inside the same Load call that filled the chart, so the nearly
            // transparent window does not stay open.
            Close();
        }

        /// <summary>
        /// Standard form disposal: releases the components container when one exists, then lets the
        /// base Form dispose its child controls, including grafo.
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
        /// Builds the chart before any data arrives: a 3D pie area with zero inclination and
        /// rotation, one legend, the pie series named "Datos" that Grafico_Load looks up by name,
        /// and one title at index 0 that the sex summary overwrites. The form is held at 350 by 300
        /// by equal minimum and maximum sizes, has opacity 0.01, stays out of the taskbar, and
        /// wires Load to Grafico_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grafico));
            this.grafo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.grafo)).BeginInit();
            this.SuspendLayout();
            // 
            // grafo
            // 
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.Area3DStyle.Inclination = 0;
            chartArea2.Area3DStyle.Rotation = 0;
            chartArea2.Name = "ChartArea1";
            this.grafo.ChartAreas.Add(chartArea2);
            this.grafo.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.grafo.Legends.Add(legend2);
            this.grafo.Location = new System.Drawing.Point(0, 0);
            this.grafo.Name = "grafo";
            this.grafo.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "Datos";
            this.grafo.Series.Add(series2);
            this.grafo.Size = new System.Drawing.Size(334, 261);
            this.grafo.TabIndex = 0;
            this.grafo.Text = "Gráfico";
            title2.Name = "Title1";
            title2.Text = "Gráfico Resumen Evaluación Nutricional";
            this.grafo.Titles.Add(title2);
            // 
            // Grafico
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(334, 261);
            this.Controls.Add(this.grafo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 300);
            this.MinimumSize = new System.Drawing.Size(350, 300);
            this.Name = "Grafico";
            this.Opacity = 0.01D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grafico";
            this.Load += new System.EventHandler(this.Grafico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grafo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
