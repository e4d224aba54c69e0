/*
 * Declares five screens on frm_Base. Four take an Acceso and pass it to the base.
 * AUT_FrmAsignacionNivelUsuario instead takes empresa, metodo and modulo values and exposes its
 * TraerFiltrado and Transaction calls as events. AUT_frmNivel alone takes a modulos value from
 * Modelo.
 */
using Common;
using Modelo;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlAutorizaciones.Parametros
{
    public class AUT_frmNivel : frm_Base
    {
        public AUT_frmNivel(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, modulos modulo) : base(acceso) { }
    }

    public class AUT_FrmAsignacionNivelUsuario : frm_Base
    {
        /// <summary>
        /// Both metodo and modulo are long here, whereas frmDocumentosConceptos takes a long metodo
        /// and an int modulo.
        /// </summary>
        public AUT_FrmAsignacionNivelUsuario(string empresa, long metodo, long modulo) { }
        public event TransactionHandler Transaction;
        public event TraerFiltradoHandler TraerFiltrado;
    }

    public class AUT_FrmAutorizacionRamoV2 : frm_Base
    {
        public AUT_FrmAutorizacionRamoV2(Acceso acceso, TraerFiltradoHandler traerFiltrado, int modulo) : base(acceso) { }
    }

    public class AUT_FrmAutorizacionRamo : frm_Base
    {
        public AUT_FrmAutorizacionRamo(Acceso acceso, TraerFiltradoHandler traerFiltrado, int modulo) : base(acceso) { }
    }

    public class AUT_FrmPerfiles : frm_Base
    {
        /// <summary>
        /// Receives only the Acceso, with no data handlers.
        /// </summary>
        public AUT_FrmPerfiles(Acceso acceso) : base(acceso) { }
    }
}
