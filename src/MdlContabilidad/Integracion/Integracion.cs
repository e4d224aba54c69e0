/*
 * Declares one screen on frm_Base that passes its Acceso to the base and takes TraerFiltrado,
 * Transaction and GuMoEliTranPro handlers. The last of these takes a whole DataSet rather than a
 * parameter array and returns nothing.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Integracion
{
    public class INT_DOCVAR : frm_Base
    {
        public INT_DOCVAR(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliTranProHandler guMoEliTranPro) : base(acceso) { }
    }
}
