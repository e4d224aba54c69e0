/*
 * Declares Parametros_Generales, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales
{
    public class Parametros_Generales : frm_Base
    {
        public Parametros_Generales(ConnectionInformation cn) { }
    }
}
