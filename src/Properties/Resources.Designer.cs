namespace MDI_SEGUROS.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("MDI_SEGUROS.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap logo_empresa => (Bitmap)ResourceManager.GetObject("logo_empresa");
        internal static Bitmap seguridad => (Bitmap)ResourceManager.GetObject("seguridad");
        internal static Bitmap system => (Bitmap)ResourceManager.GetObject("system");
        internal static Bitmap entidades => (Bitmap)ResourceManager.GetObject("entidades");
        internal static Bitmap broker => (Bitmap)ResourceManager.GetObject("broker");
        internal static Bitmap reaseguros => (Bitmap)ResourceManager.GetObject("reaseguros");
        internal static Bitmap Logotipo_Seguros_Pelvelin_2__Ralverio_ => (Bitmap)ResourceManager.GetObject("Logotipo_Seguros_Pelvelin_2__Ralverio_");
    }
}
