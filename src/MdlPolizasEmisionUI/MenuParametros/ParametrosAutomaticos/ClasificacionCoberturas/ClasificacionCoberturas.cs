/*
 * Declares DlgClasificacionCoberturas, a frm_Base form whose constructor takes a
 * ConnectionInformation and makes no explicit base call.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.ClasificacionCoberturas
{
    public class DlgClasificacionCoberturas : frm_Base
    {
        public DlgClasificacionCoberturas(ConnectionInformation cn) { }
    }
}
