/*
 * Frames outgoing socket messages and parses incoming ones, with integers written big-endian.
 * ToMsg serializes the message through PBConvert and picks one of three heads by package number: 8
 * bytes for the numbers in noGateNum; 12 for registerNum, adding NetManager's player number; and
 * 58 for all others, adding the server time, device id, funcName key and version. The length field
 * counts only the body. Incoming packets are read with an 8-byte head, so a packet ends at
 * GetMsgLength plus packetHeadLen.
 */
using Com.Cyvenex.H1.Communication;
using System;
using UnityEngine;

/**
 * Message format：
 * Length(4byte) + PackageNumber(4byte) + [Header] + MsgBody
 */
public class PacketBundle
{
	public const int packetHeadLen = 8;
	/// <summary>
	/// Head size for registerNum: length, package number and player number.
	/// </summary>
	const int packetSpeSpaceNum = 12;
	/// <summary>
	/// Full head: 4 + 4 + 4 + 8 + 16 + 6 + 16 = 58 bytes.
	/// </summary>
	const int packetSpaceNum = 58;
	const int registerNum = 10010;
	static int[] noGateNum = {10002, 10008, 10004 , 10006 ,10162 , 10012 , 10192 };
	static int[] specialRegisterNum = { registerNum };
	public PacketBundle(){}
	/// <summary>
	/// 消息打包
	/// </summary>
	/// <param name='packageNumber'>
	/// Package number.
	/// </param>
	/// <param name='msg'>
	/// Message.
	/// </param>
	/// <param name='body'>
	/// Body.
	/// </param>
	public static bool ToMsg(int packageNumber, object msg, out byte[] body)
	{
		byte[] utf8bytes = ByteWriteInt (packageNumber);

		var msgBody = PBConvert.toBytes (packageNumber, msg);

		// On a null body from PBConvert, the output is an empty array and the result is false.
		if (msgBody == null) 
		{
			body = new byte[0];
			return false;
		}
		var msgLen = ByteWriteInt (msgBody.Length);

		// Example: a 100-byte body gives 108 bytes here, 112 in the next branch and 158 in the
		// last, with the first four bytes 00 00 00 64 in each.
		if (IsSim (packageNumber)) {
			body = new byte[packetHeadLen +  msgBody.Length];
			Buffer.BlockCopy (msgLen, 0, body, 0, 4);
			Buffer.BlockCopy (utf8bytes, 0, body, 4, 4); //字符串转换
			Buffer.BlockCopy (msgBody, 0, body, 8, msgBody.Length);
		} else if (IsSpe (packageNumber)) {
			var playerNumber = ByteWriteInt (NetManager.instance.pNumber);
			body = new byte[packetSpeSpaceNum+  msgBody.Length];
			Buffer.BlockCopy (msgLen, 0, body, 0, 4);
			Buffer.BlockCopy (utf8bytes, 0, body, 4, 4); //字符串转换
			Buffer.BlockCopy (playerNumber, 0, body, 8, 4);
			Buffer.BlockCopy (msgBody, 0, body, 12, msgBody.Length);
		} else {
			var playerNumber = ByteWriteInt (NetManager.instance.pNumber);
			var curCTime = ByteWriteLong (NetManager.instance.curTime);
			// The ASCII strings fill fixed fields of 16, 6 and 16 bytes; a longer one is cut off, a
			// shorter version is padded with zeros.
			var devID = ByteWriteString (NetManager.instance.uID);
			var rKey = ByteWriteString (NetManager.instance.funcName);
			var rVer = ByteWriteString (NetManager.instance.h1Ver);

			body = new byte[packetSpaceNum + msgBody.Length];
			Buffer.BlockCopy (msgLen, 0, body, 0, 4);
			Buffer.BlockCopy (utf8bytes, 0, body, 4, 4); //字符串转换
			Buffer.BlockCopy (playerNumber, 0, body, 8, 4);
			Buffer.BlockCopy (curCTime, 0, body, 12, 8);
			// Copies exactly 16 bytes, so uID must encode to at least 16 ASCII bytes;
			// Buffer.BlockCopy throws on a shorter source.
			Buffer.BlockCopy (devID, 0, body, 20, 16);
			// funcName always yields six ASCII characters, which matches this 6-byte field.
			Buffer.BlockCopy (rKey, 0, body, 36, 6);
			// Math.Min caps the version at 16 bytes; a shorter version leaves the rest of the
			// field zero from the new array.
			Buffer.BlockCopy (rVer, 0, body, 42, Math.Min (rVer.Length, 16));
			Buffer.BlockCopy (msgBody, 0, body, 58, msgBody.Length);
		}

		return true;
	}

	/// <summary>
	/// 将收到的消息反序列化成对象
	/// </summary>
	/// <param name="buff">收到的消息</param>
	public static bool ToObject(byte[] buff, out int packageNumber, out object msg)
	{
		if (buff.Length < packetHeadLen) {
			packageNumber = -1;
			msg = null;
			return false;
		}
		// Works on a copy because ByteGetInt reverses bytes in place, which would otherwise change
		// the caller's buffer.
		byte[] body = new byte[buff.Length];
		Buffer.BlockCopy(buff, 0, body, 0, buff.Length);
		int len = ByteGetInt(body, 0);
		packageNumber = ByteGetInt(body, 4);
		// Only bytes 8 to 8 + len go to PBConvert, so anything after this packet in buff is
		// ignored.
		if (len >= 0 && len <= (buff.Length - packetHeadLen))
		{
			byte[] msgBody = new byte[len];
			Buffer.BlockCopy(body, packetHeadLen, msgBody, 0, len);
			msg = PBConvert.toObject (packageNumber, msgBody);
			return true;
		}
		msg = null;
		return false;
	}

	/// <summary>
	/// 返回消息的长度
	/// </summary>
	/// <returns>消息的长度</returns>
	/// <param name="body">消息前四位</param>
	public static int GetMsgLength(byte[] body)
	{
		// Reverses unconditionally, so it reads the big-endian length correctly on a little-endian
		// host.
		byte[] bytes = new byte[4];
		Buffer.BlockCopy(body,0,bytes,0,4);
		Array.Reverse (bytes, 0, 4);
		return BitConverter.ToInt32(bytes, 0);
	}

	static byte[] ByteWriteInt(int value)
	{
		byte[] intBytes = BitConverter.GetBytes(value);
		// Swaps to big-endian order when the host is little-endian.
		if (BitConverter.IsLittleEndian)
		{
			Array.Reverse(intBytes);
		}
		return intBytes;
	}

	static byte[] ByteWriteLong( long lValue )
	{
		byte[] dbBytes = BitConverter.GetBytes(lValue);
		if (BitConverter.IsLittleEndian)
		{
			Array.Reverse(dbBytes);
		}
		return dbBytes;
	}

	static byte[] ByteWriteString( string str)
	{
		// Under ASCII encoding, characters outside ASCII become '?'.
		byte[] b = System.Text.Encoding.ASCII.GetBytes(str);
		return b;
	}

	static int ByteGetInt(byte[] bytes, int startIndex)
	{
		// Reverses in place and unconditionally; ToObject calls it only on its own copy.
		Array.Reverse(bytes, startIndex, 4);
		int intValue = BitConverter.ToInt32(bytes, startIndex);
		return intValue;
	}

	/// <summary>
	/// True for the package numbers in noGateNum, which get the bare 8-byte head.
	/// </summary>
	static bool IsSim( int packageNumber )
	{
		for (int i = 0; i < noGateNum .Length; i++) {
			if (noGateNum [i] == packageNumber)
				return true;
		}
		return false;
	}

	/// <summary>
	/// True only for registerNum, the single entry in specialRegisterNum.
	/// </summary>
	static bool IsSpe(int packageNumber)
	{
		for (int i = 0; i < specialRegisterNum.Length; i++) {
			if (specialRegisterNum [i] == packageNumber)
				return true;
		}
		return false;
	}
}
