/*
 * Declares RamosConfiguracion, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Ramos
{
    public class RamosConfiguracion : frm_Base
    {
        public RamosConfiguracion(ConnectionInformation cn) { }
    }
}
