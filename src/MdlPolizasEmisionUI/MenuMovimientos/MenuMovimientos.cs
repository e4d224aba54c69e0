/*
 * Declares the frm_Base forms of the MenuMovimientos namespace. Most constructors receive an
 * Acceso, pass it to the frm_Base(Acceso) constructor, and also take a TraerFiltradoHandler and
 * often a TransactionHandler. Recuotificacion takes a ConnectionInformation and
 * frmLiquidacionFlotante takes nothing, so for those two the language runs frm_Base's
 * parameterless constructor implicitly.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public class frmNotificacionPolizasPorVencer : frm_Base
    {
        /// <summary>
        /// Parameter order here is TraerFiltradoHandler then Acceso, the reverse of most forms in
        /// this namespace. Because the two types differ, swapping them at a call site fails to
        /// compile rather than binding the wrong value.
        /// </summary>
        public frmNotificacionPolizasPorVencer(TraerFiltradoHandler traerFiltrado, Acceso acceso) : base(acceso) { }
    }

    public class Recuotificacion : frm_Base
    {
        public Recuotificacion(ConnectionInformation cn) { }
    }

    public class FrmUnificarPeriodosAnt : frm_Base
    {
        public FrmUnificarPeriodosAnt(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmLiquidacionFlotante : frm_Base
    {
        /// <summary>
        /// With no parameters and no constructor initializer, creating this form runs only
        /// frm_Base's parameterless constructor.
        /// </summary>
        public frmLiquidacionFlotante() { }
    }

    public class frmCambioFecha : frm_Base
    {
        public frmCambioFecha(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmAdjuntosPolizas : frm_Base
    {
        public FrmAdjuntosPolizas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmAnalisisPolizas : frm_Base
    {
        public FrmAnalisisPolizas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmFacultativo : frm_Base
    {
        public FrmFacultativo(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmActualizaListadosAp : frm_Base
    {
        /// <summary>
        /// This is the only form in this namespace that also takes an EjecutaStringHandler, as a
        /// fourth argument after the TransactionHandler.
        /// </summary>
        public FrmActualizaListadosAp(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class FrmTextosPolizas : frm_Base
    {
        /// <summary>
        /// Acceso comes last in this signature; only acceso reaches the base constructor.
        /// </summary>
        public FrmTextosPolizas(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, Acceso acceso) : base(acceso) { }
    }

    public class FrmInactivarEndosos : frm_Base
    {
        public FrmInactivarEndosos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmEliminarPoliza : frm_Base
    {
        public FrmEliminarPoliza(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
