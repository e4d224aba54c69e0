/*
 * Declares DlgExclusionesListar, a frm_Base form constructed from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones
{
    public class DlgExclusionesListar : frm_Base
    {
        public DlgExclusionesListar(ConnectionInformation cn) { }
    }
}
