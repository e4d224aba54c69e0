using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSistemas
{
    public class FrmAdminPlantillas : frm_Base
    {
        /// <summary>
        /// Built through the parameterless base, so Acceso is null; the same holds for the two
        /// screens below.
        /// </summary>
        public FrmAdminPlantillas(ConnectionInformation cn) { }
    }

    public class Parametros_generales : frm_Base
    {
        public Parametros_generales(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmValidarPolizas : frm_Base
    {
        public FrmValidarPolizas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmDiseñadorReportes : frm_Base
    {
        public FrmDiseñadorReportes() { }
    }

    public class FrmFirma : frm_Base
    {
        public FrmFirma() { }
    }
}
