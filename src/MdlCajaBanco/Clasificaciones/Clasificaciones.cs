/*
 * Declares two screens on frm_Base with identical signatures: the Acceso goes to the base,
 * followed by TraerFiltrado, Transaction and Grabar handlers.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Clasificaciones
{
    public class BCO_Clasif : frm_Base
    {
        public BCO_Clasif(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_ValClasif : frm_Base
    {
        public BCO_ValClasif(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }
}
