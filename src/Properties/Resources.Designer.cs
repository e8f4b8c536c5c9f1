namespace unit_and_building_editor.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("unit_and_building_editor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Untitled_1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Untitled_1"); }
        }

        internal static global::System.Drawing.Bitmap Untitled_2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Untitled_2"); }
        }
    }
}
