/*
 * Declares thirteen classes deriving from frm_Base. Most constructors take an Acceso and a filter
 * handler, some add a transaction handler or an EjecutaStringHandler, and every one of those
 * forwards the Acceso to frm_Base. FrmPerfilCartera and frmReporteDinamico take no Acceso, so
 * frm_Base's parameterless constructor runs for them.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Reporte
{
    public class CXCListadoCobranzas : frm_Base
    {
        public CXCListadoCobranzas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXCListadoSaldos : frm_Base
    {
        public CXCListadoSaldos(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXCListadoVencimientos : frm_Base
    {
        public CXCListadoVencimientos(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXC_EstadoCuentaCobranza : frm_Base
    {
        /// <summary>
        /// Adds an EjecutaStringHandler as third argument, the same shape as CXC_EstadoCuenta
        /// below.
        /// </summary>
        public CXC_EstadoCuentaCobranza(Acceso acceso, TraerFiltradoHandler traerFiltrado, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class CXC_EstadoCuenta : frm_Base
    {
        public CXC_EstadoCuenta(Acceso acceso, TraerFiltradoHandler traerFiltrado, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class FrmPerfilCarteraProyeccion : frm_Base
    {
        public FrmPerfilCarteraProyeccion(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXC_PolizasBroker : frm_Base
    {
        /// <summary>
        /// Takes an empresa and a metodo ahead of the Acceso; only the Acceso is passed to
        /// frm_Base.
        /// </summary>
        public CXC_PolizasBroker(string empresa, long metodo, Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXCEstadoCtaBroker : frm_Base
    {
        public CXCEstadoCtaBroker(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmCarteraVencidaRangos : frm_Base
    {
        public FrmCarteraVencidaRangos(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CXC_CarteraBroker : frm_Base
    {
        public CXC_CarteraBroker(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmPerfilCartera : frm_Base
    {
        /// <summary>
        /// Built from a ConnectionInformation instead of an Acceso and handlers, so frm_Base gets
        /// no Acceso through this constructor.
        /// </summary>
        public FrmPerfilCartera(ConnectionInformation cn) { }
    }

    public class frmReporteDinamico : frm_Base
    {
        /// <summary>
        /// Takes only a filter handler; with no Acceso, the implicit frm_Base() call runs.
        /// </summary>
        public frmReporteDinamico(TraerFiltradoHandler traerFiltrado) { }
    }

    public class frmHistoricoPolizas : frm_Base
    {
        public frmHistoricoPolizas(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
