/// <summary>
/// Holds one string constant per animation state, named idle, move, walk, attack, four skills,
/// victory and die; the constructor sets nothing.
/// </summary>
public class AnimationNames
{
    public const string IDLE = "daiji";
    public const string MOVE = "xingzou";
    public const string WALK = "beiji"; 
    public const string ATTACK = "gongji";
    public const string SKILL_1 = "dazhao";
    public const string SKILL_2 = "jingneng1";
    public const string SKILL_3 = "jingneng2";
    public const string SKILL_4 = "jingneng3";
    public const string VICTORY = "qingzhu";
    public const string DIE = "siwang";

    public AnimationNames()
    {

    }
}
