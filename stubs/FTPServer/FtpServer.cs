// Stands in for Dorsania_FTPServer.exe, the FTP server the carts send their result files to. It
// serves one folder, the RootUserDir of HKLM\SOFTWARE\Dorsania\FTPServer\Setup (where the main
// program looks for the files; when unset, the FTPRoot folder beside this program, written back
// there), on the FTP port, to any user, in passive mode. It runs until it is stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace Dorsania_FTPServer
{
    internal static class FtpServer
    {
        private const int FTP_PORT = 21;
        private const string SETUP_KEY = @"SOFTWARE\Dorsania\FTPServer\Setup";

        private static int Main()
        {
            string root = RootFolder();
            TcpListener listener = new TcpListener(IPAddress.Any, FTP_PORT);
            try
            {
                listener.Start();
            }
            catch (SocketException ex)
            {
                Console.Error.WriteLine("Cannot listen on port " + FTP_PORT + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("Serving " + root + " on port " + FTP_PORT);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new FtpSession(client, root).Run()) { IsBackground = true }.Start();
            }
        }

        private static string RootFolder()
        {
            using (RegistryKey setup = Registry.LocalMachine.CreateSubKey(SETUP_KEY))
            {
                string root = setup.GetValue("RootUserDir", string.Empty).ToString();
                if (root.Length == 0)
                {
                    root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FTPRoot");
                    setup.SetValue("RootUserDir", root);
                }
                Directory.CreateDirectory(root);
                return Path.GetFullPath(root);
            }
        }
    }

    /// <summary>One client's control connection: its commands, answered one by one.</summary>
    internal class FtpSession
    {
        private readonly TcpClient _client;
        private readonly string _root;
        private readonly StreamReader _reader;
        private readonly StreamWriter _writer;
        private string _directory = "/";
        private TcpListener _passive;

        public FtpSession(TcpClient client, string root)
        {
            _client = client;
            _root = root;
            NetworkStream stream = client.GetStream();
            _reader = new StreamReader(stream, Encoding.UTF8);
            _writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        }

        public void Run()
        {
            try
            {
                Reply("220 Dorsania FTP server ready");
                string line;
                while ((line = _reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                    string argument = (space < 0) ? string.Empty : line.Substring(space + 1);
                    if (!Answer(command, argument))
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            finally
            {
                if (_passive != null)
                {
                    _passive.Stop();
                }
                _client.Close();
            }
        }

        /// <summary>Carries out one command; false once the client quits.</summary>
        private bool Answer(string command, string argument)
        {
            string path;
            switch (command)
            {
                case "USER":
                    Reply("331 Password required");
                    break;
                case "PASS":
                    Reply("230 Logged in");
                    break;
                case "SYST":
                    Reply("215 UNIX Type: L8");
                    break;
                case "TYPE":
                case "NOOP":
                    Reply("200 OK");
                    break;
                case "PWD":
                    Reply("257 \"" + _directory + "\"");
                    break;
                case "CWD":
                case "CDUP":
                    string target = Virtual(command == "CDUP" ? ".." : argument);
                    if (Directory.Exists(Local(target)))
                    {
                        _directory = target;
                        Reply("250 Directory changed to " + _directory);
                    }
                    else
                    {
                        Reply("550 No such directory");
                    }
                    break;
                case "PASV":
                    if (_passive != null)
                    {
                        _passive.Stop();
                    }
                    _passive = new TcpListener(((IPEndPoint)_client.Client.LocalEndPoint).Address, 0);
                    _passive.Start();
                    int port = ((IPEndPoint)_passive.LocalEndpoint).Port;
                    Reply("227 Entering Passive Mode (" + ((IPEndPoint)_client.Client.LocalEndPoint).Address.ToString().Replace('.', ',') + "," + (port / 256) + "," + (port % 256) + ")");
                    break;
                case "LIST":
                case "NLST":
                    path = Local(Virtual(argument.StartsWith("-") ? string.Empty : argument));
                    if (!Directory.Exists(path))
                    {
                        Reply("550 No such directory");
                        break;
                    }
                    StringBuilder listing = new StringBuilder();
                    foreach (string entry in Directory.GetFileSystemEntries(path))
                    {
                        listing.Append(command == "NLST" ? Path.GetFileName(entry) : Describe(entry)).Append("\r\n");
                    }
                    Transfer(data => { byte[] bytes = Encoding.UTF8.GetBytes(listing.ToString()); data.Write(bytes, 0, bytes.Length); });
                    break;
                case "RETR":
                    path = Local(Virtual(argument));
                    if (File.Exists(path))
                    {
                        Transfer(data => { using (FileStream file = File.OpenRead(path)) { file.CopyTo(data); } });
                    }
                    else
                    {
                        Reply("550 No such file");
                    }
                    break;
                case "STOR":
                    path = Local(Virtual(argument));
                    Transfer(data => { using (FileStream file = File.Create(path)) { data.CopyTo(file); } });
                    break;
                case "DELE":
                    path = Local(Virtual(argument));
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                        Reply("250 Deleted");
                    }
                    else
                    {
                        Reply("550 No such file");
                    }
                    break;
                case "MKD":
                    Directory.CreateDirectory(Local(Virtual(argument)));
                    Reply("257 \"" + Virtual(argument) + "\" created");
                    break;
                case "QUIT":
                    Reply("221 Goodbye");
                    return false;
                default:
                    Reply("502 Command not implemented");
                    break;
            }
            return true;
        }

        /// <summary>Runs a transfer over the passive data connection the client opens.</summary>
        private void Transfer(Action<NetworkStream> work)
        {
            if (_passive == null)
            {
                Reply("425 Use PASV first");
                return;
            }
            Reply("150 Opening data connection");
            try
            {
                using (TcpClient data = _passive.AcceptTcpClient())
                {
                    work(data.GetStream());
                }
                Reply("226 Transfer complete");
            }
            catch (Exception ex)
            {
                Reply("451 " + ex.Message);
            }
            finally
            {
                _passive.Stop();
                _passive = null;
            }
        }

        /// <summary>The server path (from "/", the served folder) a client path names.</summary>
        private string Virtual(string path)
        {
            string combined = path.StartsWith("/") ? path : _directory.TrimEnd('/') + "/" + path;
            string full = Path.GetFullPath(Path.Combine(_root, combined.TrimStart('/')));
            // A path climbing out of the served folder stops at its top.
            if (full != _root && !full.StartsWith(_root + Path.DirectorySeparatorChar))
            {
                return "/";
            }
            return "/" + full.Substring(_root.Length).Replace(Path.DirectorySeparatorChar, '/').TrimStart('/');
        }

        private string Local(string virtualPath)
        {
            return Path.Combine(_root, virtualPath.TrimStart('/'));
        }

        /// <summary>A listing line in the usual Unix form.</summary>
        private static string Describe(string entry)
        {
            bool directory = Directory.Exists(entry);
            long size = directory ? 0 : new FileInfo(entry).Length;
            DateTime written = File.GetLastWriteTime(entry);
            return (directory ? "drwxr-xr-x" : "-rw-r--r--") + " 1 ftp ftp " + size.ToString().PadLeft(12) + " "
                + written.ToString("MMM dd HH:mm", System.Globalization.CultureInfo.InvariantCulture) + " " + Path.GetFileName(entry);
        }

        private void Reply(string line)
        {
            _writer.WriteLine(line);
        }
    }
}
