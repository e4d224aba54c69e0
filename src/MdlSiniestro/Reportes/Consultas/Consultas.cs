using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSiniestro.Reportes.Consultas
{
    /// <summary>
    /// Of the constructor arguments, only acceso is handed on to frm_Base.
    /// </summary>
    public class Listado_Siniestro : frm_Base
    {
        public Listado_Siniestro(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class PerfilesSiniestro : frm_Base
    {
        public PerfilesSiniestro(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class frmMovimientosSiniestro : frm_Base
    {
        public frmMovimientosSiniestro(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
        /// <summary>
        /// Makes the same base call as the overload above.
        /// </summary>
        public frmMovimientosSiniestro(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string tipo) : base(acceso) { }
    }

    public class RptInventarioReserva : frm_Base
    {
        public RptInventarioReserva(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string modo) : base(acceso) { }
    }

    public class frmFlujoSiniestro : frm_Base
    {
        /// <summary>
        /// Calls the parameterless base constructor, so Acceso stays null on this screen.
        /// </summary>
        public frmFlujoSiniestro(TraerFiltradoHandler traerFiltrado) { }
    }

    public class FrmConsultaFacturasPendientes : frm_Base
    {
        /// <summary>
        /// Acceso stays null here as well.
        /// </summary>
        public FrmConsultaFacturasPendientes(TraerFiltradoHandler traerFiltrado) { }
    }

    public class frmFacturaSiniestro : frm_Base
    {
        /// <summary>
        /// acceso comes last here. Callers passing arguments by position must follow this order.
        /// </summary>
        public frmFacturaSiniestro(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class FrmDetalleSiniestro : frm_Base
    {
        public FrmDetalleSiniestro(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmResumenSiniestros : frm_Base
    {
        public FrmResumenSiniestros(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }
}
