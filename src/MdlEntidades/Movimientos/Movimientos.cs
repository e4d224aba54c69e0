/*
 * Declares eight classes deriving from frm_Base. Six receive an Acceso first and pass it to
 * frm_Base. FrmEntidadEstab, which takes only an EjecutaStringHandler, and Clientes_V4, which
 * takes a ConnectionInformation, run frm_Base's parameterless constructor instead.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEntidades.Movimientos
{
    public class Clientes_V2 : frm_Base
    {
        public Clientes_V2(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmInactivarClientes : frm_Base
    {
        public FrmInactivarClientes(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class GruposEconomicos : frm_Base
    {
        public GruposEconomicos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class ENT_ListaNegra : frm_Base
    {
        /// <summary>
        /// Same shape as its neighbours plus a trailing tipoLista string, so the same class can be
        /// constructed with different tipoLista values.
        /// </summary>
        public ENT_ListaNegra(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, string tipoLista) : base(acceso) { }
    }

    public class ENT_ListaNegraManual : frm_Base
    {
        public ENT_ListaNegraManual(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class FrmEntidadEstab : frm_Base
    {
        public FrmEntidadEstab(EjecutaStringHandler ejecutaString) { }
    }

    public class FrmEntidadDocumentos : frm_Base
    {
        public FrmEntidadDocumentos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class Clientes_V4 : frm_Base
    {
        /// <summary>
        /// Takes a ConnectionInformation rather than an Acceso and separate handlers.
        /// </summary>
        public Clientes_V4(ConnectionInformation cn) { }
    }
}
