/*
 * Holds an MDI parent, a menu DataKey array and a connection. ReFacturacion queries
 * EMI_POLIZAS_CONSULTA for the current empresa and shows the rows in a FrmListaPolizas that does
 * not allow opening, titled with the DataKey option text when the array is long enough.
 */
#region

using System;
using System.Windows.Forms;
using Common;

#endregion

namespace MdlPolizasControl
{
    /// <summary>
    /// Emission options opened from the menu's DataKey (slot 8 holds the option code).
    /// </summary>
    public class OpcionesDeEmision
    {
        private readonly Form _mdiParent;
        private readonly object[] _dataKey;
        private readonly ConnectionInformation _cn;

        public OpcionesDeEmision(Form mdiParent, object[] dataKey, ConnectionInformation cn)
        {
            _mdiParent = mdiParent;
            _dataKey = dataKey;
            _cn = cn;
        }

        public void ReFacturacion()
        {
            try
            {
                var resultado = _cn.TraerFiltrado("EMI_POLIZAS_CONSULTA", new object[] { _cn.Acceso.Empresa, 0 });
                // A null or table-less result becomes an empty table, so the list opens showing no
                // records; any exception is shown as a warning instead.
                var datos = resultado != null && resultado.Tables.Count > 0 ? resultado.Tables[0] : new System.Data.DataTable("POLIZA");
                var opcion = _dataKey != null && _dataKey.Length > 8 ? Convert.ToString(_dataKey[8]) : "";
                new FrmListaPolizas(datos, false) { Text = "Emisión -- " + opcion, MdiParent = _mdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al consultar las pólizas\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
