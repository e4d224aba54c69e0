/*
 * Declares four classes deriving from frm_Base whose constructors all take a filter handler, a
 * transaction handler and an Acceso, which goes to frm_Base. Argument order differs:
 * FrmNotaCredito puts the Acceso first and the others put it third. Every class except
 * CXP_OtrosDocumentosV2 also takes an EjecutaStringHandler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorPagar.Movimientos
{
    public class frmFactura : frm_Base
    {
        public frmFactura(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class FrmNotaCredito : frm_Base
    {
        public FrmNotaCredito(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class CXP_OtrosDocumentosV2 : frm_Base
    {
        public CXP_OtrosDocumentosV2(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class frmFacturaV2 : frm_Base
    {
        public frmFacturaV2(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }
}
