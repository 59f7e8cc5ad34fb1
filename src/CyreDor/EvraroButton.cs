namespace CyreDor
{
    /// <summary>
    /// ICSharpCode.SharpDevelop.EvraroButton under the name the flow designers give it; all of its
    /// work is done there.
    /// </summary>
    public class EvraroButton : ICSharpCode.SharpDevelop.EvraroButton
    {
    }

    /// <summary>
    /// The older name of EvraroButton, as the flow property panel's designer still uses it.
    /// </summary>
    public class JsmButton : EvraroButton
    {
    }
}
