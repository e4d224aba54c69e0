/*
 * Declares nine classes deriving from frm_Base. Only FrmReportesAnuales, EstructurasSIB and
 * FrmRetencionAnexo4 receive an Acceso and pass it to frm_Base. The other six take just a filter
 * handler, sometimes with a transaction handler, and rely on frm_Base's parameterless constructor.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEntidadesControl.Reportes.Consulta
{
    public class FrmReportesMensuales : frm_Base
    {
        public FrmReportesMensuales(TraerFiltradoHandler traerFiltrado) { }
    }

    public class FrmReportesAnuales : frm_Base
    {
        public FrmReportesAnuales(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmReportesTrimestrales : frm_Base
    {
        /// <summary>
        /// Takes both handlers but no Acceso, unlike FrmReportesAnuales above, so frm_Base is built
        /// without one.
        /// </summary>
        public FrmReportesTrimestrales(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }

    public class FrmReportesSemestrales : frm_Base
    {
        public FrmReportesSemestrales(TraerFiltradoHandler traerFiltrado) { }
    }

    public class EstructurasSIB : frm_Base
    {
        public EstructurasSIB(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class FrmRESU : frm_Base
    {
        public FrmRESU(TraerFiltradoHandler traerFiltrado) { }
    }

    public class Frm325 : frm_Base
    {
        /// <summary>
        /// Same argument pair as FrmReportesTrimestrales, again with no Acceso.
        /// </summary>
        public Frm325(TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) { }
    }

    public class FrmReportesInSitu : frm_Base
    {
        public FrmReportesInSitu(TraerFiltradoHandler traerFiltrado) { }
    }

    public class FrmRetencionAnexo4 : frm_Base
    {
        public FrmRetencionAnexo4(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
