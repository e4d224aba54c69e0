/*
 * Declares four classes deriving from frm_Base. FrmEFact, FrmAutorizar and FrmReprocesar forward
 * their Acceso to frm_Base, and FrmEFact also takes tipoDocumento and modo strings. FrmProcesar
 * takes only filter and EjecutaString handlers and uses frm_Base's parameterless constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEFact.Movimientos
{
    public class FrmEFact : frm_Base
    {
        public FrmEFact(Acceso acceso, TransactionHandler transaccion, TraerFiltradoHandler traerFiltrado, string tipoDocumento, string modo) : base(acceso) { }
    }

    public class FrmProcesar : frm_Base
    {
        public FrmProcesar(TraerFiltradoHandler traerFiltrado, EjecutaStringHandler ejecutaString) { }
    }

    public class FrmAutorizar : frm_Base
    {
        public FrmAutorizar(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmReprocesar : frm_Base
    {
        public FrmReprocesar(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
