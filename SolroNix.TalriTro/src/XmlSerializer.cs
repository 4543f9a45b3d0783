/*
 * Saves the values of a form's mapped controls to an XML file and restores them, with one control
 * element under the root for each mapped control. write walks the control tree depth first: it
 * records mapped controls and descends only into the others, so containers leave no element and
 * the file stays flat. deserializeForm reads those elements back, finds each control by name
 * anywhere on the form and hands it to read, which reverses the encoding write used for that type.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Saves the values of a form's mapped controls to a plan file and reads them back, each under
    /// the control's Name.
    /// </summary>
    public class XmlSerializer
    {
        private const string Root = "plan";

        /// <summary>
        /// Creates the file at path, or overwrites it if it exists.
        /// </summary>
        public void serializeForm(Form form, string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement(Root));
            write(form, doc.DocumentElement);
            // Entitized line breaks keep a multi-line text's \r\n through reading.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.NewLineHandling = NewLineHandling.Entitize;
            using (XmlWriter w = XmlWriter.Create(path, settings))
                doc.Save(w);
        }

        /// <summary>
        /// Names the file holds that the form lacks are skipped; a grid's rows are replaced by the
        /// file's rows.
        /// </summary>
        public void deserializeForm(Form form, string path)
        {
            XmlDocument doc = new XmlDocument();
            // Keeps leading and trailing spaces in saved text from being dropped on load.
            doc.PreserveWhitespace = true;
            doc.Load(path);
            if (doc.DocumentElement.Name != Root)
                throw new XmlException("Not a plan file: " + path);
            // Reads only direct children, which matches the flat layout that write produces.
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("control"))
            {
                // Searches nested containers too; when several controls share a name, only the
                // first one gets the value.
                Control[] found = form.Controls.Find(e.GetAttribute("name"), true);
                if (found.Length > 0)
                    read(found[0], e);
            }
        }

        private void write(Control parent, XmlElement root)
        {
            foreach (Control c in parent.Controls)
            {
                XmlElement e = root.OwnerDocument.CreateElement("control");
                e.SetAttribute("name", c.Name);
                // Text boxes keep their raw text, pickers an invariant-culture date, drop-downs
                // the selected index rather than the item text, and grids one row element per
                // saved row.
                if (c is ExcelMappedTextBox)
                    e.InnerText = c.Text;
                else if (c is ExcelMappedDateTimePicker)
                    e.InnerText = Convert.ToString(((DateTimePicker)c).Value, CultureInfo.InvariantCulture);
                else if (c is RangeDropDown)
                    e.InnerText = ((ComboBox)c).SelectedIndex.ToString(CultureInfo.InvariantCulture);
                else if (c is ExcelMappedDataGridView)
                {
                    foreach (DataGridViewRow row in ((DataGridView)c).Rows)
                    {
                        // The grid's blank entry row is not saved.
                        if (row.IsNewRow)
                            continue;
                        XmlElement r = (XmlElement)e.AppendChild(root.OwnerDocument.CreateElement("row"));
                        // Only cells with a value are written, so empty cells stay null on load.
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value == null)
                                continue;
                            XmlElement x = (XmlElement)r.AppendChild(root.OwnerDocument.CreateElement("cell"));
                            x.SetAttribute("col", cell.ColumnIndex.ToString());
                            x.InnerText = Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
                        }
                    }
                }
                else
                {
                    // Controls of other types are only descended into, and continue keeps them
                    // from getting an element of their own.
                    write(c, root);
                    continue;
                }
                root.AppendChild(e);
            }
        }

        private void read(Control c, XmlElement e)
        {
            if (c is ExcelMappedTextBox)
                c.Text = e.InnerText;
            else if (c is ExcelMappedDateTimePicker)
                ((DateTimePicker)c).Value = Convert.ToDateTime(e.InnerText, CultureInfo.InvariantCulture);
            else if (c is RangeDropDown)
                ((ComboBox)c).SelectedIndex = int.Parse(e.InnerText, CultureInfo.InvariantCulture);
            else if (c is ExcelMappedDataGridView)
            {
                DataGridView g = (DataGridView)c;
                // Existing rows are dropped, so a grid named in the file ends up with exactly the
                // saved rows, while a grid not in the file keeps its rows.
                g.Rows.Clear();
                foreach (XmlElement r in e.SelectNodes("row"))
                {
                    // Add returns the new row's index, which is used to fetch that row.
                    DataGridViewRow row = g.Rows[g.Rows.Add()];
                    foreach (XmlElement x in r.SelectNodes("cell"))
                    {
                        // col picks the cell by position, so the grid's column order must match
                        // the order at the time the file was saved.
                        DataGridViewCell cell = row.Cells[int.Parse(x.GetAttribute("col"))];
                        // Turns the text back into the column's value type, so a date cell's
                        // invariant text becomes a DateTime again; a column with no ValueType gets
                        // the text unchanged.
                        cell.Value = Convert.ChangeType(x.InnerText, cell.ValueType ?? typeof(string), CultureInfo.InvariantCulture);
                    }
                }
            }
        }
    }
}
