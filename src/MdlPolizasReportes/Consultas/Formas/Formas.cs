/*
 * Declares FiltroForma312, a frm_Base form constructed from a TraerFiltradoHandler alone.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas.Formas
{
    public class FiltroForma312 : frm_Base
    {
        public FiltroForma312(TraerFiltradoHandler traerFiltrado) { }
    }
}
