/*
 * Declares DlgCoberturas, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas
{
    public class DlgCoberturas : frm_Base
    {
        public DlgCoberturas(ConnectionInformation cn) { }
    }
}
