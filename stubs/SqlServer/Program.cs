// Stands in for SQL Server: accepts SqlClient's TDS connections on 127.0.0.1 and hands every statement
// on to MariaDB (MySqlConnector), one MariaDB session per client connection.
// Usage: dotnet SqlServer.dll [--port 1433] [--mariadb-port 3307]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433, mariaPort = 3307;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--mariadb-port") mariaPort = int.Parse(args[i + 1]);
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", MariaDB on 127.0.0.1:" + mariaPort);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new Session(client, mariaPort);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
