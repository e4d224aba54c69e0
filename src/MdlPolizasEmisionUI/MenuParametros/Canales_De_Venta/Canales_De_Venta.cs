/*
 * Declares Canales_de_Venta, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Canales_De_Venta
{
    public class Canales_de_Venta : frm_Base
    {
        public Canales_de_Venta(ConnectionInformation cn) { }
    }
}
