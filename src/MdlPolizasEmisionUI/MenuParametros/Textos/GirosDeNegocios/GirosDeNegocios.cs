/*
 * Declares DlgGirosDeNegocios, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.GirosDeNegocios
{
    public class DlgGirosDeNegocios : frm_Base
    {
        public DlgGirosDeNegocios(ConnectionInformation cn) { }
    }
}
