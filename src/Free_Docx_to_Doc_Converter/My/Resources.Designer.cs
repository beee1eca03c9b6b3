using System.Drawing;
using System.Resources;

namespace Free_Docx_to_Doc_Converter.My.Resources
{
    // Strongly typed access to My/Resources.resx.
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Free_Docx_to_Doc_Converter.My.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap add_files { get { return (Bitmap)ResourceManager.GetObject("add_files"); } }
        internal static Bitmap add_folder { get { return (Bitmap)ResourceManager.GetObject("add_folder"); } }
        internal static Bitmap background_top { get { return (Bitmap)ResourceManager.GetObject("background_top"); } }
        internal static Bitmap background_top2 { get { return (Bitmap)ResourceManager.GetObject("background_top2"); } }
        internal static Bitmap btn_close { get { return (Bitmap)ResourceManager.GetObject("btn_close"); } }
        internal static Bitmap btn_mimize { get { return (Bitmap)ResourceManager.GetObject("btn_mimize"); } }
        internal static Bitmap btn_removeselected { get { return (Bitmap)ResourceManager.GetObject("btn_removeselected"); } }
        internal static Bitmap full_background { get { return (Bitmap)ResourceManager.GetObject("full_background"); } }
        internal static Bitmap help { get { return (Bitmap)ResourceManager.GetObject("help"); } }
    }
}
