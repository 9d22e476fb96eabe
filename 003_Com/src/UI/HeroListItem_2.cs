namespace UI
{
    /// <summary>
    /// The hero list item of the heroes that are not elite; it shows the same as HeroListItem_1 in
    /// its own view.
    /// </summary>
    public class HeroListItem_2 : HeroListItem_1
    {
    }
}
