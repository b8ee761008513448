// Stand-in for DevExpress 23.2: report parameters (DevExpress.XtraReports.Parameters). Written from the callers in this
// repository: a parameter keeps the name, type, value and look-up settings that the report code sets and reads.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        private object value;
        private string valueInfo;
        /// <summary>The value set, or while none is, the plainest value of a value type (0, false); a text parameter stays without one.</summary>
        public object Value
        {
            get { return value ?? (Type.IsValueType ? Activator.CreateInstance(Type) : null); }
            set { this.value = value; }
        }
        public bool Visible { get; set; } = true;
        /// <summary>The designer's value as text: it becomes the Value, converted to the Type (a text the type does not take leaves no value).</summary>
        public string ValueInfo
        {
            get { return valueInfo; }
            set
            {
                valueInfo = value;
                TypeConverter converter = TypeDescriptor.GetConverter(Type);
                this.value = converter.IsValid(value) ? converter.ConvertFromInvariantString(value) : null;
            }
        }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (Parameter parameter in parameters) Add(parameter); }
        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

}
