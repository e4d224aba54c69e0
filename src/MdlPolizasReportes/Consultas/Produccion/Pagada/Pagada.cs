/*
 * Declares FiltroEmitidaPagadaPorSucursalRamoBroker, a frm_Base form constructed from a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.Produccion.Pagada
{
    public class FiltroEmitidaPagadaPorSucursalRamoBroker : frm_Base
    {
        public FiltroEmitidaPagadaPorSucursalRamoBroker(ConnectionInformation cn) { }
    }
}
