namespace WindowsFormsApplication_AirSet.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx, in the form the resource designer writes.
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
                    resourceMan = new global::System.Resources.ResourceManager("WindowsFormsApplication_AirSet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap led_driver
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("led_driver")));
            }
        }
    }
}
