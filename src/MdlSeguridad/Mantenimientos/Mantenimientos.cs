using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSeguridad.Mantenimientos
{
    /// <summary>
    /// Declares five frm_Base forms. All take an Acceso, a TraerFiltradoHandler, a
    /// TransactionHandler and a GuMoEliProcHandler, passing acceso to the frm_Base(Acceso)
    /// constructor.
    /// </summary>
    public class SEGURI_Grupo : frm_Base
    {
        public SEGURI_Grupo(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class SEGURI_Modulos : frm_Base
    {
        public SEGURI_Modulos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class SEGURI_Pantalla : frm_Base
    {
        public SEGURI_Pantalla(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class SEGURI_Usu : frm_Base
    {
        /// <summary>
        /// SEGURI_Usu alone among these also takes a GrabarHandler, placed between the
        /// TransactionHandler and the GuMoEliProcHandler.
        /// </summary>
        public SEGURI_Usu(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class SEGURI_UsuEmp : frm_Base
    {
        public SEGURI_UsuEmp(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }
}
