/*
 * Declares the frm_Base forms of MdlReaseguros.Movimientos. frmContratos, OrdenPago,
 * frmGenerarBorderAux and FrmReaseguroLiqFlotante pass their Acceso to the frm_Base(Acceso)
 * constructor. The others take a ConnectionInformation or nothing, and run frm_Base's
 * parameterless constructor.
 */
using Common;
using Modelo;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlReaseguros.Movimientos
{
    public class frmContratos : frm_Base
    {
        /// <summary>
        /// The last argument's type, TipoProporcional, is nested inside ClaseReaseguro; the string
        /// clase comes just before it.
        /// </summary>
        public frmContratos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string clase, ClaseReaseguro.TipoProporcional tipoProporcional) : base(acceso) { }
    }

    public class FrmReaseguroManual : frm_Base
    {
        public FrmReaseguroManual(ConnectionInformation cn) { }
        /// <summary>
        /// This second overload is chosen when a modo string and an EjecutaStringHandler follow the
        /// ConnectionInformation. A call with cn alone binds to the one-argument overload above.
        /// </summary>
        public FrmReaseguroManual(ConnectionInformation cn, string modo, EjecutaStringHandler ejecutaString) { }
    }

    public class frmControlDocumentos : frm_Base
    {
        public frmControlDocumentos() { }
    }

    /// <summary>
    /// This is a different type from MdlSiniestro.Movimientos.frmOrdenPago, which additionally
    /// takes a ConnectionInformation.
    /// </summary>
    public class OrdenPago : frm_Base
    {
        public OrdenPago(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmGenerarBorderAux : frm_Base
    {
        public frmGenerarBorderAux(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmReaseguroLiqFlotante : frm_Base
    {
        public FrmReaseguroLiqFlotante(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }
}
