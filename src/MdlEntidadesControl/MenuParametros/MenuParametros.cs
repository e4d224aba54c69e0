/*
 * Declares five classes deriving from frm_Base. Four share the constructor shape of Acceso, filter
 * handler and transaction handler, and forward the Acceso to frm_Base. ConsecutivoDocComerciales
 * has a parameterless constructor, so it is built with no arguments and frm_Base's parameterless
 * constructor runs.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEntidadesControl.MenuParametros
{
    public class ParametrosEmpresa : frm_Base
    {
        public ParametrosEmpresa(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class AdministracionDeAgencias : frm_Base
    {
        public AdministracionDeAgencias(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class AdministracionDeDocumentos : frm_Base
    {
        public AdministracionDeDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class Ent_ParametrosGenerales : frm_Base
    {
        public Ent_ParametrosGenerales(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class ConsecutivoDocComerciales : frm_Base
    {
        public ConsecutivoDocComerciales() { }
    }
}
