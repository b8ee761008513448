// Stand-in for DevExpress 23.2: DevExpress.Drawing (fonts) and DevExpress.Drawing.Printing (paper kinds and margins) that
// the report designers set. Written from the callers in this repository; these are plain values.
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4 }

    public enum DXGraphicsUnit { Display, Point, Document }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator DXMargins(System.Drawing.Printing.Margins margins) { return margins == null ? null : new DXMargins(margins.Left, margins.Right, margins.Top, margins.Bottom); }
    }

    public class DXFont
    {
        public DXFont(string familyName, float size) : this(familyName, size, DXFontStyle.Regular, DXGraphicsUnit.Point) { }
        public DXFont(string familyName, float size, DXFontStyle style) : this(familyName, size, style, DXGraphicsUnit.Point) { }
        /// <summary>
        /// The unit is accepted and dropped, so a font made in Display or Document units reads the
        /// same as one in points. DevExpress's DXFont keeps its unit.
        /// </summary>
        public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit) { Name = familyName; Size = size; Style = style; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public bool Bold { get { return (Style & DXFontStyle.Bold) != 0; } }
        public bool Italic { get { return (Style & DXFontStyle.Italic) != 0; } }
        public bool Underline { get { return (Style & DXFontStyle.Underline) != 0; } }
        public DXFont(string familyName, float size, System.Drawing.FontStyle style) : this(familyName, size, (DXFontStyle)(int)style, DXGraphicsUnit.Point) { }
        public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties) : this(familyName, size, style, unit) { }
        public static implicit operator DXFont(System.Drawing.Font font) { return font == null ? null : new DXFont(font.Name, font.Size, (DXFontStyle)(int)font.Style); }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, A4 = 9 }

}
