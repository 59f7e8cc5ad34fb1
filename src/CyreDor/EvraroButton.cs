namespace CyreDor
{
    /// <summary>
    /// 001's EvraroButton under the name 003's designers give it; all of its work is done there.
    /// </summary>
    public class EvraroButton : ICSharpCode.SharpDevelop.EvraroButton
    {
    }

    /// <summary>
    /// The older name of EvraroButton, as 003's property panel designer still uses it.
    /// </summary>
    public class JsmButton : EvraroButton
    {
    }
}
