// Stand-in for the game's score server. It keeps its boards in memory and listens on loopback, on the
// port that the setting SCORE_SERVER_PORT names (8765 if unset); the game reaches it as its HTTP proxy
// (http_proxy=http://127.0.0.1:PORT), so it answers the paths that the scripts ask for, whatever the
// host. A proxy request names another host, which HttpListener would match against its own prefix and
// so refuse unless bound to every interface: it reads the plain HTTP requests from a loopback socket.
//   /egame/turbo/BOARD/index.php?compte=SCORE&nomdujoueur=NAME...  records SCORE under NAME, the higher kept
//   /egame/turbo/BOARD/resultat.php    the ten best places; resultat1.php, resultat2.php the first, the second
//   /turbo/adresseip.php               the caller's address
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;

public class ScoreServer
{
	const string Line = "1x2x3x4x5x6x7x8x9x";
	const string Empty = "123456789 a fait 000000000";
	static readonly string[] Boards = { "award", "temps", "hauteure", "vitesse" };

	readonly Dictionary<string, List<KeyValuePair<string, long>>> boards = Boards.ToDictionary(b => b, b => new List<KeyValuePair<string, long>>());
	readonly TcpListener listener;

	public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

	/// <summary>Starts listening on loopback; port 0 takes a free one.</summary>
	public ScoreServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Task.Run(Accept);
	}

	static void Main()
	{
		string port = Environment.GetEnvironmentVariable("SCORE_SERVER_PORT");
		var server = new ScoreServer(string.IsNullOrEmpty(port) ? 8765 : int.Parse(port));
		Console.WriteLine("Score server on 127.0.0.1:" + server.Port + "; start the game with http_proxy=http://127.0.0.1:" + server.Port);
		Task.Delay(-1).Wait();
	}

	public void Stop() { listener.Stop(); }

	async Task Accept()
	{
		while (true)
		{
			TcpClient client;
			try { client = await listener.AcceptTcpClientAsync(); }
			catch (ObjectDisposedException) { return; }
			catch (SocketException) { return; }
			_ = Task.Run(() => Serve(client));
		}
	}

	void Serve(TcpClient client)
	{
		using (client)
		using (NetworkStream stream = client.GetStream())
		{
			var reader = new StreamReader(stream, Encoding.ASCII);
			string[] request = (reader.ReadLine() ?? "").Split(' ');
			while (!string.IsNullOrEmpty(reader.ReadLine())) { }
			string body = null;
			if (request.Length == 3 && Uri.TryCreate(new Uri("http://host/"), request[1], out Uri url))
				body = Answer(url, ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString());
			byte[] bytes = Encoding.UTF8.GetBytes(body ?? "Not found");
			byte[] head = Encoding.ASCII.GetBytes((body == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK")
				+ "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head);
			stream.Write(bytes);
		}
	}

	/// <summary>The page for the path asked, or null where there is none.</summary>
	string Answer(Uri url, string caller)
	{
		string[] path = url.AbsolutePath.Trim('/').Split('/');
		if (path.Length == 2 && path[0] == "turbo" && path[1] == "adresseip.php") return caller;
		if (path.Length != 4 || path[0] != "egame" || path[1] != "turbo" || !boards.TryGetValue(path[2], out var board)) return null;
		lock (board)
		{
			if (path[3] == "index.php")
			{
				var query = HttpUtility.ParseQueryString(url.Query);
				string name = query["nomdujoueur"];
				if (name != null && long.TryParse(query["compte"], out long score))
				{
					int at = board.FindIndex(row => row.Key == name);
					if (at < 0) board.Add(new KeyValuePair<string, long>(name, score));
					else if (board[at].Value < score) board[at] = new KeyValuePair<string, long>(name, score);
				}
				return "ok";
			}
			var places = board.OrderByDescending(row => row.Value).ToList();
			switch (path[3])
			{
				case "resultat.php": return string.Concat(Enumerable.Range(0, 10).Select(i => Place(places, i)));
				case "resultat1.php": return Place(places, 0);
				case "resultat2.php": return Place(places, 1);
				default: return null;
			}
		}
	}

	static string Place(List<KeyValuePair<string, long>> places, int i) =>
		(i < places.Count ? places[i].Key + " a fait " + places[i].Value.ToString("D9") : Empty) + Line + "\n";
}
