/*
 * Declares DlgVehiculosAsistencia, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosAsistencia
{
    public class DlgVehiculosAsistencia : frm_Base
    {
        public DlgVehiculosAsistencia(ConnectionInformation cn) { }
    }
}
