using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Seguridad
{
    /// <summary>
    /// Listing of the company's groups and their users (tables DETALLE_GRUPOS and IMAGEN).
    /// </summary>
    public class rptListadoGrupos : XtraReport
    {
        private XRLabel lblTitulo;
        public XRLabel lblUsuario;

        public rptListadoGrupos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTitulo = new XRLabel { Text = "LISTADO DE GRUPOS" };
            lblUsuario = new XRLabel();
        }
    }
}
