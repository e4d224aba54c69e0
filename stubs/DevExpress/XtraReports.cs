// Stand-in for the DevExpress XtraReports renderer, which no registry serves.
// A report keeps its labels and data source; its "document" is the labels' texts followed by
// the data source's rows, and the preview is a plain window that lists that document.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Imitates DevExpress reporting: CreateDocument lists the report's label texts and each
    /// table's rows, which ShowPreview shows in a plain list window.
    /// </summary>
    public class XRLabel
    {
        public string Text { get; set; } = "";
    }

    public class XtraReport : Component
    {
        public object DataSource { get; set; }

        public List<string> Document { get; } = new List<string>();

        public void CreateDocument()
        {
            Document.Clear();
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                         .Where(f => f.FieldType == typeof(XRLabel)))
                Document.Add(((XRLabel)field.GetValue(this))?.Text);
            var tablas = DataSource is DataSet ds ? ds.Tables.Cast<DataTable>() : new[] { DataSource as DataTable }.Where(t => t != null);
            foreach (var tabla in tablas)
            {
                Document.Add("[" + tabla.TableName + "]");
                foreach (DataRow fila in tabla.Rows)
                    Document.Add(string.Join(" | ", fila.ItemArray.Select(v => v is byte[] ? "" : v.ToString())));
            }
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport _report;

        public ReportPrintTool(XtraReport report)
        {
            _report = report;
        }

        /// <summary>
        /// Never read here, unlike DevExpress, where it decides whether the parameters panel opens.
        /// </summary>
        public bool AutoShowParametersPanel { get; set; } = true;

        public void ShowPreview()
        {
            if (_report.Document.Count == 0) _report.CreateDocument();
            var lista = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };
            lista.Items.AddRange(_report.Document.Cast<object>().ToArray());
            var vista = new Form { Text = _report.GetType().Name, Size = new Size(700, 500), StartPosition = FormStartPosition.CenterScreen };
            vista.Controls.Add(lista);
            vista.Show();
        }
    }
}
