/*
 * Declares two frm_Base forms, FiltroPorSucursalRamoOperador and FiltroProduccionEmitida, each
 * built from a single ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.Produccion
{
    public class FiltroPorSucursalRamoOperador : frm_Base
    {
        public FiltroPorSucursalRamoOperador(ConnectionInformation cn) { }
    }

    public class FiltroProduccionEmitida : frm_Base
    {
        public FiltroProduccionEmitida(ConnectionInformation cn) { }
    }
}
