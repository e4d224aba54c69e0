/*
 * Declares frmMantenimientoReaseguradora, a frm_Base form taking a TraerFiltradoHandler and a
 * TransactionHandler but no Acceso.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlReaseguros.Parametros
{
    public class frmMantenimientoReaseguradora : frm_Base
    {
        public frmMantenimientoReaseguradora(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }
}
