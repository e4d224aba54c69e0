/*
 * Declares three classes deriving from frm_Base. frmRptEntidades and FrmDescargarDocumentos
 * forward an Acceso to frm_Base, and the latter also takes an EjecutaStringHandler.
 * frmClientesDinamico takes only a filter handler and uses the parameterless base constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEntidades.Reportes.Consulta
{
    public class frmRptEntidades : frm_Base
    {
        public frmRptEntidades(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class frmClientesDinamico : frm_Base
    {
        public frmClientesDinamico(TraerFiltradoHandler traerFiltrado) { }
    }

    public class FrmDescargarDocumentos : frm_Base
    {
        public FrmDescargarDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }
}
