/*
 * Unity component that passes platform SDK messages to SDKTools and polls the server for the state
 * of pending orders. Each frame it handles the back key and runs CheckOrderTick. That method
 * creates its own HTTPManager on the prepay URL chosen at login, sends the pending order ids, and
 * waits longer between checks following durationList. Pause and quit hand push messages to the
 * SDK.
 */
namespace Com.Cyvenex.H1.Login
{
	using Com.Cyvenex.H1.Blo;
	using Com.Cyvenex.H1.Communication;
	using LitJson;
	using NetWork.Layer;
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class LoginSDKCallBack : MonoBehaviour
	{
		private bool requestingOrderStates;
		private const float ASK_ORDER_TICK = 15f;
		private float timeOrderTick;
		private int duration = 0;
		/// <summary>
		/// Seconds between order checks, indexed by duration. The index rises after each sent
		/// check, and past the end the last entry, 60, is used.
		/// </summary>
		private float[] durationList = new float[]
		{
			1f,
			3f,
			3f,
			5f,
			5f,
			5f,
			5f,
			8f,
			10f,
			15f,
			30f,
			60f
		};
		private HTTPManager sdkHttpManager;
		private static bool resetDurationCount = false;

		private void Update()
		{
			this.AndroidUpdate();
			this.CheckOrderTick(Time.deltaTime);
		}

		private void CheckOrderTick(float tick)
		{
			if (SDKTools.platform == 0)
			{
				return;
			}
			if (!SDKTools.canOrderTick)
			{
				return;
			}
			if (!SDKTools.okOrderTick)
			{
				return;
			}
			if (!TickKit.isSwitchOn)
			{
				return;
			}
			// The first frame that passes the checks only creates the HTTP manager; requests start
			// on a later frame.
			if (this.sdkHttpManager == null)
			{
				this.sdkHttpManager = new HTTPManager();
				this.sdkHttpManager.SetServerUrl(StaticData.MPREPAYURL);
				Debug.Log("Init SDK HTTP: " + StaticData.MPREPAYURL);
				return;
			}
			// While a reply is pending, the manager is pumped and the timer does not advance.
			if (this.requestingOrderStates)
			{
				this.sdkHttpManager.OrderTick();
				return;
			}
			if (SDKTools.orderList.Count <= 0)
			{
				this.ResetDurationCount();
				return;
			}
			if (this.timeOrderTick <= 0f)
			{
				CSCheckOrder cSCheckOrder = new CSCheckOrder();
				string orderIds = string.Empty;
				// Non-empty ids are joined with a trailing comma, so orders a, empty and b give
				// "a,b,". If all are empty, nothing is sent.
				foreach (string orderId in SDKTools.orderList)
				{
					if (!string.IsNullOrEmpty(orderId))
					{
						orderIds = orderIds + orderId + ",";
					}
				}
				if (!string.IsNullOrEmpty(orderIds))
				{
					cSCheckOrder.orderId = orderIds;
					Debug.Log("Ask Order State: " + orderIds);
					bool sent = this.sdkHttpManager.Send(10014, cSCheckOrder, new HttpHandler(this.SDKOrderTick));
					if (sent)
					{
						this.AddDurationCount();
						this.requestingOrderStates = true;
					}
				}
			}
			// Example: the first check goes out at once and raises the index to 1, so after the
			// reply the timer runs to 3 s before the next send. Once eleven checks have gone out,
			// every wait is 60 s.
			this.timeOrderTick += tick;
			if (this.timeOrderTick >= this.CurDuration())
			{
				this.timeOrderTick = 0f;
			}
			if (LoginSDKCallBack.resetDurationCount)
			{
				this.ResetDurationCount();
				LoginSDKCallBack.resetDurationCount = false;
			}
		}

		public static void AddOrder()
		{
			LoginSDKCallBack.resetDurationCount = true;
		}

		private void AddDurationCount()
		{
			this.duration++;
		}

		private void ResetDurationCount()
		{
			this.duration = 0;
		}

		private float CurDuration()
		{
			if (this.duration < this.durationList.Length && this.duration >= 0)
			{
				return this.durationList[this.duration];
			}
			return this.durationList[this.durationList.Length - 1];
		}

		private void SDKOrderTick(Packet packet, bool isOK)
		{
			Debug.Log("I have enter tick callback, why bug?");
			this.requestingOrderStates = false;
			SDKTools.checkOrderCallBack(packet, isOK);
		}

		private void OnApplicationPause(bool pause)
		{
			try
			{
				if (pause)
				{
					if (SDKTools.platform != 0)
					{
						string pushMsg = DictSystemPushMessageBlo.getPushMsg();
						SDKTools.Call("push", pushMsg);
					}
					else
					{
						// On platform 0 an empty JSON array is sent in place of the push messages.
						List<JsonData> value = new List<JsonData>();
						string jsonStr = JsonMapper.ToJson(value);
						SDKTools.Call("push", jsonStr);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void OnApplicationQuit()
		{
			try
			{
				if (SDKTools.platform != 0)
				{
					string pushMsg = DictSystemPushMessageBlo.getPushMsg();
					SDKTools.Call("push", pushMsg);
				}
			}
			catch (Exception)
			{
			}
		}

		private void Start()
		{
			SDKTools.UnityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			SDKTools.CurrentActivity = SDKTools.UnityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
		}

		private void AndroidUpdate()
		{
			// Unity reports the Android back button as Escape; only platforms 3, 4, 34 and 37 pass
			// it on to the SDK.
			if (TickKit.isSwitchOn && Input.GetKeyDown(KeyCode.Escape))
			{
				try
				{
					if (SDKTools.platform == 3 || SDKTools.platform == 4 || SDKTools.platform == 34 || SDKTools.platform == 37)
					{
						SDKTools.Call("onReturn", new object[0]);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void initSuccess(string msg)
		{
			Debug.Log("sdkInitS");
			SDKTools.initSuccess(msg);
		}

		private void initFailed(string msg)
		{
			Debug.Log("sdkInitF");
			SDKTools.initFailed(msg);
		}

		private void loginSuccess(string msg)
		{
			JsonData jsonData = JsonMapper.ToObject(msg);
			// A login result is ignored when both uid and token compare equal to an empty string.
			if (jsonData["uid"].Equals(string.Empty) && jsonData["token"].Equals(string.Empty))
			{
				return;
			}
			SDKTools.loginSuccess(msg);
		}

		private void loginFialed(string msg)
		{
			SDKTools.loginFialed(msg);
		}

		private void orderSuccess(string msg)
		{
			if (msg.Equals(string.Empty))
			{
				return;
			}
			try
			{
				// A JSON message is reduced to its order field; if parsing throws, the raw message
				// is passed on.
				if (!msg.Equals(string.Empty) && msg.StartsWith("{"))
				{
					JsonData jsonData = JsonMapper.ToObject(msg);
					msg = jsonData["order"].ToString();
				}
			}
			catch (Exception)
			{
			}
			SDKTools.orderSuccess(msg);
		}

		private void orderFailed(string msg)
		{
			SDKTools.orderFailed(msg);
		}

		public static void logout()
		{
			SDKTools.logout();
		}

		public static void exit()
		{
			SDKTools.exit();
		}

		public static void setZone(string json)
		{
			SDKTools.setZone(json);
		}
	}
}
