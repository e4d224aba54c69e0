/*
 * Declares RamosParametrosCargaArchivo, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos
{
    public class RamosParametrosCargaArchivo : frm_Base
    {
        public RamosParametrosCargaArchivo(ConnectionInformation cn) { }
    }
}
