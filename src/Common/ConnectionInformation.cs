/*
 * Declares the delegate shapes through which screens reach data, and bundles an Acceso with four
 * of those delegates in one object so a screen can take a single argument instead of several. Six
 * of the ten delegates return a DataSet, GrabarHandler returns an int,
 * PguardarTransaccionMuchosHandler returns a bool, and the two GuMoEli handlers return nothing.
 */
using System.Data;
using Utilidad_Vo;

namespace Common
{
    public delegate DataSet TraerFiltradoHandler(string procedimiento, object[] parametros);
    public delegate DataSet TransactionHandler(string procedimiento, object[] parametros);
    /// <summary>
    /// Takes a whole DataTable where TransactionHandler takes a parameter array.
    /// </summary>
    public delegate DataSet TransaccionListHandler(string procedimiento, DataTable lista);
    public delegate DataSet EjecutaStringHandler(string sentencia);
    public delegate int GrabarHandler(string tabla, DataSet datos);
    public delegate DataSet LeerHandler(string tabla, object[] clave);
    public delegate void GuMoEliProcHandler(string procedimiento, object[] parametros);
    public delegate void GuMoEliTranProHandler(string procedimiento, DataSet datos);
    public delegate DataSet LeerTransaccionHandler(string procedimiento, object[] parametros);
    public delegate bool PguardarTransaccionMuchosHandler(string procedimiento, DataSet datos);

    /// <summary>
    /// The session's data access handed to a screen: who works, and the service calls it may use.
    /// </summary>
    public class ConnectionInformation
    {
        /// <summary>
        /// Each argument is stored as given, with no null check, so a null handler fails only when
        /// a screen invokes it. The Grabar, Leer and other handlers are not part of the bundle and
        /// reach screens as separate arguments.
        /// </summary>
        public ConnectionInformation(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, TransaccionListHandler transaccionList, EjecutaStringHandler ejecutaString)
        {
            Acceso = acceso;
            TraerFiltrado = traerFiltrado;
            Transaction = transaccion;
            TransaccionList = transaccionList;
            EjecutaString = ejecutaString;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so every screen handed the same instance sees
        /// the same handlers.
        /// </summary>
        public Acceso Acceso { get; }
        public TraerFiltradoHandler TraerFiltrado { get; }
        public TransactionHandler Transaction { get; }
        public TransaccionListHandler TransaccionList { get; }
        public EjecutaStringHandler EjecutaString { get; }
    }
}
