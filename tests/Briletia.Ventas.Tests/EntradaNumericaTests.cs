/*
 * Drives the numeric entry control without a window by raising its key-press and leave handlers
 * directly. It then reads the Handled flag, the possibly rewritten key, the help label, the value
 * and the formatted text.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Xunit;

namespace Briletia.Ventas.Tests
{
    /// <summary>The validated numeric entry (ucNumero) used for amounts, discounts and quantities.</summary>
    public class EntradaNumericaTests
    {
        /// <summary>
        /// OnKeyPress and OnLeave are protected members of Control; invoking them through
        /// reflection still dispatches to any override the control has.
        /// </summary>
        private static void Invocar(Control control, string metodo, EventArgs e)
        {
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void SoloAdmiteNumerosDentroDeSusLimites()
        {
            ToolStripStatusLabel ayuda = new ToolStripStatusLabel();
            ucNumero numero = new ucNumero { MayorValorAdmitido = 100, CantidadDecimales = 2, Simbolo = ucNumero.SIMBOLO.SinFormato, Ayuda = ayuda };
            KeyPressEventArgs letra = new KeyPressEventArgs('a'), digito = new KeyPressEventArgs('5');

            Invocar(numero, "OnKeyPress", letra);
            Invocar(numero, "OnKeyPress", digito);
            Assert.True(letra.Handled);
            Assert.False(digito.Handled);

            // 150 is above the maximum of 100, so leaving the field writes the limit to the help
            // label.
            numero.Text = "150";
            Invocar(numero, "OnLeave", EventArgs.Empty);
            Assert.Equal("Máximo admitido: 100", ayuda.Text);

            // Built with the current culture's separator so that the input reads as three decimals
            // in any locale, one more than the two allowed.
            numero.Text = "1" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "234";
            Invocar(numero, "OnLeave", EventArgs.Empty);
            Assert.Equal("Ingrese hasta 2 decimal/es", ayuda.Text);

            numero.Text = "50";
            Invocar(numero, "OnLeave", EventArgs.Empty);
            Assert.Equal("", ayuda.Text);
            Assert.Equal(50, numero.Valor);
        }

        /// <summary>In es-AR (LANG=es_AR.UTF-8) either decimal key types the comma, and "12,5" reads as twelve and a half.</summary>
        [Fact]
        public void ComaDecimalDeEsAR()
        {
            ucNumero numero = new ucNumero { CantidadDecimales = 2, Simbolo = ucNumero.SIMBOLO.Porcentaje };
            KeyPressEventArgs punto = new KeyPressEventArgs('.');

            Invocar(numero, "OnKeyPress", punto);
            Assert.Equal(',', punto.KeyChar);

            numero.Text = "12,5";
            Invocar(numero, "OnLeave", EventArgs.Empty);
            Assert.Equal(12.5, numero.Valor);
            // Leaving the field reformats the value with two decimals and the percent symbol.
            Assert.Equal("12,50 %", numero.Text);
        }
    }
}
