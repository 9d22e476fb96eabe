using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Cyvenex.H1.Communication;

namespace H1.Tests
{
	// The game server on this machine's loopback for one test: it reads the client's frames and
	// answers each opcode with the reply the test gives for it.
	public sealed class FakeServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<int, Func<object, object>> replies = new Dictionary<int, Func<object, object>>();
		public readonly List<KeyValuePair<int, object>> received = new List<KeyValuePair<int, object>>();
		public readonly string url;

		public FakeServer()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			url = "http://127.0.0.1:" + port + "/h1webserver/api/";
			listener.Prefixes.Add(url);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		// reply: the request message -> the reply message, sent under opcode + 1 unless replyOpcode is given.
		public void Answer(int opcode, Func<object, object> reply, int replyOpcode = 0)
		{
			replies[opcode] = reply;
			if (replyOpcode != 0)
			{
				replyOpcodes[opcode] = replyOpcode;
			}
		}

		private readonly Dictionary<int, int> replyOpcodes = new Dictionary<int, int>();

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				MemoryStream frame = new MemoryStream();
				context.Request.InputStream.CopyTo(frame);
				byte[] bytes = frame.ToArray();
				int length = BigEndian(bytes, 0);
				int opcode = BigEndian(bytes, 4);
				byte[] body = new byte[length];
				Buffer.BlockCopy(bytes, bytes.Length - length, body, 0, length);
				object request = PBConvert.toObject(opcode, body);
				Func<object, object> reply;
				lock (received)
				{
					received.Add(new KeyValuePair<int, object>(opcode, request));
					replies.TryGetValue(opcode, out reply);
				}
				if (reply == null)
				{
					context.Response.StatusCode = 404;
					context.Response.Close();
					continue;
				}
				int replyOpcode;
				if (!replyOpcodes.TryGetValue(opcode, out replyOpcode))
				{
					replyOpcode = opcode + 1;
				}
				object answer = reply(request);
				if (answer is ErrorMessage)
				{
					replyOpcode = 10001;
				}
				byte[] answerBody = PBConvert.toBytes(replyOpcode, answer);
				MemoryStream output = new MemoryStream();
				output.Write(BigEndian(answerBody.Length), 0, 4);
				output.Write(BigEndian(replyOpcode), 0, 4);
				output.Write(answerBody, 0, answerBody.Length);
				context.Response.OutputStream.Write(output.ToArray(), 0, (int)output.Length);
				context.Response.Close();
			}
		}

		public List<object> Requests(int opcode)
		{
			lock (received)
			{
				return received.FindAll(r => r.Key == opcode).ConvertAll(r => r.Value);
			}
		}

		private static int BigEndian(byte[] bytes, int offset)
		{
			return (bytes[offset] << 24) | (bytes[offset + 1] << 16) | (bytes[offset + 2] << 8) | bytes[offset + 3];
		}

		private static byte[] BigEndian(int value)
		{
			return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
