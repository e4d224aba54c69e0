/*
 * Declares two classes deriving from frm_Base; each constructor accepts an Acceso plus handler
 * delegates and hands the Acceso to the frm_Base constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.TrapasosCuentas
{
    public class CON_TrasladoCuentasAsientoInicial : frm_Base
    {
        public CON_TrasladoCuentasAsientoInicial(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerTransaccionHandler leerTransaccion) : base(acceso) { }
    }

    public class CON_TrasCos : frm_Base
    {
        public CON_TrasCos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }
}
