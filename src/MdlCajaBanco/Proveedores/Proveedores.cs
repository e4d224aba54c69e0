/*
 * Declares one screen on frm_Base that passes its Acceso to the base and takes TraerFiltrado,
 * Transaction and Grabar handlers.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Proveedores
{
    public class Proveedor : frm_Base
    {
        public Proveedor(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }
}
