namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillBeHitAnimationLocation: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillBeHitAnimationLocation : Com.Cyvenex.H1.Communication.DictSkillBeHitAnimationLocation { }
}
