/*
 * Central access point for networking. It initializes HTTP and the TCP socket and forwards sends
 * to them. Each frame it ticks HTTP, moves socket packets from the receive thread's queue into the
 * event manager, and ticks that manager. It also holds session values (player number, server time,
 * device id, version) that PacketBundle reads when it frames outgoing socket messages. Get it
 * through instance, which wires eventManager; NetTick and the packet methods depend on that field.
 */
using System;
using UnityEngine;
using NetWork.Layer;

public class NetManager
{
	private EventManger eventManager;
	/// <summary>
	/// Created on the first read of instance, which is also the only place eventManager is
	/// assigned.
	/// </summary>
	private static NetManager _instanse;
	private bool isMask;
	/// <summary>
	/// Seconds accumulated since the last socket flush, not a flag.
	/// </summary>
	private float isSocketReceive;
	public int pNumber;//服务器生成的玩家流水号
	public long curTime;//服务器当前时间戳
	public string uID;
	public string h1Ver;
	public int zone_id;
	public long player_id;
	public string loginKey;
	public string cryptKey;
	/// <summary>
	/// Last key handed out by funcName, so the next key can be made to differ from it.
	/// </summary>
	private string keyStr = string.Empty;

	public NetManager ()
	{
		pNumber = -1;
		curTime = -1;
		uID = string.Empty;
		// Seeded here so the first funcName result is already checked against a previous key.
		keyStr = GetKeyRandom ();
	}
		
	///单例
	public static NetManager instance
	{
		get
		{
			if(_instanse == null)
			{
				_instanse = new NetManager();
				_instanse.eventManager = EventManger.Instance;
			}
			return _instanse;
		}
	}

	/// <summary>
	/// Returns the same singleton as instance.
	/// </summary>
	public static NetManager ࢥ
	{
		get
		{
			return instance;
		}
	}

	//http连接，url:请求URl地址
	public void InitHttp(string url)
	{
		HTTPManager.Init (url);  
	}

	public void InitSocket(string ip , int port)
	{
		NetSocket.Instance.ConnectNet(ip,port);
	}

	public void NetTick(float deltaTime , int deltaTimeMS)
	{
		HttpTick ();
		SocketTick (deltaTime);
		eventManager.Tick (deltaTimeMS);
	}

	// Socket网络线程消息push到主线程， 每500MS push一次
	private void SocketTick( float interal )
	{
		// Example: at 60 frames per second about 0.0167 s is added each frame, so the queue drains
		// roughly every 31st frame.
		isSocketReceive += interal;
		if( isSocketReceive > 0.5f )
		{
			NetWork.Layer.Packet nPacket = null;
			// Drains every packet queued so far, so one flush may deliver many messages at once.
			while(NetSocket.Instance.GetPacketCount() > 0)
			{
				nPacket = NetSocket.Instance.Dequeue ();
				eventManager.AddPacket (nPacket);
			}
			isSocketReceive = 0f;
		} 
	}

	private void HttpTick()
	{
		if (HTTPManager.http != null) {
			HTTPManager.http.Tick ();
		}
	}

	public void ReconnectHttp(string url)
	{
		HTTPManager.http.ReconnectServer (url);
	}

	public bool SendHttp(int key , object protobuffer , HttpHandler func ,bool isShowNetMask = true)
	{
		if (isShowNetMask) {
			// Remembers that a mask was requested so HttpTimeOutResend can show it again on
			// resend.
			isMask = isShowNetMask;
			BoxManager.CreateNetMask ();
		}
		return HTTPManager.http.Send(key, protobuffer, func);
	}

	public void HttpTimeOutResend( )
	{
		HTTPManager.http.ReSendTimeOut ();
		if(isMask)
			BoxManager.CreateNetMask ();
	}

	public void SendSocket(int key , object msg)
	{
		NetSocket.Instance.SendMessage (key, msg);
	}
		
	public void EventAddPacket( NetWork.Layer.Packet packet )
	{
		eventManager.AddPacket (packet);
	}

	public void RegisterMsgListener(int key , int priority , bool isAllowCalledMutli , NetWork.Layer.DelegateFunc func)
	{
		eventManager.RegisterMsgListener (key, priority, isAllowCalledMutli, func);
	}

	public void CheckErrorPacket( NetWork.Layer.Packet nPacket )
	{
		Debug.Log ( "Error opcode: " + nPacket.Opcode);
	}

	public string funcName
	{
		get
		{
			string longStr = GetKeyRandom ();
			// Redraws until the key differs from the previous one, so two consecutive keys are
			// never equal.
			while( longStr.Equals (keyStr) )
			{
				longStr = GetKeyRandom ();
			}
			keyStr = longStr;
			return longStr;
		}
	}

	private String GetKeyRandom()
	{
		String longStr=string.Empty;
		// Each of the six characters is a digit, an uppercase letter or a lowercase letter, chosen
		// with equal chance; int Random.Range excludes its upper bound, so digits run 0 to 8 and
		// letters A to Z or a to z.
		for(int i= 0; i < 6; ++i )
		{
			int flag = UnityEngine.Random.Range(0,3);
			if (flag == 0) {
				longStr += UnityEngine.Random.Range(0,9).ToString();
			}
			else if(flag == 1)
			{
				char ch = 'A';
				ch = (char)(ch + UnityEngine.Random.Range(0,26));
				longStr += ch;
			}
			else if(flag == 2)
			{
				char ch = 'a';
				ch = (char)(ch + UnityEngine.Random.Range(0,26));
				longStr += ch;
			}           
		}

		return longStr;      
	}

}
