namespace EvaGrup.Properties
{
    /// <summary>
    /// Images of the program, read from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("EvaGrup.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap config_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("config_32x32"); }
        }

        internal static System.Drawing.Bitmap question
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("question"); }
        }
    }
}
