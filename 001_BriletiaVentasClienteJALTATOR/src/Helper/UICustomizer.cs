/*
 * Persists and reapplies WinForms layout and appearance settings as key=value lines in files named
 * custom-<user>.ini. A constructor loads the user's file into one shared dictionary, and for the
 * default user it merges custom-general.ini over it. The Save overloads record grid column and
 * form geometry into that dictionary through AddItem and then rewrite the user's file. The
 * Customize overloads read the same dictionary to set properties on a context menu or on a control
 * tree. Keys are dot-separated paths of form name, target control name, property and optional
 * sub-properties, e.g. Main.grid1.Columns[Total].Width=120.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{

    /// <summary>
    /// Instances are independent: each holds its own copy of the settings, so a value saved through
    /// one instance is not seen by another until that one reloads.
    /// </summary>
    public class UICustomizer
    {
        /// <summary>
        /// Holds the loaded settings keyed by dotted path. It is null when no file could be read
        /// and nothing has been added since; both Customize overloads and the parameterless Save
        /// then do nothing.
        /// </summary>
        private Dictionary<string, string> custom;
        /// <summary>
        /// Used as the first key segment by the Save overloads and by Customize(ContextMenuStrip).
        /// Customize(Control) filters on the control's own Name instead.
        /// </summary>
        private string formName;

        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        /// <summary>
        /// Selects the file custom-&lt;value&gt;.ini. Only the default "user" also triggers the
        /// merge of custom-general.ini.
        /// </summary>
        private string generalOuser="user";


        /// <summary>
        /// Loads no file and leaves the dictionary null until AddItem or LoadUserConfig runs.
        /// </summary>
        public UICustomizer() { }

        /// <summary>
        /// Uses the default user, so it reads custom-user.ini and then merges custom-general.ini
        /// over it.
        /// </summary>
        public UICustomizer(string name)
        {
            this.formName = name;
            LoadConfigFile();

        }
        /// <summary>
        /// A user other than "user" reads only its own file; the general file is not merged.
        /// </summary>
        public UICustomizer(string name,string generalouser)
        {
            this.formName = name;
            generalOuser = generalouser;
            LoadConfigFile();
        }

        /// <summary>
        /// Any read or parse failure is swallowed. The user's values are replaced as a whole or not
        /// at all, and the general merge is likewise all-or-nothing.
        /// </summary>
        private void LoadConfigFile()
        {
            try
            {
                // Each line is split at its first '=' only, so values may themselves contain '='.
                // For example, "a=b=c" gives key "a" and value "b=c".
                var lines = File.ReadAllLines("custom-" + generalOuser + ".ini", Encoding.Default);
                // A line with no '=' (including a blank line) makes a[1] throw, and a repeated key
                // makes ToDictionary throw. Either way the whole file is dropped and the
                // dictionary keeps its prior value.
                custom = lines.Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a[1]);
            }
            catch { }
            try
            {
                // The merge runs even when the user file failed. An empty dictionary is created
                // first so the general values still load.
                if (generalOuser == "user")
                {
                    if (custom == null)
                        custom = new Dictionary<string, string>();

                    // The dictionary is fully built before the loop below, so a malformed general
                    // file adds nothing rather than part of its lines.
                    var lines = File.ReadAllLines("custom-general.ini", Encoding.Default);
                    var customGen = lines.Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a[1]);

                    // General values overwrite per-user values with the same key. For example,
                    // user Width=100 and general Width=150 yields 150.
                    foreach (KeyValuePair<string, string> valor in customGen)
                    {
                        if (!custom.ContainsKey(valor.Key))
                            custom.Add(valor.Key, valor.Value);
                        else
                            custom[valor.Key] = valor.Value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rereads only the user file and discards any merged general values. On any failure it
        /// sets the dictionary to null, which turns off customizing and saving until AddItem is
        /// called.
        /// </summary>
        public void LoadUserConfig()
        {
            try
            {
                var lines = File.ReadAllLines("custom-" + generalOuser + ".ini", Encoding.Default);
                custom = lines.Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a[1]);
            }
            catch { custom = null; }
        }

        /// <summary>
        /// Writes every entry, including any merged from the general file, into the user's file.
        /// The write is UTF-8 and replaces the whole file.
        /// </summary>
        public void Save()
        {
            if (custom != null)
            {
                var lines = custom.Select(kvp => kvp.Key + "=" + kvp.Value).ToArray();
                File.WriteAllLines("custom-" + generalOuser + ".ini", lines, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Creates the dictionary on first use and overwrites an existing key, so repeated saves
        /// never throw on duplicates.
        /// </summary>
        public void AddItem(string key, string value)
        {
            if (custom == null)
                custom = new Dictionary<string, string>();

            if (!custom.ContainsKey(key))
                custom.Add(key, value);
            else
                custom[key] = value;
        }


        /// <summary>
        /// Records three keys for one column and writes the file at once. For example, form "Main",
        /// grid "grid1", column "Total" of width 120 gives Main.grid1.Columns[Total].Width=120. A
        /// column not attached to a grid has a null DataGridView, and dgv.Name then throws.
        /// </summary>
        public void Save(DataGridViewColumn column)
        {
            var dgv = column.DataGridView;
            string str = this.formName + "." + dgv.Name + ".Columns[" + column.Name + "].Visible";
            bool visible = column.Visible;

            AddItem(str, visible.ToString());

            str = this.formName + "." + dgv.Name + ".Columns[" + column.Name + "].Width";
            int width = column.Width;
            AddItem(str, width.ToString());

            str = this.formName + "." + dgv.Name + ".Columns[" + column.Name + "].DisplayIndex";
            AddItem(str, column.DisplayIndex.ToString());

            // Rewrites the whole file on each call, so saving many columns this way writes the
            // file once per column.
            this.Save();
        }
        /// <summary>
        /// Same three keys per column as the single-column overload, but the file is written only
        /// once, after the loop.
        /// </summary>
        public void Save(DataGridView grilla)
        {
            foreach (DataGridViewColumn column in grilla.Columns)
            {
                string str = this.formName + "." + grilla.Name + ".Columns[" + column.Name + "].Visible";
                bool visible = column.Visible;
                AddItem(str, visible.ToString());
                str = this.formName + "." + grilla.Name + ".Columns[" + column.Name + "].Width";
                int width = column.Width;
                AddItem(str, width.ToString());
                str = this.formName + "." + grilla.Name + ".Columns[" + column.Name + "].DisplayIndex";
                AddItem(str, column.DisplayIndex.ToString());
            }
            this.Save();

        }

        /// <summary>
        /// The form name is repeated as the second segment, e.g. Main.Main.Width.
        /// Customize(Control) then matches the second segment to the form's own Name and sets the
        /// property on the form itself.
        /// </summary>
        public void Save(Form frm)
        {
            // Zero sizes are not stored, so a minimized or unsized form leaves the previous value
            // in place.
            if (frm.Width > 0)
                AddItem(this.formName + "." + this.formName + ".Width", frm.Width.ToString());
            if (frm.Height > 0)
                AddItem(this.formName + "." + this.formName + ".Height", frm.Height.ToString());
            // Both coordinates must be positive. A form at X=0, or at a negative X on a monitor to
            // the left, keeps its old saved Location.
            if (frm.Location.X > 0 && frm.Location.Y > 0)
                AddItem(this.formName + "." + this.formName + ".Location", frm.Location.X.ToString() + "," + frm.Location.Y.ToString());
            this.Save();
        }

        /// <summary>
        /// Returns every descendant whose Name equals the given name, excluding the starting
        /// control itself.
        /// </summary>
        private IEnumerable<Control> GetAll(Control control, string name)
        {
            var controls = control.Controls.Cast<Control>();
            // Recursion happens before the Concat, so matches nested deeper come before direct
            // children. FirstOrDefault in Customize therefore prefers the first nested match.
            return controls.SelectMany(ctrl => GetAll(ctrl, name))
                                      .Concat(controls)
                                      .Where(c => c.Name == name);
        }

        /// <summary>
        /// Parses "R,G,B" text into an opaque color, for example "255,128,0". Fewer than three
        /// parts or non-numeric text throws, a component outside 0–255 throws, and parts beyond the
        /// third are ignored.
        /// </summary>
        public Color GetFromRGBString(string color)
        {
            string[] strColor = color.Split(new char[] { ',' });

            int[] colors = strColor.Select(item => int.Parse(item)).ToArray();

            return Color.FromArgb(colors[0], colors[1], colors[2]);
        }

        /// <summary>
        /// Applies only to top-level ToolStripMenuItem entries; separators and other item types are
        /// skipped. Keys take the form formName.menuName.itemName.Property.
        /// </summary>
        public void Customize(ContextMenuStrip menu)
        {
            if (custom != null)
            {
                // There is no try here, so a malformed BackColor value propagates its exception to
                // the caller.
                foreach (var item in menu.Items)
                {
                    ToolStripMenuItem menuItemBase = item as ToolStripMenuItem;
                    if (menuItemBase == null)
                        continue;
                    
                    string key = formName + "." + menu.Name + "." + menuItemBase.Name + ".Text";
                    if (custom.ContainsKey(key))
                        ((ToolStripMenuItem)item).Text = custom[key];

                    key = formName + "." + menu.Name + "." + menuItemBase.Name + ".Visible";
                    if (custom.ContainsKey(key))
                    {
                        // Matching is case-insensitive. Any value other than "true", including a
                        // misspelling, hides the item.
                        if (custom[key].ToLower() == "true")
                            ((ToolStripMenuItem)item).Visible = true;
                        else
                            ((ToolStripMenuItem)item).Visible = false;
                    }

                    key = formName + "." + menu.Name + "." + menuItemBase.Name + ".Checked";
                    if (custom.ContainsKey(key))
                    {
                        // Same rule as Visible: only "true" in any case checks the item, and
                        // anything else unchecks it.
                        if (custom[key].ToLower() == "true")
                            ((ToolStripMenuItem)item).Checked = true;
                        else
                            ((ToolStripMenuItem)item).Checked = false;
                    }

                    key = formName + "." + menu.Name + "." + menuItemBase.Name + ".BackColor";
                    if (custom.ContainsKey(key))
                    {

                        ((ToolStripMenuItem)item).BackColor = GetFromRGBString(custom[key]);

                    }

                }
            }
        }

        /// <summary>
        /// Applies every setting whose key starts with frm.Name. Each setting runs in its own try,
        /// so one bad key or value is skipped and the rest still apply.
        /// </summary>
        public void Customize(Control frm)
        {
            if (custom != null)
            {
                // This is a plain prefix test, so a control named "Main" also picks up keys
                // beginning "MainOld.". Those keys apply only if their second segment names a
                // control found below.
                var settingsForThisForm = from c in custom where c.Key.StartsWith(frm.Name) select c;

                foreach (var setting in settingsForThisForm)
                {
                    try
                    {
                        var keys = setting.Key.Split('.');
                        // This local takes the key's second segment, which is the name of the
                        // control to change; it hides the field of the same name. A key with fewer
                        // than three segments throws here and is skipped.
                        string formName = keys.GetValue(1).ToString();
                        string controlName = keys.GetValue(2).ToString();
                        string controlValue = setting.Value.ToString();


                        Control control;
                        // A second segment equal to the root's own Name targets the root itself,
                        // as with form keys written by Save(Form). Any other name is searched
                        // among descendants.
                        if (frm.Name == formName)
                            control = frm;
                        else
                            control = this.GetAll(frm, formName).FirstOrDefault();


                        if (control != null)
                        {
                            // For a grid, only keys containing "Columns[" are handled. Other grid
                            // keys, such as the grid's own Width, are ignored rather than reaching
                            // the reflection path below.
                            if (control is DataGridView)
                            {
                                var grid = (DataGridView)(control);

                                if (controlName.Contains("Columns["))
                                {
                                    // Extracts the column name: "Columns[Total]" gives "Total".
                                    // Column names containing '.' cannot be addressed, because the
                                    // key was already split on dots.
                                    var nombrecol = controlName.Split('[')[1].Replace("]", "");
                                    int col;
                                    // A purely numeric name is treated as a column index, so
                                    // "Columns[2]" means the third column, not a column named "2".
                                    bool convion = int.TryParse(nombrecol, out col);

                                    var propertyColumn = keys.GetValue(3).ToString();
                                    DataGridViewColumn column;

                                    //columna
                                    if (convion == false)
                                        column = grid.Columns[nombrecol];
                                    else
                                        column = grid.Columns[col];

                                    // Only an exact "true" or "false" (case-insensitive) changes
                                    // visibility; any other value leaves the column as it is. An
                                    // unknown column name yields null, which throws and is
                                    // skipped.
                                    if (propertyColumn == "Visible")
                                    {
                                        if (controlValue.ToLower() == "true")
                                            column.Visible = true;
                                        else if (controlValue.ToLower() == "false")
                                            column.Visible = false;
                                    }
                                    else if (propertyColumn == "Width")
                                    {
                                        // Unparsable text becomes 0 here rather than being
                                        // ignored, so that value is passed to the column.
                                        int valor;
                                        int.TryParse(controlValue, out valor);
                                        column.Width = valor;
                                    }
                                    else if (propertyColumn == "DisplayIndex")
                                    {
                                        // Each assignment shifts other columns' display order, so
                                        // the final order depends on the order in which the
                                        // dictionary yields these keys.
                                        int valor;
                                        int.TryParse(controlValue, out valor);
                                        column.DisplayIndex = valor;
                                    }
                                    else if (propertyColumn == "HeaderText")
                                    {
                                        column.HeaderText = controlValue;
                                    }
                                    else if (propertyColumn == "DefaultCellStyle")
                                    {
                                        DataGridViewCellStyle dgvcs = new DataGridViewCellStyle();
                                        // The style being edited is the column's current one; the
                                        // freshly created instance is discarded.
                                        dgvcs = column.DefaultCellStyle;

                                        // Expects keys such as
                                        // Main.grid1.Columns[Total].DefaultCellStyle.Font.Bold,
                                        // where the fifth segment names the style property and the
                                        // sixth names the font attribute.
                                        var subProperty = keys.GetValue(4).ToString();

                                        if (subProperty.Contains("BackColor"))
                                        {
                                            dgvcs.BackColor = GetFromRGBString(controlValue);
                                        }
                                        else if (subProperty.Contains("Font"))
                                        {

                                            // Each key changes one font attribute. Because the
                                            // rebuilt font is stored on the column style, several
                                            // keys for the same column build on each other, e.g.
                                            // Size=12 then Bold=true gives a 12-point bold font.
                                            var subAttributeFont = keys.GetValue(5).ToString();
                                            Font defaultCellStyleFont;

                                            // A column style without its own font starts from the
                                            // grid's font, so a single attribute key does not
                                            // reset the other attributes.
                                            if (column.DefaultCellStyle.Font != null)
                                            {
                                                defaultCellStyleFont = column.DefaultCellStyle.Font;
                                            }
                                            else
                                            {
                                                defaultCellStyleFont = column.DataGridView.Font;
                                            }

                                            Font fuente = defaultCellStyleFont;//inicializa con la original
                                            FontStyle tamanio = defaultCellStyleFont.Style;
                                            float tam = defaultCellStyleFont.Size;
                                            string tipo = defaultCellStyleFont.FontFamily.Name;



                                            // An unparsable Size sets tam to 0, and constructing a
                                            // 0-size font throws, so the setting is dropped.
                                            if (subAttributeFont == "Size")
                                            {
                                                float.TryParse(controlValue, out tam);
                                            }
                                            else if (subAttributeFont == "Bold")
                                            {
                                                if (controlValue.ToLower() == "true")
                                                    tamanio = tamanio | FontStyle.Bold;
                                                else
                                                    tamanio = tamanio & ~FontStyle.Bold;
                                            }
                                            else if (subAttributeFont == "Italic")
                                            {
                                                if (controlValue.ToLower() == "true")
                                                    tamanio = tamanio | FontStyle.Italic;
                                                else
                                                    tamanio = tamanio & ~FontStyle.Italic;
                                            }
                                            else if (subAttributeFont == "Underline")
                                            {
                                                if (controlValue.ToLower() == "true")
                                                    tamanio = tamanio | FontStyle.Underline;
                                                else
                                                    tamanio = tamanio & ~FontStyle.Underline;
                                            }
                                            else if (subAttributeFont == "Name")
                                            {
                                                tipo = controlValue;
                                            }
                                            // The font is recreated from family name, size and
                                            // style. Any other font properties of the base font
                                            // are not carried over.
                                            fuente = new Font(tipo, tam, tamanio);

                                            dgvcs.Font = fuente;


                                        }

                                        // Reassigning the style applies the in-place changes to
                                        // the column.
                                        column.DefaultCellStyle = dgvcs;

                                    }

                                }

                            }
                            else
                            {




                                // Looks up the third key segment as a public instance property by
                                // exact, case-sensitive name. An unknown name makes cProp null,
                                // and the setting is ignored.
                                var cProp = control.GetType().GetProperty(controlName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                                if (null != cProp)
                                {
                                    // Same one-attribute-per-key font rebuild as for grid columns,
                                    // using the fourth segment, e.g. Main.label1.Font.Size=10.
                                    if (cProp.Name == "Font")
                                    {

                                        var subAttributeFont = keys.GetValue(3).ToString();
                                        Font defaultCellStyleFont;

                                        // Starts from the control's current font, so earlier font
                                        // keys for the same control accumulate.
                                        defaultCellStyleFont = (Font)cProp.GetValue(control, null);




                                        Font fuente = defaultCellStyleFont;//inicializa con la original
                                        FontStyle tamanio = defaultCellStyleFont.Style;
                                        float tam = defaultCellStyleFont.Size;
                                        string tipo = defaultCellStyleFont.FontFamily.Name;



                                        if (subAttributeFont == "Size")
                                        {
                                            float.TryParse(controlValue, out tam);
                                        }
                                        else if (subAttributeFont == "Bold")
                                        {
                                            if (controlValue.ToLower() == "true")
                                                tamanio = tamanio | FontStyle.Bold;
                                            else
                                                tamanio = tamanio & ~FontStyle.Bold;
                                        }
                                        else if (subAttributeFont == "Italic")
                                        {
                                            if (controlValue.ToLower() == "true")
                                                tamanio = tamanio | FontStyle.Italic;
                                            else
                                                tamanio = tamanio & ~FontStyle.Italic;
                                        }
                                        else if (subAttributeFont == "Underline")
                                        {
                                            if (controlValue.ToLower() == "true")
                                                tamanio = tamanio | FontStyle.Underline;
                                            else
                                                tamanio = tamanio & ~FontStyle.Underline;
                                        }
                                        else if (subAttributeFont == "Name")
                                        {
                                            tipo = controlValue;
                                        }
                                        // An unparsable Size yields 0 here as well; the Font
                                        // constructor then throws and the setting is skipped.
                                        fuente = new Font(tipo, tam, tamanio);

                                        cProp.SetValue(control, fuente, null);


                                    }
                                    else
                                    {
                                        // Alignment names map to ContentAlignment. Each continue
                                        // moves straight to the next setting, skipping the generic
                                        // conversion below. A control whose TextAlign uses another
                                        // enum type throws on SetValue, and that setting is
                                        // skipped.
                                        if (cProp.Name == "TextAlign")
                                        {
                                            switch (controlValue)
                                            {
                                                case "BottomCenter":
                                                    cProp.SetValue(control, ContentAlignment.BottomCenter, null);
                                                    continue;
                                                case "BottomLeft":
                                                    cProp.SetValue(control, ContentAlignment.BottomLeft, null);
                                                    continue;
                                                case "BottomRight":
                                                    cProp.SetValue(control, ContentAlignment.BottomRight, null);
                                                    continue;
                                                case "MiddleCenter":
                                                    cProp.SetValue(control, ContentAlignment.MiddleCenter, null);
                                                    continue;
                                                case "MiddleLeft":
                                                    cProp.SetValue(control, ContentAlignment.MiddleLeft, null);
                                                    continue;
                                                case "MiddleRight":
                                                    cProp.SetValue(control, ContentAlignment.MiddleRight, null);
                                                    continue;
                                                case "TopCenter":
                                                    cProp.SetValue(control, ContentAlignment.TopCenter, null);
                                                    continue;
                                                case "TopLeft":
                                                    cProp.SetValue(control, ContentAlignment.TopLeft, null);
                                                    continue;
                                                case "TopRight":
                                                    cProp.SetValue(control, ContentAlignment.TopRight, null);
                                                    continue;
                                                // Unrecognized alignment names are ignored rather
                                                // than passed on as strings.
                                                default:
                                                    continue;
                                            }
                                        }

                                        //evaluo el booleano
                                        if (controlValue.ToLower() == "true")

                                            cProp.SetValue(control, true, null);
                                        else if (controlValue.ToLower() == "false")
                                            cProp.SetValue(control, false, null);
                                        else if (controlName.Contains("Color"))
                                        {

                                            // Reached only for values that are not "true" or
                                            // "false" and whose property name contains "Color".
                                            // The value must be "R,G,B"; other forms throw and are
                                            // skipped.
                                            cProp.SetValue(control, GetFromRGBString(controlValue), null);
                                        }
                                        else
                                        {
                                            // Values are typed by their text, not by the
                                            // property's type: "true"/"false" become bool,
                                            // integers become int, "X,Y" becomes a Point for
                                            // Location, and anything else stays a string. A string
                                            // property such as Text given "42" is therefore passed
                                            // an int; SetValue throws and the setting is dropped.
                                            int valor;
                                            if (int.TryParse(controlValue, out valor))
                                                cProp.SetValue(control, valor, null);
                                            else
                                                if (controlName == "Location")
                                            {
                                                string[] valores;
                                                // Expects exactly "X,Y", as written by Save(Form),
                                                // e.g. "100,200" gives Point(100,200). A missing
                                                // second part or non-numeric text throws, and the
                                                // setting is skipped.
                                                valores = controlValue.Split(new char[] { ',' });
                                                Point punto = new Point(Convert.ToInt32(valores[0]), Convert.ToInt32(valores[1]));
                                                cProp.SetValue(control, punto, null);
                                            }
                                            else
                                                cProp.SetValue(control, controlValue, null);
                                        }
                                    }
                                }

                            }


                        }
                    }
                    catch { }

                }
            }
        }
    }
}
