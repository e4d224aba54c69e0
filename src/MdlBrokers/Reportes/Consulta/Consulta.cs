/*
 * Declares five screens on frm_Base, and none takes a Grabar handler. frmReporteAgentes takes the
 * ConnectionInformation bundle and FrmConsultaComisiones only an EjecutaStringHandler; neither of
 * these two passes an Acceso to the base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlBrokers.Reportes.Consulta
{
    public class ListadoProdSin : frm_Base
    {
        public ListadoProdSin(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class ListadoLiberacionComision : frm_Base
    {
        /// <summary>
        /// tipo sits between the Acceso and the handler, whereas RPTListadoCheques puts its int
        /// tipo after the handler.
        /// </summary>
        public ListadoLiberacionComision(Acceso acceso, int tipo, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class frmEstadoCtaBroker : frm_Base
    {
        public frmEstadoCtaBroker(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmReporteAgentes : frm_Base
    {
        public frmReporteAgentes(ConnectionInformation cn) { }
    }

    public class FrmConsultaComisiones : frm_Base
    {
        public FrmConsultaComisiones(EjecutaStringHandler ejecutaString) { }
    }
}
