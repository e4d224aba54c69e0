using Common;
using MDI_SEGUROS.VELRIVO;
using Utilidad_Base;
using Utilidad_Vo;

namespace MDI_SEGUROS.ModuloReaseguroCedido
{
    public class rptBorderauxWeb : frm_Base
    {
        /// <summary>
        /// Of the two arguments, only acceso is handed to frm_Base.
        /// </summary>
        public rptBorderauxWeb(Acceso acceso, Service sesionWeb) : base(acceso) { }
    }
}
