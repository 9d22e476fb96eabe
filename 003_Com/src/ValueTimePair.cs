/// <summary>
/// Serializable struct pairing a float value with a float time.
/// </summary>
[System.Serializable]
public struct ValueTimePair
{
	public float value;
	public float time;
}
