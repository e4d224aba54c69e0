/*
 * Declares DlgClausulas, a frm_Base form built from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Clausulas
{
    public class DlgClausulas : frm_Base
    {
        public DlgClausulas(ConnectionInformation cn) { }
    }
}
