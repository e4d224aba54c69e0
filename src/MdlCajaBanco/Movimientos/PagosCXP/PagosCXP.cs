/*
 * Declares four screens on frm_Base that pass their Acceso to the base and take TraerFiltrado and
 * Grabar handlers. BCO_NotaDebito_Cxp and BCO_ChequesCxp also take a LeerHandler. BCO_AtencionOP
 * and BCO_SolicPag take a Transaction handler instead.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.PagosCXP
{
    public class BCO_NotaDebito_Cxp : frm_Base
    {
        public BCO_NotaDebito_Cxp(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_ChequesCxp : frm_Base
    {
        public BCO_ChequesCxp(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_AtencionOP : frm_Base
    {
        public BCO_AtencionOP(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_SolicPag : frm_Base
    {
        public BCO_SolicPag(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }
}
