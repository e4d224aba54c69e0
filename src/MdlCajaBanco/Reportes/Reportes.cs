/*
 * Declares six screens on frm_Base, each passing its Acceso to the base and taking TraerFiltrado,
 * and none receives a Transaction or Grabar handler. Four add a LeerHandler, RPTListadoCheques
 * adds an int tipo, and RPTListadoCobros takes nothing more.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Reportes
{
    public class RPTListadoMov : frm_Base
    {
        public RPTListadoMov(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer) : base(acceso) { }
    }

    public class RPTDocumentosPend : frm_Base
    {
        public RPTDocumentosPend(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer) : base(acceso) { }
    }

    public class RPTInformesBancarios : frm_Base
    {
        public RPTInformesBancarios(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer) : base(acceso) { }
    }

    public class RPTListadoCheques : frm_Base
    {
        /// <summary>
        /// tipo comes after the handler here, whereas ListadoLiberacionComision in
        /// MdlBrokers.Reportes.Consulta puts its int before the handler.
        /// </summary>
        public RPTListadoCheques(Acceso acceso, TraerFiltradoHandler traerFiltrado, int tipo) : base(acceso) { }
    }

    public class RPTListadoAnticipos : frm_Base
    {
        public RPTListadoAnticipos(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer) : base(acceso) { }
    }

    public class RPTListadoCobros : frm_Base
    {
        public RPTListadoCobros(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
