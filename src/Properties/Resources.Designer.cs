namespace Prolink.Properties
{
    /// <summary>
    /// The program's own resources (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Prolink.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The icon of a row that has a user note.
        /// </summary>
        internal static global::System.Drawing.Bitmap UserMessage
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("UserMessage"); }
        }
    }
}
