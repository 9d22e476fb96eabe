using System.Collections.Generic;

/// <summary>
/// 静态数据缓存：按键存放查询结果，null 也会被存放（表示查无此行）
/// </summary>
public class CacheManager
{
	/// <summary>
	/// Static, so entries are shared by every caller until Clear.
	/// </summary>
	private static Dictionary<string, object> cache = new Dictionary<string, object>();

	public static bool IsExist(string key)
	{
		// Tells a cached null apart from a missing key; Get returns null for both.
		return cache.ContainsKey(key);
	}

	public static object Get(string key)
	{
		object value;
		cache.TryGetValue(key, out value);
		return value;
	}

	public static void Set(string key, object value)
	{
		cache[key] = value;
	}

	public static void Clear()
	{
		cache.Clear();
	}
}
