// Stand-in for a network (RJ45) barcode scanner, which these machines lack. Such a reader acts as
// a TCP server; DataCheckForm ("RJ45网口扫描设备") connects to it as the client at the settings'
// IPAddress:IPPoint and takes each Receive as one read, decoded as UTF-8, with no terminator and
// commas between several codes of one read ("NOREAD" when nothing was read).
//
//   mono Scanner.exe PORT [CODE ...]
//
// Listens on 127.0.0.1:PORT, waits for one client, sends each CODE argument and then each line of
// standard input as one message, a pause apart so that each arrives as its own Receive, and exits
// when the client closes the connection.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Scanner
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Scanner.exe PORT [CODE ...]");
                return 2;
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.Error.WriteLine("scanner: listening on 127.0.0.1:" + args[0]);
            Socket client = listener.AcceptSocket();
            listener.Stop();
            client.NoDelay = true;
            Console.Error.WriteLine("scanner: client connected");

            for (int i = 1; i < args.Length; i++)
                Send(client, args[i]);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Length > 0)
                    Send(client, line);
            }

            // Keep the connection until the client closes it (DataCheckForm's Stop or Exit).
            try
            {
                while (client.Receive(new byte[256]) > 0)
                {
                }
            }
            catch (SocketException)
            {
            }
            client.Close();
            return 0;
        }

        private static void Send(Socket client, string code)
        {
            Thread.Sleep(300);
            client.Send(Encoding.UTF8.GetBytes(code));
            Console.Error.WriteLine("scanner: sent " + code);
        }
    }
}
