using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSri
{
    public class ImpuestosXml : frm_Base
    {
        /// <summary>
        /// No Acceso is passed, so the base leaves Acceso null.
        /// </summary>
        public ImpuestosXml(TraerFiltradoHandler traerFiltrado) { }
    }
}
