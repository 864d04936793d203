// Stands in for the SMTP server the e-mail settings name: takes every mail (any login, no TLS)
// and writes it, as received, to <run>/mail/<time>-<n>.eml with its envelope in X-Envelope-* lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebServices
{
    public static class Smtp
    {
        static int count;

        public static void Start(int port, string folder)
        {
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => Session(client, folder));
                }
            });
        }

        static void Session(TcpClient client, string folder)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                string from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    // RSET only answers 250 here and keeps the sender and recipients, and a
                    // finished DATA also keeps them until the next MAIL. A standard SMTP server
                    // discards the sender, recipients and data on RSET and after each accepted
                    // message.
                    if (verb == "EHLO")
                        writer.Write("250-127.0.0.1\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME\r\n");
                    else if (verb == "AUTH")
                    {
                        // LOGIN asks for user and password; PLAIN may send them on the same line.
                        string[] parts = line.Split(' ');
                        int prompts = parts[1].ToUpperInvariant() == "LOGIN" ? 2 : parts.Length > 2 ? 0 : 1;
                        for (int i = 0; i < prompts; i++)
                        {
                            writer.WriteLine("334 ");
                            reader.ReadLine();
                        }
                        writer.WriteLine("235 2.7.0 Authentication successful");
                    }
                    else if (verb == "MAIL")
                    {
                        from = line.Substring(line.IndexOf(':') + 1).Trim();
                        to.Clear();
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "RCPT")
                    {
                        to.Add(line.Substring(line.IndexOf(':') + 1).Trim());
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder mail = new StringBuilder("X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            mail.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count) + ".eml";
                        File.WriteAllText(Path.Combine(folder, name), mail.ToString());
                        Console.WriteLine("mail from " + from + " to " + string.Join(", ", to) + ": " + name);
                        writer.WriteLine("250 OK queued as " + name);
                    }
                    else if (verb == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    else if (verb == "HELO" || verb == "RSET" || verb == "NOOP")
                        writer.WriteLine("250 OK");
                    else
                        writer.WriteLine("502 Command not implemented");
                }
            }
        }
    }
}
