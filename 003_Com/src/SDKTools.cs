using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.Login;
using NetWork.Layer;
using UnityEngine;

/// <summary>
/// Bridge to the platform SDK (sign-in, payment, push). Calls go to SDKPlatform; the platform's
/// answers come back through the callbacks below, most of them passed on by LoginSDKCallBack.
/// platform 0 is the game's own account login, with no SDK.
/// </summary>
public static class SDKTools
{
	public static int platform;
	public static bool IsInitialized;
	public static bool IsLoggedIn;
	public static bool LoginCalled;
	public static bool ServerListRequested;
	public static string loginJsonStr = string.Empty;
	public static bool canOrderTick;
	public static bool okOrderTick;
	/// <summary>
	/// Ids of paid orders the server has not yet confirmed.
	/// </summary>
	public static List<string> orderList = new List<string>();
	public static AndroidJavaClass UnityPlayerClass;
	public static AndroidJavaObject CurrentActivity;

	public static void Call(string method, params object[] args)
	{
		SDKPlatform.Call(method, args);
	}

	public static void setZone(string zoneInfo)
	{
		Call("setZone", zoneInfo);
	}

	public static void initSuccess(string msg)
	{
		IsInitialized = true;
	}

	public static void initFailed(string msg)
	{
		IsInitialized = false;
	}

	/// <summary>
	/// msg is the platform's login JSON, sent on with the begin-game request.
	/// </summary>
	public static void loginSuccess(string msg)
	{
		loginJsonStr = msg;
		IsLoggedIn = true;
	}

	public static void loginFialed(string msg)
	{
		IsLoggedIn = false;
	}

	public static void orderSuccess(string order)
	{
		orderList.Add(order);
		LoginSDKCallBack.AddOrder();
	}

	public static void orderFailed(string msg)
	{
	}

	public static void logout()
	{
		IsLoggedIn = false;
	}

	public static void exit()
	{
		Application.Quit();
	}

	public static void restart()
	{
		Call("restart");
	}

	/// <summary>
	/// Reply to the order-state poll (10014): the confirmed orders leave orderList and the player
	/// data the reply carries is applied.
	/// </summary>
	public static void checkOrderCallBack(Packet packet, bool isOK)
	{
		if (!isOK)
		{
			return;
		}
		SCCheckOrder reply = (SCCheckOrder)packet.Pro;
		foreach (string order in reply.successOrder.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
		{
			orderList.Remove(order);
		}
		if (reply.player != null)
		{
			StaticData.userData.SetData(ProtoToModel.toInstPlayer(reply.player));
		}
		if (reply.playerEconomy != null)
		{
			StaticData.userData.SetData(ProtoToModel.toInstPlayerEconomy(reply.playerEconomy));
		}
		if (reply.ykExtProp != null)
		{
			StaticData.ExtendPropHandle(new List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> { ProtoToModel.toInstPlayerExtendsProp(reply.ykExtProp) });
		}
	}
}
