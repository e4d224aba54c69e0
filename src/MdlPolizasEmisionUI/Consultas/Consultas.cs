/*
 * Declares FrmListadoProduccion, a frm_Base form whose constructor forwards only its Acceso
 * argument to the base constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.Consultas
{
    public class FrmListadoProduccion : frm_Base
    {
        public FrmListadoProduccion(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
