using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace UserControls.Reportes.Forms.Contabilidad
{
    public class FrmRptRRC : frm_Base
    {
        /// <summary>
        /// Only acceso is passed on to frm_Base.
        /// </summary>
        public FrmRptRRC(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
