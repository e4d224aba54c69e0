/*
 * Declares two frm_Base forms, ColaDeImpresion and FrmImpresionPolizas, each constructed from a
 * ConnectionInformation with no explicit base call.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.Impresion
{
    public class ColaDeImpresion : frm_Base
    {
        public ColaDeImpresion(ConnectionInformation cn) { }
    }

    public class FrmImpresionPolizas : frm_Base
    {
        public FrmImpresionPolizas(ConnectionInformation cn) { }
    }
}
