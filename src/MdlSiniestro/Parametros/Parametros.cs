/*
 * Declares six frm_Base forms. All take an Acceso first and hand it to the frm_Base(Acceso)
 * constructor. FrmCausa, frmEfecto, frmOpciones and FrmDocumentos also take a TraerFiltradoHandler
 * and a TransactionHandler.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSiniestro.Parametros
{
    public class FrmCausa : frm_Base
    {
        public FrmCausa(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmEfecto : frm_Base
    {
        public frmEfecto(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmOpciones : frm_Base
    {
        public frmOpciones(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    /// <summary>
    /// This differs only in letter case from MdlPolizasEmisionUI.MenuParametros.frmDocumentos, and
    /// C# treats the two as separate names.
    /// </summary>
    public class FrmDocumentos : frm_Base
    {
        public FrmDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class frmReservaMinimaRamo : frm_Base
    {
        /// <summary>
        /// Takes only the Acceso, as does frmParametros below.
        /// </summary>
        public frmReservaMinimaRamo(Acceso acceso) : base(acceso) { }
    }

    public class frmParametros : frm_Base
    {
        public frmParametros(Acceso acceso) : base(acceso) { }
    }
}
