namespace SyleVio.Properties
{
    /// <summary>
    /// The strongly typed access to Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("SyleVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The logo shown on the main window.
        /// </summary>
        internal static global::System.Drawing.Bitmap vulkan
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("vulkan");
            }
        }
    }
}
