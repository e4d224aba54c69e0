/*
 * Declares DlgObjetos, a frm_Base form built from a ConnectionInformation.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Objetos
{
    public class DlgObjetos : frm_Base
    {
        public DlgObjetos(ConnectionInformation cn) { }
    }
}
