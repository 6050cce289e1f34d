namespace projeh.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the main window's background image.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("projeh.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap un
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("un")));
            }
        }
    }
}
