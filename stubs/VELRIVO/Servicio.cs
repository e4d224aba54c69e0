// Stand-in for the VELRIVO web service: its SOAP members, named and typed as the client proxy's.
// A member without a method here is answered with the fault "Método no disponible: X".
// The data is datos.xml beside the exe, read at start and kept in memory. Stored procedures are
// methods marked [Procedimiento("NAME")] in any part of this partial class; Traer_Filtrado
// and Transaccion run them by name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace VELRIVO
{
    public class FallaServicio : Exception
    {
        public FallaServicio(string mensaje, string mensajeCorto = null) : base(mensaje) { MensajeCorto = mensajeCorto; }

        /// <summary>Short text sent as ms:Message on the fault's detail.</summary>
        public string MensajeCorto { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    class ProcedimientoAttribute : Attribute
    {
        public ProcedimientoAttribute(string nombre) { Nombre = nombre; }
        public string Nombre { get; }
    }

    public partial class Servicio
    {
        readonly DataSet _datos = new DataSet();
        readonly Dictionary<string, Func<object[], DataSet>> _procedimientos;

        public Servicio(string archivoDatos)
        {
            _datos.ReadXml(archivoDatos);
            // Mono's ReadXml leaves omitted attributes null instead of applying the schema's default.
            foreach (DataTable t in _datos.Tables)
                foreach (DataRow r in t.Rows)
                    foreach (DataColumn c in t.Columns)
                        if (r.IsNull(c) && c.DefaultValue != DBNull.Value) r[c] = c.DefaultValue;
            _datos.AcceptChanges();
            _procedimientos = GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(m => (m, a: m.GetCustomAttribute<ProcedimientoAttribute>()))
                .Where(x => x.a != null)
                .ToDictionary(x => x.a.Nombre, x => (Func<object[], DataSet>)Delegate.CreateDelegate(typeof(Func<object[], DataSet>), this, x.m), StringComparer.OrdinalIgnoreCase);
        }

        #region Miembros SOAP

        public DataSet Traer_Filtrado(string procedimiento, object[] parametros) => Ejecutar(procedimiento, parametros);

        public DataSet Transaccion(string procedimiento, object[] parametros) => Ejecutar(procedimiento, parametros);

        public DataSet ValidarUsuario_Password(string usuario, string clave)
        {
            var u = Usuario(usuario);
            if (u == null || (string)u["clave"] != clave)
                throw new FallaServicio("Usuario o contraseña incorrectos.");
            return Conjunto(EmpresasDelUsuario((string)u["usuario"]));
        }

        #endregion

        DataSet Ejecutar(string procedimiento, object[] parametros)
        {
            if (procedimiento == null || !_procedimientos.TryGetValue(procedimiento, out var p))
                throw NoDisponible(procedimiento);
            return p(parametros ?? new object[0]);
        }

        static FallaServicio NoDisponible(string nombre) => new FallaServicio("Procedimiento no disponible: " + nombre);

        #region Ayudas

        /// <summary>Rows of a data table whose columns equal the given values (text compared trimmed, ignoring case).</summary>
        IEnumerable<DataRow> Filas(string tabla, params (string columna, object valor)[] filtro) =>
            _datos.Tables[tabla].Rows.Cast<DataRow>().Where(r => filtro.All(f => Igual(r[f.columna], f.valor)));

        static bool Igual(object a, object b) => string.Equals(Convert.ToString(a).Trim(), Convert.ToString(b).Trim(), StringComparison.OrdinalIgnoreCase);

        static object Parametro(object[] p, int i) =>
            i < p.Length && p[i] != null ? p[i] : throw new FallaServicio("Falta el parámetro " + (i + 1) + ".");

        static string Texto(object[] p, int i) => Convert.ToString(Parametro(p, i)).Trim();

        static int Entero(object[] p, int i) => Convert.ToInt32(Parametro(p, i));

        /// <summary>An empty answer table; columns are "name" (string) or "name:int", "name:bool", "name:bytes".</summary>
        static DataTable Tabla(string nombre, string columnas)
        {
            var t = new DataTable(nombre);
            foreach (var c in columnas.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Split(':')))
                t.Columns.Add(c[0], c.Length == 1 ? typeof(string) : c[1] == "int" ? typeof(int) : c[1] == "bool" ? typeof(bool) : typeof(byte[]));
            return t;
        }

        static DataSet Conjunto(params DataTable[] tablas)
        {
            var ds = new DataSet();
            ds.Tables.AddRange(tablas);
            ds.AcceptChanges();
            return ds;
        }

        #endregion
    }
}
