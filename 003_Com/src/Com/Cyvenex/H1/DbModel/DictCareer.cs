namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCareer: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCareer : Com.Cyvenex.H1.Communication.DictCareer { }
}
