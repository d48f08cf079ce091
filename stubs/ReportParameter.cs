// Stand-in for the report designer's renderer (Microsoft.Reporting.WinForms), which no registry
// here serves and which would not run under Mono: only its report parameter, a name and a value.
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
