/*
 * Declares one screen on frm_Base that passes its Acceso to the base and takes a Transaction
 * handler but no TraerFiltrado.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlAutorizaciones.Dialogos
{
    public class AUT_Opciones : frm_Base
    {
        public AUT_Opciones(Acceso acceso, TransactionHandler transaccion) : base(acceso) { }
    }
}
