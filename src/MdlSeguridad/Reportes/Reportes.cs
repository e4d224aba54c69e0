/*
 * Declares three frm_Base forms, SEGURI_ListUsuarios, SEGURI_UsuarioPorGrupo and
 * SEGURI_OpcionesPorGrupo. Each is constructed from an Acceso and a TraerFiltradoHandler, with the
 * Acceso forwarded to frm_Base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSeguridad.Reportes
{
    public class SEGURI_ListUsuarios : frm_Base
    {
        public SEGURI_ListUsuarios(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class SEGURI_UsuarioPorGrupo : frm_Base
    {
        public SEGURI_UsuarioPorGrupo(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class SEGURI_OpcionesPorGrupo : frm_Base
    {
        public SEGURI_OpcionesPorGrupo(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
