using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace UserControls.Reportes.Forms.Emision
{
    public class ListadoPolizasV2 : frm_Base
    {
        /// <summary>
        /// These ConnectionInformation screens use the parameterless base, so Acceso stays null.
        /// </summary>
        public ListadoPolizasV2(ConnectionInformation cn, string modulo) { }
    }

    public class PolizasBroker : frm_Base
    {
        public PolizasBroker(ConnectionInformation cn) { }
    }

    public class ListadoContragarantiasX : frm_Base
    {
        public ListadoContragarantiasX(ConnectionInformation cn) { }
    }

    public class ListadoVencimientosPolizas : frm_Base
    {
        public ListadoVencimientosPolizas(ConnectionInformation cn) { }
    }

    public class frmListadoPolizasClientes : frm_Base
    {
        public frmListadoPolizasClientes(ConnectionInformation cn) { }
    }

    public class frmPolizasEmitidas : frm_Base
    {
        /// <summary>
        /// Only acceso reaches frm_Base.
        /// </summary>
        public frmPolizasEmitidas(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmPolizasEmitidasRiesgo : frm_Base
    {
        /// <summary>
        /// Acceso is null here too.
        /// </summary>
        public frmPolizasEmitidasRiesgo(TraerFiltradoHandler traerFiltrado) { }
    }

    public class frmPolizasComerciales : frm_Base
    {
        /// <summary>
        /// acceso is the last argument here, unlike most screens that take it.
        /// </summary>
        public frmPolizasComerciales(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class frmPerfilesRamo : frm_Base
    {
        public frmPerfilesRamo(TraerFiltradoHandler traerFiltrado) { }
    }

    public class frmPrimasAnticipadas : frm_Base
    {
        public frmPrimasAnticipadas(TraerFiltradoHandler traerFiltrado) { }
    }

    public class frmListadoNotasCreditoEmision : frm_Base
    {
        public frmListadoNotasCreditoEmision(ConnectionInformation cn) { }
    }

    public class FrmListadoContragarantias : frm_Base
    {
        /// <summary>
        /// The transaction handler comes before the filter handler here, the reverse of
        /// frmPolizasEmitidas. Positional callers must follow this order.
        /// </summary>
        public FrmListadoContragarantias(Acceso acceso, TransactionHandler transaccion, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmListadoLiberadas : frm_Base
    {
        public FrmListadoLiberadas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
