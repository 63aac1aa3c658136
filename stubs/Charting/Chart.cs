// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono leaves unimplemented.
// Only the members the program uses; SaveImage draws a plain pie: one slice per point sized by its
// value, in its colour, with the title and the point labels.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, SemiTransparent }
    public enum SeriesChartType { Pie }
    public enum ChartImageFormat { Png }

    public class NamedCollection<T> : Collection<T>
    {
        public T this[string name]
        {
            get { return this.First(x => (string)x.GetType().GetProperty("Name").GetValue(x) == name); }
        }
    }

    public class Area3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public int Rotation { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Area3DStyle Area3DStyle { get; } = new Area3DStyle();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
        public Color Color { get; set; }
        public string Label { get; set; }
        public string LegendText { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(object x, object y)
        {
            Add(new DataPoint { XValue = x, YValue = Convert.ToDouble(y) });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Font Font { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Unlike the library, which draws the 3D style and a legend, this stub always draws a flat
        /// pie without a legend, so Area3DStyle, Legends, LegendText and Series.Font change nothing
        /// here.
        /// </summary>
        public void SaveImage(Stream stream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font fuente = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                float y = 4;
                foreach (Title t in Titles)
                {
                    g.DrawString(t.Text, fuente, Brushes.Black, 4, y);
                    y += fuente.Height + 4;
                }
                float lado = Math.Min(Width - 8, Height - y - 4);
                RectangleF pie = new RectangleF((Width - lado) / 2, y, lado, lado);
                foreach (Series s in Series)
                {
                    double total = s.Points.Sum(p => p.YValue);
                    float angulo = -90;
                    foreach (DataPoint p in s.Points.Where(p => p.YValue > 0))
                    {
                        float barrido = (float)(360 * p.YValue / total);
                        // A point whose Color was never set is filled with Color.Empty, which is
                        // fully transparent, whereas the library takes its colour from Palette.
                        using (Brush b = new SolidBrush(p.Color))
                            g.FillPie(b, pie.X, pie.Y, pie.Width, pie.Height, angulo, barrido);
                        double medio = (angulo + barrido / 2) * Math.PI / 180;
                        float lx = pie.X + pie.Width / 2 + (float)(Math.Cos(medio) * pie.Width / 3);
                        float ly = pie.Y + pie.Height / 2 + (float)(Math.Sin(medio) * pie.Height / 3);
                        // Labels are drawn as written; the library replaces keywords such as
                        // #PERCENT or #VALY.
                        g.DrawString(p.Label, fuente, Brushes.Black, lx, ly, new StringFormat { Alignment = StringAlignment.Center });
                        angulo += barrido;
                    }
                }
                bmp.Save(stream, ImageFormat.Png);
            }
        }
    }
}
