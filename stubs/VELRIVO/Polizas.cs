// Stand-in for the VELRIVO web service: policy emission (drafts, final saves with their
// numbering, and the policy queries), kept in the POLIZA table of datos.xml in memory.
using System;
using System.Data;
using System.Linq;

namespace VELRIVO
{
    public partial class Servicio
    {
        const string Emitida = "EMITIDA", Temporal = "TEMPORAL", PorAprobar = "POR APROBAR";

        public DataTable GuardarPolizaTemporal(DateTime apertura, DataSet ds)
        {
            var fila = FilaDePoliza(ds);
            var (poliza, anexo) = Numerar(fila);
            Guardar(fila, poliza, anexo, Temporal);
            return Resultado(poliza, anexo, "");
        }

        /// <summary>A policy without premium is not finalised: it waits for an authorization.</summary>
        public DataTable GuardarPolizaFinal(DateTime apertura, DataSet ds, bool deseafacturar)
        {
            var fila = FilaDePoliza(ds);
            var (poliza, anexo) = Numerar(fila);
            if (Convert.ToDecimal(fila["prima"]) <= 0)
            {
                Guardar(fila, poliza, anexo, PorAprobar);
                return Resultado(poliza, anexo, "La póliza no tiene prima: queda pendiente de autorización.");
            }
            Guardar(fila, poliza, anexo, Emitida);
            return Resultado(poliza, anexo, "");
        }

        [Procedimiento("EMI_POLIZA_TRAER")]
        DataSet PolizaTraer(object[] p)
        {
            var t = Polizas().Clone();
            var ultima = Filas("POLIZA", ("empresa", Texto(p, 0)), ("poliza", Entero(p, 1)), ("estado", Emitida))
                .OrderByDescending(r => Convert.ToInt32(r["anexo"])).FirstOrDefault();
            if (ultima != null) t.ImportRow(ultima);
            t.Columns.Remove("estado");
            return Conjunto(t);
        }

        [Procedimiento("EMI_TEMPORALES")]
        DataSet Temporales(object[] p) => Listado(Filas("POLIZA", ("empresa", Texto(p, 0)), ("estado", Texto(p, 1))));

        /// <summary>Every annex of a policy; policy 0 lists all.</summary>
        [Procedimiento("EMI_POLIZAS_CONSULTA")]
        DataSet PolizasConsulta(object[] p) =>
            Listado(Filas("POLIZA", ("empresa", Texto(p, 0)), ("estado", Emitida)).Where(r => Entero(p, 1) == 0 || Igual(r["poliza"], Entero(p, 1))));

        [Procedimiento("EMI_POLIZAS_POR_ITEM")]
        DataSet PolizasPorItem(object[] p) =>
            Listado(Filas("POLIZA", ("empresa", Texto(p, 0)), ("estado", Emitida))
                .Where(r => Convert.ToString(r["cliente"]).IndexOf(Texto(p, 1), StringComparison.OrdinalIgnoreCase) >= 0));

        DataTable Polizas() => _datos.Tables["POLIZA"];

        DataSet Listado(System.Collections.Generic.IEnumerable<DataRow> filas)
        {
            var t = Polizas().Clone();
            foreach (var r in filas.OrderBy(r => Convert.ToInt32(r["poliza"])).ThenBy(r => Convert.ToInt32(r["anexo"])))
                t.ImportRow(r);
            return Conjunto(t);
        }

        static DataRow FilaDePoliza(DataSet ds) =>
            ds?.Tables["POLIZA"]?.Rows.Cast<DataRow>().FirstOrDefault() ?? throw new FallaServicio("No se recibieron los datos de la póliza.", "Póliza sin datos.");

        /// <summary>
        /// A new policy gets the next number of its company; an annex without number gets the next
        /// annex of its policy; a draft saved again keeps its numbers.
        /// </summary>
        (int poliza, string anexo) Numerar(DataRow fila)
        {
            var empresa = Convert.ToString(fila["empresa"]);
            var poliza = Convert.ToInt32(fila["poliza"]);
            var anexo = Convert.ToString(fila["anexo"]).Trim();
            var deLaEmpresa = Filas("POLIZA", ("empresa", empresa)).ToList();
            if (poliza == 0)
                return (deLaEmpresa.Select(r => Convert.ToInt32(r["poliza"])).DefaultIfEmpty(0).Max() + 1, "0");
            if (anexo != "") return (poliza, anexo);
            var dePoliza = deLaEmpresa.Where(r => Igual(r["poliza"], poliza)).ToList();
            if (!dePoliza.Any(r => Igual(r["estado"], Emitida)))
                throw new FallaServicio("La póliza " + poliza + " no existe.", "Póliza " + poliza + " inexistente.");
            return (poliza, (dePoliza.Max(r => Convert.ToInt32(r["anexo"])) + 1).ToString());
        }

        void Guardar(DataRow fila, int poliza, string anexo, string estado)
        {
            var previas = Filas("POLIZA", ("empresa", fila["empresa"]), ("poliza", poliza), ("anexo", anexo)).ToList();
            if (previas.Any(r => Igual(r["estado"], Emitida)))
                throw new FallaServicio("La póliza " + poliza + " anexo " + anexo + " ya fue emitida.", "Anexo ya emitido.");
            previas.ForEach(r => Polizas().Rows.Remove(r));
            var nueva = Polizas().NewRow();
            foreach (DataColumn c in Polizas().Columns)
                if (fila.Table.Columns.Contains(c.ColumnName)) nueva[c] = fila[c.ColumnName];
            nueva["poliza"] = poliza;
            nueva["anexo"] = anexo;
            nueva["estado"] = estado;
            Polizas().Rows.Add(nueva);
            Polizas().AcceptChanges();
        }

        static DataTable Resultado(int poliza, string anexo, string mensajeError)
        {
            var t = new DataTable("RESULTADO");
            t.Columns.Add("poliza", typeof(int));
            t.Columns.Add("anexo", typeof(string));
            t.Columns.Add("MensajeError", typeof(string));
            t.Rows.Add(poliza, anexo, mensajeError);
            t.AcceptChanges();
            return t;
        }
    }
}
