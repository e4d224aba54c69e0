/*
 * Declares six classes deriving from frm_Base, all constructed with handler delegates. Five also
 * take an Acceso, in differing argument positions, and pass it to frm_Base. CXC_AntiguedadDeuda
 * takes none, so frm_Base's parameterless constructor runs for it.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Movimiento
{
    public class CXC_AntiguedadDeuda : frm_Base
    {
        public CXC_AntiguedadDeuda(TraerFiltradoHandler traerFiltrado) { }
    }

    public class CXC_Provisiones : frm_Base
    {
        public CXC_Provisiones(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXC_Nota_Credito : frm_Base
    {
        public CXC_Nota_Credito(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class CXC_Ingreso_Factura : frm_Base
    {
        public CXC_Ingreso_Factura(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CXC_CastigoCartera : frm_Base
    {
        /// <summary>
        /// The only constructor here that also takes a GrabarHandler; its Acceso comes third, so
        /// callers must keep this order.
        /// </summary>
        public CXC_CastigoCartera(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso, GrabarHandler grabar) : base(acceso) { }
    }

    public class FrmGenFacCoaseguro : frm_Base
    {
        public FrmGenFacCoaseguro(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
