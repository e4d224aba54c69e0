/*
 * Declares Clasificacion, a frm_Base form built from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Clasificacion
{
    public class Clasificacion : frm_Base
    {
        public Clasificacion(ConnectionInformation cn) { }
    }
}
