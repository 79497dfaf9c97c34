/*
 * Sends an HTML message to the support address from JALTATOR_SOPORTE_CORREO, or to a fixed address
 * when that is empty, through an authenticated SMTP client on port 587; errors are logged and
 * rethrown.
 */
using System;
using System.Net;
using System.Net.Mail;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    /// <summary>
    /// Clase que envia mails
    /// </summary>
    public class SendMail
    {
        public static void EnviarMensaje(string subject, string bodyHtml)
        {
            try
            {
                var message = new MailMessage();

                string mailTo = Configuracion.GetValorSystemParameters("JALTATOR_SOPORTE_CORREO");
                if (string.IsNullOrEmpty(mailTo))
                    mailTo = "soporte@mail.example";

                message.To.Add(new MailAddress(mailTo, "Soporte Briletia Ventas"));

                // The sender is the logged-in user, so Globales.UsuarioLogueado must be set and
                // have a valid email before calling.
                message.From = new MailAddress(Globales.UsuarioLogueado.Email, Globales.UsuarioLogueado.NombreCompleto);
                message.Subject = subject;
                // The body is attached only as a text/html alternate view; the plain Body stays
                // unset.
                message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(bodyHtml, null, "text/html"));

                SmtpClient mailClient = new SmtpClient("smtp.sendgrid.net", Convert.ToInt32(587));

                NetworkCredential SMTPAccountInfo =
                   new NetworkCredential("SMTP_USER_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER");

                mailClient.Credentials = SMTPAccountInfo;
                mailClient.Send(message);
            }
            catch (Exception ex)
            {
                Log.LogError("SendMail.EnviandoMails()", ex);
                throw ex;
            }
        }
    }
}
