using System;
using System.Collections.Generic;
using System.Net.Http;
using Com.Cyvenex.H1.Communication;
using UnityEngine;

namespace NetWork.Layer
{
	/// <summary>
	/// HTTP transport. Send POSTs the PacketBundle frame to the server URL without waiting; the reply
	/// is queued and handed to the request's handler from Tick, on the main thread. A request with
	/// no reply after timeOut seconds (or a failed one) shows the time-out box, whose button sends it
	/// again through ReSendTimeOut.
	/// </summary>
	public class HTTPManager
	{
		private const int ERROR_MESSAGE = 10001;

		public static HTTPManager http;
		/// <summary>
		/// Seconds to wait for a reply.
		/// </summary>
		public static float timeOut = 10f;
		private static readonly HttpClient client = new HttpClient();

		private string serverUrl;
		private readonly List<Request> waiting = new List<Request>();
		private readonly Queue<Request> replied = new Queue<Request>();
		private readonly List<Request> timedOut = new List<Request>();

		private class Request
		{
			public int opcode;
			public object msg;
			public HttpHandler handler;
			public float sendTime;
			/// <summary>
			/// The reply frame; null when the request failed.
			/// </summary>
			public byte[] reply;
		}

		public static void Init(string url)
		{
			http = new HTTPManager();
			http.SetServerUrl(url);
		}

		public void SetServerUrl(string url)
		{
			serverUrl = url;
		}

		public void ReconnectServer(string url)
		{
			SetServerUrl(url);
		}

		/// <summary>
		/// False when the message cannot be framed; nothing is sent then.
		/// </summary>
		public bool Send(int opcode, object msg, HttpHandler handler)
		{
			byte[] frame;
			if (!PacketBundle.ToMsg(opcode, msg, out frame))
			{
				return false;
			}
			Request request = new Request();
			request.opcode = opcode;
			request.msg = msg;
			request.handler = handler;
			request.sendTime = Time.realtimeSinceStartup;
			waiting.Add(request);
			Post(request, frame, serverUrl);
			return true;
		}

		private async void Post(Request request, byte[] frame, string url)
		{
			try
			{
				using (HttpResponseMessage response = await client.PostAsync(url, new ByteArrayContent(frame)))
				{
					if (response.IsSuccessStatusCode)
					{
						request.reply = await response.Content.ReadAsByteArrayAsync();
					}
				}
			}
			catch (Exception e)
			{
				Debug.Log("HTTP " + request.opcode + " failed: " + e.Message);
			}
			lock (replied)
			{
				replied.Enqueue(request);
			}
		}

		public void Tick()
		{
			Pump(false);
		}

		/// <summary>
		/// Tick for the order-state polling: no net mask and no time-out box; a failure or time-out
		/// goes to the handler as not done.
		/// </summary>
		public void OrderTick()
		{
			Pump(true);
		}

		/// <summary>
		/// Sends every timed-out request again.
		/// </summary>
		public void ReSendTimeOut()
		{
			List<Request> resend = new List<Request>(timedOut);
			timedOut.Clear();
			foreach (Request request in resend)
			{
				Send(request.opcode, request.msg, request.handler);
			}
		}

		private void Pump(bool quiet)
		{
			while (true)
			{
				Request request;
				lock (replied)
				{
					if (replied.Count == 0)
					{
						break;
					}
					request = replied.Dequeue();
				}
				// A reply that comes after its time-out is dropped.
				if (!waiting.Remove(request))
				{
					continue;
				}
				if (request.reply == null)
				{
					Fail(request, quiet);
					continue;
				}
				if (!quiet)
				{
					BoxManager.CleanAllBox();
				}
				int opcode;
				object msg;
				bool decoded = PacketBundle.ToObject(request.reply, out opcode, out msg);
				Packet packet = new Packet(opcode, msg);
				if (decoded && opcode == ERROR_MESSAGE)
				{
					ErrorMessage error = (ErrorMessage)msg;
					if (!quiet)
					{
						NetErrorHandle.ErrorMessage(error.code, error.msg);
					}
					request.handler(packet, false);
				}
				else
				{
					request.handler(packet, decoded);
				}
			}
			for (int i = waiting.Count - 1; i >= 0; i--)
			{
				if (Time.realtimeSinceStartup - waiting[i].sendTime > timeOut)
				{
					Request request = waiting[i];
					waiting.RemoveAt(i);
					Fail(request, quiet);
				}
			}
		}

		private void Fail(Request request, bool quiet)
		{
			if (quiet)
			{
				request.handler(new Packet(request.opcode, null), false);
				return;
			}
			timedOut.Add(request);
			BoxManager.CreateNetTimeOut();
		}
	}
}
