/*
 * Declares DlgAccesorios, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Accesorios
{
    public class DlgAccesorios : frm_Base
    {
        public DlgAccesorios(ConnectionInformation cn) { }
    }
}
