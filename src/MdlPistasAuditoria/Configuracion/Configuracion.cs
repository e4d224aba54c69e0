/*
 * Declares one class deriving from frm_Base that takes filter and transaction handlers but no
 * Acceso.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPistasAuditoria.Configuracion
{
    public class Configuracion : frm_Base
    {
        public Configuracion(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }
}
