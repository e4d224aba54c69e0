/*
 * Declares thirteen frm_Base forms. Ten of them receive an Acceso and hand it to the
 * frm_Base(Acceso) constructor. frmEstadoReaseguradora, frmReasegurosPorContrato and
 * FrmPerfilCartera take no Acceso and so run frm_Base's parameterless constructor. Argument order
 * is not uniform: some forms put Acceso first and others last. Since each parameter has a distinct
 * type, a call written in the wrong order fails to compile.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlReaseguros.Reportes.Consulta
{
    public class FrmRptBorderoDistribucion : frm_Base
    {
        public FrmRptBorderoDistribucion(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class rptResumenReaseguro : frm_Base
    {
        public rptResumenReaseguro(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmEstadoReaseguradora : frm_Base
    {
        public frmEstadoReaseguradora(TraerFiltradoHandler traerFiltrado) { }
    }

    public class FrmCumulos : frm_Base
    {
        /// <summary>
        /// Acceso comes after TraerFiltradoHandler here, unlike FrmCumuloGeneral below, which takes
        /// them in the opposite order.
        /// </summary>
        public FrmCumulos(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class FrmCtaTecTrimestral : frm_Base
    {
        /// <summary>
        /// Acceso is the third argument, after both handlers; only acceso is forwarded to the base.
        /// </summary>
        public FrmCtaTecTrimestral(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class frmReaseguroDinamico : frm_Base
    {
        public frmReaseguroDinamico(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class frmEstadoCoaseguradora : frm_Base
    {
        public frmEstadoCoaseguradora(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class FrmCumuloGeneral : frm_Base
    {
        public FrmCumuloGeneral(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class frmCumulosPorCliente : frm_Base
    {
        /// <summary>
        /// Takes both a ConnectionInformation and an Acceso; only acceso is forwarded to the base
        /// constructor.
        /// </summary>
        public frmCumulosPorCliente(ConnectionInformation cn, Acceso acceso) : base(acceso) { }
    }

    public class frmReasegurosPorContrato : frm_Base
    {
        /// <summary>
        /// Being parameterless, this form can be created with no connection, Acceso or handler.
        /// </summary>
        public frmReasegurosPorContrato() { }
    }

    public class FrmPolizasReaseguro : frm_Base
    {
        public FrmPolizasReaseguro(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmRptBordero : frm_Base
    {
        public FrmRptBordero(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmPerfilCartera : frm_Base
    {
        public FrmPerfilCartera(TraerFiltradoHandler traerFiltrado) { }
    }
}
