// Stand-in for DevExpress 23.2: report parameters (DevExpress.XtraReports.Parameters). Written from the callers in this
// repository: a parameter keeps the name, type, value and look-up settings that the report code sets and reads.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public string ValueInfo { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (Parameter parameter in parameters) Add(parameter); }
        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

}
