/*
 * Declares two frm_Base forms. frmReaseguroValidacion is built from a TraerFiltradoHandler and a
 * ConnectionInformation, and FrmCierreContReaseguros from a ConnectionInformation only.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlReaseguros.Movimientos.Dialogos
{
    public class frmReaseguroValidacion : frm_Base
    {
        public frmReaseguroValidacion(TraerFiltradoHandler traerFiltrado, ConnectionInformation cn) { }
    }

    public class FrmCierreContReaseguros : frm_Base
    {
        public FrmCierreContReaseguros(ConnectionInformation cn) { }
    }
}
