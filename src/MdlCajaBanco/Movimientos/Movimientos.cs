/*
 * Declares twelve screens on frm_Base, each passing its Acceso to the base and taking
 * TraerFiltrado second. Four take Transaction and Grabar, and six take Leer and Grabar. BCO_Concil
 * takes Transaction and PguardarTransaccionMuchos, and BCO_CompCheq takes Transaction alone.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos
{
    public class BCO_DefCtas : frm_Base
    {
        public BCO_DefCtas(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_InfBancMan : frm_Base
    {
        public BCO_InfBancMan(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Concil : frm_Base
    {
        /// <summary>
        /// The only screen here given PguardarTransaccionMuchosHandler, which takes a whole DataSet
        /// and returns a bool, in place of a GrabarHandler.
        /// </summary>
        public BCO_Concil(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, PguardarTransaccionMuchosHandler pguardarTransaccionMuchos) : base(acceso) { }
    }

    public class BCO_DocPendient : frm_Base
    {
        public BCO_DocPendient(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Transferencias : frm_Base
    {
        /// <summary>
        /// Takes a LeerHandler, with table and key parameters, where the Transaction-based screens
        /// take a procedure handler. The next three screens, BCO_Recibos and BCO_CHKPROTESTADO
        /// follow the same pattern.
        /// </summary>
        public BCO_Transferencias(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_DepositoChequeRecibo : frm_Base
    {
        public BCO_DepositoChequeRecibo(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_NC_Asiento : frm_Base
    {
        public BCO_NC_Asiento(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_ND_Asiento : frm_Base
    {
        public BCO_ND_Asiento(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_CompCheq : frm_Base
    {
        /// <summary>
        /// The only screen here with neither Grabar nor PguardarTransaccionMuchos, so it ends at
        /// the Transaction handler.
        /// </summary>
        public BCO_CompCheq(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class BCO_InfBancAut : frm_Base
    {
        public BCO_InfBancAut(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Recibos : frm_Base
    {
        public BCO_Recibos(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_CHKPROTESTADO : frm_Base
    {
        public BCO_CHKPROTESTADO(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }
}
