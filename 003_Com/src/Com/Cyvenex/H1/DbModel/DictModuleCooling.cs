namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictModuleCooling: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictModuleCooling : Com.Cyvenex.H1.Communication.DictModuleCooling { }
}
