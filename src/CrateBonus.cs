/// <summary>
/// A bonus crate; it is placed as a RandomResper is.
/// </summary>
public class CrateBonus : RandomResper
{
}
