/*
 * Declares one class deriving from frm_Base that takes an Acceso, a filter handler and a
 * transaction handler, forwarding the Acceso to frm_Base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlEFact.Reportes
{
    public class FrmRptDocElectronicos : frm_Base
    {
        public FrmRptDocElectronicos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }
}
