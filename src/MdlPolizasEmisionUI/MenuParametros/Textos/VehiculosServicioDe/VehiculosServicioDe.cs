/*
 * Declares DlgVehiculosServiciosDe, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosServicioDe
{
    public class DlgVehiculosServiciosDe : frm_Base
    {
        public DlgVehiculosServiciosDe(ConnectionInformation cn) { }
    }
}
