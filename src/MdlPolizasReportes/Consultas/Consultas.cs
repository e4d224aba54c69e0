/*
 * Declares three frm_Base forms, PolizaPorFactura, FiltroListadoDeVehiculos and
 * FiltroListadoDeVehiculosPorAnexo. Each is built from a ConnectionInformation without an explicit
 * base call.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas
{
    public class PolizaPorFactura : frm_Base
    {
        public PolizaPorFactura(ConnectionInformation cn) { }
    }

    public class FiltroListadoDeVehiculos : frm_Base
    {
        public FiltroListadoDeVehiculos(ConnectionInformation cn) { }
    }

    public class FiltroListadoDeVehiculosPorAnexo : frm_Base
    {
        public FiltroListadoDeVehiculosPorAnexo(ConnectionInformation cn) { }
    }
}
