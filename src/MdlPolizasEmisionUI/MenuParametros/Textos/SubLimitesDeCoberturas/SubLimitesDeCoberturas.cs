/*
 * Declares DlgSublimitesDeCoberturas, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.SubLimitesDeCoberturas
{
    public class DlgSublimitesDeCoberturas : frm_Base
    {
        public DlgSublimitesDeCoberturas(ConnectionInformation cn) { }
    }
}
