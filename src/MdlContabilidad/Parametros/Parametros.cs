/*
 * Declares ten screens on frm_Base, each passing its Acceso to the base and taking TraerFiltrado
 * and Transaction handlers after it. Eight also take a Grabar handler. CON_BloqCon takes a
 * GuMoEliProc handler in that slot, and CON_IngresoIndicadores takes neither.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Parametros
{
    public class CON_Param : frm_Base
    {
        public CON_Param(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_TAsiento : frm_Base
    {
        public CON_TAsiento(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_TDocumentos : frm_Base
    {
        public CON_TDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_Consec : frm_Base
    {
        public CON_Consec(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_RCtaCos : frm_Base
    {
        public CON_RCtaCos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_BloqCon : frm_Base
    {
        /// <summary>
        /// GuMoEliProcHandler sits in the slot the other screens give to Grabar. Unlike Grabar, it
        /// takes a parameter array rather than a DataSet and returns nothing.
        /// </summary>
        public CON_BloqCon(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class CON_Clasif : frm_Base
    {
        public CON_Clasif(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_ValClasif : frm_Base
    {
        public CON_ValClasif(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class ConPlantillaAsiento : frm_Base
    {
        public ConPlantillaAsiento(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_IngresoIndicadores : frm_Base
    {
        /// <summary>
        /// Ends at the Transaction handler, with neither Grabar nor GuMoEliProc.
        /// </summary>
        public CON_IngresoIndicadores(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
