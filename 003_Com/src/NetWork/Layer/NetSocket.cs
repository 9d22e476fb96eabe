/*
 * Two TCP clients share the same wire handling. NetLib connects on the caller's thread with a
 * timeout. NetSocket, the one NetManager uses, connects on a background thread and retries on
 * timeout. Each successful connect starts a background receive thread that reads up to 4096 bytes
 * at a time, reassembles whole packets with SplitPackage, and pushes them onto a lock-guarded
 * queue. The main thread drains that queue through GetPacketCount and Dequeue, so the queue is the
 * only hand-off between threads. Sends block the caller until the send completes or the timeout
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NetWork.Layer
{
	/// <summary>
	/// Singleton client; GetInstance creates the queue together with the instance, and the queue
	/// methods lock that one instance's queue.
	/// </summary>
	public class NetLib
	{
		private Socket clientSocket;
		private Queue<Packet> _packetQueue;
		private static NetLib netLib;
		/// <summary>
		/// Tail of the stream that did not yet form a whole packet, kept between reads.
		/// </summary>
		private byte[] LastBytes;
		private NetLib()
		{
		}

		public static NetLib GetInstance()
		{
			if (netLib == null) {
				netLib = new NetLib ();
				netLib._packetQueue = new Queue<Packet> ();
			}
			return netLib;
		}

		public void InitNetLib(String ip, int port ,int Time)
		{
			clientSocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			IPAddress ipAddress = IPAddress.Parse (ip);
			IPEndPoint serverEP = new IPEndPoint (ipAddress, port);
			IAsyncResult connectResult = clientSocket.BeginConnect (serverEP, new AsyncCallback (connectCallback), clientSocket);   
			// A signal only means BeginConnect finished; connectCallback just logs, so a failed
			// connect surfaces later as Connected being false in the receive loop.
			bool success = connectResult.AsyncWaitHandle.WaitOne( Time, true );              
			if (!success)
			{
				// On timeout no receive thread starts and clientSocket is cleared.
				Closed();  
				UnityEngine.Debug.Log("connect Time Out"); 
			}
			else 
			{
				UnityEngine.Debug.Log("NetLib success"); 
				Thread receiveThread = new Thread(new ThreadStart(ReceiveSorket));
				receiveThread.IsBackground = true;
				receiveThread.Start();     
			}
		}


		private void connectCallback(IAsyncResult ar) 
		{
			UnityEngine.Debug.Log("connectSuccess"); 
		}

		private void ReceiveSorket()
		{
			// Takes a local copy so Closed setting the field to null does not affect this loop.
			Socket socket = clientSocket;
			while (true)  
			{    
				if (!socket.Connected)  
				{   
					UnityEngine.Debug.Log ("Failed to clientSocket server.");   
					socket.Close();  
					break;     
				}    
				try  
				{   
					Byte[] byteBuffer = new Byte[4096];  
					// Receive blocks this background thread until data arrives; zero bytes means
					// the peer closed the connection.
					int receiveBytes = socket.Receive(byteBuffer);  
					if (receiveBytes > 0)  
					{  
						SplitPackage(byteBuffer,receiveBytes);
					} 
					else  
					{   
						socket.Close();   
						break;   
					}    
				}catch(Exception e)  
				{  
					// Also catches the FormatException thrown by SplitPackage for a negative
					// length, so a corrupt stream ends the loop and closes the socket.
					UnityEngine.Debug.Log("Failed to clientSocket error." + e);  
					socket.Close();  
					break;    
				}    
			}   
		}

		/// <summary>
		/// Joins the saved tail with the new bytes, then repeatedly cuts off complete packets of an
		/// 8-byte head plus the body length. Example: 5 saved bytes and 20 new ones give 25; a head
		/// declaring 10 takes 18 bytes and leaves 7, which is shorter than a head, so it is saved
		/// in LastBytes for the next read.
		/// </summary>
		private void SplitPackage(byte[] bytes, int len)
		{
			byte[] buffer;
			if(LastBytes!= null)
			{
				buffer = new byte[len + LastBytes.Length];
				Array.Copy(LastBytes, 0, buffer, 0, LastBytes.Length);
				Array.Copy(bytes, 0, buffer, LastBytes.Length, len);
			}
			else
			{
				buffer = new byte[len];
				Array.Copy(bytes, 0, buffer, 0, len);
			}
			// Cleared first so it holds only what this call leaves over.
			LastBytes = null;
			while (true)
			{
				if (buffer.Length >= PacketBundle.packetHeadLen)
				{
					int packLen = PacketBundle.GetMsgLength(buffer);
					if (packLen < 0)
					{
						throw new FormatException("invalid message length: " + packLen);
					}
					// The declared length covers only the body, so a full packet needs packLen + 8
					// bytes.
					if (packLen <= buffer.Length - PacketBundle.packetHeadLen)
					{
						int packageNumber = 0;
						object msg = null;
						// ToObject reads the head from the start of buffer itself and ignores
						// anything past this packet's body.
						PacketBundle.ToObject(buffer, out packageNumber, out msg);

						Enqueue(new Packet (packageNumber, msg));
						// Copies what follows this packet to the front of a new buffer so the next
						// pass reads the next head at offset 0.
						byte[] restByte = new byte[buffer.Length - PacketBundle.packetHeadLen - packLen];
						Array.Copy(buffer, packLen + PacketBundle.packetHeadLen, restByte, 0,
							buffer.Length - PacketBundle.packetHeadLen - packLen);
						buffer = new byte[restByte.Length];
						Array.Copy(restByte, 0, buffer, 0, restByte.Length);
					}
					else
					{
						if (buffer.Length > 0)
						{
							LastBytes = new byte[buffer.Length];
							Array.Copy(buffer, 0, LastBytes, 0, buffer.Length);
						}
						break;
					}
				}
				else
				{
					if (buffer.Length > 0)
					{
						LastBytes = new byte[buffer.Length];
						Array.Copy(buffer, 0, LastBytes, 0, buffer.Length);
					}
					break;
				}
			}

		}
			
		/// <summary>
		/// Frames a raw body with its own 8-byte head: the body length and then packageCount, each
		/// as 4 bytes reversed into big-endian on a little-endian host. Example: a 3-byte body
		/// gives an 11-byte stream.
		/// </summary>
		public void SendMessage( int packageCount , byte[] body )
		{
			// An empty body is logged and not sent.
			if(body.Length <= 0)
			{
				UnityEngine.Debug.Log(" send len <= 0  " );
				return;
			}

			// Without a live connection the message is dropped without an error.
			if(clientSocket == null || !clientSocket.Connected)  
			{   
				if (clientSocket != null) clientSocket.Close();   
				return;
			}  
			try
			{
				int myProtocolLength = body.Length + 8; 
				byte[] sendStream = new byte[myProtocolLength];
				// 高低位转换
				Byte [] intbytes = BitConverter.GetBytes(body.Length);
				Array.Reverse(intbytes);
				System.Array.Copy(intbytes,0,sendStream,0,4);

				Byte [] intbytescount = BitConverter.GetBytes(packageCount);
				Array.Reverse(intbytescount);
				System.Array.Copy(intbytescount,0,sendStream,4,4);

				System.Array.Copy(body,0,sendStream,8,body.Length);
				//开始发送消息  
				IAsyncResult ar1 = clientSocket.BeginSend( sendStream, 0, myProtocolLength, SocketFlags.None, new AsyncCallback(sendCallback), clientSocket);  
				// Blocks the caller for up to 5000 ms; on timeout the socket is closed, and later
				// sends return early at the Connected check.
				bool success = ar1.AsyncWaitHandle.WaitOne( 5000, true);
				if(!success)
				{
					clientSocket.Close();    
					UnityEngine.Debug.Log("Time Out !" );  
				}
			}
			catch(Exception e)  
			{
				UnityEngine.Debug.Log("send message error: " +e);
			}
		}
			
		public void SendMessage( int PacketNumner , string JsonMsg )
		{
			// Encodes the JSON text as UTF-8 and sends it with the raw-body framing above.
			byte[] buff = System.Text.Encoding.UTF8.GetBytes(JsonMsg);
			SendMessage (PacketNumner,buff);
		}

		public void SendMessage( int PacketNumber , object msg )
		{
			if (clientSocket == null || !clientSocket.Connected)  
			{   
				if (clientSocket != null) clientSocket.Close();   
				return;  
			}  
			try
			{
				byte[] body;
				// Unlike the raw overload, framing here comes from PacketBundle.ToMsg, which adds
				// the head and any extra fields chosen by the package number.
				PacketBundle.ToMsg(PacketNumber, msg, out body);
				IAsyncResult ar1 = clientSocket.BeginSend(body, 0, body.Length,SocketFlags.None, new AsyncCallback(sendCallback), clientSocket);  
				bool success = ar1.AsyncWaitHandle.WaitOne( 5000, true);
				if(!success)
				{
					clientSocket.Close();    
					UnityEngine.Debug.Log("Time Out !" );  
				}
			}
			catch(Exception e)  
			{
				UnityEngine.Debug.Log("send message error: " +e);   
			}
		}

		private void sendCallback(IAsyncResult ar)
		{
			UnityEngine.Debug.Log ("send success");
		}

		/// <summary>  
		/// 断开Socket和Client的连接  
		/// </summary>  
		public void Closed()  
		{  
			// Shutdown and Close run only on a connected socket; the field is cleared in every
			// case, so later sends stop at the null check.
			if (clientSocket != null && clientSocket.Connected)
			{
				// 禁用Socket上的发送和接收功能  
				// 并关闭Socket  
				clientSocket.Shutdown(SocketShutdown.Both);  
				clientSocket.Close();  
			}  
			clientSocket = null;   
		}

		private void Enqueue(Packet packet)
		{
			// The receive thread enqueues while the main thread counts and dequeues, so all three
			// lock the same queue.
			lock(netLib._packetQueue)
			{
				netLib._packetQueue.Enqueue(packet);
			}
		}
		public Packet Dequeue()
		{
			lock(netLib._packetQueue)
			{
				// Queue.Dequeue throws on an empty queue, so check GetPacketCount first.
				return netLib._packetQueue.Dequeue();
			}
		}

		public int GetPacketCount()
		{
			lock(netLib._packetQueue)
			{
				return netLib._packetQueue.Count;
			}
		}
	}

	/// <summary>
	/// Singleton client used by NetManager. ConnectNet starts the connect thread, which retries on
	/// timeout and then starts the receive thread. NetErrorFunc is invoked when the connection is
	/// lost or when a send finds it gone.
	/// </summary>
	public class NetSocket
	{
		private IPAddress ip;
		private IPEndPoint ep;
		private Socket NetClient;
		private int ReConnectTime;//尝试重连次数
		private int TimeOut;//连接超时时间
		private Thread ConnectThread;
		/// <summary>
		/// False while a connect is in progress; it becomes true after a successful connect and
		/// also after the retries run out, so it marks that the connect attempt is over, not that
		/// the link is up.
		/// </summary>
		private bool isConnected;
		private Thread ReceiveThd;
		/// <summary>
		/// Invoked with null from the receive thread or the sending thread, not necessarily Unity's
		/// main thread.
		/// </summary>
		public NetErrorDelegate NetErrorFunc;
		private static NetSocket instance;
		private Queue<Packet> _packetQueue;
		private byte[] LastBytes;
		private NetSocket()
		{
			// Reset creates the packet queue, so it exists before any receive thread can enqueue.
			Reset ();
		}

		public static NetSocket Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new NetSocket();
				}
				return instance;
			}
		}

		public void Reset()
		{
			// Replaces the queue with an empty one, dropping packets not yet drained, and restores
			// the retry count and timeout.
			_packetQueue = new Queue<Packet>();
			ReConnectTime = 2; //尝试重连2次
			TimeOut = 5000;//连接超时时间
		}

		/// <summary>
		/// Returns at once because the connect runs on ConnectThread; ReConnectTime is not restored
		/// here, only by Reset.
		/// </summary>
		public void ConnectNet( String ipStr , int port)
		{
			ip = IPAddress.Parse (ipStr);
			ep = new IPEndPoint (ip, port);
			isConnected = false;
			ConnectThread = new Thread (new ThreadStart (ConnectMain));
			ConnectThread.IsBackground = true;
			ConnectThread.Start ();
		}

		private void ConnectMain()
		{
			NetClient = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			IAsyncResult connectResult = NetClient.BeginConnect (ep, new AsyncCallback (ConnectCallback), NetClient);   
			// Waits up to TimeOut (5000 ms) for BeginConnect to finish; a signal means it
			// finished, not that it connected.
			bool success = connectResult.AsyncWaitHandle.WaitOne( TimeOut, true );                
			if (!success)
			{
				UnityEngine.Debug.Log("connect Time Out"); 
				ConnectTimeOut();
			}
			else 
			{
				UnityEngine.Debug.Log("NetLib success"); 
				ConnectSuccess();
			}
		}

		/// <summary>
		/// Retries recursively, one attempt per call while ReConnectTime is above zero. Example:
		/// with the default of 2 there are at most three attempts, so up to about 15 seconds pass
		/// before isConnected is set with no connection.
		/// </summary>
		private void ConnectTimeOut()
		{
			// Closes the timed-out socket before a new one is created.
			CloseSocket (); 
			if (ReConnectTime > 0) 
			{
				ReConnectTime--;
				NetClient = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				IAsyncResult connectResult = NetClient.BeginConnect (ep, new AsyncCallback (ConnectCallback), NetClient);   
				bool success = connectResult.AsyncWaitHandle.WaitOne( TimeOut, true );                
				if (!success)
				{
					UnityEngine.Debug.Log("connect Time Out"); 
					ConnectTimeOut();
				}
				else 
				{
					UnityEngine.Debug.Log("NetLib success"); 
					ConnectSuccess();
				}
			}
			else
			{
				isConnected = true; // 尝试重连完毕置为true ，此时是断线状态
			}

		}

		private void ConnectCallback(IAsyncResult ar) 
		{
			UnityEngine.Debug.Log("AsyncConnect is over");
		}

		private void ConnectSuccess()
		{
			ReceiveThd = new Thread (new ThreadStart (ReceiveThread));
			ReceiveThd.IsBackground = true;
			ReceiveThd.Start ();
			// Set only after the receive thread has been started.
			isConnected = true;
		}

		private void ReceiveThread()
		{
			while (true)
			{
				// Connected being false here also covers a connect that finished with an error,
				// since the connect outcome is not read anywhere else.
				if (!NetClient.Connected)  
				{   
					UnityEngine.Debug.Log ("Failed to clientSocket server.");   
					CloseSocket();  
					// Runs on the receive thread, not Unity's main thread.
					NetErrorFunc.Invoke (null);//处理网络错误事件
					break;     
				}    
				try  
				{   
					Byte[] byteBuffer = new Byte[4096];  
					int receiveBytes = NetClient.Receive(byteBuffer);  
					if (receiveBytes > 0)  
					{  
						SplitPackage(byteBuffer,receiveBytes);
					} 
					else  
					{   
						// A zero-byte read means the peer closed; this path closes the socket but
						// does not call NetErrorFunc.
						NetClient.Close();   
						break;   
					}    
				}catch(Exception e)  
				{  
					// Also catches the FormatException from SplitPackage, so a bad length is
					// handled like a lost connection.
					UnityEngine.Debug.Log("Failed to clientSocket error." + e);  
					CloseSocket();  
					NetErrorFunc.Invoke (null);//处理网络错误事件
					break;    
				}    
			}   
		}

		/// <summary>
		/// Same reassembly as NetLib.SplitPackage, keeping this instance's own LastBytes tail
		/// between reads.
		/// </summary>
		private void SplitPackage(byte[] bytes, int len)
		{
			byte[] buffer;
			if(LastBytes!= null)
			{
				buffer = new byte[len + LastBytes.Length];
				Array.Copy(LastBytes, 0, buffer, 0, LastBytes.Length);
				Array.Copy(bytes, 0, buffer, LastBytes.Length, len);
			}
			else
			{
				buffer = new byte[len];
				Array.Copy(bytes, 0, buffer, 0, len);
			}
			LastBytes = null;
			while (true)
			{
				if (buffer.Length >= PacketBundle.packetHeadLen)
				{
					int packLen = PacketBundle.GetMsgLength(buffer);
					if (packLen < 0)
					{
						throw new FormatException("invalid message length: " + packLen);
					}
					if (packLen <= buffer.Length - PacketBundle.packetHeadLen)
					{
						int packageNumber = 0;
						object msg = null;
						PacketBundle.ToObject(buffer, out packageNumber, out msg);

						Enqueue(new Packet (packageNumber, msg));
						// The bytes after this packet become the new buffer; when none remain, the
						// next pass finds it shorter than a head and ends with LastBytes still
						// null.
						byte[] restByte = new byte[buffer.Length - PacketBundle.packetHeadLen - packLen];
						Array.Copy(buffer, packLen + PacketBundle.packetHeadLen, restByte, 0,
							buffer.Length - PacketBundle.packetHeadLen - packLen);
						buffer = new byte[restByte.Length];
						Array.Copy(restByte, 0, buffer, 0, restByte.Length);
					}
					else
					{
						if (buffer.Length > 0)
						{
							LastBytes = new byte[buffer.Length];
							Array.Copy(buffer, 0, LastBytes, 0, buffer.Length);
						}
						break;
					}
				}
				else
				{
					if (buffer.Length > 0)
					{
						LastBytes = new byte[buffer.Length];
						Array.Copy(buffer, 0, LastBytes, 0, buffer.Length);
					}
					break;
				}
			}

		}

		private void Enqueue(Packet packet)
		{
			// Locks the queue object, which is shared by the receive thread and the main thread
			// that drains it.
			lock(instance._packetQueue)
			{
				instance._packetQueue.Enqueue(packet);
			}
		}
		public Packet Dequeue()
		{
			lock(instance._packetQueue)
			{
				// Queue.Dequeue throws on an empty queue; NetManager.SocketTick calls this only
				// while GetPacketCount is above zero.
				return instance._packetQueue.Dequeue();
			}
		}
		public int GetPacketCount()
		{
			lock(instance._packetQueue)
			{
				return instance._packetQueue.Count;
			}
		}
			
		public void SendMessage( int PacketNumber , object msg )
		{
			// While a connect is still running, isConnected is false, so this check is skipped and
			// a failed send lands in the catch below instead of reaching NetErrorFunc.
			if (isConnected && (NetClient == null || !NetClient.Connected))
			{   
				CloseSocket();  
				NetErrorFunc.Invoke (null);//处理网络错误事件
				return;  
			}  
			try
			{
				byte[] body;
				PacketBundle.ToMsg(PacketNumber, msg, out body);
				IAsyncResult ar1 = NetClient.BeginSend(body, 0, body.Length,SocketFlags.None, new AsyncCallback(SendCallback), NetClient);  
				// Blocks the calling thread for up to TimeOut; on timeout NetClient is closed, so
				// once isConnected is true the next send takes the error path above.
				bool success = ar1.AsyncWaitHandle.WaitOne( TimeOut, true);
				if(!success)
				{
					NetClient.Close();    
					UnityEngine.Debug.Log("Time Out !" );  
				}
			}
			catch(Exception e)  
			{
				UnityEngine.Debug.Log("send message error: " +e);   
			}
		}

		private void SendCallback(IAsyncResult ar)
		{
			UnityEngine.Debug.Log ("send success");
		}

		private void CloseSocket()  
		{  
			// Shutdown and Close run only on a connected socket; the field is cleared either way.
			if (NetClient != null && NetClient.Connected)
			{
				NetClient.Shutdown(SocketShutdown.Both);  
				NetClient.Close();  
			}  
			NetClient = null;   
		}


	}
}
