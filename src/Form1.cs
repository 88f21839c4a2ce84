/*
 * Tests SMTP settings by sending a short test message built from the form's fields. button1_Click
 * reads the host, sender, password, recipient and the SSL, default-credential and port options,
 * checks the port and both addresses, then starts an asynchronous send. When the send ends,
 * SmtpServer_SendCompleted shows the outcome in message boxes, and a second handler disposes the
 * message and the client.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;

namespace Email
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            // Runs after InitializeComponent so this title replaces the designer's "Form1".
            this.Text = "TESTAR CONFIGURAÇÕES";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SmtpClient SmtpServer = new SmtpClient(txthost.Text);
            if (chkssl.Checked == true)
                SmtpServer.EnableSsl = true;
            SmtpServer.Credentials = new NetworkCredential(txtemailr.Text, txtsenha.Text);
            // Setting this to true replaces the NetworkCredential set just above with the
            // process's default credentials, so the order of these two steps matters.
            if (chkdefault.Checked == true)
                SmtpServer.UseDefaultCredentials = true;
            if (chkport.Checked == true)
            {
                int port;
                // Only 1 to 65535 is accepted. For example, "587" is used, while "0", "70000" or
                // "abc" shows an error and sends nothing.
                if (!int.TryParse(txtport.Text, out port) || port <= 0 || port > 65535)
                {
                    MessageBox.Show("Porta inválida.");
                    return;
                }
                SmtpServer.Port = port;
            }

            MailAddress from, to;
            // MailAddress throws on an empty or malformed address, and either failure stops the
            // send.
            try
            {
                from = new MailAddress(txtemailr.Text);
                to = new MailAddress(txtemaild.Text);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            MailMessage mail = new MailMessage(from, to);
            // Blind-copies the sender so a copy reaches the sending account as well.
            mail.Bcc.Add(from);

            mail.Subject = "TESTE";
            mail.Body = "";
            mail.SubjectEncoding = Encoding.UTF8;

            SmtpServer.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);
            // Disposal waits for completion because SendAsync still uses the message and the
            // client after it returns.
            SmtpServer.SendCompleted += delegate { mail.Dispose(); SmtpServer.Dispose(); };
            // Returns at once; the outcome arrives in SmtpServer_SendCompleted, with this
            // string as e.UserState.
            SmtpServer.SendAsync(mail, "teste configurações");

           
        }
        private void SmtpServer_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            string userState = (string)e.UserState;
            if (e.Cancelled)
            {
                MessageBox.Show(string.Format("O envio da NF-e para o destinatário foi cancelado. ({0})", userState));
            }
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                MessageBox.Show(string.Format("A NF-e NÂO foi enviada para o destinatário. ({0})", userState));
            }
            else
            {
                MessageBox.Show(string.Format("A NF-e foi enviada para o destinatário. ({0})", userState));
            }
        
        
        }
      
       
    }

}
