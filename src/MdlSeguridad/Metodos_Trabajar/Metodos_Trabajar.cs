/*
 * Declares SEGURI_Empresa and SEGURI_Metodo, both of which pass Acceso to frm_Base. The first also
 * takes a GrabarHandler, the second a GuMoEliProcHandler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSeguridad.Metodos_Trabajar
{
    public class SEGURI_Empresa : frm_Base
    {
        public SEGURI_Empresa(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class SEGURI_Metodo : frm_Base
    {
        public SEGURI_Metodo(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }
}
