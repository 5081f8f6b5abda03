// Stand-in for FastReport .NET (Report, PrintSettings, PrintMode). It does not lay out the .frx: Load reads the
// report file (a missing file throws) and its declared parameters; RegisterData and SetParameterValue keep data;
// Prepare renders the parameters and every registered row (its simple column values, and nested lists) as plain
// text; Print appends that text to <spool>/<printer>.prn (the report's file name when no printer is set), <spool>
// being $GOURMET_SPOOL, else spool/ under the working folder; Show and Design open a window listing the same.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public enum PrintMode { Split, Scale }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public PrintMode PrintMode { get; set; }
        public string Printer { get; set; } = "";

        public void Assign(PrintSettings source)
        {
            ShowDialog = source.ShowDialog;
            PrintMode = source.PrintMode;
            Printer = source.Printer;
        }
    }

    public class Report : IDisposable
    {
        private string nome = "Report";
        private readonly Dictionary<string, object> parametros = new Dictionary<string, object>();
        private readonly Dictionary<string, IEnumerable> dados = new Dictionary<string, IEnumerable>();
        private string preparado;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            XDocument frx = XDocument.Load(fileName);
            nome = Path.GetFileNameWithoutExtension(fileName);
            parametros.Clear();
            dados.Clear();
            preparado = null;
            foreach (XElement p in frx.Descendants("Parameter"))
                parametros[(string)p.Attribute("Name")] = (string)p.Attribute("Expression");
        }

        public void RegisterData(IEnumerable data, string name) => dados[name] = data;

        public void SetParameterValue(string complexName, object value) => parametros[complexName] = value;

        public bool Prepare()
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine("Relatório: " + nome);
            foreach (var p in parametros)
                s.AppendLine(p.Key + " = " + Convert.ToString(p.Value));
            foreach (var d in dados)
            {
                s.AppendLine("[" + d.Key + "]");
                foreach (object linha in d.Value)
                    s.AppendLine(Linha(linha));
            }
            preparado = s.ToString();
            return true;
        }

        public void Print()
        {
            if (preparado == null) Prepare();
            string pasta = Environment.GetEnvironmentVariable("GOURMET_SPOOL");
            if (string.IsNullOrEmpty(pasta)) pasta = "spool";
            Directory.CreateDirectory(pasta);
            File.AppendAllText(Path.Combine(pasta, (string.IsNullOrEmpty(PrintSettings.Printer) ? nome : PrintSettings.Printer) + ".prn"), preparado);
        }

        public void Show() => Show(false);

        public void Show(bool modal) => Janela(nome, modal);

        public void Design() => Janela("Design - " + nome, false);

        public void Dispose() { }

        private void Janela(string titulo, bool modal)
        {
            if (preparado == null) Prepare();
            Form f = new Form { Text = titulo, Width = 700, Height = 500 };
            f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Lines = preparado.Split('\n') });
            if (modal) f.ShowDialog(); else f.Show();
        }

        private static bool Simples(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan);
        }

        // A row: its simple values and the lists it holds (an IQueryable column, an entity's child rows);
        // references to other entities are left out.
        private static string Linha(object o)
        {
            if (o == null || Simples(o.GetType())) return Convert.ToString(o);
            List<string> campos = new List<string>();
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0) continue;
                if (Simples(p.PropertyType))
                    campos.Add(p.Name + "=" + Convert.ToString(p.GetValue(o)));
                else if (typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                    campos.Add(p.Name + "=[" + string.Join(" | ", ((IEnumerable)p.GetValue(o) ?? new object[0]).Cast<object>().Select(Linha)) + "]");
            }
            return string.Join("; ", campos);
        }
    }
}
