/*
 * Declares eleven screens on frm_Base, each passing its Acceso to the base. Nine share one
 * signature: the Acceso, then TraerFiltrado, Transaction and Grabar handlers.
 * BCO_ParametrosGenerales takes no Transaction handler, and BCO_TTarjCredito takes Grabar before
 * Transaction.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Parametros
{
    public class BCO_Parametros : frm_Base
    {
        public BCO_Parametros(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Bancos : frm_Base
    {
        public BCO_Bancos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Doc : frm_Base
    {
        public BCO_Doc(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_TipMov : frm_Base
    {
        public BCO_TipMov(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_RechazCheq : frm_Base
    {
        public BCO_RechazCheq(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_ConsecBco : frm_Base
    {
        public BCO_ConsecBco(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_ParametrosGenerales : frm_Base
    {
        /// <summary>
        /// The only screen in this file without a Transaction handler; it receives just
        /// TraerFiltrado and Grabar.
        /// </summary>
        public BCO_ParametrosGenerales(Acceso acceso, TraerFiltradoHandler traerFiltrado, GrabarHandler grabar) : base(acceso) { }
    }

    public class CJA_TipMovC : frm_Base
    {
        public CJA_TipMovC(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_Consec : frm_Base
    {
        public BCO_Consec(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CJA_TOtros : frm_Base
    {
        public CJA_TOtros(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_TTarjCredito : frm_Base
    {
        /// <summary>
        /// Grabar precedes the Transaction handler here, the reverse of the other screens in this
        /// file. The two delegates differ in parameters and return type, so swapped arguments, even
        /// method groups, fail to compile instead of being miswired.
        /// </summary>
        public BCO_TTarjCredito(Acceso acceso, TraerFiltradoHandler traerFiltrado, GrabarHandler grabar, TransactionHandler transaccion) : base(acceso) { }
    }
}
