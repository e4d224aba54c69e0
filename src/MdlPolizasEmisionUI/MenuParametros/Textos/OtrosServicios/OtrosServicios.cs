/*
 * Declares this namespace's own DlgOtrosServicios form, which is distinct from the AsignacionRamos
 * type of the same name.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.OtrosServicios
{
    public class DlgOtrosServicios : frm_Base
    {
        public DlgOtrosServicios(ConnectionInformation cn) { }
    }
}
