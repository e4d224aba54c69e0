/*
 * Declares VehiculosMarcasModelos, a frm_Base form whose constructor takes a
 * ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.MarcasModelos
{
    public class VehiculosMarcasModelos : frm_Base
    {
        public VehiculosMarcasModelos(ConnectionInformation cn) { }
    }
}
