/*
 * Drives Form1 end to end under xUnit. Testar fills the form's controls, clicks button1 and
 * collects every message box shown, using a WinForms timer that reads each extra open form's
 * private msgbox_text field and closes it. Each test starts a netDumbster SMTP server on loopback
 * and checks both the box texts and the mail the server received. The failure test also covers a
 * port with no listener, SSL against that server, unusable ports and an unusable sender address.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

namespace Email.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Both result texts end in "(teste configurações)", which is the suffix the wait loop in
        /// Testar watches for.
        /// </summary>
        const string Enviada = "A NF-e foi enviada para o destinatário. (teste configurações)";
        const string NaoEnviada = "A NF-e NÂO foi enviada para o destinatário. (teste configurações)";

        // Fills Form1 as a user does, presses "testar" and returns the text of each message box
        // it shows, in order, closing each one.
        static List<string> Testar(string port, bool ssl, string from = "loja@exemplo.com.br")
        {
            // With this context installed, work posted to the current context runs on this thread
            // whenever DoEvents pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var boxes = new List<string>();
            using (var form = new Form1())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Showing the form puts it in Application.OpenForms, so the tick handler has to
                // skip it explicitly.
                form.Show();
                form.Controls["txthost"].Text = "127.0.0.1";
                form.Controls["txtemailr"].Text = from;
                form.Controls["txtsenha"].Text = "segredo";
                form.Controls["txtemaild"].Text = "cliente@exemplo.com.br";
                ((CheckBox)form.Controls["chkssl"]).Checked = ssl;
                ((CheckBox)form.Controls["chkport"]).Checked = true;
                form.Controls["txtport"].Text = port;
                // Under Mono a message box is a modal form of its own, holding its text in msgbox_text.
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy, because closing a box changes OpenForms during the
                    // loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                // The timer must be running before the click: a modal box shown during
                // PerformClick blocks until closed, and the timer ticks inside its message loop.
                timer.Start();
                ((Button)form.Controls["button1"]).PerformClick();
                // A box shown during the click itself means that nothing was sent.
                bool pending = boxes.Count == 0;
                var clock = Stopwatch.StartNew();
                // Stops once a final result box has been seen, or after 30 seconds, in which case
                // the returned list lacks it and the caller's assertions fail.
                while (pending && !boxes.Any(b => b.EndsWith("(teste configurações)")) && clock.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            return boxes;
        }

        static SimpleSmtpServer StartServer()
        {
            // A random port keeps parallel or repeated runs from colliding.
            return Configuration.Configure().WithAddress(IPAddress.Loopback).WithRandomPort().Build();
        }

        [Fact]
        public void TestarSendsTheTestMail()
        {
            using (var server = StartServer())
            {
                Assert.Equal(new[] { Enviada }, Testar(server.Configuration.Port.ToString(), false));

                var mail = Assert.Single(server.ReceivedEmail);
                Assert.Equal("TESTE", mail.Subject);
                Assert.Equal("loja@exemplo.com.br", mail.FromAddress.Address);
                // The sender must appear as a To or Bcc recipient; sorting makes the comparison
                // order-independent.
                Assert.Equal(new[] { "cliente@exemplo.com.br", "loja@exemplo.com.br" }, mail.ToAddresses.Concat(mail.BccAddresses).Select(a => a.Address).OrderBy(a => a));
                // Confirms the mail came through the port typed into txtport.
                Assert.Equal(server.Configuration.Port, mail.LocalPort);
            }
        }

        [Fact]
        public void TestarReportsAFailedSend()
        {
            // Port 0 makes the OS pick a free port; stopping the listener leaves that port closed,
            // so connecting to it fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            using (var server = StartServer())
            {
                // Nothing listens on closedPort; the test server offers no STARTTLS for SSL.
                foreach (var boxes in new[] { Testar(closedPort.ToString(), false), Testar(server.Configuration.Port.ToString(), true) })
                {
                    // First a box with the error, then the final failure box.
                    Assert.Equal(2, boxes.Count);
                    Assert.DoesNotContain("(teste configurações)", boxes[0]);
                    Assert.Equal(NaoEnviada, boxes[1]);
                }
                // A port or an address the form can't use is reported, and nothing is sent.
                foreach (var port in new[] { "", "70000" })
                    Assert.Equal(new[] { "Porta inválida." }, Testar(port, false));
                Assert.Single(Testar(server.Configuration.Port.ToString(), false, "e-mail remetente"));
                // None of the attempts in this test may deliver mail.
                Assert.Equal(0, server.ReceivedEmailCount);
            }
        }
    }
}
