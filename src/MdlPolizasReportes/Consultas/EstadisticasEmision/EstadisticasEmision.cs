/*
 * Declares three frm_Base forms, FiltroComparativaPorSucursalRamo,
 * FiltroComparativaPorSucursalBroker and FiltroComparativaPorSucursalRamoBroker. They share one
 * constructor shape: a single ConnectionInformation argument and an implicit call to frm_Base's
 * parameterless constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.EstadisticasEmision
{
    public class FiltroComparativaPorSucursalRamo : frm_Base
    {
        public FiltroComparativaPorSucursalRamo(ConnectionInformation cn) { }
    }

    public class FiltroComparativaPorSucursalBroker : frm_Base
    {
        public FiltroComparativaPorSucursalBroker(ConnectionInformation cn) { }
    }

    public class FiltroComparativaPorSucursalRamoBroker : frm_Base
    {
        public FiltroComparativaPorSucursalRamoBroker(ConnectionInformation cn) { }
    }
}
