/*
 * Declares EstimadoAnual, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.Emision.EstimadoAnual
{
    public class EstimadoAnual : frm_Base
    {
        public EstimadoAnual(ConnectionInformation cn) { }
    }
}
