/*
 * Declares three frm_Base forms, FiltroAcumuladaPorSucursalRamo, FiltroAcumuladaPorSucursalBroker
 * and FiltroAcumuladaPorSucursalRamoBroker. Each takes one ConnectionInformation and relies on
 * frm_Base's parameterless constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    public class FiltroAcumuladaPorSucursalRamo : frm_Base
    {
        public FiltroAcumuladaPorSucursalRamo(ConnectionInformation cn) { }
    }

    public class FiltroAcumuladaPorSucursalBroker : frm_Base
    {
        public FiltroAcumuladaPorSucursalBroker(ConnectionInformation cn) { }
    }

    public class FiltroAcumuladaPorSucursalRamoBroker : frm_Base
    {
        public FiltroAcumuladaPorSucursalRamoBroker(ConnectionInformation cn) { }
    }
}
