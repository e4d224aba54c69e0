/*
 * Declares UbicacionGeografica, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    public class UbicacionGeografica : frm_Base
    {
        public UbicacionGeografica(ConnectionInformation cn) { }
    }
}
