/*
 * Declares six frm_Base forms. All but frmActaFiniquito take an Acceso as their first argument and
 * pass it to the frm_Base(Acceso) constructor; frmActaFiniquito takes only a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSiniestro.Movimientos
{
    public class frmSiniestrosV2 : frm_Base
    {
        /// <summary>
        /// Takes an EjecutaStringHandler as a fourth argument after the TransactionHandler.
        /// </summary>
        public frmSiniestrosV2(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class FrmCierreOrdenesSiniestros : frm_Base
    {
        public FrmCierreOrdenesSiniestros(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmReservas : frm_Base
    {
        public frmReservas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class frmOrdenPago : frm_Base
    {
        /// <summary>
        /// Receives both an Acceso and a ConnectionInformation, with the connection last in the
        /// list.
        /// </summary>
        public frmOrdenPago(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, ConnectionInformation cn) : base(acceso) { }
    }

    public class frmRecuperos : frm_Base
    {
        /// <summary>
        /// This is the only form here taking a LeerHandler and a GrabarHandler, and it also takes a
        /// trailing string tipo.
        /// </summary>
        public frmRecuperos(Acceso acceso, TraerFiltradoHandler traerFiltrado, GrabarHandler grabar, LeerHandler leer, string tipo) : base(acceso) { }
    }

    public class frmActaFiniquito : frm_Base
    {
        public frmActaFiniquito(ConnectionInformation cn) { }
    }
}
