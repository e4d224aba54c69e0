/*
 * Declares two screens on frm_Base with the same signature: the Acceso goes to the base, followed
 * by TraerFiltrado, Leer and Grabar handlers, with no Transaction handler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.Cruces
{
    public class BCO_CrucesEntidad : frm_Base
    {
        public BCO_CrucesEntidad(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class BCO_CrucesGrupo : frm_Base
    {
        public BCO_CrucesGrupo(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }
}
