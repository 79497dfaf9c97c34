/*
 * A Windows Forms text box for numeric entry that shows a formatted number when it is not focused
 * and the raw number while it is being edited. The format is plain, currency, percent, or a number
 * with a custom prefix. Enter strips the formatting through GetDouble, and KeyPress limits
 * keystrokes to digits, one decimal separator and a leading minus. Leave runs Validar against the
 * configured limits, then reformats with GetFormattedValue and can pad with zeros. GetDouble
 * parses according to the current symbol, and Valor, GetDecimal and the symbol setters read
 * through it.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public class ucNumero : TextBox
    {
        public enum SIMBOLO
        {
            Cantidad,
            Porcentaje,
            Moneda,
            Personalizado,
            SinFormato
        }

        private bool _admitirNegativos = false;
        /// <summary>
        /// Null means no rounding in Valor and no decimal check in Validar, but KeyPress then
        /// rejects the decimal separator. Zero also rejects it in KeyPress.
        /// </summary>
        private int? _cantidadDecimales = 0;
        /// <summary>
        /// Checked only in Validar on Leave, after the negative and maximum checks, so only the
        /// first failing rule's message is shown.
        /// </summary>
        private double? _menorValorAdmitido = null;
        private double? _mayorValorAdmitido = null;
        private SIMBOLO _simbolo = SIMBOLO.Cantidad;
        private bool _completarCerosAIzquierda = false;
        /// <summary>
        /// Optional status label; Validar writes the failure message here, and a successful Leave
        /// clears it.
        /// </summary>
        private ToolStripStatusLabel _ayuda = null;
        /// <summary>
        /// Used as a prefix followed by a space when formatting, and removed again from the text by
        /// GetDouble and GetInt.
        /// </summary>
        private string _simboloPersonalizado = "";
        /// <summary>
        /// When true, GetDouble turns empty text into 0 instead of NaN, so Valor returns 0 and
        /// GetDecimal returns 0 rather than null.
        /// </summary>
        private bool _defaultCero = false;
        private System.ComponentModel.IContainer components;

        public ucNumero()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Indica si se admiten valores menores que cero")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool AdmitirNegativos
        {
            get { return _admitirNegativos; }
            set { _admitirNegativos = value; }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Cantidad de decimales admitidos")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public int? CantidadDecimales
        {
            get { return _cantidadDecimales; }
            set { _cantidadDecimales = value; }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Menor valor admitido")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((string)null)]
        public double? MenorValorAdmitido
        {
            get { return _menorValorAdmitido; }
            set { _menorValorAdmitido = value; }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Mayor valor admitido")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((string)null)]
        public double? MayorValorAdmitido
        {
            get { return _mayorValorAdmitido; }
            set { _mayorValorAdmitido = value; }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Símbolo")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(SIMBOLO.Cantidad)]
        public SIMBOLO Simbolo
        {
            get { return _simbolo; }
            set
            {
                // Se implementa esta lógica para que al no haber eventos de keypress,
                // se sigan aplicando las validaciones
                if (!String.IsNullOrEmpty(this.Text))
                {
                    // The text is parsed with the old symbol before the field changes. For
                    // example, "15.00 %" under Porcentaje gives 15, which Valor then reformats
                    // under the new symbol. Parsing after the switch would use the wrong rules.
                    double val = GetDouble();
                    _simbolo = value;
                    // llamo a esto para que fuerze el formateo del valor
                    this.Valor = val;
                }
                else
                {
                    _simbolo = value;
                }
            }
        }

        public string SimboloPersonalizado
        {
            get { return _simboloPersonalizado; }
            set
            {
                // Se implementa esta lógica para que al no haber eventos de keypress,
                // se sigan aplicando las validaciones
                if (!this.Focused)
                {
                    // While unfocused the text holds the old formatted value, so it is first
                    // reduced to the plain number before the new prefix is applied. While focused
                    // the text is already raw, and it is formatted on the next Leave.
                    if (!double.IsNaN(GetDouble()))
                        this.Text = GetDouble().ToString();
                    _simboloPersonalizado = value.ToString();
                    // llamo a esto para que fuerze el formateo del valor
                    this.Text = GetFormattedValue();
                }
                else
                {
                    _simboloPersonalizado = value.ToString();
                }
            }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Indica si cuando pierde el foco, completa con ceros a izquierda. Debe estar seteada la propiedad MaxLength. Si el textbox está vacío no se hace el relleno")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool CompletarCerosAIzquierda
        {
            get { return _completarCerosAIzquierda; }
            set { _completarCerosAIzquierda = value; }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Control para mostrar ayuda al usuario en tiempo de ejecución")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((string)null)]
        public ToolStripStatusLabel Ayuda
        {
            get { return _ayuda; }
            set { _ayuda = value; }
        }

        public double Valor
        {
            get { 
                double val = GetDouble();
                // Rounds to the configured decimals even though the text may hold more. For
                // example, text "2.567" with 2 decimals returns 2.57. NaN, meaning empty or
                // unparsable text, is returned unchanged.
                if (!double.IsNaN(val) && _cantidadDecimales.HasValue)
                    return Math.Round(val, _cantidadDecimales.Value);
                else
                    return val;
            }
            set { 
                // The raw number is written first because GetFormattedValue parses the current
                // text. While focused the raw text is left for editing.
                this.Text = value.ToString();
                if (!this.Focused)
                    this.Text = GetFormattedValue();
            }
        }

        [System.ComponentModel.Category("Configuracion")]
        [System.ComponentModel.Description("Indica que en caso de no completarse el campo, debe devolver 0 como Valor")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool DefaultCero
        {
            get { return _defaultCero; }
            set { _defaultCero = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            
            base.OnPaint (pe);
        }

        private void ccImporte_Leave(object sender, EventArgs e)
        {
            // Read-only boxes are neither validated nor reformatted, so their text stays as code
            // set it.
            if(this.ReadOnly)
                return;

            // A failed check calls Focus and leaves the user in the field, with the reason shown
            // in Ayuda if one is set.
            if (Validar())
            {
                this.Text = GetFormattedValue();
                if(_ayuda!=null)
                    _ayuda.Text = "";
                // Padding runs on the already formatted text, so group separators and symbols
                // count toward MaxLength. For example, MaxLength 6 turns "42" into "000042".
                if (_completarCerosAIzquierda && !string.IsNullOrEmpty(this.Text) && this.MaxLength > 0)
                {
                    string neg = NumberFormatInfo.CurrentInfo.NegativeSign;
                    // The sign is kept in front of the zeros. For example, "-42" with MaxLength 6
                    // becomes "-" plus "42" padded to 5, giving "-00042".
                    if (this.Text.StartsWith(neg))
                        this.Text = neg + this.Text.Substring(neg.Length).PadLeft(this.MaxLength - neg.Length, '0');
                    else
                        this.Text = this.Text.PadLeft(this.MaxLength, '0');
                }
            }
            else
                this.Focus();
        }

        private void ccImporte_Enter(object sender, EventArgs e)
        {
            if(this.ReadOnly)
                return;
            
            // Limpio los formatos
            if (!double.IsNaN(GetDouble()))
                this.Text = GetDouble().ToString();

            // Selecting everything makes the first keystroke replace the whole value.
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;

        }

        private void ccImporte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(this.ReadOnly)
                return;

            // Either '.' or ',' typed by the user is converted to this culture's separator, so
            // both keys behave the same.
            string dS = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            
            // Si es la coma o el punto...
            if(e.KeyChar == '.' || e.KeyChar == ',' )
            {
                // Only one separator is accepted, and only when decimals are allowed. Otherwise
                // the key is swallowed.
                if(_cantidadDecimales.HasValue && _cantidadDecimales.Value>0 && !this.Text.Contains(dS))
                    e.KeyChar = dS[0];
                else
                    e.Handled = true;
            }
            else
            {
                if(e.KeyChar == '-' )
                {
                    // Si no se admiten negativos, no permito que se ingrese
                    // o si es que no es la posicion inicial, no permito que se ingrese
                    // o tampoco si es que ya tengo un negativo ingresado
                    if(!_admitirNegativos || this.Text.Contains("-") || this.SelectionStart>0)
                        e.Handled = true;
                }
                else if(!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
        }

        private double GetDouble()
        {
            // NaN is the "no value" result for empty or unparsable text, and callers test for it
            // with double.IsNaN.
            double val = double.NaN;
            if (!string.IsNullOrEmpty(this.Text))
            {
                if (_simbolo == SIMBOLO.Moneda)
                {
                    // Currency style accepts the culture's currency symbol and group separators,
                    // which GetFormattedValue's "C" format produces.
                    if (!double.TryParse(this.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out val))
                        val = double.NaN;
                }
                else if (_simbolo == SIMBOLO.Porcentaje)
                {
                    // The percent sign is removed before parsing, and the parsed number is taken
                    // as written. For example, "15.00 %" gives 15, matching the division by 100 in
                    // GetFormattedValue.
                    string txt = this.Text.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "").Trim();
                    if (!string.IsNullOrEmpty(txt) && !double.TryParse(txt, NumberStyles.Number, CultureInfo.CurrentCulture, out val))
                        val = double.NaN;
                }
                else if (_simbolo == SIMBOLO.Personalizado)
                {
                    string txt = "";
                    if (!string.IsNullOrEmpty(_simboloPersonalizado))
                        txt = this.Text.Replace(_simboloPersonalizado, "").Trim();
                    // If the custom symbol is empty, txt stays empty, the parse is skipped and the
                    // result stays NaN.
                    if (!string.IsNullOrEmpty(txt) && !double.TryParse(txt, NumberStyles.Number, CultureInfo.CurrentCulture, out val))
                        val = double.NaN;
                }
                else
                {
                    if (!double.TryParse(this.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out val))
                        val = double.NaN;
                }
            }
            else if (_defaultCero)
            {
                val = 0;
            }
            return val;
        }
        private string GetFormattedValue()
        {
            double val = GetDouble();

            if (!double.IsNaN(val))
            {
                // SinFormato keeps the user's text exactly as typed; it only needs to parse as a
                // number.
                if (_simbolo == SIMBOLO.SinFormato)
                    return this.Text;

                string formato = "";
                if (_simbolo == SIMBOLO.Moneda)
                    formato = "C";
                else if (_simbolo == SIMBOLO.Porcentaje)
                    formato = "P";
                else
                    formato = "N";

                // The decimal count becomes the format precision. For example, Moneda with 2
                // decimals gives "C2", and Cantidad with 0 gives "N0", which rounds 1234.5 to a
                // whole number with group separators.
                if (_cantidadDecimales.HasValue && _cantidadDecimales.Value>=0)
                    formato += _cantidadDecimales.Value.ToString();

                if (_simbolo == SIMBOLO.Porcentaje)
                {
                    // The "P" format multiplies by 100, so the stored number is divided first. For
                    // example, 15 becomes 0.15 and is shown as 15 percent.
                    return string.Format("{0:" + formato + "}", (val / 100));
                }
                else if (_simbolo == SIMBOLO.Personalizado)
                {
                    // The prefix and a space go before the number, for example "kg 1,234" with
                    // "N0"; GetDouble removes the prefix again.
                    return string.Format(_simboloPersonalizado + " {0:" + formato + "}", val);
                }
                else
                {
                    return string.Format("{0:" + formato + "}", val);
                }
                
            }
            else
                return "";
        }

        private bool Validar()
        {
            // Empty text always passes, so an optional field can be left blank.
            if (!string.IsNullOrEmpty(this.Text))
            {
                double val = GetDouble();
                bool res = true;
                string message = "";
                
                if (double.IsNaN(val))
                {
                    res = false;
                    message = "El valor ingresado no es compatible";
                }
                else if (!_admitirNegativos && val<0)
                {
                    res = false;
                    message = "No se admiten valores negativos";
                }
                else if (_mayorValorAdmitido.HasValue && val > _mayorValorAdmitido.Value)
                {
                    res = false;
                    message = "Máximo admitido: " + _mayorValorAdmitido.Value.ToString();
                }
                else if (_menorValorAdmitido.HasValue && val<_menorValorAdmitido.Value)
                {
                    res = false;
                    message = "Mínimo admitido: " + _menorValorAdmitido.Value.ToString();
                }
                else if (_cantidadDecimales.HasValue && Math.Round(val, _cantidadDecimales.Value) != val)
                {
                    // Counts the digits after the decimal separator. For example, with 2 decimals,
                    // 1.234 rounds to 1.23, has 3 digits after the separator, and is rejected.
                    if(this.Text.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0])[1].Length>_cantidadDecimales.Value)
                    {
                        res = false;
                        message = "Ingrese hasta " + _cantidadDecimales.ToString() + " decimal/es";
                    }
                }

                if (!string.IsNullOrEmpty(message) && _ayuda != null)
                    _ayuda.Text = message;

                return res;
            }
            else
                return true;
        }

   

        /// <summary>
        /// Parses the text directly rather than through GetDouble. It returns null only for empty
        /// text or text that is only the symbol, and it throws when the text can't be read as an
        /// integer.
        /// </summary>
        public int? GetInt()
        {
            Int32? ret=null;
            if (!string.IsNullOrEmpty(this.Text))
            {
                if (_simbolo == SIMBOLO.Moneda)
                    ret = Int32.Parse(this.Text, NumberStyles.Currency);
                else if (_simbolo == SIMBOLO.Porcentaje)
                {
                    string txt = this.Text.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "").Trim();
                    if(!string.IsNullOrEmpty(txt))
                        ret = Int32.Parse(txt, NumberStyles.Number);
                }
                else if (_simbolo == SIMBOLO.Personalizado)
                {
                    string txt = string.IsNullOrEmpty(_simboloPersonalizado) ? this.Text : this.Text.Replace(_simboloPersonalizado, "").Trim();
                    if(!string.IsNullOrEmpty(txt))
                        ret = Int32.Parse(txt, NumberStyles.Number);
                }
                else
                    ret = Int32.Parse(this.Text, NumberStyles.Number);
            }
            return ret;
        }

        public decimal? GetDecimal()
        {
            // Inherits GetDouble's rules: empty text gives null, or 0 when DefaultCero is set, and
            // the value is not rounded to CantidadDecimales.
            double val = GetDouble();
            if (double.IsNaN(val))
                return null;
            return Convert.ToDecimal(val);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor to attach the Leave, KeyPress and Enter handlers that carry
        /// the control's formatting and validation.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Leave += new EventHandler(ccImporte_Leave);
            this.KeyPress += new KeyPressEventHandler(ccImporte_KeyPress);
            this.Enter += new EventHandler(ccImporte_Enter);
        }
    }
}
