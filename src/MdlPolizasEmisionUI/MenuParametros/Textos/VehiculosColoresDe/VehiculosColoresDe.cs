/*
 * Declares DlgVehiculosColoresDe, a frm_Base form whose constructor takes a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe
{
    public class DlgVehiculosColoresDe : frm_Base
    {
        public DlgVehiculosColoresDe(ConnectionInformation cn) { }
    }
}
