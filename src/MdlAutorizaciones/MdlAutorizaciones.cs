/*
 * Declares one screen on frm_Base that passes its Acceso to the base and takes a TraerFiltrado
 * handler plus an int proceso.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlAutorizaciones
{
    public class AUT_FrmAutorizacionProcesos : frm_Base
    {
        public AUT_FrmAutorizacionProcesos(Acceso acceso, TraerFiltradoHandler traerFiltrado, int proceso) : base(acceso) { }
    }
}
