/*
 * Declares four frm_Base forms. Tablas_Referenciales takes a ConnectionInformation, while
 * frmDocumentos, frmConsecutivoPolizas and FrmAdjuntosEmision pass their Acceso to the
 * frm_Base(Acceso) constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros
{
    public class Tablas_Referenciales : frm_Base
    {
        public Tablas_Referenciales(ConnectionInformation cn) { }
    }

    public class frmDocumentos : frm_Base
    {
        /// <summary>
        /// This is distinct from MdlSiniestro.Parametros.FrmDocumentos, because C# names are
        /// case-sensitive.
        /// </summary>
        public frmDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmConsecutivoPolizas : frm_Base
    {
        public frmConsecutivoPolizas(Acceso acceso) : base(acceso) { }
    }

    public class FrmAdjuntosEmision : frm_Base
    {
        public FrmAdjuntosEmision(Acceso acceso) : base(acceso) { }
    }
}
