/*
 * Declares seven screens on frm_Base with differing argument orders. CON_Remayorizar takes no
 * Acceso, while the rest pass theirs to the base. CON_LiquidarCuentaDeResultados alone receives a
 * LeerTransaccionHandler, and CON_LiquidacionPrimaAnticipada takes the ConnectionInformation
 * bundle together with a separate Acceso.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Automatizaciones
{
    public class CON_LiquidarCuentaDeResultados : frm_Base
    {
        public CON_LiquidarCuentaDeResultados(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerTransaccionHandler leerTransaccion) : base(acceso) { }
    }

    public class GenAsientoPrimasAnticipadas : frm_Base
    {
        public GenAsientoPrimasAnticipadas(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class GenAsientoRRC : frm_Base
    {
        /// <summary>
        /// Transaction comes before TraerFiltrado here and in GenAsientoLiberacionRRC. Both
        /// delegates have the same signature, so method groups passed in swapped slots still
        /// compile and bind the wrong method to each slot.
        /// </summary>
        public GenAsientoRRC(TransactionHandler transaccion, TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class CON_LiquidacionPrimaAnticipada : frm_Base
    {
        /// <summary>
        /// The Acceso given to the base is this separate argument, not cn.Acceso, so the two can
        /// differ if a caller passes different objects.
        /// </summary>
        public CON_LiquidacionPrimaAnticipada(ConnectionInformation cn, Acceso acceso) : base(acceso) { }
    }

    public class GenAsientoLiberacionRRC : frm_Base
    {
        public GenAsientoLiberacionRRC(TransactionHandler transaccion, TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class CON_Remayorizar : frm_Base
    {
        /// <summary>
        /// Takes no Acceso and calls frm_Base's parameterless constructor.
        /// </summary>
        public CON_Remayorizar(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }

    public class FrmProcesoPrimasAnt : frm_Base
    {
        public FrmProcesoPrimasAnt(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
