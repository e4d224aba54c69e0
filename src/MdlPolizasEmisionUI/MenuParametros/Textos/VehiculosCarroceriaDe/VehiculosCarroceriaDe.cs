/*
 * Declares DlgVehiculosCarroceriasDe, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosCarroceriaDe
{
    public class DlgVehiculosCarroceriasDe : frm_Base
    {
        public DlgVehiculosCarroceriasDe(ConnectionInformation cn) { }
    }
}
