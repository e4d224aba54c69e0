/*
 * Declares ImpresionPolizasExtra, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    public class ImpresionPolizasExtra : frm_Base
    {
        public ImpresionPolizasExtra(ConnectionInformation cn) { }
    }
}
