/*
 * Declares two classes deriving from frm_Base with the same constructor shape: an Acceso, a filter
 * handler and a transaction handler, with the Acceso going to frm_Base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEntidades.Parametros
{
    public class Tipos_de_Clasificacion : frm_Base
    {
        public Tipos_de_Clasificacion(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class valor_clasif : frm_Base
    {
        public valor_clasif(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
