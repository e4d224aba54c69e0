/*
 * Declares DlgDeducibles, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Deducibles
{
    public class DlgDeducibles : frm_Base
    {
        public DlgDeducibles(ConnectionInformation cn) { }
    }
}
