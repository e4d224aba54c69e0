/*
 * Declares five classes deriving from frm_Base with one shared constructor shape: an Acceso, then
 * a filter handler, then a transaction handler. Each forwards the Acceso to frm_Base. Because the
 * shape is identical, a caller can build any of them from the same three values, and only the
 * chosen type differs.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorPagar.Parametros
{
    public class frmConceptosRetencion : frm_Base
    {
        public frmConceptosRetencion(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmRetencionIva : frm_Base
    {
        public frmRetencionIva(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmClasificacionIVA : frm_Base
    {
        public frmClasificacionIVA(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXP_ParGenerales : frm_Base
    {
        public CXP_ParGenerales(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXP_Consec : frm_Base
    {
        public CXP_Consec(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
