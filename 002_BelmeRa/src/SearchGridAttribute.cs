using System;
using DevExpress.Xpf.Editors;

namespace BelmeRa
{
    /// <summary>
    /// How a search grid shows the column of a model property (Global.OnColumnsPopulated reads it):
    /// visibility, width and order when positive, header when not null, and an optional text mask.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SearchGridAttribute : Attribute
    {
        public bool Visible { get; set; }

        public double Width { get; set; }

        public int Order { get; set; }

        public string Header { get; set; }

        public bool EnableMask { get; set; }

        public string Mask { get; set; }

        public MaskType MaskKind { get; set; }

        public bool MaskUseAsDisplayFormat { get; set; }
    }
}
