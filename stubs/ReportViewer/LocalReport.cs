// Stands in for part of the report viewer (Microsoft.Reporting.WinForms): the local report, read
// from a report definition file (.rdlc, RDL XML), and its parameters. Laid out, a report is the
// text boxes and images of its page header, body and page footer at their places; a value that
// is an expression is worked out from string literals, the report's parameters and '&'.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// SetParameters checks each name against the definition and stores its value by name, and
    /// Layout later turns those values into text. Layout reads the report file again on each call
    /// and stacks the page header, body and page footer downward. Each section takes the larger of
    /// its declared Height and the lowest bottom of all items placed so far, measured from where
    /// that section starts. Items inside rectangles and table cells are shifted by the position of
    /// their container.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        internal string Value { get; private set; }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();

        public string ReportPath { get; set; }

        /// <summary>Whether images may be loaded from the files (or file URIs) the report names.</summary>
        public bool EnableExternalImages { get; set; }

        /// <summary>Gives the report's parameters their values; each must be declared by the report definition.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XElement definition = Load();
            foreach (ReportParameter parameter in parameters)
            {
                if (!definition.Descendants().Any(e => e.Name.LocalName == "ReportParameter" && (string)e.Attribute("Name") == parameter.Name))
                {
                    throw new ArgumentException("The report has no parameter named '" + parameter.Name + "'.");
                }
                _parameters[parameter.Name] = parameter.Value;
            }
        }

        private XElement Load()
        {
            return XDocument.Load(ReportPath).Root;
        }

        /// <summary>The report's items with their places in inches: page header, then body, then page footer.</summary>
        internal List<ReportItem> Layout(out SizeF size)
        {
            List<ReportItem> items = new List<ReportItem>();
            XElement definition = Load();
            float top = 0;
            float width;
            foreach (string section in new[] { "PageHeader", "Body", "PageFooter" })
            {
                XElement part = definition.Descendants().FirstOrDefault(e => e.Name.LocalName == section);
                if (part != null)
                {
                    AddItems(items, Child(part, "ReportItems"), 0, top);
                    top += Math.Max(Length(Child(part, "Height")), items.Count > 0 ? items.Max(i => i.Bounds.Bottom) - top : 0);
                }
            }
            XElement reportWidth = definition.Descendants().FirstOrDefault(e => e.Name.LocalName == "Width" && (e.Parent.Name.LocalName == "Report" || e.Parent.Name.LocalName == "ReportSection"));
            width = Math.Max(Length(reportWidth), items.Count > 0 ? items.Max(i => i.Bounds.Right) : 0);
            size = new SizeF(Math.Max(width, 1), Math.Max(top, 1));
            return items;
        }

        private void AddItems(List<ReportItem> items, XElement reportItems, float left, float top)
        {
            if (reportItems == null)
            {
                return;
            }
            foreach (XElement item in reportItems.Elements())
            {
                RectangleF bounds = new RectangleF(left + Length(Child(item, "Left")), top + Length(Child(item, "Top")), Length(Child(item, "Width")), Length(Child(item, "Height")));
                switch (item.Name.LocalName)
                {
                    case "Textbox":
                        items.Add(TextItem(item, bounds));
                        break;
                    case "Image":
                        Image image = LoadImage(item);
                        if (image != null)
                        {
                            items.Add(new ReportItem { Bounds = bounds, Image = image });
                        }
                        break;
                    case "Rectangle":
                        AddItems(items, Child(item, "ReportItems"), bounds.Left, bounds.Top);
                        break;
                    case "Tablix":
                        AddTablix(items, item, bounds.Left, bounds.Top);
                        break;
                }
            }
        }

        /// <summary>A table: row after row, each cell as wide as its column.</summary>
        private void AddTablix(List<ReportItem> items, XElement tablix, float left, float top)
        {
            XElement body = Child(tablix, "TablixBody");
            List<float> columns = body.Descendants().Where(e => e.Name.LocalName == "TablixColumn").Select(c => Length(Child(c, "Width"))).ToList();
            float y = top;
            foreach (XElement row in body.Descendants().Where(e => e.Name.LocalName == "TablixRow"))
            {
                float height = Length(Child(row, "Height"));
                float x = left;
                int column = 0;
                foreach (XElement cell in row.Descendants().Where(e => e.Name.LocalName == "CellContents"))
                {
                    float cellWidth = (column < columns.Count) ? columns[column] : 1;
                    XElement content = cell.Elements().FirstOrDefault();
                    if (content != null && content.Name.LocalName == "Textbox")
                    {
                        items.Add(TextItem(content, new RectangleF(x, y, cellWidth, height)));
                    }
                    x += cellWidth;
                    column++;
                }
                y += height;
            }
        }

        private ReportItem TextItem(XElement textbox, RectangleF bounds)
        {
            StringBuilder text = new StringBuilder();
            foreach (XElement value in textbox.Descendants().Where(e => e.Name.LocalName == "Value"))
            {
                text.Append(Evaluate(value.Value));
            }
            XElement size = textbox.Descendants().FirstOrDefault(e => e.Name.LocalName == "FontSize");
            XElement weight = textbox.Descendants().FirstOrDefault(e => e.Name.LocalName == "FontWeight");
            return new ReportItem
            {
                Bounds = bounds,
                Text = text.ToString(),
                FontSize = (size != null) ? Length(size) * 72 : 10,
                Bold = weight != null && weight.Value.StartsWith("Bold", StringComparison.OrdinalIgnoreCase)
            };
        }

        private Image LoadImage(XElement image)
        {
            XElement value = Child(image, "Value");
            if (!EnableExternalImages || value == null || (string)Child(image, "Source") != "External")
            {
                return null;
            }
            string location = Evaluate(value.Value);
            Uri uri;
            string path = Uri.TryCreate(location, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : location;
            return File.Exists(path) ? Image.FromFile(path) : null;
        }

        /// <summary>A value as shown: plain text, or an expression (=...) of '&'-joined string literals and Parameters!Name.Value.</summary>
        private string Evaluate(string value)
        {
            if (!value.StartsWith("="))
            {
                return value;
            }
            StringBuilder result = new StringBuilder();
            foreach (string term in SplitTerms(value.Substring(1)))
            {
                string trimmed = term.Trim();
                if (trimmed.StartsWith("\"") && trimmed.EndsWith("\"") && trimmed.Length >= 2)
                {
                    result.Append(trimmed.Substring(1, trimmed.Length - 2).Replace("\"\"", "\""));
                }
                else if (trimmed.StartsWith("Parameters!") && trimmed.EndsWith(".Value"))
                {
                    string parameter;
                    _parameters.TryGetValue(trimmed.Substring(11, trimmed.Length - 17), out parameter);
                    result.Append(parameter);
                }
                else
                {
                    // Any other term is shown as its own raw text, unlike the report viewer, which
                    // evaluates the whole Visual Basic expression, including fields and functions.
                    result.Append(trimmed);
                }
            }
            return result.ToString();
        }

        /// <summary>The terms of an expression, split at each '&' outside a string literal.</summary>
        private static List<string> SplitTerms(string expression)
        {
            List<string> terms = new List<string>();
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < expression.Length; i++)
            {
                if (expression[i] == '"')
                {
                    quoted = !quoted;
                }
                else if (expression[i] == '&' && !quoted)
                {
                    terms.Add(expression.Substring(start, i - start));
                    start = i + 1;
                }
            }
            terms.Add(expression.Substring(start));
            return terms;
        }

        private static XElement Child(XElement element, string name)
        {
            return element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        /// <summary>An RDL size (in, cm, mm or pt) in inches; 0 when absent.</summary>
        private static float Length(XElement element)
        {
            if (element == null)
            {
                return 0;
            }
            string text = element.Value.Trim();
            string[] units = { "in", "cm", "mm", "pt" };
            float[] perInch = { 1, 2.54f, 25.4f, 72 };
            for (int i = 0; i < units.Length; i++)
            {
                if (text.EndsWith(units[i]))
                {
                    return float.Parse(text.Substring(0, text.Length - 2), CultureInfo.InvariantCulture) / perInch[i];
                }
            }
            // A size given in picas (pc), which RDL also allows, gives 0 here instead of its
            // length in inches.
            return 0;
        }
    }

    /// <summary>A text box or image of a laid-out report, placed in inches.</summary>
    internal class ReportItem
    {
        public RectangleF Bounds { get; set; }

        public string Text { get; set; }

        public float FontSize { get; set; }

        public bool Bold { get; set; }

        public Image Image { get; set; }
    }
}
