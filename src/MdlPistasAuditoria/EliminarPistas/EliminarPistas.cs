/*
 * Declares one class deriving from frm_Base that takes filter and transaction handlers, with no
 * Acceso for frm_Base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPistasAuditoria.EliminarPistas
{
    public class EliminarPistas : frm_Base
    {
        public EliminarPistas(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }
}
