/*
 * Declares DlgClasesDeVehiculos, a frm_Base form whose constructor takes a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosClasesDe
{
    public class DlgClasesDeVehiculos : frm_Base
    {
        public DlgClasesDeVehiculos(ConnectionInformation cn) { }
    }
}
