/*
 * Declares two screens on frm_Base, and neither passes an Acceso to the base.
 * frmDocumentosConceptos exposes its TraerFiltrado and Transaction calls as events for a caller to
 * subscribe to, while FrmControlDocumentos takes its handlers, including the DataTable-based
 * TransaccionListHandler, as constructor arguments.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace Common_UI.Documentos
{
    public class frmDocumentosConceptos : frm_Base
    {
        public frmDocumentosConceptos(string empresa, long metodo, int modulo) { }
        public event TransactionHandler Transaction;
        public event TraerFiltradoHandler TraerFiltrado;
    }

    public class FrmControlDocumentos : frm_Base
    {
        public FrmControlDocumentos(string empresa, int metodo, string usuario, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, TransaccionListHandler transaccionList) { }
    }
}
