/*
 * Declares seven screens on frm_Base, each passing its Acceso to the base and taking TraerFiltrado
 * and Transaction handlers. Five put Acceso first. frmAjusteComisiones and
 * frmDocumentosHabilitantes put it last, and frmAsignaBroker adds a string modo at the end.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlBrokers.Movimientos
{
    public class BrokersComisiones : frm_Base
    {
        public BrokersComisiones(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class Conciliacion : frm_Base
    {
        public Conciliacion(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class Broker_SubAgente : frm_Base
    {
        public Broker_SubAgente(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class LiquidacionComisiones : frm_Base
    {
        public LiquidacionComisiones(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmAjusteComisiones : frm_Base
    {
        /// <summary>
        /// Acceso comes last here, but its type differs from the delegate types, so a call written
        /// in the order used by the neighbouring screens fails to compile instead of passing the
        /// wrong value.
        /// </summary>
        public frmAjusteComisiones(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class frmDocumentosHabilitantes : frm_Base
    {
        public frmDocumentosHabilitantes(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class frmAsignaBroker : frm_Base
    {
        public frmAsignaBroker(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string modo) : base(acceso) { }
    }
}
