/*
 * Declares one class deriving from frm_Base, built from a usuario string and a filter handler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPistasAuditoria.Reportes.Consulta
{
    public class ListadosPistas : frm_Base
    {
        public ListadosPistas(string usuario, TraerFiltradoHandler traerFiltrado) { }
    }
}
