/*
 * Declares four classes deriving from frm_Base that share one constructor shape: an Acceso, a
 * filter handler and a transaction handler, in that order. Each forwards the Acceso to frm_Base,
 * so a caller can build any of them from the same three values.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Parametros
{
    public class CXCTProvisiones : frm_Base
    {
        public CXCTProvisiones(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXC_Consec : frm_Base
    {
        public CXC_Consec(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmTpoConceptoCXCfac : frm_Base
    {
        public frmTpoConceptoCXCfac(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXC_genParametros : frm_Base
    {
        public CXC_genParametros(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
