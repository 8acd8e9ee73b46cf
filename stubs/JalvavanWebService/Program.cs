// Stand-in for the device web service JalvavanWebService.exe, the program that drives the Jalvavan
// boards over USB. No board is attached here: the boards it serves are read from devices.txt beside
// this exe, again about once a second, so that a board can be attached or detached while it runs.
// It speaks the part of the text protocol that the NorvoNix clients use (one comma-separated line a
// message). Usage: JalvavanWebService <pass> <serverID> <port> [-v]
namespace JalvavanWebService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;

    internal class Board
    {
        #region Public Fields

        public int phidDef;
        public int row;
        public int version;
        public int serial;
        public string type;
        public string[] state;

        #endregion Public Fields

        #region Public Methods

        // One board a line: PHIDDEF, row in Phid_Device_Def, version, serial, type name, then the
        // state lines it reports, all separated by white space.
        public static Board Parse(string line)
        {
            string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Board board = new Board();
            board.phidDef = int.Parse(fields[0]);
            board.row = int.Parse(fields[1]);
            board.version = int.Parse(fields[2]);
            board.serial = int.Parse(fields[3]);
            board.type = fields[4];
            board.state = fields.Skip(5).ToArray();
            return board;
        }

        public string Key()
        {
            return phidDef + "," + Describe();
        }

        // The form of the manager's attach and detach lines.
        public string Describe()
        {
            return type + "," + row + "," + version + "," + serial;
        }

        #endregion Public Methods
    }

    internal class Client
    {
        #region Public Fields

        public bool manager;
        public string boardKey;
        public StreamWriter writer;

        #endregion Public Fields

        #region Public Methods

        public void Send(string line)
        {
            try {
                writer.WriteLine(line);
            } catch (Exception) {
            }
        }

        #endregion Public Methods
    }

    internal static class Program
    {
        #region Private Members

        private static string pass;
        private static int serverID;
        private static bool verbose;
        private static string devicesFile;
        private static Dictionary<string, Board> boards = new Dictionary<string, Board>();
        private static List<Client> clients = new List<Client>();
        private static object sync = new object();

        #endregion Private Members

        #region Private Methods

        private static int Main(string[] args)
        {
            if (args.Length < 3) {
                Console.Error.WriteLine("Usage: JalvavanWebService <pass> <serverID> <port> [-v]");
                return 1;
            }
            pass = args[0];
            serverID = int.Parse(args[1]);
            int port = int.Parse(args[2]);
            verbose = args.Length > 3 && args[3] == "-v";
            devicesFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
            readBoards();

            TcpListener listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            startThread(() => answerUdp(port));
            startThread(() => {
                while (true) {
                    Thread.Sleep(1000);
                    readBoards();
                }
            });
            log("Listening on port " + port + " as server " + serverID);
            while (true) {
                TcpClient tcp = listener.AcceptTcpClient();
                startThread(() => serve(tcp));
            }
        }

        private static void startThread(ThreadStart start)
        {
            Thread thread = new Thread(start);
            thread.IsBackground = true;
            thread.Start();
        }

        private static void log(string line)
        {
            if (verbose) {
                Console.WriteLine(line);
            }
        }

        // Answers " ,<serial>" with "!,<serverID>" when the serial is this server's or -1.
        private static void answerUdp(int port)
        {
            UdpClient udp = new UdpClient(port);
            while (true) {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                string text = Encoding.ASCII.GetString(udp.Receive(ref from));
                int serial;
                if (text.StartsWith(" ,") && int.TryParse(text.Substring(2).Trim(), out serial)
                    && (serial == serverID || serial == -1)) {
                    log("Found by serial from " + from);
                    byte[] reply = Encoding.ASCII.GetBytes("!," + serverID);
                    udp.Send(reply, reply.Length, from);
                }
            }
        }

        private static void serve(TcpClient tcp)
        {
            log("Connection from " + tcp.Client.RemoteEndPoint);
            StreamReader reader = new StreamReader(tcp.GetStream());
            Client client = new Client();
            client.writer = new StreamWriter(tcp.GetStream());
            client.writer.AutoFlush = true;
            client.writer.NewLine = "\n";

            long time = DateTime.Now.Ticks;
            client.Send("14," + time + "," + serverID);
            bool authorised = false;
            string request = null;
            try {
                string line;
                while ((line = reader.ReadLine()) != null) {
                    if (line.StartsWith("8,")) {
                        if (line.Substring(2) != md5(time + pass)) {
                            log("Authorization failed for " + tcp.Client.RemoteEndPoint);
                            client.Send("15,2");
                            break;
                        }
                        authorised = true;
                    } else if (line.StartsWith("3,")) {
                        log("Output " + line.Substring(2) + " to board " + client.boardKey);
                    } else {
                        // The client writes its request before it reads the challenge.
                        request = line;
                    }
                    if (authorised && request != null) {
                        if (!open(client, request)) {
                            break;
                        }
                        request = null;
                    }
                }
            } catch (IOException) {
            }
            lock (sync) {
                clients.Remove(client);
            }
            tcp.Close();
            log("Connection closed");
        }

        private static bool open(Client client, string request)
        {
            log("Request " + request);
            string[] fields = request.Split(',');
            lock (sync) {
                if (fields[0] == "5") {
                    client.manager = true;
                    client.Send("10,5");
                    foreach (Board board in boards.Values) {
                        client.Send("10,3," + board.Describe());
                    }
                } else if (fields[0] == "1" && fields.Length == 3) {
                    int phidDef = int.Parse(fields[1]);
                    int serial = int.Parse(fields[2]);
                    Board board = boards.Values.FirstOrDefault(b => b.phidDef == phidDef && (serial == -1 || b.serial == serial));
                    if (board == null) {
                        client.Send("15,1");
                        return false;
                    }
                    client.boardKey = board.Key();
                    client.Send("10,1," + board.row + "," + board.version + "," + board.serial);
                    sendState(client, board);
                } else {
                    return false;
                }
                clients.Add(client);
            }
            return true;
        }

        private static void sendState(Client client, Board board)
        {
            foreach (string line in board.state) {
                client.Send("16," + line);
            }
        }

        private static void readBoards()
        {
            Dictionary<string, Board> now = new Dictionary<string, Board>();
            try {
                foreach (string line in File.ReadAllLines(devicesFile)) {
                    if (line.Trim().Length > 0 && !line.StartsWith("#")) {
                        Board board = Board.Parse(line);
                        now[board.Key()] = board;
                    }
                }
            } catch (IOException) {
                return;
            }
            lock (sync) {
                foreach (Board board in now.Values) {
                    Board old;
                    if (!boards.TryGetValue(board.Key(), out old)) {
                        log("Attach " + board.type + " " + board.serial);
                        sendTo(c => c.manager, "10,3," + board.Describe());
                    } else if (!old.state.SequenceEqual(board.state)) {
                        foreach (Client client in clients.Where(c => c.boardKey == board.Key())) {
                            sendState(client, board);
                        }
                    }
                }
                foreach (Board board in boards.Values.Where(b => !now.ContainsKey(b.Key()))) {
                    log("Detach " + board.type + " " + board.serial);
                    sendTo(c => c.manager, "10,4," + board.Describe());
                    sendTo(c => c.boardKey == board.Key(), "10,2");
                }
                boards = now;
            }
        }

        private static void sendTo(Func<Client, bool> which, string line)
        {
            foreach (Client client in clients.Where(which)) {
                client.Send(line);
            }
        }

        private static string md5(string value)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(value));
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        #endregion Private Methods
    }
}
