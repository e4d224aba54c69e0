/*
 * Declares three frm_Base forms, each built from a ConnectionInformation. frmGarantias and
 * frmLiberacionPolizas also take a string tipo after it.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    public class frmGarantias : frm_Base
    {
        public frmGarantias(ConnectionInformation cn, string tipo) { }
    }

    public class FrmPolizasGarantias : frm_Base
    {
        public FrmPolizasGarantias(ConnectionInformation cn) { }
    }

    public class frmLiberacionPolizas : frm_Base
    {
        public frmLiberacionPolizas(ConnectionInformation cn, string tipo) { }
    }
}
