/*
 * Declares frmCondicionesGenerales, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Condiciones_Generales
{
    public class frmCondicionesGenerales : frm_Base
    {
        public frmCondicionesGenerales(ConnectionInformation cn) { }
    }
}
