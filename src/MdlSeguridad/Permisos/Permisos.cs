/*
 * Declares SEGURI_Permisos, which forwards its Acceso to frm_Base, and FrmMerge, whose
 * parameterless constructor relies on frm_Base's parameterless constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSeguridad.Permisos
{
    public class SEGURI_Permisos : frm_Base
    {
        public SEGURI_Permisos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class FrmMerge : frm_Base
    {
        public FrmMerge() { }
    }
}
