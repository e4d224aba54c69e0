/*
 * Declares DlgVehiculosTiposDe, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosTiposDe
{
    public class DlgVehiculosTiposDe : frm_Base
    {
        public DlgVehiculosTiposDe(ConnectionInformation cn) { }
    }
}
