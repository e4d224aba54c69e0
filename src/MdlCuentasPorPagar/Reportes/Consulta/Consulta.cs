/*
 * Declares four classes deriving from frm_Base with differing constructor shapes. Three receive an
 * Acceso and pass it to frm_Base, with frmRetenciones taking it last after a tipoMovimiento
 * string. frmReporteDinamicoCXP takes only a filter handler, so frm_Base's parameterless
 * constructor runs for it.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorPagar.Reportes.Consulta
{
    public class CXPEstadoCtaProveedor : frm_Base
    {
        public CXPEstadoCtaProveedor(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmRetenciones : frm_Base
    {
        public frmRetenciones(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string tipoMovimiento, Acceso acceso) : base(acceso) { }
    }

    public class frmFacturasPorPagar : frm_Base
    {
        public frmFacturasPorPagar(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class frmReporteDinamicoCXP : frm_Base
    {
        public frmReporteDinamicoCXP(TraerFiltradoHandler traerFiltrado) { }
    }
}
