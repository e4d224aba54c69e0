/*
 * Declares one class deriving from frm_Base whose constructor takes empresa, metodo, usuario and
 * two handlers but no Acceso.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEFact.Parametros
{
    public class frmConceptosRetencionV1 : frm_Base
    {
        public frmConceptosRetencionV1(string empresa, long metodo, string usuario, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }
}
