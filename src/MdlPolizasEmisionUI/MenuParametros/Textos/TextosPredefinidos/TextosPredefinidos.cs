/*
 * Declares DlgTextosPredefinidos, a frm_Base form whose constructor takes a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.TextosPredefinidos
{
    public class DlgTextosPredefinidos : frm_Base
    {
        public DlgTextosPredefinidos(ConnectionInformation cn) { }
    }
}
