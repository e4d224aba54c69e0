/*
 * Declares FiltroEmitidaImpagaPorSucursalRamoBroker, a frm_Base form constructed from a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.Produccion.Impaga
{
    public class FiltroEmitidaImpagaPorSucursalRamoBroker : frm_Base
    {
        public FiltroEmitidaImpagaPorSucursalRamoBroker(ConnectionInformation cn) { }
    }
}
