/*
 * Declares three screens on frm_Base, each passing its Acceso to the base and taking
 * TraerFiltrado. Only CXCEstadoCtaAnticipos also takes a LeerHandler, and none receives a
 * Transaction or Grabar handler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Consultas
{
    public class CXCEstadoCtaAnticipos : frm_Base
    {
        public CXCEstadoCtaAnticipos(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer) : base(acceso) { }
    }

    public class frmListadoChequesCobro : frm_Base
    {
        public frmListadoChequesCobro(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class PolizasXRecibos : frm_Base
    {
        public PolizasXRecibos(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
