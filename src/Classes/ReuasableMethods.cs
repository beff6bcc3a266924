/// <summary>The module's shared helpers; the pages that hold one call none of them yet.</summary>
public class ReuasableMethods
{
}
