namespace BayernFlora.Properties
{
    /// <summary>Strongly typed access to the images in Resources.resx.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BayernFlora.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap BayernFlora { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BayernFlora"); } }

        internal static global::System.Drawing.Bitmap Time { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Time"); } }

        internal static global::System.Drawing.Bitmap Export { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Export"); } }

        internal static global::System.Drawing.Bitmap info { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("info"); } }

        internal static global::System.Drawing.Bitmap DiversityWorkbench { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DiversityWorkbench"); } }
    }
}
